/*
 * Keeps a set of public managed fields in step with a sequentially laid-out helper object that the
 * interop marshaler can copy to and from native memory. getUrtStruct pushes the managed fields,
 * including the nested wrappers, into the helper. getAddr then marshals that helper into a native
 * block that is allocated once and reused. toJavaStruct and copyToJavaStruct work the other way,
 * from a native pointer or a helper back into the managed fields. One status flag is shared by
 * both directions and blocks re-entry while a copy is running. Between these calls the managed
 * fields and the helper can differ.
 */
namespace com.ms.win32
{
	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using global::com.ms.win32;
	using global::com.ms.vjsharp;
	using j = global::com.ms.vjsharp;

	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.NMTREEVIEW+NMTREEVIEWHelper"), 
	global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), 
	System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust"), 
	System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class NMTREEVIEW : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// Each nested managed field can be null; copyToJavaStruct fills a null one with a new
		/// wrapper, and while it is null getUrtStruct leaves the matching helper field as it was.
		/// </summary>
		public NMHDR nmhdr;
		/// <summary>
		/// A plain value copied to and from helper.action; for example, action = 3 becomes
		/// helper.action = 3 on the next getUrtStruct and reaches native memory on the getAddr call
		/// after that.
		/// </summary>
		public int action;
		public TV_ITEM itemOld;
		public TV_ITEM itemNew;
		public POINT ptDrag;
		
		/// <summary>
		/// Object that getAddr marshals; every sync goes through it, and its nested fields hold the
		/// objects returned by the nested wrappers' getUrtStruct.
		/// </summary>
		[
		NonSerialized(), 
		global::com.ms.vjsharp.cor.JavaFlags(32898), 
		EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private NMTREEVIEWHelper _helper_struct;

		/// <summary>
		/// Re-entry guard: 0 means idle and 1 means a copy in either direction is running. While it
		/// is 1, copyToJavaStruct does nothing and getUrtStruct returns the helper without
		/// refreshing it.
		/// </summary>
		[
		NonSerialized(), 
		global::com.ms.vjsharp.cor.JavaFlags(32898), 
		EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// IntPtr.Zero until the first getAddr call allocates the native block.
		/// </summary>
		[
		NonSerialized(), 
		global::com.ms.vjsharp.cor.JavaFlags(32898), 
		EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.IntPtr _addr_of_struct_fld;
		
		[NonSerialized(), 
		global::com.ms.vjsharp.cor.JavaFlags(32898), 
		EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		

		/// <summary>
		/// Starts with an empty helper and idle status; nested managed fields stay null until a
		/// copy fills them.
		/// </summary>
		public NMTREEVIEW()
		{
			_helper_struct = new NMTREEVIEWHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		
		/// <summary>
		/// Wraps an existing helper without filling the managed fields; toJavaStruct follows this
		/// with copyToJavaStruct to do that.
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
		global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public NMTREEVIEW(NMTREEVIEWHelper _obj)
		{
			_helper_struct = _obj;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227077), 
		global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			// The runtime clone check runs first, so a CloneNotSupportedException stops the copy.
			// The memberwise copy is shallow: the clone shares _helper_struct and the cached native
			// address with this instance.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		/// <summary>
		/// Pulls data from a helper into this object. It first copies the argument's fields into
		/// this object's own helper (nested helpers by reference), then refreshes action and the
		/// nested wrappers from it. Any other argument, null included, fails the type test and
		/// throws IllegalArgumentException.
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
		global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual void  copyToJavaStruct(System.Object _new_data)
		{
			if (_new_data is NMTREEVIEWHelper)
			{
				// If a copy is already running on this object, the whole call is skipped.
				if (_status_field == 0)
				{
					_status_field = 1;
                    NMTREEVIEWHelper tmp_helper_struct = (NMTREEVIEWHelper) _new_data;
					_helper_struct.action = tmp_helper_struct.action;
					_helper_struct.itemNew = tmp_helper_struct.itemNew;
					_helper_struct.itemOld = tmp_helper_struct.itemOld;
					_helper_struct.nmhdr = tmp_helper_struct.nmhdr;
					_helper_struct.ptDrag = tmp_helper_struct.ptDrag;
					action = _helper_struct.action;
					// An existing nested wrapper is updated in place, so other references to it
					// see the new values; only a null field gets a new wrapper from the nested
					// type's toJavaStruct.
					TV_ITEM tmp0 = itemNew;
					if (tmp0 != null)
						tmp0.copyToJavaStruct(_helper_struct.itemNew);
					else
						this.itemNew = (TV_ITEM) TV_ITEM.toJavaStruct(_helper_struct.itemNew);
					TV_ITEM tmp1 = itemOld;
					if (tmp1 != null)
						tmp1.copyToJavaStruct(_helper_struct.itemOld);
					else
						this.itemOld = (TV_ITEM) TV_ITEM.toJavaStruct(_helper_struct.itemOld);
					NMHDR tmp2 = nmhdr;
					if (tmp2 != null)
						tmp2.copyToJavaStruct(_helper_struct.nmhdr);
					else
						this.nmhdr = (NMHDR) NMHDR.toJavaStruct(_helper_struct.nmhdr);
					POINT tmp3 = ptDrag;
					if (tmp3 != null)
						tmp3.copyToJavaStruct(_helper_struct.ptDrag);
					else
						this.ptDrag = (POINT) POINT.toJavaStruct(_helper_struct.ptDrag);
					// Back to idle, so later syncs in either direction can run.
					_status_field = 0;
				}
			}
			else
				throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.NMTREEVIEW+NMTREEVIEWHelper");
		}
		
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
		global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.IntPtr getAddr()
		{
            // Native memory for the helper is allocated once and its address is cached. Later calls
            // reuse the same address.
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                // The size comes from the helper type's marshaled layout, which includes the
                // nested helpers.
                _addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(NMTREEVIEWHelper)));
            }
            // Every call re-marshals the helper into that native memory. This copies only what the
            // helper already holds, so managed-field edits reach native memory only after
            // getUrtStruct has run.
            System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
		}
		
		/// <summary>
		/// Pushes action and each non-null nested wrapper into the helper, then returns the helper
		/// itself, so a caller that changes the result changes this object's helper.
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
		global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.Object getUrtStruct()
		{
			if (_status_field == 0)
			{
				_status_field = 1;
				_helper_struct.action = action;
				NMTREEVIEWHelper tmp0 = _helper_struct;
				{
					TV_ITEM l_tmp = itemNew;
					// A null managed wrapper leaves the helper's current nested value in place
					// instead of clearing it.
					if (!(l_tmp == null))
						tmp0.itemNew = (TV_ITEM.TV_ITEMHelper) l_tmp.getUrtStruct();
				}
				NMTREEVIEWHelper tmp1 = _helper_struct;
				{
					TV_ITEM l_tmp = itemOld;
					if (!(l_tmp == null))
						tmp1.itemOld = (TV_ITEM.TV_ITEMHelper) l_tmp.getUrtStruct();
				}
				NMTREEVIEWHelper tmp2 = _helper_struct;
				{
					NMHDR l_tmp = nmhdr;
					if (!(l_tmp == null))
						tmp2.nmhdr = (NMHDR.NMHDRHelper) l_tmp.getUrtStruct();
				}
				NMTREEVIEWHelper tmp3 = _helper_struct;
				{
					POINT l_tmp = ptDrag;
					if (!(l_tmp == null))
						tmp3.ptDrag = (POINT.POINTHelper) l_tmp.getUrtStruct();
				}
				_status_field = 0;
			}
			// The helper is returned even when the guard skipped the refresh.
			return _helper_struct;
		}
		
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
		global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			_helper_struct = (NMTREEVIEWHelper) _struct_helper;
		}
		
		/// <summary>
		/// Builds a new wrapper from null, a native pointer or a helper. Null gives null. An IntPtr
		/// is first read into a new helper by ptrToStruct. Any other object must be an
		/// NMTREEVIEWHelper, or the cast throws InvalidCastException.
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
		global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			if (_obj != null)
			{
				NMTREEVIEW l_instance = new NMTREEVIEW((NMTREEVIEWHelper) (_obj is System.IntPtr?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NMTREEVIEW)), (System.IntPtr) _obj):_obj));
				// Copies the helper onto itself: the helper assignments change nothing, but the
				// call sets action and builds the nested managed wrappers.
				l_instance.copyToJavaStruct(l_instance._helper_struct);
				return l_instance;
			}
			return null;
		}
		/// <summary>
		/// Sequential layout with Pack=8 fixes the native field order to the declaration order
		/// below (nmhdr, action, itemOld, itemNew, ptDrag), which is not the order the copy methods
		/// use. Reordering these fields changes the native layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=8, CharSet=System.Runtime.InteropServices.CharSet.Auto), 
		EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
		global::com.ms.vjsharp.cor.JavaFlags(32809), 
		System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust"), 
		System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class NMTREEVIEWHelper
		{
			/// <summary>
			/// UnmanagedType.Struct marshals each nested helper field as a structure embedded in
			/// this one.
			/// </summary>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), 
			EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
			global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public NMHDR.NMHDRHelper nmhdr;
			/// <summary>
			/// Marshaled as a 4-byte signed integer.
			/// </summary>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), 
			EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
			global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int action;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), 
			EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
			global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public TV_ITEM.TV_ITEMHelper itemOld;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), 
			EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
			global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public TV_ITEM.TV_ITEMHelper itemNew;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), 
			EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
			global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public POINT.POINTHelper ptDrag;
			/// <summary>
			/// Leaves every field at its default; nested helpers stay null until a copy or
			/// getUrtStruct assigns them.
			/// </summary>
			public NMTREEVIEWHelper()
			{
			}
			
			[global::com.ms.vjsharp.cor.JavaFlags(4227077), 
			global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				// The runtime clone check runs before the shallow copy, so a
				// CloneNotSupportedException stops it.
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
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
