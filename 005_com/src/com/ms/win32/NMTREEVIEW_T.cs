/*
 * Keeps public managed fields in step with a sequentially laid-out helper that can be marshaled to
 * and from native memory, using TV_ITEM_T wrappers for the two item fields. getUrtStruct moves
 * managed values and nested wrappers into the helper, and getAddr writes that helper into a native
 * block that is allocated once. toJavaStruct builds an instance from a native pointer or a helper,
 * and copyToJavaStruct pulls helper data back into the managed fields. A shared status flag stops
 * either direction from re-entering while a copy is under way.
 */
namespace com.ms.win32
{
	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using global::com.ms.win32;
	using global::com.ms.vjsharp;
	using j = global::com.ms.vjsharp;

	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.NMTREEVIEW_T+NMTREEVIEW_THelper"), 
	global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), 
	System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust"), 
	System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	public class NMTREEVIEW_T : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// Nested managed fields may be null. copyToJavaStruct creates a wrapper for a null one,
		/// and getUrtStruct skips a null one, keeping the helper's existing value.
		/// </summary>
		public NMHDR nmhdr;
		/// <summary>
		/// Copied directly to and from helper.action; for example, helper.action = 7 read by
		/// copyToJavaStruct sets action to 7.
		/// </summary>
		public int action;
		public TV_ITEM_T itemOld;
		public TV_ITEM_T itemNew;
		public POINT ptDrag;
		
		/// <summary>
		/// Backing object for native marshaling; managed values reach native memory only by passing
		/// through it.
		/// </summary>
		[
		NonSerialized(), 
		global::com.ms.vjsharp.cor.JavaFlags(32898), 
		EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private NMTREEVIEW_THelper _helper_struct;

		/// <summary>
		/// 0 when idle and 1 during a copy. A call that arrives while it is 1 does no copying:
		/// copyToJavaStruct returns at once and getUrtStruct returns the helper unchanged.
		/// </summary>
		[NonSerialized(), 
		global::com.ms.vjsharp.cor.JavaFlags(32898), 
		EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// IntPtr.Zero until getAddr allocates the native block on its first call.
		/// </summary>
		[NonSerialized(), 
		global::com.ms.vjsharp.cor.JavaFlags(32898), 
		EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.IntPtr _addr_of_struct_fld;
		[NonSerialized(), 
		global::com.ms.vjsharp.cor.JavaFlags(32898), 
		EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		

		/// <summary>
		/// Creates an empty helper with an idle status; nested wrappers start as null.
		/// </summary>
		public NMTREEVIEW_T()
		{
			_helper_struct = new NMTREEVIEW_THelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
		global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public NMTREEVIEW_T(NMTREEVIEW_THelper _obj)
		{
			_helper_struct = _obj;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), 
		global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			// Runs the runtime clone check first. The resulting shallow copy shares the helper and
			// the native address with the original.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
		global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual void  copyToJavaStruct(System.Object _new_data)
		{
			if (_new_data is NMTREEVIEW_THelper)
			{
				// A copy that is already running on this object makes this call do nothing.
				if (_status_field == 0)
				{
					_status_field = 1;
                    NMTREEVIEW_THelper tmp_helper_struct = (NMTREEVIEW_THelper) _new_data;
					_helper_struct.action = tmp_helper_struct.action;
					_helper_struct.itemNew = tmp_helper_struct.itemNew;
					_helper_struct.itemOld = tmp_helper_struct.itemOld;
					_helper_struct.nmhdr = tmp_helper_struct.nmhdr;
					_helper_struct.ptDrag = tmp_helper_struct.ptDrag;
					action = _helper_struct.action;
					// Updates an existing nested wrapper in place so that outside references stay
					// valid; a null field gets a new wrapper from the nested type's toJavaStruct.
					TV_ITEM_T tmp0 = itemNew;
					if (tmp0 != null)
						tmp0.copyToJavaStruct(_helper_struct.itemNew);
					else
						this.itemNew = (TV_ITEM_T) TV_ITEM_T.toJavaStruct(_helper_struct.itemNew);
					TV_ITEM_T tmp1 = itemOld;
					if (tmp1 != null)
						tmp1.copyToJavaStruct(_helper_struct.itemOld);
					else
						this.itemOld = (TV_ITEM_T) TV_ITEM_T.toJavaStruct(_helper_struct.itemOld);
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
					// Returns the guard to idle for the next sync.
					_status_field = 0;
				}
			}
			else
				throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.NMTREEVIEW_T+NMTREEVIEW_THelper");
		}
		
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
		global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.IntPtr getAddr()
		{
			// Allocates native memory for the helper on the first call only and reuses that address
			// afterwards.
			if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
                // Sized from the marshaled layout of the helper type, nested helpers included.
                _addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(NMTREEVIEW_THelper)));
			}
			// Writes the helper's current contents, not the managed fields, into the native block.
			// Call getUrtStruct first to push managed edits.
			System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
		global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.Object getUrtStruct()
		{
			if (_status_field == 0)
			{
				_status_field = 1;
				_helper_struct.action = action;
				NMTREEVIEW_THelper tmp0 = _helper_struct;
				{
					TV_ITEM_T l_tmp = itemNew;
					// Null wrappers are skipped, so the helper keeps whatever nested value it
					// already held.
					if (!(l_tmp == null))
						tmp0.itemNew = (TV_ITEM_T.TV_ITEM_THelper) l_tmp.getUrtStruct();
				}
				NMTREEVIEW_THelper tmp1 = _helper_struct;
				{
					TV_ITEM_T l_tmp = itemOld;
					if (!(l_tmp == null))
						tmp1.itemOld = (TV_ITEM_T.TV_ITEM_THelper) l_tmp.getUrtStruct();
				}
				NMTREEVIEW_THelper tmp2 = _helper_struct;
				{
					NMHDR l_tmp = nmhdr;
					if (!(l_tmp == null))
						tmp2.nmhdr = (NMHDR.NMHDRHelper) l_tmp.getUrtStruct();
				}
				NMTREEVIEW_THelper tmp3 = _helper_struct;
				{
					POINT l_tmp = ptDrag;
					if (!(l_tmp == null))
						tmp3.ptDrag = (POINT.POINTHelper) l_tmp.getUrtStruct();
				}
				_status_field = 0;
			}
			// Returned even when the status guard skipped the refresh.
			return _helper_struct;
		}
		
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
		global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			_helper_struct = (NMTREEVIEW_THelper) _struct_helper;
		}
		
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
		global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			if (_obj != null)
			{
				NMTREEVIEW_T l_instance = new NMTREEVIEW_T((NMTREEVIEW_THelper) (_obj is System.IntPtr?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NMTREEVIEW_T)), (System.IntPtr) _obj):_obj));
				// Passing the instance's own helper makes the helper-to-helper assignments no-ops,
				// but the managed fields still get filled.
				l_instance.copyToJavaStruct(l_instance._helper_struct);
				return l_instance;
			}
			return null;
		}
		/// <summary>
		/// Sequential layout with Pack=8 makes the declaration order below the native order;
		/// changing the order or packing changes the native layout that getAddr writes. No CharSet
		/// is given, so the attribute's default applies.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=8), 
		EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
		global::com.ms.vjsharp.cor.JavaFlags(32809), 
		System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust"), 
		System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
		public class NMTREEVIEW_THelper
		{
			/// <summary>
			/// Each nested helper field is marshaled as a structure embedded in this one.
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
			public TV_ITEM_T.TV_ITEM_THelper itemOld;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), 
			EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
			global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public TV_ITEM_T.TV_ITEM_THelper itemNew;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), 
			EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
			global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public POINT.POINTHelper ptDrag;
			public NMTREEVIEW_THelper()
			{
			}
			
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), 
			global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			public virtual System.Object MemberwiseClone()
			{
				// Runs the runtime clone check before making the shallow copy.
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
