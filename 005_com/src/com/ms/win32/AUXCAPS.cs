/*
 * Wraps a native record with shorts, ints and a fixed-length name as an object with public fields,
 * plus a nested helper that carries the marshaled layout. getUrtStruct and copyToJavaStruct move
 * values in each direction and convert the name string on the way. They share a status flag that
 * makes a nested copy return early. Because the string field keeps the helper from being pinned,
 * getAddr marshals it into a block from AllocHGlobal instead. toJavaStruct builds an instance from
 * a helper or a native pointer, returning null for null.
 */
using com.ms.win32;

namespace com.ms.win32
{
	using System;
	using global::com.ms.dll;
	using global::com.ms.com;
	using global::com.ms.win32;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.@struct;
    using global::System.Runtime.InteropServices;
    using global::System.ComponentModel;
    using global::System.Security.Permissions;
	[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[JavaInterfacesAttribute("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStructAttribute("com.ms.win32.AUXCAPS+AUXCAPSHelper")]
	public class  AUXCAPS
		: IJavaStruct{
		public  short wMid;

		public  short wPid;

		public  int vDriverVersion;

		/// <summary>
		/// The only field converted rather than assigned: marshalToSystemString converts it going
		/// into the helper, and marshalToJavaString converts it coming back.
		/// </summary>
		public  String szPname;

		public  short wTechnology;

		public  short wReserved1;

		public  int dwSupport;
		[NonSerialized]		[JavaFlags(32898)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private AUXCAPSHelper _helper_struct;
		/// <summary>
		/// 1 while a copy between public fields and the helper runs, 0 otherwise.
		/// </summary>
		[NonSerialized]		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private int _status_field;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		[NonSerialized]		private IntPtr _addr_of_struct_fld;
		[NonSerialized]		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private GCHandle _gc_handle_fld;

		public  AUXCAPS()
		{
			// The record has no size field, so unlike sibling wrappers nothing is preset here.
			_helper_struct = new AUXCAPSHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public  AUXCAPS(AUXCAPSHelper _obj)
		{
			// Only stores the helper; public fields, szPname included, stay at defaults until
			// copyToJavaStruct runs.
			_helper_struct = _obj;
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// The shallow copy shares the helper and the native block with this object.
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		[JavaFlags(32769)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(Object _new_data)
		{
			// Null or any other type throws IllegalArgumentException.
			if (_new_data is AUXCAPSHelper)
			{
				if (_status_field != 0)
					return ;
				_status_field = 1;
				AUXCAPSHelper _local = (AUXCAPSHelper)_new_data;
				_helper_struct.dwSupport = _local.dwSupport;
				_helper_struct.szPname = _local.szPname;
				_helper_struct.vDriverVersion = _local.vDriverVersion;
				_helper_struct.wMid = _local.wMid;
				_helper_struct.wPid = _local.wPid;
				_helper_struct.wReserved1 = _local.wReserved1;
				_helper_struct.wTechnology = _local.wTechnology;
				dwSupport = _helper_struct.dwSupport;
				// If this conversion throws, the reset below is skipped and the flag stays 1, so
				// later copies in both directions return early.
				szPname = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.szPname);
				vDriverVersion = _helper_struct.vDriverVersion;
				wMid = _helper_struct.wMid;
				wPid = _helper_struct.wPid;
				wReserved1 = _helper_struct.wReserved1;
				wTechnology = _helper_struct.wTechnology;
				_status_field = 0;
			} else
			{
				throw new global::java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.AUXCAPS+AUXCAPSHelper");
			}
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			// Allocates native memory once and caches the address; it lasts for the life of the object.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				// SizeOf counts the name as 32 characters; with 2-byte characters that is 2 + 2 +
				// 4 + 64 + 2 + 2 + 4 = 80 bytes.
				_addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(AUXCAPSHelper)));
			}
			// Writes the helper, including its fixed-length name, into that native memory on every
			// call.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			// The block reflects public-field changes only if getUrtStruct ran after they were
			// made.
			return _addr_of_struct_fld;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual Object getUrtStruct()
		{
			// During a copy, returns the helper as it stands.
			if (_status_field != 0)
				return _helper_struct;
			_status_field = 1;
			_helper_struct.dwSupport = dwSupport;
			// Converts the public name into the helper's string before marshaling; the helper
			// object returned below is the live one, not a copy.
			_helper_struct.szPname = JavaStructMarshalHelper.marshalToSystemString(szPname);
			_helper_struct.vDriverVersion = vDriverVersion;
			_helper_struct.wMid = wMid;
			_helper_struct.wPid = wPid;
			_helper_struct.wReserved1 = wReserved1;
			_helper_struct.wTechnology = wTechnology;
			AUXCAPSHelper _local = _helper_struct;
			_status_field = 0;
			return _local;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public virtual void initStructHelper(Object _struct_helper)
		{
			_helper_struct = (AUXCAPSHelper)_struct_helper;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static Object toJavaStruct(Object _obj)
		{
			if (_obj == null)
				return null;
			// A pointer is read by ptrToStruct into a new helper; other arguments are cast, so a
			// wrong type throws InvalidCastException.
			AUXCAPS _local = new AUXCAPS((AUXCAPSHelper)(!(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(AUXCAPS)), (IntPtr)_obj)));
			// Fills the public fields, converting the name, from the new object's own helper.
			_local.copyToJavaStruct(_local._helper_struct);
			return _local;
		}

		/// <summary>
		/// CharSet.Auto chooses the character width for szPname. Pack=1 places fields back to back:
		/// wMid 0, wPid 2, vDriverVersion 4, szPname 8.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32809)]
		[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
		[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class  AUXCAPSHelper {
			[MarshalAs(UnmanagedType.I2)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public  short wMid;

			[MarshalAs(UnmanagedType.I2)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public  short wPid;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public  int vDriverVersion;

			/// <summary>
			/// Marshaled inline as a fixed buffer of 32 characters; a longer string is cut to fit.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public  String szPname;

			[MarshalAs(UnmanagedType.I2)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public  short wTechnology;

			/// <summary>
			/// With Pack=1 these two shorts follow the name directly, and dwSupport follows them
			/// with no padding.
			/// </summary>
			[MarshalAs(UnmanagedType.I2)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public  short wReserved1;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public  int dwSupport;

			public  AUXCAPSHelper()
			{
			}

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public virtual Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
