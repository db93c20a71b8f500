/*
 * Holds six integer values twice, once as public fields and once in a sequential-layout helper
 * that is marshaled to unmanaged memory. getUrtStruct syncs public fields into the helper.
 * copyToJavaStruct syncs a helper into both copies. getAddr pins the helper and writes it to the
 * pinned memory. toJavaStruct builds a wrapper from a native pointer or a helper, and
 * _status_field keeps a copy from running while another is in progress.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.lang;
using System.Security.Permissions;
using System.ComponentModel;
using java.lang;

namespace com.ms.vjsharp.win32
{
	/// <summary>
	/// Wrapper implementing IJavaStruct; the private fields track marshaling, and the public ints
	/// are what callers read and set.
	/// </summary>
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[JavaFlags(4130)]
	[JavaStruct("com.ms.vjsharp.win32.MEASUREITEMSTRUCT+MEASUREITEMSTRUCTHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class MEASUREITEMSTRUCT : IJavaStruct
	{
		/// <summary>
		/// Helper whose fields are marshaled; it is replaced through the helper constructor or
		/// initStructHelper.
		/// </summary>
		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private MEASUREITEMSTRUCT.MEASUREITEMSTRUCTHelper _helper_struct;
		/// <summary>
		/// Copy guard: 1 during a sync, 0 otherwise.
		/// </summary>
		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// Cached pinned address; IntPtr.Zero until the first getAddr.
		/// </summary>
		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		/// <summary>
		/// Handle that keeps the helper pinned.
		/// </summary>
		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
		/// <summary>
		/// Caller-visible values; they are pushed to the helper only by getUrtStruct.
		/// </summary>
		public int CtlType;
		public int CtlID;
		public int itemID;
		public int itemWidth;
		public int itemHeight;
		public int itemData;

		[JavaFlags(4098)]
		public MEASUREITEMSTRUCT()
		{
			// The helper exists before initStructHelper is called, and a zero status allows the
			// first sync.
			this._helper_struct = new MEASUREITEMSTRUCT.MEASUREITEMSTRUCTHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public MEASUREITEMSTRUCT(MEASUREITEMSTRUCT.MEASUREITEMSTRUCTHelper _obj)
		{
			// Adopts the helper without copying; toJavaStruct calls copyToJavaStruct next to fill
			// the public fields.
			this._helper_struct = _obj;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			// The result of ObjectImpl.clone is ignored; the returned shallow copy shares the
			// helper and pinned address.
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
			// as yields null both for null and for a foreign type, and either case throws
			// IllegalArgumentException.
			MEASUREITEMSTRUCT.MEASUREITEMSTRUCTHelper helper = _new_data as MEASUREITEMSTRUCT.MEASUREITEMSTRUCTHelper;
			if (helper == null)
			{
				IllegalArgumentException ex = new IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.MEASUREITEMSTRUCT+MEASUREITEMSTRUCTHelper");
				throw ex;
			}
			// If a copy is in progress, nothing is changed.
			if (this._status_field == 0)
			{
				this._status_field = 1;
				// Copies the source into this helper; these lines are self-assignments when the
				// source is this helper.
				this._helper_struct.CtlID = helper.CtlID;
				this._helper_struct.CtlType = helper.CtlType;
				this._helper_struct.itemData = helper.itemData;
				this._helper_struct.itemHeight = helper.itemHeight;
				this._helper_struct.itemID = helper.itemID;
				this._helper_struct.itemWidth = helper.itemWidth;
				// Copies the helper into the public fields.
				this.CtlID = this._helper_struct.CtlID;
				this.CtlType = this._helper_struct.CtlType;
				this.itemData = this._helper_struct.itemData;
				this.itemHeight = this._helper_struct.itemHeight;
				this.itemID = this._helper_struct.itemID;
				this.itemWidth = this._helper_struct.itemWidth;
				this._status_field = 0;
			}
		}

		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			// A null argument returns null.
			if (_obj == null)
			{
				return (object)null;
			}
			// An IntPtr is converted by JavaStructMarshalHelper.ptrToStruct; other objects are
			// cast directly to the helper and throw InvalidCastException if they are another type.
			object _new_data = !(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MEASUREITEMSTRUCT)), (IntPtr)_obj);
			MEASUREITEMSTRUCT result = new MEASUREITEMSTRUCT((MEASUREITEMSTRUCT.MEASUREITEMSTRUCTHelper)_new_data);
			// Loads the helper's values into the new wrapper's public fields.
			result.copyToJavaStruct(result._helper_struct);
			return (object)result;
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// The first call pins the helper; each later call reuses that address.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Each call copies the helper, not the public fields, into pinned memory, so
			// getUrtStruct must run first for recent edits to appear.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			MEASUREITEMSTRUCT.MEASUREITEMSTRUCTHelper helper;
			// While a sync runs, the helper is returned unchanged.
			if (this._status_field != 0)
			{
				helper = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				// Public values go into the helper, and that same helper object is returned.
				this._helper_struct.CtlID = this.CtlID;
				this._helper_struct.CtlType = this.CtlType;
				this._helper_struct.itemData = this.itemData;
				this._helper_struct.itemHeight = this.itemHeight;
				this._helper_struct.itemID = this.itemID;
				this._helper_struct.itemWidth = this.itemWidth;
				helper = this._helper_struct;
				this._status_field = 0;
			}
			return (object)helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// Throws InvalidCastException unless given a MEASUREITEMSTRUCTHelper.
			this._helper_struct = (MEASUREITEMSTRUCT.MEASUREITEMSTRUCTHelper)_struct_helper;
		}

		/// <summary>
		/// Six I4 fields in declaration order make a 24-byte unmanaged structure; changing their
		/// order changes the native layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=8, CharSet=CharSet.Unicode)]
		[JavaFlags(36906)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		internal class MEASUREITEMSTRUCTHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int CtlType;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int CtlID;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int itemID;
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int itemWidth;
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int itemHeight;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int itemData;

			public MEASUREITEMSTRUCTHelper()
			{
			}

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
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
	}
}
