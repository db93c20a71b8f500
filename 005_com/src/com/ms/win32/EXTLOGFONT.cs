/*
 * Wraps a font description made of a nested LOGFONT, two strings, several ints, a four-byte array
 * and a nested PANOSE so that it can be passed to native code. Callers edit the public fields, and
 * the nested EXTLOGFONTHelper holds the same data in a sequential layout the marshaller can copy.
 * getUrtStruct pushes the public fields into the helper, and copyToJavaStruct pulls helper values
 * back out. getAddr writes the helper to native memory and returns that address, and toJavaStruct
 * builds a wrapper from a helper or a native pointer. _status_field is 1 while either copy runs,
 * and a call made during that time skips the copy.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
	[JavaStruct("com.ms.win32.EXTLOGFONT+EXTLOGFONTHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class EXTLOGFONT : IJavaStruct
	{
		/// <summary>
		/// Converted to and from the helper's nested LOGFONTHelper through the LOGFONT wrapper's
		/// own getUrtStruct and copyToJavaStruct.
		/// </summary>
		public LOGFONT elfLogFont;

		/// <summary>
		/// The helper marshals this inline as 64 characters, and elfStyle below as 32.
		/// </summary>
		public string elfFullName;

		public string elfStyle;

		public int elfVersion;

		public int elfStyleSize;

		public int elfMatch;

		public int elfReserved;

		/// <summary>
		/// Passed by reference in both copy directions, so the wrapper and the helper share one
		/// array and element changes show on both sides.
		/// </summary>
		public sbyte[] elfVendorId;

		public int elfCulture;

		public PANOSE elfPanose;

		/// <summary>
		/// Mirrors the public fields in marshallable form; getAddr marshals this object, not the
		/// public fields.
		/// </summary>
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private EXTLOGFONT.EXTLOGFONTHelper _helper_struct;

		/// <summary>
		/// 0 when idle and 1 while a copy between the public fields and the helper is in progress.
		/// </summary>
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private int _status_field;

		/// <summary>
		/// Zero until the first getAddr call, which fills it with a block sized to the helper.
		/// </summary>
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private IntPtr _addr_of_struct_fld;

		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private GCHandle _gc_handle_fld;

		/// <summary>
		/// A fresh helper has null strings, arrays and nested helpers, and the public fields
		/// likewise start at their defaults.
		/// </summary>
		public EXTLOGFONT()
		{
			_helper_struct = new EXTLOGFONT.EXTLOGFONTHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}

		/// <summary>
		/// Adopts the given helper without copying it and leaves the public fields at defaults;
		/// toJavaStruct follows this with copyToJavaStruct to fill them.
		/// </summary>
		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public EXTLOGFONT(EXTLOGFONT.EXTLOGFONTHelper _obj)
		{
			this._helper_struct = _obj;
		}

		/// <summary>
		/// The value from ObjectImpl.clone is not used; the result is a shallow copy, so it shares
		/// the helper, nested wrappers, vendor array and native address with the original.
		/// </summary>
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(Object _new_data)
		{
			// A null or wrongly typed argument throws before any state changes.
			if (!(_new_data is EXTLOGFONT.EXTLOGFONTHelper))
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.EXTLOGFONT+EXTLOGFONTHelper");
			}
			// When a copy is already under way the call does nothing.
			if (_status_field == 0)
			{
				_status_field = 1;
				// When _new_data is this wrapper's own helper, as in toJavaStruct, these
				// assignments leave the values unchanged.
				EXTLOGFONT.EXTLOGFONTHelper source = (EXTLOGFONT.EXTLOGFONTHelper)_new_data;
				_helper_struct.elfCulture = source.elfCulture;
				_helper_struct.elfFullName = source.elfFullName;
				_helper_struct.elfLogFont = source.elfLogFont;
				_helper_struct.elfMatch = source.elfMatch;
				_helper_struct.elfPanose = source.elfPanose;
				_helper_struct.elfReserved = source.elfReserved;
				_helper_struct.elfStyle = source.elfStyle;
				_helper_struct.elfStyleSize = source.elfStyleSize;
				_helper_struct.elfVendorId = source.elfVendorId;
				_helper_struct.elfVersion = source.elfVersion;
				this.elfCulture = _helper_struct.elfCulture;
				this.elfFullName = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.elfFullName);
				// An existing LOGFONT wrapper is refreshed in place, so references callers hold
				// see the new values; a new wrapper is built only when the field is null.
				LOGFONT logFont = this.elfLogFont;
				if (logFont != null)
				{
					logFont.copyToJavaStruct(_helper_struct.elfLogFont);
				}
				else
				{
					this.elfLogFont = (LOGFONT)LOGFONT.toJavaStruct(_helper_struct.elfLogFont);
				}
				this.elfMatch = _helper_struct.elfMatch;
				// Same rule as for elfLogFont: refresh in place, or create when null.
				PANOSE panose = this.elfPanose;
				if (panose != null)
				{
					panose.copyToJavaStruct(_helper_struct.elfPanose);
				}
				else
				{
					this.elfPanose = (PANOSE)PANOSE.toJavaStruct(_helper_struct.elfPanose);
				}
				this.elfReserved = _helper_struct.elfReserved;
				this.elfStyle = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.elfStyle);
				this.elfStyleSize = _helper_struct.elfStyleSize;
				this.elfVendorId = _helper_struct.elfVendorId;
				this.elfVersion = _helper_struct.elfVersion;
				_status_field = 0;
				return;
			}
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// Native memory for the helper is allocated on first use only and the same address is
			// reused afterwards. It is never freed here, so it stays allocated for the life of this
			// wrapper.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(EXTLOGFONT.EXTLOGFONTHelper)));
			}
			// Writes the helper's current values to that address on every call, so call
			// getUrtStruct first if the public fields have changed since.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Object getUrtStruct()
		{
			object result;
			// During a copy already in progress the helper is returned as it stands, without
			// reading the public fields.
			if (_status_field != 0)
			{
				result = _helper_struct;
			}
			else
			{
				_status_field = 1;
				_helper_struct.elfCulture = this.elfCulture;
				_helper_struct.elfFullName = JavaStructMarshalHelper.marshalToSystemString(this.elfFullName);
				// A null nested wrapper leaves the helper's elfLogFont as it was, which is null
				// for a fresh helper; elfPanose below works the same way.
				if (this.elfLogFont != null)
				{
					_helper_struct.elfLogFont = (LOGFONT.LOGFONTHelper)this.elfLogFont.getUrtStruct();
				}
				_helper_struct.elfMatch = this.elfMatch;
				if (this.elfPanose != null)
				{
					_helper_struct.elfPanose = (PANOSE.PANOSEHelper)this.elfPanose.getUrtStruct();
				}
				_helper_struct.elfReserved = this.elfReserved;
				_helper_struct.elfStyle = JavaStructMarshalHelper.marshalToSystemString(this.elfStyle);
				_helper_struct.elfStyleSize = this.elfStyleSize;
				_helper_struct.elfVendorId = this.elfVendorId;
				_helper_struct.elfVersion = this.elfVersion;
				result = _helper_struct;
				_status_field = 0;
			}
			return result;
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(Object _struct_helper)
		{
			// A non-helper argument throws InvalidCastException, and null is stored as null.
			_helper_struct = (EXTLOGFONT.EXTLOGFONTHelper)_struct_helper;
		}

		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Object toJavaStruct(Object _obj)
		{
			object result;
			// A null argument gives null.
			if (_obj == null)
			{
				result = null;
			}
			else
			{
				// An IntPtr is read from native memory into a new helper; any other object must
				// already be an EXTLOGFONTHelper.
				EXTLOGFONT javaStruct = new EXTLOGFONT((EXTLOGFONT.EXTLOGFONTHelper)((_obj is IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(EXTLOGFONT)), (IntPtr)_obj) : _obj));
				javaStruct.copyToJavaStruct(javaStruct._helper_struct);
				result = javaStruct;
			}
			return result;
		}

		/// <summary>
		/// Sequential layout makes the native field order match the declaration order below, and
		/// CharSet.Auto picks the character width of both strings, so reordering or resizing a
		/// field changes the native layout.
		/// </summary>
		[JavaFlags(32809)]
		[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class EXTLOGFONTHelper
		{
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.Struct)]
			public LOGFONT.LOGFONTHelper elfLogFont;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
			public string elfFullName;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
			public string elfStyle;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int elfVersion;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int elfStyleSize;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int elfMatch;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int elfReserved;

			/// <summary>
			/// Marshalled inline as exactly four signed bytes.
			/// </summary>
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public sbyte[] elfVendorId;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int elfCulture;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.Struct)]
			public PANOSE.PANOSEHelper elfPanose;

			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
	}
}
