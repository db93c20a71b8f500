/*
 * Keeps twelve integer values in two copies: public fields that callers read and write, and a
 * sequential-layout helper object whose field order fixes the unmanaged layout. getUrtStruct
 * pushes the public fields into the helper. copyToJavaStruct pulls a helper's values into both
 * copies. getAddr pins the helper and writes it to the pinned address. toJavaStruct builds a new
 * wrapper from a pointer or an existing helper, so public-field edits reach native memory only if
 * getUrtStruct runs before getAddr.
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
	/// ints hold the values callers work with.
	/// </summary>
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[JavaStruct("com.ms.vjsharp.win32.FORMATRANGE+FORMATRANGEHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaFlags(4130)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class FORMATRANGE : IJavaStruct
	{
		/// <summary>
		/// Helper whose fields are marshaled; it is set by the constructors or initStructHelper and
		/// is shared with any shallow clone.
		/// </summary>
		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private FORMATRANGE.FORMATRANGEHelper _helper_struct;
		/// <summary>
		/// Set to 1 while a copy runs and back to 0 after it; while it is nonzero, copyToJavaStruct
		/// skips its copy and getUrtStruct returns the helper without syncing.
		/// </summary>
		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// Pinned address of _helper_struct; IntPtr.Zero means getAddr has not pinned it yet.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		/// <summary>
		/// Handle from the first getAddr call, which keeps the helper at a fixed address.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		[JavaFlags(32898)]
		private GCHandle _gc_handle_fld;
		/// <summary>
		/// Public copies of the helper fields; edits here reach the helper only through
		/// getUrtStruct.
		/// </summary>
		public int hdc;
		public int hdcTarget;
		public int rc_left;
		public int rc_top;
		public int rc_right;
		public int rc_bottom;
		public int rcPage_left;
		public int rcPage_top;
		public int rcPage_right;
		public int rcPage_bottom;
		public int chrg_cpMin;
		public int chrg_cpMax;

		[JavaFlags(4098)]
		public FORMATRANGE()
		{
			// The helper is created before initStructHelper so that call receives a non-null
			// object, and status 0 lets the first sync run.
			this._helper_struct = new FORMATRANGE.FORMATRANGEHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			// The result of ObjectImpl.clone is discarded; the returned object comes from
			// base.MemberwiseClone, a shallow copy that shares _helper_struct and the pinned
			// address with this one.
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
			// A null argument and one of another type both give null from as, so both end in
			// IllegalArgumentException.
			FORMATRANGE.FORMATRANGEHelper helper = _new_data as FORMATRANGE.FORMATRANGEHelper;
			if (helper == null)
			{
				IllegalArgumentException ex = new IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.FORMATRANGE+FORMATRANGEHelper");
				throw ex;
			}
			// If another copy is in progress, the call returns without changing anything.
			if (this._status_field == 0)
			{
				this._status_field = 1;
				// First pass copies the source into this object's helper; when the source is that
				// same helper, as from toJavaStruct, these lines are self-assignments.
				this._helper_struct.chrg_cpMax = helper.chrg_cpMax;
				this._helper_struct.chrg_cpMin = helper.chrg_cpMin;
				this._helper_struct.hdc = helper.hdc;
				this._helper_struct.hdcTarget = helper.hdcTarget;
				this._helper_struct.rcPage_bottom = helper.rcPage_bottom;
				this._helper_struct.rcPage_left = helper.rcPage_left;
				this._helper_struct.rcPage_right = helper.rcPage_right;
				this._helper_struct.rcPage_top = helper.rcPage_top;
				this._helper_struct.rc_bottom = helper.rc_bottom;
				this._helper_struct.rc_left = helper.rc_left;
				this._helper_struct.rc_right = helper.rc_right;
				this._helper_struct.rc_top = helper.rc_top;
				// Second pass fills the public fields from the helper so both copies agree.
				this.chrg_cpMax = this._helper_struct.chrg_cpMax;
				this.chrg_cpMin = this._helper_struct.chrg_cpMin;
				this.hdc = this._helper_struct.hdc;
				this.hdcTarget = this._helper_struct.hdcTarget;
				this.rcPage_bottom = this._helper_struct.rcPage_bottom;
				this.rcPage_left = this._helper_struct.rcPage_left;
				this.rcPage_right = this._helper_struct.rcPage_right;
				this.rcPage_top = this._helper_struct.rcPage_top;
				this.rc_bottom = this._helper_struct.rc_bottom;
				this.rc_left = this._helper_struct.rc_left;
				this.rc_right = this._helper_struct.rc_right;
				this.rc_top = this._helper_struct.rc_top;
				this._status_field = 0;
			}
		}

		/// <summary>
		/// Adopts the given helper without syncing, so the public fields stay 0 until
		/// copyToJavaStruct runs.
		/// </summary>
		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public FORMATRANGE(FORMATRANGE.FORMATRANGEHelper _obj)
		{
			this._helper_struct = _obj;
		}

		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			// Null input yields null, not an empty wrapper.
			if (_obj == null)
			{
				return (object)null;
			}
			// An IntPtr is read into a helper by JavaStructMarshalHelper.ptrToStruct; any other
			// object is assumed to be a helper already, and the cast below throws
			// InvalidCastException if it is not.
			object _new_data = !(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(FORMATRANGE)), (IntPtr)_obj);
			FORMATRANGE result = new FORMATRANGE((FORMATRANGE.FORMATRANGEHelper)_new_data);
			// Passing the wrapper's own helper loads its values into the public fields.
			result.copyToJavaStruct(result._helper_struct);
			return (object)result;
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// Pinning happens once; later calls reuse the same handle and address.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Runs on every call, so the pinned memory shows the helper's current values; these
			// match the public fields only if getUrtStruct ran after their last change.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			FORMATRANGE.FORMATRANGEHelper helper;
			// A copy is in progress, so the helper is returned as it stands.
			if (this._status_field != 0)
			{
				helper = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				// Pushes each public field into the helper; the object returned is the helper
				// itself, not a copy.
				this._helper_struct.chrg_cpMax = this.chrg_cpMax;
				this._helper_struct.chrg_cpMin = this.chrg_cpMin;
				this._helper_struct.hdc = this.hdc;
				this._helper_struct.hdcTarget = this.hdcTarget;
				this._helper_struct.rcPage_bottom = this.rcPage_bottom;
				this._helper_struct.rcPage_left = this.rcPage_left;
				this._helper_struct.rcPage_right = this.rcPage_right;
				this._helper_struct.rcPage_top = this.rcPage_top;
				this._helper_struct.rc_bottom = this.rc_bottom;
				this._helper_struct.rc_left = this.rc_left;
				this._helper_struct.rc_right = this.rc_right;
				this._helper_struct.rc_top = this.rc_top;
				helper = this._helper_struct;
				this._status_field = 0;
			}
			return (object)helper;
		}

		/// <summary>
		/// The cast throws InvalidCastException for any type other than FORMATRANGEHelper.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = (FORMATRANGE.FORMATRANGEHelper)_struct_helper;
		}

		/// <summary>
		/// Sequential layout makes declaration order the unmanaged order, so reordering these
		/// fields changes the native structure; twelve I4 fields give 12 × 4 = 48 bytes with no
		/// padding under Pack=8.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=8, CharSet=CharSet.Unicode)]
		[JavaFlags(36906)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		internal class FORMATRANGEHelper
		{
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int hdc;
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int hdcTarget;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int rc_left;
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int rc_top;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int rc_right;
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int rc_bottom;
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int rcPage_left;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int rcPage_top;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int rcPage_right;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int rcPage_bottom;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int chrg_cpMin;
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int chrg_cpMax;

			public FORMATRANGEHelper()
			{
			}

			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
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
