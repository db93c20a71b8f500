using java.lang;
using System;

namespace com.ms.win32
{
	using System;
	using System.ComponentModel;
	
	/// <summary> Contains the status of the MouseKeys accessibility feature. 
	/// 
	/// </summary>
	/// <seealso cref="Overload:com.ms.win32.User32.SystemParametersInfo">
	/// </seealso>
	/// <seealso cref="com.ms.win32.User32">
	/// </seealso>
	
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MOUSEKEYS+MOUSEKEYSHelper"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	public class MOUSEKEYS : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		private void  InitBlock()
		{
			_helper_struct = new MOUSEKEYSHelper();
			_status_field = 0;
		}
		/// <summary>Specifies the size, in bytes, of the structure. The caller must set this 
		/// to sizeof(MOUSEKEYS). 
		/// </summary>
		public int cbSize;
		/// <summary>Specifies MouseKeys dependent behaviors. This member can be one or more 
		/// flags.
		/// </summary>
		public int dwFlags;
		/// <summary>Specifies the maximum speed that the mouse pointer attains while an arrow 
		/// key is pressed. 
		/// </summary>
		public int iMaxSpeed;
		/// <summary>Specifies the time, in milliseconds, that elapses from the moment an arrow 
		/// key is pressed to the moment the mouse pointer reaches its maximum speed. 
		/// </summary>
		public int iTimeToMaxSpeed;
		/// <summary>Specifies the speed that the mouse pointer attains while CTRL is pressed. 
		/// </summary>
		public int iCtrlSpeed;
		/// <summary>Reserved; do not use. 
		/// </summary>
		public int dwReserved1;
		/// <summary>Reserved; do not use. 
		/// </summary>
		public int dwReserved2;
		
		/* DO NOT directly use the members in the MOUSEKEYSHelper class. Any documented member in this class, which is not forbidden, and it's not documented in com.ms.win32.MOUSEKEYS, is clearly stated ONLY for the helper object returned by getUrtStruct() method. Use the getUrtStruct method to obtain a proper helper object before accessing those members. 
		* The members in this class are also NOT listed here as they are mere mirror copies of the original members. Under no circumstances should this help object be exposed for all or any part of the API other then those directly related with this structure.  
		*/
		[NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private nint _addr_of_struct_fld;
		[NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		[NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		[NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private MOUSEKEYSHelper _helper_struct;

		/// <summary> Create a structure initializing its members to NULL or 0 by default.</summary>
		public MOUSEKEYS() 
		{
			InitBlock();
			// Native callers expect the structure size here: seven 4-byte int fields give 7 × 4 =
			// 28 bytes. Adding or removing a helper field means changing this value too.
			cbSize = 28;
			initStructHelper(_helper_struct);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public MOUSEKEYS(MOUSEKEYSHelper _obj)
		{
			// This constructor sets neither cbSize nor the status. cbSize comes from the helper
			// once copyToJavaStruct runs, as toJavaStruct does.
			_helper_struct = _obj;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this); /* may throw CloneNotSupportedException */
			// The shallow copy shares the helper and any pinned address with the original, so
			// native writes through one show in both.
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
        [global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void  copyToJavaStruct(System.Object _new_data)
		{
			if (!(_new_data is MOUSEKEYSHelper))
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MOUSEKEYS+MOUSEKEYSHelper");
			// Re-entry during a copy returns without touching either side.
			if (_status_field != 0)
				return ;
			_status_field = 1;
			MOUSEKEYSHelper __tmp_strct = (MOUSEKEYSHelper) _new_data;
			// Reading back copies cbSize as well, so a structure filled from native memory keeps
			// the size the native side wrote.
			_helper_struct.cbSize = __tmp_strct.cbSize;
			_helper_struct.dwFlags = __tmp_strct.dwFlags;
			_helper_struct.dwReserved1 = __tmp_strct.dwReserved1;
			_helper_struct.dwReserved2 = __tmp_strct.dwReserved2;
			_helper_struct.iCtrlSpeed = __tmp_strct.iCtrlSpeed;
			_helper_struct.iMaxSpeed = __tmp_strct.iMaxSpeed;
			_helper_struct.iTimeToMaxSpeed = __tmp_strct.iTimeToMaxSpeed;
			this.cbSize = _helper_struct.cbSize;
			this.dwFlags = _helper_struct.dwFlags;
			this.dwReserved1 = _helper_struct.dwReserved1;
			this.dwReserved2 = _helper_struct.dwReserved2;
			this.iCtrlSpeed = _helper_struct.iCtrlSpeed;
			this.iMaxSpeed = _helper_struct.iMaxSpeed;
			this.iTimeToMaxSpeed = _helper_struct.iTimeToMaxSpeed;
			_status_field = 0;
		}
		
        [global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual nint getAddr()
		{
			if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				// The helper holds only int fields, so it is blittable and can be pinned in place,
				// and its own storage serves as the native block. The handle is allocated once and
				// the address reused on later calls.
				_gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// This refreshes the pinned storage from the helper only. It does not read the public
			// fields, so call getUrtStruct first to send current values.
			System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			// A nonzero status marks a copy under way. The helper is handed back without
			// recopying, so a nested call ends at once.
			if (_status_field != 0)
				return _helper_struct;
			_status_field = 1;
			_helper_struct.cbSize = cbSize;
			_helper_struct.dwFlags = dwFlags;
			_helper_struct.dwReserved1 = dwReserved1;
			_helper_struct.dwReserved2 = dwReserved2;
			_helper_struct.iCtrlSpeed = iCtrlSpeed;
			_helper_struct.iMaxSpeed = iMaxSpeed;
			_helper_struct.iTimeToMaxSpeed = iTimeToMaxSpeed;
			MOUSEKEYSHelper _result = _helper_struct;
			_status_field = 0;
			return _result;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			_helper_struct = (MOUSEKEYSHelper) _struct_helper;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			if (_obj == null)
				return null;
			// A pointer is turned into a new helper by reading native memory; any other non-null
			// object must already be a helper, or the cast throws.
			MOUSEKEYS _jo_struct_0 = new MOUSEKEYS((MOUSEKEYSHelper) ((!(_obj is nint)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MOUSEKEYS)), (nint) _obj)));
			_jo_struct_0.copyToJavaStruct(_jo_struct_0._helper_struct);

			return _jo_struct_0;
		}
		
        [global::com.ms.vjsharp.cor.JavaFlags(32809), EditorBrowsable(EditorBrowsableState.Never), System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		public class MOUSEKEYSHelper
		{
			/// <summary>
			/// Under sequential layout, field order here is the native layout order. The copy
			/// methods use alphabetical order, which does not matter there.
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int cbSize;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int dwFlags;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int iMaxSpeed;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int iTimeToMaxSpeed;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int iCtrlSpeed;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int dwReserved1;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int dwReserved2;
			[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this); /* may throw CloneNotSupportedException */
				return base.MemberwiseClone();
			}
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
