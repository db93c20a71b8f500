/*
 * Mirrors a window position record between seven public int fields and a nested helper object with
 * sequential layout, which is the object marshalled to native memory. getUrtStruct copies the
 * public fields into the helper. copyToJavaStruct copies a given helper into the own helper and
 * then into the public fields. getAddr pins the helper once and rewrites it at that fixed address
 * on each call, toJavaStruct wraps a helper or a native pointer, and the shared _status_field
 * makes a nested copy return without copying.
 */
using System;
using com.ms.vjsharp.cor;
using System.Runtime.InteropServices;
using com.ms.vjsharp.@struct;
using System.Security.Permissions;
using System.ComponentModel;
namespace com.ms.win32
{
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct("com.ms.win32.WINDOWPOS+WINDOWPOSHelper")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class WINDOWPOS : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		public int hwnd;
		public int hwndInsertAfter;
		public int x;
		public int y;
		public int cx;
		public int cy;
		public int flags;
		/// <summary>
		/// Only this helper is marshalled by getAddr, so public field edits reach it only through
		/// getUrtStruct.
		/// </summary>
		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private WINDOWPOS.WINDOWPOSHelper _helper_struct;
		/// <summary>
		/// Holds 1 during a copy and 0 otherwise; a nonzero value makes copyToJavaStruct return
		/// early and getUrtStruct return the helper unsynced.
		/// </summary>
		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// Stays zero until the first getAddr call pins the helper and stores its address here.
		/// </summary>
		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
		/// <summary>
		/// Unlike WINDOWPLACEMENT, no length is preset, so every field starts at 0.
		/// </summary>
		public WINDOWPOS()
		{
			this._helper_struct = new WINDOWPOS.WINDOWPOSHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}
		
		/// <summary>
		/// Wraps the given helper without copying it; the public fields stay 0 until
		/// copyToJavaStruct runs, as toJavaStruct does next.
		/// </summary>
		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public WINDOWPOS(WINDOWPOS.WINDOWPOSHelper _obj)
		{
			this._helper_struct = _obj;
		}
		
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			// The shallow copy shares _helper_struct and the pinned address with the original
			// object.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// A null argument fails this test too and throws.
			if (!(_new_data is WINDOWPOS.WINDOWPOSHelper))
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.WINDOWPOS+WINDOWPOSHelper");
			}
			if (this._status_field != 0)
			{
				return;
			}
			// The helper is written first and the public fields are read back from it, so when
			// toJavaStruct passes the own helper, the first seven assignments copy each value onto
			// itself.
			this._status_field = 1;
			WINDOWPOS.WINDOWPOSHelper windowposHelper = (WINDOWPOS.WINDOWPOSHelper)_new_data;
			this._helper_struct.cx = windowposHelper.cx;
			this._helper_struct.cy = windowposHelper.cy;
			this._helper_struct.flags = windowposHelper.flags;
			this._helper_struct.hwnd = windowposHelper.hwnd;
			this._helper_struct.hwndInsertAfter = windowposHelper.hwndInsertAfter;
			this._helper_struct.x = windowposHelper.x;
			this._helper_struct.y = windowposHelper.y;
			this.cx = this._helper_struct.cx;
			this.cy = this._helper_struct.cy;
			this.flags = this._helper_struct.flags;
			this.hwnd = this._helper_struct.hwnd;
			this.hwndInsertAfter = this._helper_struct.hwndInsertAfter;
			this.x = this._helper_struct.x;
			this.y = this._helper_struct.y;
			this._status_field = 0;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			// Pins only once; later calls reuse the cached handle and address.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Copies the helper, not the public fields, into the pinned block on every call, so
			// call getUrtStruct first after editing public fields.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			WINDOWPOS.WINDOWPOSHelper result;
			// A copy already in progress gets the helper back unchanged.
			if (this._status_field != 0)
			{
				result = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				this._helper_struct.cx = this.cx;
				this._helper_struct.cy = this.cy;
				this._helper_struct.flags = this.flags;
				this._helper_struct.hwnd = this.hwnd;
				this._helper_struct.hwndInsertAfter = this.hwndInsertAfter;
				this._helper_struct.x = this.x;
				this._helper_struct.y = this.y;
				result = this._helper_struct;
				this._status_field = 0;
			}
			return result;
		}
		
		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// The cast throws InvalidCastException for a non-helper object, while null passes and
			// leaves no helper.
			this._helper_struct = (WINDOWPOSHelper) _struct_helper;
		}
		
		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			// An IntPtr is read into a new helper by ptrToStruct, and any other object is cast to
			// the helper type directly.
			WINDOWPOS windowpos = new WINDOWPOS((WINDOWPOS.WINDOWPOSHelper)((!(_obj is IntPtr)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(WINDOWPOS)), (IntPtr) _obj)));
			// Passing the wrapper's own helper fills its public fields from it.
			windowpos.copyToJavaStruct(windowpos._helper_struct);
			return windowpos;
		}
		
		/// <summary>
		/// Sequential layout makes this declaration order the native order, so reordering fields
		/// changes what getAddr writes.
		/// </summary>
		[JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[StructLayout(LayoutKind.Sequential, Pack = 8)]
		public class WINDOWPOSHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int hwnd;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int hwndInsertAfter;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int x;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int y;
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int cx;
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int cy;
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int flags;
			
			public WINDOWPOSHelper()
			{
			}
			
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
				// ObjectImpl.clone runs before the shallow copy, as in the outer class.
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			
			[JavaFlags(4227073)]
			public override string ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
