using java.lang;
using System;

namespace com.ms.win32
{
	using System;
	using System.ComponentModel;

	/// <summary> Contains information about a mouse event passed to a WH_MOUSE hook procedure, MouseProc.
	/// 
	/// </summary>
	/// <see cref="com.ms.win32.User32">
	/// </see>
	/// <seealso cref="Overload:com.ms.win32.User32.CallNextHookEx">
	/// </seealso>
	/// <seealso cref="Overload:com.ms.win32.User32.CallWindowProc">
	/// </seealso>
	/// <seealso cref="Overload:com.ms.win32.User32.GetWindowLong">
	/// </seealso>
	/// <seealso cref="Overload:com.ms.win32.User32.SetWindowLong">
	/// </seealso>
	/// <seealso cref="Overload:com.ms.win32.User32.SetWindowsHookEx">
	/// </seealso>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MOUSEHOOKSTRUCT+MOUSEHOOKSTRUCTHelper"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class MOUSEHOOKSTRUCT : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		private void  InitBlock()
		{
			_helper_struct = new MOUSEHOOKSTRUCTHelper();
			_status_field = 0;
		}
		/// <summary>Contains the x- and y-coordinates of the cursor, in screen coordinates. 
		/// </summary>
		public POINT pt;
		/// <summary>Contains the handle to the window to receive the mouse message corresponding 
		/// to the mouse event. 
		/// </summary>
		public int hwnd;
		/// <summary>Contains the hit-test code. 
		/// </summary>
		public int wHitTestCode;
		/// <summary>Contains additional information associated with the message. 
		/// <p>Windows NT 4.0 and later: use the GetMessageExtraInfo function to obtain 
		/// additional information about the message.
		/// </summary>
		public int dwExtraInfo;
		
		/* DO NOT directly use the members in the MOUSEHOOKSTRUCTHelper class. Any documented member in this class, which is not forbidden, and it's not documented in com.ms.win32.MOUSEHOOKSTRUCT, is clearly stated ONLY for the helper object returned by getUrtStruct() method. Use the getUrtStruct method to obtain a proper helper object before accessing those members. 
		* The members in this class are also NOT listed here as they are mere mirror copies of the original members. Under no circumstances should this help object be exposed for all or any part of the API other then those directly related with this structure.  
		*/
		[NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private nint _addr_of_struct_fld;
		[NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		[NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		[NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private MOUSEHOOKSTRUCTHelper _helper_struct;

		/// <summary> Create a structure initializing its members to NULL or 0 by default.</summary>
		public MOUSEHOOKSTRUCT() 
		{
			InitBlock();
			initStructHelper(_helper_struct);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public MOUSEHOOKSTRUCT(MOUSEHOOKSTRUCTHelper _obj)
		{
			// This skips InitBlock. The given helper is used as is, and the public fields stay
			// zero or null until copyToJavaStruct runs.
			_helper_struct = _obj;
		}
		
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
		
        [global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void  copyToJavaStruct(System.Object _new_data)
		{
			if (!(_new_data is MOUSEHOOKSTRUCTHelper))
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MOUSEHOOKSTRUCT+MOUSEHOOKSTRUCTHelper");
			if (_status_field != 0)
				return ;
			_status_field = 1;
			MOUSEHOOKSTRUCTHelper __tmp_strct = (MOUSEHOOKSTRUCTHelper) _new_data;
			// Values go first into this object's own helper, then out to the public fields. When
			// _new_data is that same helper, as toJavaStruct passes it, these four assignments
			// change nothing.
			_helper_struct.dwExtraInfo = __tmp_strct.dwExtraInfo;
			_helper_struct.hwnd = __tmp_strct.hwnd;
			_helper_struct.pt = __tmp_strct.pt;
			_helper_struct.wHitTestCode = __tmp_strct.wHitTestCode;
			this.dwExtraInfo = _helper_struct.dwExtraInfo;
			this.hwnd = _helper_struct.hwnd;
			// An existing POINT object is kept and refilled from the helper's point; only a null
			// pt gets a new one.
			if (this.pt == null)
				this.pt = (POINT) POINT.toJavaStruct( _helper_struct.pt);
			else
			// this.pt != null
				this.pt.copyToJavaStruct(_helper_struct.pt);
			this.wHitTestCode = _helper_struct.wHitTestCode;
			_status_field = 0;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual nint getAddr()
		{
			if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				// The helper holds a reference to a nested POINT helper, so it is not blittable
				// and cannot be pinned. The block is instead allocated in unmanaged memory sized
				// to the marshaled helper, once, and reused on later calls.
				_addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(MOUSEHOOKSTRUCTHelper)));
			}
			// The helper is copied into the block on every call. It does not read the public
			// fields, so changes to them reach the block only after getUrtStruct has pushed them
			// into the helper.
			System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			// A nonzero status means a copy in either direction is under way. The helper is handed
			// back as it stands, so a nested call does not restart the copy.
			if (_status_field != 0)
				return _helper_struct;
			_status_field = 1;
			_helper_struct.dwExtraInfo = dwExtraInfo;
			_helper_struct.hwnd = hwnd;
			// When pt is null the helper keeps whatever point it held before, so setting pt to
			// null does not clear the native coordinates.
			if (   pt != null    )
				_helper_struct.pt = (POINT.POINTHelper) pt.getUrtStruct();
			_helper_struct.wHitTestCode = wHitTestCode;
			MOUSEHOOKSTRUCTHelper _result = _helper_struct;
			_status_field = 0;
			return _result;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			_helper_struct = (MOUSEHOOKSTRUCTHelper) _struct_helper;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			if (_obj == null)
				return null;
			// A pointer is read from native memory into a new helper; any other non-null object
			// must already be a helper, or the cast throws.
			MOUSEHOOKSTRUCT _jo_struct_0 = new MOUSEHOOKSTRUCT((MOUSEHOOKSTRUCTHelper) ((!(_obj is nint)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MOUSEHOOKSTRUCT)), (nint) _obj)));
			// The wrapping constructor leaves the public fields at their defaults, so this copy
			// fills them from the helper.
			_jo_struct_0.copyToJavaStruct(_jo_struct_0._helper_struct);
			
			return _jo_struct_0;
		}
		
        [global::com.ms.vjsharp.cor.JavaFlags(32809), EditorBrowsable(EditorBrowsableState.Never), System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		public class MOUSEHOOKSTRUCTHelper
		{
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public POINT.POINTHelper pt;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int hwnd;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int wHitTestCode;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int dwExtraInfo;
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
