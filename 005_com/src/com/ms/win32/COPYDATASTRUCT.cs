/*
 * Holds a three-integer record in two forms: public int fields for callers, and a nested
 * sequential-layout helper that the interop marshaler can write to native memory. toJavaStruct
 * builds a wrapper from either a helper or a native pointer, then fills the public fields from the
 * helper through copyToJavaStruct. getUrtStruct copies the public fields back into the helper and
 * returns it. getAddr writes the helper to native memory and returns that address. _status_field
 * is one busy flag shared by both copy directions, and the native memory is the helper itself,
 * pinned once by a GCHandle and reused.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using com.ms.com;
using com.ms.dll;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.@internal;
using java.lang;

namespace com.ms.win32
{
	[JavaInterfaces(@"1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct(@"com.ms.win32.COPYDATASTRUCT+COPYDATASTRUCTHelper")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	public class COPYDATASTRUCT : IJavaStruct
	{
		/// <summary>
		/// These mirror the helper's fields. Edits here reach native memory only after getUrtStruct
		/// has copied them into the helper, because getAddr reads the helper and never these
		/// fields.
		/// </summary>
		public int dwData;
		public int cbData;
		public int lpData;
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private COPYDATASTRUCTHelper _helper_struct;
		/// <summary>
		/// Set to 1 for the duration of a copy between the public fields and the helper, and 0
		/// otherwise. While it is 1, copyToJavaStruct copies nothing and getUrtStruct returns the
		/// helper unchanged.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// Stays IntPtr.Zero until the first getAddr call and is not reset anywhere in this class.
		/// _gc_handle_fld holds the pin that keeps the address from moving.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

		/// <summary>
		/// _status_field starts at 0, so the first copy in either direction proceeds.
		/// initStructHelper assigns the same helper again.
		/// </summary>
		public COPYDATASTRUCT()
		{
			this._helper_struct = new COPYDATASTRUCTHelper();
			this._status_field = 0;
			initStructHelper(this._helper_struct);
		}

		/// <summary>
		/// Wraps the given helper without copying it. The public fields stay 0 until
		/// copyToJavaStruct runs, which toJavaStruct does right after.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public COPYDATASTRUCT(COPYDATASTRUCTHelper _obj)
		{
			this._helper_struct = _obj;
		}

		/// <summary>
		/// ObjectImpl.clone runs first and its result is discarded, so an exception from it stops
		/// the clone. base.MemberwiseClone is shallow, so the copy shares this helper and, after
		/// getAddr, the same pinned address.
		/// </summary>
		[JavaFlags(4227077)]
		[JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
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
			// A null argument fails this test as well, so null also raises
			// IllegalArgumentException.
			if (_new_data is COPYDATASTRUCTHelper)
			{
				if (this._status_field != 0)
				{
					return ;
				}
				this._status_field = 1;
				COPYDATASTRUCTHelper copydatastructhelper = (COPYDATASTRUCTHelper)(_new_data);
				this._helper_struct.cbData = copydatastructhelper.cbData;
				this._helper_struct.dwData = copydatastructhelper.dwData;
				this._helper_struct.lpData = copydatastructhelper.lpData;
				// These read this instance's helper. When toJavaStruct passes that same helper as
				// the argument, the three assignments above store each field into itself, and only
				// these three change anything.
				this.cbData = this._helper_struct.cbData;
				this.dwData = this._helper_struct.dwData;
				this.lpData = this._helper_struct.lpData;
				this._status_field = 0;
				return ;
			}
			else
			{
				throw new java.lang.IllegalArgumentException(@"_new_data doesn't match with com.ms.win32.COPYDATASTRUCT+COPYDATASTRUCTHelper");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			// First call only: the helper is pinned so the GC cannot move it, and its address is
			// kept. Later calls reuse both.
			if (IntPtr.Equals(this._addr_of_struct_fld, IntPtr.Zero))
			{
				this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Re-marshals the helper on every call, so the native record matches the helper's
			// current values. The record is 12 bytes: three 4-byte fields.
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			// Returns the helper object itself, not a copy, so later changes to the public fields
			// need another call to reach it.
			COPYDATASTRUCT.COPYDATASTRUCTHelper result;
			if (this._status_field != 0)
			{
				result = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				this._helper_struct.cbData = this.cbData;
				this._helper_struct.dwData = this.dwData;
				this._helper_struct.lpData = this.lpData;
				result = this._helper_struct;
				this._status_field = 0;
			}
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = (COPYDATASTRUCTHelper)(_struct_helper);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			// The argument is either a native pointer read through ptrToStruct or a helper
			// instance cast directly. Any other non-null type fails the cast with
			// InvalidCastException.
			COPYDATASTRUCT copydatastruct = new COPYDATASTRUCT(((_obj is System.IntPtr) ? ((global::com.ms.win32.COPYDATASTRUCT.COPYDATASTRUCTHelper)(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.COPYDATASTRUCT)), (System.IntPtr)(_obj)))) : (COPYDATASTRUCTHelper)(_obj)));
			copydatastruct.copyToJavaStruct(copydatastruct._helper_struct);
			return copydatastruct;
		}

		/// <summary>
		/// Declaration order is the native layout: dwData, then cbData, then lpData. Reordering
		/// these fields changes what native code reads at each offset.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8, Size = 0)]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32809)]
		public class COPYDATASTRUCTHelper
		{
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int dwData;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int cbData;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int lpData;

			[JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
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
