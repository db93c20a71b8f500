/*
 * Mirrors five integer values between public fields and a sequential-layout helper used for
 * unmanaged marshaling. getUrtStruct copies the public fields into the helper, and
 * copyToJavaStruct copies a helper's values into both. getAddr pins the helper once and rewrites
 * it at that address on each call, and toJavaStruct wraps a pointer or helper in a new instance.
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
	/// Wrapper implementing IJavaStruct; the private fields hold marshaling state, and the public
	/// ints are the caller-visible values.
	/// </summary>
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct("com.ms.vjsharp.win32.ICONINFO+ICONINFOHelper")]
	[JavaFlags(4130)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class ICONINFO : IJavaStruct
	{
		/// <summary>
		/// Marshaled helper, shared with any shallow clone made by MemberwiseClone.
		/// </summary>
		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private ICONINFO.ICONINFOHelper _helper_struct;
		/// <summary>
		/// Guard that is 1 during a copy and 0 otherwise; a nonzero value makes both copy methods
		/// skip syncing.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private int _status_field;
		/// <summary>
		/// Stays IntPtr.Zero until getAddr pins the helper.
		/// </summary>
		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
		/// <summary>
		/// Public values; they reach the helper only through getUrtStruct.
		/// </summary>
		public int fIcon;
		public int xHotspot;
		public int yHotspot;
		public int hbmMask;
		public int hbmColor;

		[JavaFlags(4098)]
		public ICONINFO()
		{
			// Status starts at 0 so the first copy in either direction is not skipped.
			this._helper_struct = new ICONINFO.ICONINFOHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			// The result of ObjectImpl.clone is discarded; base.MemberwiseClone makes the shallow
			// copy that is returned.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// Null and wrongly typed arguments both fail the as cast and raise
			// IllegalArgumentException.
			ICONINFO.ICONINFOHelper helper = _new_data as ICONINFO.ICONINFOHelper;
			if (helper == null)
			{
				IllegalArgumentException ex = new IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.ICONINFO+ICONINFOHelper");
				throw ex;
			}
			if (this._status_field == 0)
			{
				this._status_field = 1;
				// Source into helper first; from toJavaStruct the source is this helper, so these
				// lines change nothing.
				this._helper_struct.fIcon = helper.fIcon;
				this._helper_struct.hbmColor = helper.hbmColor;
				this._helper_struct.hbmMask = helper.hbmMask;
				this._helper_struct.xHotspot = helper.xHotspot;
				this._helper_struct.yHotspot = helper.yHotspot;
				// Helper into public fields, leaving both copies equal.
				this.fIcon = this._helper_struct.fIcon;
				this.hbmColor = this._helper_struct.hbmColor;
				this.hbmMask = this._helper_struct.hbmMask;
				this.xHotspot = this._helper_struct.xHotspot;
				this.yHotspot = this._helper_struct.yHotspot;
				this._status_field = 0;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			// The helper is pinned only on the first call, and its address is cached.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes the helper's current values, not the public fields; call getUrtStruct first
			// if they changed.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			ICONINFO.ICONINFOHelper helper;
			// While a copy is running, the helper is returned without syncing.
			if (this._status_field != 0)
			{
				helper = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				// The returned helper is this object's own helper, so later changes to it show
				// through.
				this._helper_struct.fIcon = this.fIcon;
				this._helper_struct.hbmColor = this.hbmColor;
				this._helper_struct.hbmMask = this.hbmMask;
				this._helper_struct.xHotspot = this.xHotspot;
				this._helper_struct.yHotspot = this.yHotspot;
				helper = this._helper_struct;
				this._status_field = 0;
			}
			return (object)helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// Any type other than ICONINFOHelper throws InvalidCastException.
			this._helper_struct = (ICONINFO.ICONINFOHelper)_struct_helper;
		}

		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			// Null maps to null.
			if (_obj == null)
			{
				return (object)null;
			}
			// A pointer goes through JavaStructMarshalHelper.ptrToStruct; anything else must
			// already be an ICONINFOHelper, or the cast below throws.
			object _new_data = !(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(ICONINFO)), (IntPtr)_obj);
			ICONINFO result = new ICONINFO((ICONINFO.ICONINFOHelper)_new_data);
			// Fills the public fields from the adopted helper.
			result.copyToJavaStruct(result._helper_struct);
			return (object)result;
		}

		/// <summary>
		/// Takes the helper as is; the public fields remain 0 until copyToJavaStruct.
		/// </summary>
		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ICONINFO(ICONINFO.ICONINFOHelper _obj)
		{
			this._helper_struct = _obj;
		}

		/// <summary>
		/// Fields are laid out in declaration order as five I4 values, 20 bytes in all, so their
		/// order must match the native structure.
		/// </summary>
		[JavaFlags(36906)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[StructLayout(LayoutKind.Sequential, Pack=8, CharSet=CharSet.Unicode)]
		internal class ICONINFOHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int fIcon;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int xHotspot;
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int yHotspot;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int hbmMask;
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int hbmColor;

			public ICONINFOHelper()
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
