/*
 * Wraps a native window-position record for Java-style callers: seven public int fields on the
 * outer class are mirrored in a nested helper with sequential layout, and values move between them
 * only on request. getUrtStruct copies outer to helper and returns it, copyToJavaStruct copies a
 * given helper into the own helper and then outward, getAddr pins the helper once and writes it to
 * the pinned address, and toJavaStruct turns a pointer or helper into a filled wrapper.
 * _status_field marks a copy in progress, during which further copy requests are skipped.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.win32;
using com.ms.vjsharp.lang;

namespace com.ms.vjsharp.win32
{
	[
		global::com.ms.vjsharp.cor.JavaStruct("com.ms.vjsharp.win32.WINDOWPOS+WINDOWPOSHelper"),
		global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"),
		global::com.ms.vjsharp.cor.JavaFlags(4130), EditorBrowsable(EditorBrowsableState.Never),
		System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")
	]
	internal class WINDOWPOS : IJavaStruct
	{
		/// <summary>
		/// getAddr never reads these outer fields, so changes reach native memory only after
		/// getUrtStruct refreshes the helper.
		/// </summary>
		public int hwnd;
		public int hwndInsertAfter;
		public int x;
		public int y;
		public int cx;
		public int cy;
		public int flags;
		/// <summary>
		/// Helper the marshaling works on, shared by reference with whatever getUrtStruct hands
		/// out.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private WINDOWPOSHelper _helper_struct;
		/// <summary>
		/// 1 during either copy method, 0 otherwise.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// Pinned address cached by getAddr; zero means not pinned yet.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
	
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]    
		public WINDOWPOS()
		{
			_helper_struct = new WINDOWPOSHelper();
			_status_field = 0;
			// Passes the same helper to the virtual initStructHelper.
			initStructHelper(this._helper_struct);
		}
	
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public  WINDOWPOS(WINDOWPOSHelper _obj) 
		{ 
			// toJavaStruct relies on this constructor leaving the outer fields at zero until
			// copyToJavaStruct runs.
			this._helper_struct = _obj;	
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual object MemberwiseClone() 
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// Shallow copy: the clone shares the helper and the cached pinned address with this
			// instance.
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	
	
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data) 
		{
			// Null or any non-helper argument goes to the IllegalArgumentException branch.
			if(_new_data is global::com.ms.vjsharp.win32.WINDOWPOS.WINDOWPOSHelper)
			{
				// Skips the copy while another is in progress.
				if(_status_field != 0 ) return;
				_status_field = 1;
				global::com.ms.vjsharp.win32.WINDOWPOS.WINDOWPOSHelper iih = (global::com.ms.vjsharp.win32.WINDOWPOS.WINDOWPOSHelper)_new_data;
				// Copies into the own helper, then from it to the outer fields; with the own
				// helper as argument the first pass is a self-assignment.
				_helper_struct.cx = iih.cx;
				_helper_struct.cy = iih.cy;
				_helper_struct.flags = iih.flags;
				_helper_struct.hwnd = iih.hwnd;
				_helper_struct.hwndInsertAfter = iih.hwndInsertAfter;
				_helper_struct.x = iih.x;
				_helper_struct.y = iih.y;
				cx = this._helper_struct.cx;
				cy = this._helper_struct.cy;
				flags = this._helper_struct.flags;
				hwnd = this._helper_struct.hwnd;
				hwndInsertAfter = this._helper_struct.hwndInsertAfter;
				x = this._helper_struct.x;
				y = this._helper_struct.y;
				this._status_field = 0;
			}
			else
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.WINDOWPOS+WINDOWPOSHelper");
		}
	
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr() 
		{
			// Pins on the first call only; later calls rewrite the same memory.
			if (_addr_of_struct_fld.Equals((IntPtr) (int) (0)))
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			
			// Writes the helper's current seven ints, 28 bytes, to the pinned address.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
	

		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct() 
		{
			object result_object;
			// During a copy in progress the helper is returned unchanged.
			if(_status_field != 0) 
				result_object = _helper_struct;
			else
			{
				this._status_field = 1;
				// After this block the helper matches the outer fields, and the returned object is
				// that helper itself.
				_helper_struct.cx = cx;
				_helper_struct.cy = cy;
				_helper_struct.flags = flags;
				_helper_struct.hwnd = hwnd;
				_helper_struct.hwndInsertAfter = hwndInsertAfter;
				_helper_struct.x = x;
				_helper_struct.y = y;
				result_object = _helper_struct;
				_status_field = 0;
			}

			return result_object;
		}
	
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper) 
		{
			// Throws InvalidCastException for non-helper objects.
			this._helper_struct = (WINDOWPOSHelper)_struct_helper;	
		}


		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj) 
		{ 
			// Null input yields null.
			if (_obj == null) return null;
			// Pointer input is read by ptrToStruct into a new helper; other non-null input must
			// already be a helper.
			WINDOWPOS _res = new WINDOWPOS
				((WINDOWPOSHelper) (_obj is IntPtr ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.vjsharp.win32.WINDOWPOS)), (IntPtr) _obj) : _obj ));
			// Fills the outer fields, which the helper constructor leaves at zero.
			_res.copyToJavaStruct(_res._helper_struct);
			return _res;
		}

		/// <summary>
		/// Field order here fixes the native layout: seven 4-byte ints in declaration order with no
		/// padding, so hwnd sits at offset 0 and flags at offset 24.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
		[global::com.ms.vjsharp.cor.JavaFlags(36906)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		internal class WINDOWPOSHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int hwnd;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int hwndInsertAfter;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int x;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int y;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int cx;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int cy;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int flags;

			/// <summary>
			/// All fields start at zero.
			/// </summary>
			public WINDOWPOSHelper()
			{
			}

			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override string ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
