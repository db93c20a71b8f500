/*
 * Keeps a font description made of a nested font record and full-name, style and script strings,
 * both as public fields and as a sequentially laid-out helper whose three strings marshal as
 * fixed-size inline buffers. Outbound, getUrtStruct fills the helper from the public fields and
 * getAddr writes the helper to native memory. Inbound, toJavaStruct builds the object from a
 * pointer or a helper, and copyToJavaStruct fills the public fields from a helper. Strings pass
 * through marshalToSystemString or marshalToJavaString, the nested font uses its own copy methods,
 * and a status flag keeps the two directions from nesting.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using ms = com.ms;
using com.ms.com;
using IJavaStruct = com.ms.vjsharp.@struct.IJavaStruct;
using JavaStructMarshalHelper = com.ms.vjsharp.@struct.JavaStructMarshalHelper;
using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;

namespace com.ms.win32
{
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class ENUMLOGFONTEX : IJavaStruct
	{
		[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class ENUMLOGFONTEXHelper
		{
			[MarshalAs(UnmanagedType.Struct)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public LOGFONT.LOGFONTHelper elfLogFont;
			/// <summary>
			/// A 64-character inline buffer; the style and script buffers hold 32 each, and all
			/// three count toward the helper's native size.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=64)]
			public string elfFullName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public string elfStyle;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
			public string elfScript;

			public ENUMLOGFONTEXHelper()
			{
			}

			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			public override string ToString()
			{
				return ObjectImpl.jloToString((object)this);
			}
		}

		public LOGFONT elfLogFont;
		public string elfFullName;
		public string elfStyle;
		public string elfScript;
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private ENUMLOGFONTEXHelper _helper_struct;
		/// <summary>
		/// 1 marks a copy in progress and 0 means idle; while it is 1, copyToJavaStruct returns at
		/// once and getUrtStruct hands back the helper as it is.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		public ENUMLOGFONTEX()
		{
			this._helper_struct = new ENUMLOGFONTEXHelper();
			this._status_field = 0;
			this.initStructHelper((object)this._helper_struct);
		}

		/// <summary>
		/// Wraps the given helper directly; toJavaStruct follows this with copyToJavaStruct to fill
		/// the public fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ENUMLOGFONTEX(ENUMLOGFONTEXHelper _obj)
		{
			this._helper_struct = _obj;
		}

		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public override string ToString()
		{
			return ObjectImpl.jloToString((object)this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			if (_new_data is ENUMLOGFONTEXHelper)
			{
				if (this._status_field == 0)
				{
					this._status_field = 1;
					ENUMLOGFONTEXHelper source = (ENUMLOGFONTEXHelper)_new_data;
					// Raw helper values are copied first, then each public field is converted from
					// this object's own helper, not from the source.
					this._helper_struct.elfFullName = source.elfFullName;
					this._helper_struct.elfLogFont = source.elfLogFont;
					this._helper_struct.elfScript = source.elfScript;
					this._helper_struct.elfStyle = source.elfStyle;
					this.elfFullName = JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.elfFullName);
					// An existing font object is refreshed in place; only a null field gets a new
					// object.
					if ((object)this.elfLogFont != (object)null)
					{
						((IJavaStruct)this.elfLogFont).copyToJavaStruct((object)this._helper_struct.elfLogFont);
					}
					else
					{
						this.elfLogFont = (LOGFONT)LOGFONT.toJavaStruct((object)this._helper_struct.elfLogFont);
					}
					this.elfScript = JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.elfScript);
					this.elfStyle = JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.elfStyle);
					this._status_field = 0;
				}
				return;
			}
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.ENUMLOGFONTEX+ENUMLOGFONTEXHelper");
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// Allocate native memory once and keep its address; the same address is handed out on
			// every later call.
			if (this._addr_of_struct_fld.Equals((object)IntPtr.Zero))
			{
				this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ENUMLOGFONTEXHelper)));
			}
			// Native memory reflects the helper, not the public fields, until getUrtStruct has
			// copied them across.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			if (this._status_field != 0)
			{
				return this._helper_struct;
			}
			this._status_field = 1;
			this._helper_struct.elfFullName = (string)JavaStructMarshalHelper.marshalToSystemString(this.elfFullName);
			ENUMLOGFONTEXHelper fontTarget = this._helper_struct;
			object logFont = this.elfLogFont;
			// A null font leaves the helper's nested font untouched, so an earlier value stays in
			// place.
			if (logFont != null)
			{
				fontTarget.elfLogFont = (LOGFONT.LOGFONTHelper)((IJavaStruct)logFont).getUrtStruct();
			}
			this._helper_struct.elfScript = (string)JavaStructMarshalHelper.marshalToSystemString(this.elfScript);
			this._helper_struct.elfStyle = (string)JavaStructMarshalHelper.marshalToSystemString(this.elfStyle);
			ENUMLOGFONTEXHelper result = this._helper_struct;
			this._status_field = 0;
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = (ENUMLOGFONTEXHelper)_struct_helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			// Null gives null and an IntPtr is read from native memory; any other value must be an
			// ENUMLOGFONTEXHelper, or the cast throws.
			ENUMLOGFONTEX result = new ENUMLOGFONTEX((ENUMLOGFONTEXHelper)((!(_obj is IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(ENUMLOGFONTEX)), (IntPtr)_obj)));
			result.copyToJavaStruct(result._helper_struct);
			return result;
		}
	}

}
