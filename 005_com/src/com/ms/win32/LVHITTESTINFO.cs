/*
 * Mirrors a list-view hit-test record as a class with five public int fields and a nested helper
 * that is the form passed to native code. Values go out through getUrtStruct, which copies the
 * public fields into the helper, and then getAddr, which writes the helper into pinned memory.
 * They come in through toJavaStruct and copyToJavaStruct, which fill the helper first and then the
 * public fields. getAddr does not read the public fields, so getUrtStruct must run before it for
 * edits to reach native memory.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using com.ms.win32;
using com.ms.vjsharp.cor;
using System.Runtime.CompilerServices;


namespace com.ms.win32
{
	[JavaStruct("com.ms.win32.LVHITTESTINFO+LVHITTESTINFOHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	
	
	[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust"), PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]

	public class LVHITTESTINFO : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		public int pt_x = new int();

		public int pt_y = new int();

		public int flags = new int();

		public int iItem = new int();

		public int iSubItem = new int();

		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private LVHITTESTINFO.LVHITTESTINFOHelper _helper_struct;

		/// <summary>
		/// Set to 1 while a copy between the public fields and the helper is running and reset to 0
		/// afterwards. While it is nonzero, copyToJavaStruct returns without copying and
		/// getUrtStruct returns the helper unchanged.
		/// </summary>
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private int _status_field;

		/// <summary>
		/// Stays IntPtr.Zero until the first getAddr call. After that it holds the cached address,
		/// and every later getAddr call reuses it.
		/// </summary>
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private IntPtr _addr_of_struct_fld;

		/// <summary>
		/// Pinned handle behind the cached address; it keeps the helper from being moved while that
		/// address is held.
		/// </summary>
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private GCHandle _gc_handle_fld;
 
	public LVHITTESTINFO()
	{
		this._helper_struct = new LVHITTESTINFO.LVHITTESTINFOHelper();
		this._status_field = 0;
		this.initStructHelper(this._helper_struct);
	}
	
	[JavaFlags(32772)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public LVHITTESTINFO(LVHITTESTINFO.LVHITTESTINFOHelper _obj)
	{
		// Takes the given helper as is and does not call initStructHelper; _status_field keeps its
		// default of 0, so later copies are not blocked.
		this._helper_struct = _obj;
	}

	[JavaFlags(4227077)]
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	public virtual object MemberwiseClone()
	{
		// ObjectImpl.clone runs first and its result is discarded. The value returned is the base
		// shallow copy, which shares the helper object and the cached address with the original.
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
		if (_new_data is LVHITTESTINFO.LVHITTESTINFOHelper)
		{
			if (this._status_field != 0)
			{
				return;
			}
			this._status_field = 1;

			LVHITTESTINFO.LVHITTESTINFOHelper _new_data2 = (LVHITTESTINFO.LVHITTESTINFOHelper)_new_data;

			// When _new_data is this instance's own helper, as it is from toJavaStruct, these
			// assignments change nothing, and only the next block has an effect.
			this._helper_struct.flags = _new_data2.flags;
			this._helper_struct.iItem = _new_data2.iItem;
			this._helper_struct.iSubItem = _new_data2.iSubItem;
			this._helper_struct.pt_x = _new_data2.pt_x;
			this._helper_struct.pt_y = _new_data2.pt_y;

			this.flags = this._helper_struct.flags;
			this.iItem = this._helper_struct.iItem;
			this.iSubItem = this._helper_struct.iSubItem;
			this.pt_x = this._helper_struct.pt_x;
			this.pt_y = this._helper_struct.pt_y;

			this._status_field = 0;
			return;
		}
		else
		{
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.LVHITTESTINFO+LVHITTESTINFOHelper");
		}

	}

	[JavaFlags(32769)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual IntPtr getAddr()
	{
		if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
		{
			// The helper holds only int fields in sequential layout, so it can be pinned in place.
			// With Pack = 1 it spans 5 × 4 = 20 bytes with no padding.
			this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
			this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
		}

		// The target is the helper's own pinned storage, so this rewrites the helper's current
		// values over themselves in native layout.
		Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);

		return this._addr_of_struct_fld;
	}

	[JavaFlags(32769)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getUrtStruct()
	{
		object result;
		if (this._status_field != 0)
		{
			result = this._helper_struct;
			return result;
		}
		this._status_field = 1;

		// Order of these copies does not matter; each one moves a single int.
		this._helper_struct.flags = this.flags;
		this._helper_struct.iItem = this.iItem;
		this._helper_struct.iSubItem = this.iSubItem;
		this._helper_struct.pt_x = this.pt_x;
		this._helper_struct.pt_y = this.pt_y;

		result = this._helper_struct;
		this._status_field = 0;
		return result;
	}

	[JavaFlags(32772)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void initStructHelper(object _struct_helper)
	{
		this._helper_struct = (LVHITTESTINFO.LVHITTESTINFOHelper)_struct_helper;
	}

	[JavaFlags(32777)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object toJavaStruct(object _obj)
	{
		object result;
		if (_obj == null)
		{
			result = null;
			return result;
		}
		// An IntPtr is read as native memory through ptrToStruct. Any other non-null object is
		// cast to the helper, so a wrong type fails here with InvalidCastException rather than the
		// IllegalArgumentException from copyToJavaStruct.
		LVHITTESTINFO lvhittestinfo = new LVHITTESTINFO((LVHITTESTINFO.LVHITTESTINFOHelper)((!(_obj is IntPtr)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(LVHITTESTINFO)), (IntPtr)_obj)));

		// Passing the instance's own helper makes copyToJavaStruct fill the public fields from the
		// values just read.
		lvhittestinfo.copyToJavaStruct(lvhittestinfo._helper_struct);
		result = lvhittestinfo;
		return result;
	}
		/// <summary>
		/// Native-side form of the record: five I4 fields laid out in declaration order with no
		/// gaps. Reordering these fields changes the memory layout that native code sees.
		/// </summary>
		[JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust"), PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]

		public class LVHITTESTINFOHelper
		{
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int pt_x = new int();

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int pt_y = new int();

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int flags = new int();

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int iItem = new int();

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int iSubItem = new int();
 
		public LVHITTESTINFOHelper()
		{
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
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
