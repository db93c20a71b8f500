/*
 * Mirrors a native structure with a size field, a flags word and a string: callers edit the public
 * fields, and the nested helper holds the same values in the layout the marshaler uses.
 * getUrtStruct pushes the public fields into the helper and converts the string, getAddr marshals
 * that helper into one reused native block, and copyToJavaStruct and toJavaStruct pull values back
 * out. A shared status flag makes a copy started during another copy return without changing
 * anything.
 */
using System;
using System.ComponentModel;
using com.ms.dll;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.util;
using java.lang;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.win32
{
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct("com.ms.win32.HIGHCONTRAST+HIGHCONTRASTHelper")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class HIGHCONTRAST : IJavaStruct
	{
		[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
		[JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class HIGHCONTRASTHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int cbSize;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwFlags;

			/// <summary>
			/// LPTStr marshals the string as a pointer to a separately allocated native string, so
			/// the native block holds an address in this slot rather than the characters.
			/// </summary>
			[MarshalAs(UnmanagedType.LPTStr)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public string lpszDefaultScheme;

			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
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

		public int cbSize;

		public int dwFlags;

		public string lpszDefaultScheme;

		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private HIGHCONTRASTHelper _helper_struct;

		/// <summary>
		/// While this is 1 a copy is in progress; copyToJavaStruct then returns immediately and
		/// getUrtStruct returns the helper without refreshing it.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;

		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private IntPtr _addr_of_struct_fld;

		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		public HIGHCONTRAST()
		{
			// cbSize starts at the constant 12, and getUrtStruct copies it into the helper, so
			// this is the value written to native memory unless a caller changes it.
			cbSize = 12;
			_helper_struct = new HIGHCONTRASTHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public HIGHCONTRAST(HIGHCONTRASTHelper _obj)
		{
			// Only the helper is stored; cbSize, dwFlags and lpszDefaultScheme keep their defaults
			// of 0 and null until copyToJavaStruct runs.
			_helper_struct = _obj;
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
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
		public virtual void copyToJavaStruct(object _new_data)
		{
			if (_new_data is HIGHCONTRASTHelper)
			{
				if (_status_field != 0)
				{
					return;
				}
				_status_field = 1;
				HIGHCONTRASTHelper source = (HIGHCONTRASTHelper)_new_data;
				// Copying into the owned helper and then out to the public fields keeps both sides
				// equal; when toJavaStruct passes the owned helper, the first three assignments
				// copy each field onto itself.
				_helper_struct.cbSize = source.cbSize;
				_helper_struct.dwFlags = source.dwFlags;
				_helper_struct.lpszDefaultScheme = source.lpszDefaultScheme;
				cbSize = _helper_struct.cbSize;
				dwFlags = _helper_struct.dwFlags;
				// The string is the only field that is converted; the two integers are assigned
				// unchanged.
				lpszDefaultScheme = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpszDefaultScheme);
				_status_field = 0;
				return;
			}
			throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.HIGHCONTRAST+HIGHCONTRASTHelper");
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			// The native block is allocated once and the same address is reused on later calls.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(HIGHCONTRASTHelper)));
			}
			// Each call writes the helper's current contents, including a fresh native copy of the
			// string, to the same address, so call getUrtStruct first for public-field edits to
			// reach native memory.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			object result;
			if (_status_field != 0)
			{
				result = (_helper_struct);
			}
			else
			{
				_status_field = 1;
				_helper_struct.cbSize = cbSize;
				_helper_struct.dwFlags = dwFlags;
				_helper_struct.lpszDefaultScheme = JavaStructMarshalHelper.marshalToSystemString(lpszDefaultScheme);
				result = (_helper_struct);
				_status_field = 0;
			}
			return result;
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			_helper_struct = (HIGHCONTRASTHelper)_struct_helper;
		}

		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			object result;
			if (_obj == null)
			{
				result = null;
			}
			else
			{
				object obj = _obj;
				// A native pointer is read back into a managed object first, and the cast below
				// requires that object to be this helper type.
				if (_obj is IntPtr)
				{
					obj = (JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(HIGHCONTRAST)), (IntPtr)_obj));
				}
				HIGHCONTRAST javaStruct = new HIGHCONTRAST((HIGHCONTRASTHelper)obj);
				javaStruct.copyToJavaStruct(javaStruct._helper_struct);
				result = (javaStruct);
			}
			return result;
		}
	}
}
