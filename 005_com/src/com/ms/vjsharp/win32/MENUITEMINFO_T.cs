/*
 * Holds an eleven-field record of 32-bit integers in public fields and keeps a nested
 * sequential-layout helper in step with it for marshaling. Values move outward through
 * getUrtStruct (public fields into helper) and then getAddr, which pins the helper once and writes
 * it to the pinned address on each call. Values move inward through toJavaStruct, which wraps a
 * helper or the result of reading a native pointer and then calls copyToJavaStruct to fill the
 * public fields. The status flag, the cached address and the pin handle are state shared by these
 * methods and by any shallow clone.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.win32;
using java.lang;
namespace com.ms.vjsharp.win32
{
	[global::com.ms.vjsharp.cor.JavaFlags(4130), global::com.ms.vjsharp.cor.JavaStruct("com.ms.vjsharp.win32.MENUITEMINFO_T+MENUITEMINFO_THelper"), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	internal class MENUITEMINFO_T : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		public int cbSize;
		public int fMask;
		public int fType;
		public int fState;
		public int wID;
		public int hSubMenu;
		public int hbmpChecked;
		public int hbmpUnchecked;
		public int dwItemData;
		public int dwTypeData;
		public int cch;
		/// <summary>
		/// The marshaling counterpart of the public fields; it is replaced by the wrapping
		/// constructor and by initStructHelper.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private global::com.ms.vjsharp.win32.MENUITEMINFO_T.MENUITEMINFO_THelper _helper_struct;
		/// <summary>
		/// Set to 1 for the duration of a field copy and back to 0 afterwards; while it is 1,
		/// copyToJavaStruct returns at once and getUrtStruct hands back the helper unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private int _status_field;
		/// <summary>
		/// Zero until getAddr first pins the helper; afterwards it holds the address reused by
		/// every later getAddr call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private System.IntPtr _addr_of_struct_fld;
		/// <summary>
		/// Holds the pinned GCHandle so the helper stays fixed at the cached address between calls.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		public MENUITEMINFO_T()
		{
			// 44 is eleven I4 fields of 4 bytes each in MENUITEMINFO_THelper. Because every field
			// is 4 bytes, Pack = 8 inserts no padding.
			this.cbSize = 44;
			this._helper_struct = new global::com.ms.vjsharp.win32.MENUITEMINFO_T.MENUITEMINFO_THelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}
		/// <summary>
		/// Stores the given helper without copying anything out of it, so cbSize and the other
		/// public fields read 0 until copyToJavaStruct is called.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public MENUITEMINFO_T(global::com.ms.vjsharp.win32.MENUITEMINFO_T.MENUITEMINFO_THelper _obj)
		{
			this._helper_struct = _obj;
		}
		/// <summary>
		/// The object returned from ObjectImpl.clone is dropped. The returned value is a shallow
		/// field copy that still points at the same helper and pinned address as the original.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), global::com.ms.vjsharp.cor.JavaFlags(4227077)]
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
		/// <summary>
		/// Fills _helper_struct from the argument, then the public fields from _helper_struct.
		/// toJavaStruct passes the instance's own helper, which turns the first pass into
		/// self-assignment so that only the public fields change.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// The is test is false for null, so a null argument also throws
			// IllegalArgumentException.
			if (_new_data is global::com.ms.vjsharp.win32.MENUITEMINFO_T.MENUITEMINFO_THelper)
			{
				// Skips the copy while another copy holds the flag.
				if (this._status_field != 0)
				{
					return ;
				}
				this._status_field = 1;
				global::com.ms.vjsharp.win32.MENUITEMINFO_T.MENUITEMINFO_THelper _local1 = ((global::com.ms.vjsharp.win32.MENUITEMINFO_T.MENUITEMINFO_THelper)_new_data);
				this._helper_struct.cbSize = _local1.cbSize;
				this._helper_struct.cch = _local1.cch;
				this._helper_struct.dwItemData = _local1.dwItemData;
				this._helper_struct.dwTypeData = _local1.dwTypeData;
				this._helper_struct.fMask = _local1.fMask;
				this._helper_struct.fState = _local1.fState;
				this._helper_struct.fType = _local1.fType;
				this._helper_struct.hSubMenu = _local1.hSubMenu;
				this._helper_struct.hbmpChecked = _local1.hbmpChecked;
				this._helper_struct.hbmpUnchecked = _local1.hbmpUnchecked;
				this._helper_struct.wID = _local1.wID;
				this.cbSize = this._helper_struct.cbSize;
				this.cch = this._helper_struct.cch;
				this.dwItemData = this._helper_struct.dwItemData;
				this.dwTypeData = this._helper_struct.dwTypeData;
				this.fMask = this._helper_struct.fMask;
				this.fState = this._helper_struct.fState;
				this.fType = this._helper_struct.fType;
				this.hSubMenu = this._helper_struct.hSubMenu;
				this.hbmpChecked = this._helper_struct.hbmpChecked;
				this.hbmpUnchecked = this._helper_struct.hbmpUnchecked;
				this.wID = this._helper_struct.wID;
				this._status_field = 0;
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.MENUITEMINFO_T+MENUITEMINFO_TH" +
					"elper");
			}
		}
		/// <summary>
		/// The first call pins the helper and caches AddrOfPinnedObject; every call then marshals
		/// the helper's present values to that address and returns it. The helper reflects
		/// public-field edits only after getUrtStruct, so that call must come before this one.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.IntPtr getAddr()
		{
			if (this._addr_of_struct_fld.Equals((System.IntPtr)System.IntPtr.Zero))
			{
				this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// With fDeleteOld false, nothing already at the address is released before writing;
			// the helper holds only int fields, so there is nothing to release.
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		/// <summary>
		/// Loads the helper from the public fields and returns that same helper object. During a
		/// copy in progress, it returns the helper without refreshing it.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			object _local1;
			if (this._status_field != 0)
			{
				_local1 = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				this._helper_struct.cbSize = this.cbSize;
				this._helper_struct.cch = this.cch;
				this._helper_struct.dwItemData = this.dwItemData;
				this._helper_struct.dwTypeData = this.dwTypeData;
				this._helper_struct.fMask = this.fMask;
				this._helper_struct.fState = this.fState;
				this._helper_struct.fType = this.fType;
				this._helper_struct.hSubMenu = this.hSubMenu;
				this._helper_struct.hbmpChecked = this.hbmpChecked;
				this._helper_struct.hbmpUnchecked = this.hbmpUnchecked;
				this._helper_struct.wID = this.wID;
				_local1 = this._helper_struct;
				this._status_field = 0;
			}
			return _local1;
		}
		/// <summary>
		/// The cast throws InvalidCastException for any other type; null passes the cast and
		/// replaces the helper with null.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32772), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = ((global::com.ms.vjsharp.win32.MENUITEMINFO_T.MENUITEMINFO_THelper)_struct_helper);
		}
		/// <summary>
		/// For a null argument the result is null. An IntPtr goes to
		/// JavaStructMarshalHelper.ptrToStruct with this class's Class object, and the result is
		/// cast to MENUITEMINFO_THelper. Any other object is cast as it is, which throws
		/// InvalidCastException unless it is a helper. The new instance wraps the helper and is
		/// returned.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			global::com.ms.vjsharp.win32.MENUITEMINFO_T _local1 = new global::com.ms.vjsharp.win32.MENUITEMINFO_T((global::com.ms.vjsharp.win32.MENUITEMINFO_T.MENUITEMINFO_THelper)((_obj is global::System.IntPtr) ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.vjsharp.win32.MENUITEMINFO_T)), (global::System.IntPtr)_obj) : _obj));
			// Copying from the instance's own helper fills cbSize and the other public fields with
			// the wrapped values.
			_local1.copyToJavaStruct(_local1._helper_struct);
			return _local1;
		}
		/// <summary>
		/// Offsets follow declaration order in 4-byte steps: cbSize at 0, wID at 16, hSubMenu at
		/// 20, and so on up to cch at 40, for 44 bytes. Moving a field changes where native code
		/// finds it.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(36906), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode, Pack = 8)]
		internal class MENUITEMINFO_THelper
		{
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int cbSize;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int fMask;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int fType;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int fState;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int wID;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int hSubMenu;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int hbmpChecked;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int hbmpUnchecked;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwItemData;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwTypeData;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int cch;
			public MENUITEMINFO_THelper()
			{
			}
			/// <summary>
			/// Gives a shallow copy of the eleven ints, following the same pattern as the outer
			/// class.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), global::com.ms.vjsharp.cor.JavaFlags(4227077)]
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
