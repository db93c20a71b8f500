using java.lang;
using System;

namespace com.ms.win32
{
	using System;
	using System.ComponentModel;

	/// <summary> Contains message information from a thread's message queue.
	/// 
	/// </summary>
	/// <seealso cref="com.ms.win32.User32">
	/// </seealso>

	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MSG+MSGHelper"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class MSG : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		private void  InitBlock()
		{
			_helper_struct = new MSGHelper();
			_status_field = 0;
		}
		/// <summary>The window whose window procedure receives the message.  This member 
		/// can be NULL.
		/// </summary>
		public int hwnd;
		/// <summary>The message identifier.  An application can only use the low word; the 
		/// high word is reserved by the system.
		/// </summary>
		public int message;
		/// <summary>Additional information about the message.  The exact meaning depends 
		/// on the value of the message member.
		/// </summary>
		public int wParam;
		/// <summary>Additional information about the message.  The exact meaning depends 
		/// on the value of the message member.
		/// </summary>
		public int lParam;
		/// <summary>The time at which the message was posted.
		/// </summary>
		public int time;
		/// <summary>The cursor position, in screen coordinates, when the message was posted.
		/// </summary>
		public int pt_x;
		/// <summary>The cursor position, in screen coordinates, when the message was posted.
		/// </summary>
		public int pt_y;
		
		/* DO NOT directly use the members in the MSGHelper class. Any documented member in this class, which is not forbidden, and it's not documented in com.ms.win32.MSG, is clearly stated ONLY for the helper object returned by getUrtStruct() method. Use the getUrtStruct method to obtain a proper helper object before accessing those members. 
		* The members in this class are also NOT listed here as they are mere mirror copies of the original members. Under no circumstances should this help object be exposed for all or any part of the API other then those directly related with this structure.  
		*/
		[NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private nint _addr_of_struct_fld;
		[NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		[NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		[NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private MSGHelper _helper_struct;

		/// <summary> Create a structure initializing its members to NULL or 0 by default.</summary>
		public MSG() 
		{
			InitBlock();
			// InitBlock already created this helper; storing it again here leaves a fresh zeroed
			// helper in place.
			initStructHelper(_helper_struct);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public MSG(MSGHelper _obj)
		{
			// The given helper is used without InitBlock, so the public fields stay zero until
			// copyToJavaStruct fills them.
			_helper_struct = _obj;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this); /* may throw CloneNotSupportedException */
			// The shallow copy shares the helper and any pinned address with the original.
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
			if (!(_new_data is MSGHelper))
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MSG+MSGHelper");
			// Re-entry while a copy runs is a no-op, so the public fields keep their values.
			if (_status_field != 0)
				return ;
			_status_field = 1;
			MSGHelper __tmp_strct = (MSGHelper) _new_data;
			// When _new_data is this object's own helper, as toJavaStruct passes it, these
			// assignments change nothing and only the copy out to the public fields matters.
			_helper_struct.hwnd = __tmp_strct.hwnd;
			_helper_struct.lParam = __tmp_strct.lParam;
			_helper_struct.message = __tmp_strct.message;
			_helper_struct.pt_x = __tmp_strct.pt_x;
			_helper_struct.pt_y = __tmp_strct.pt_y;
			_helper_struct.time = __tmp_strct.time;
			_helper_struct.wParam = __tmp_strct.wParam;
			this.hwnd = _helper_struct.hwnd;
			this.lParam = _helper_struct.lParam;
			this.message = _helper_struct.message;
			this.pt_x = _helper_struct.pt_x;
			this.pt_y = _helper_struct.pt_y;
			this.time = _helper_struct.time;
			this.wParam = _helper_struct.wParam;
			_status_field = 0;
		}
		
        [global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual nint getAddr()
		{
			if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				// Pinning works because every field is an int. The pinned helper's own storage is
				// the address handed out; it is allocated once and reused.
				_gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Only the helper is written here. Values set on the public fields reach it only after
			// getUrtStruct, so call that first.
			System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			// A copy already under way returns the helper as it stands instead of starting a
			// second copy.
			if (_status_field != 0)
				return _helper_struct;
			_status_field = 1;
			_helper_struct.hwnd = hwnd;
			_helper_struct.lParam = lParam;
			_helper_struct.message = message;
			_helper_struct.pt_x = pt_x;
			_helper_struct.pt_y = pt_y;
			_helper_struct.time = time;
			_helper_struct.wParam = wParam;
			MSGHelper _result = _helper_struct;
			_status_field = 0;
			return _result;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			_helper_struct = (MSGHelper) _struct_helper;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			if (_obj == null)
				return null;
			// A native pointer is read into a new helper; any other non-null object must already
			// be a helper, or the cast throws.
			MSG _jo_struct_0 = new MSG((MSGHelper) ((!(_obj is nint)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MSG)), (nint) _obj)));
			_jo_struct_0.copyToJavaStruct(_jo_struct_0._helper_struct);
			return _jo_struct_0;
		}
		
        [global::com.ms.vjsharp.cor.JavaFlags(32809), EditorBrowsable(EditorBrowsableState.Never), System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		public class MSGHelper
		{
			/// <summary>
			/// All seven fields marshal as 4-byte ints, so the native block is 7 × 4 = 28 bytes.
			/// The cursor position sits at offsets 20 (pt_x) and 24 (pt_y).
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int hwnd;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int message;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int wParam;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int lParam;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int time;
			/// <summary>
			/// The cursor point is flattened into two int fields rather than a nested helper. This
			/// keeps the helper all-int and so pinnable by getAddr.
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int pt_x;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int pt_y;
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
