/*
 * Carries a callback int and a nested rectangle between managed callers and native code through a
 * helper class that embeds the rectangle's own helper inline. getUrtStruct copies dwCallback into
 * the helper and asks the RECT for its helper through the RECT's own getUrtStruct. getAddr then
 * writes the combined helper to a native block allocated on first use. Inbound, toJavaStruct
 * builds a wrapper from a helper or a native pointer. copyToJavaStruct then hands the rectangle
 * helper to the existing RECT, or builds a new RECT when there is none. A status flag shared by
 * both copy methods makes a copy that starts mid-copy do nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace com.ms.win32
{
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MCI_ANIM_RECT_PARMS+MCI_ANIM_RECT_PARMSHelper"), global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class MCI_ANIM_RECT_PARMS : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		public int dwCallback;
		/// <summary>
		/// May be null; getUrtStruct then leaves the helper's rectangle as it was, and
		/// copyToJavaStruct creates a new RECT.
		/// </summary>
		public RECT rc;
		/// <summary>
		/// Native-layout helper; its rc starts null and is set only by getUrtStruct from a non-null
		/// rc or by copyToJavaStruct.
		/// </summary>
		[NonSerialized(), EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private MCI_ANIM_RECT_PARMS.MCI_ANIM_RECT_PARMSHelper _helper_struct;
		/// <summary>
		/// 0 while idle and 1 during a copy; a nonzero value makes both copy methods skip their
		/// work.
		/// </summary>
		[NonSerialized(), global::com.ms.vjsharp.cor.JavaFlags(32898), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// Zero until getAddr first allocates the native block.
		/// </summary>
		[NonSerialized(), EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized(), global::com.ms.vjsharp.cor.JavaFlags(32898), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
		public MCI_ANIM_RECT_PARMS()
		{
			this._helper_struct = new MCI_ANIM_RECT_PARMS.MCI_ANIM_RECT_PARMSHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}
		[global::com.ms.vjsharp.cor.JavaFlags(32772), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public MCI_ANIM_RECT_PARMS(MCI_ANIM_RECT_PARMS.MCI_ANIM_RECT_PARMSHelper _obj)
		{
			this._helper_struct = _obj;
			return ;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{ global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
return base.MemberwiseClone(); }
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{ return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);}
		/// <summary>
		/// Copies a helper's callback and rectangle helper into this object's helper, then updates
		/// the public fields; a non-helper or null argument throws IllegalArgumentException.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			if (!(_new_data is MCI_ANIM_RECT_PARMS.MCI_ANIM_RECT_PARMSHelper))
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_ANIM_RECT_PARMS+MCI_ANIM_RECT_PARMSHelper");
			}
			if (this._status_field != 0)
			{
				return ;
			}
			this._status_field = 1;
			MCI_ANIM_RECT_PARMS.MCI_ANIM_RECT_PARMSHelper _c_struct = (MCI_ANIM_RECT_PARMS.MCI_ANIM_RECT_PARMSHelper) _new_data;
			this._helper_struct.dwCallback = _c_struct.dwCallback;
			this._helper_struct.rc = _c_struct.rc;
			this.dwCallback = this._helper_struct.dwCallback;
			// An existing RECT is updated in place, so every holder of that object sees the new
			// values; only when rc is null is a new RECT built with RECT.toJavaStruct.
			RECT _inner_obj = this.rc;
			if (_inner_obj != null)
			{
				_inner_obj.copyToJavaStruct(this._helper_struct.rc);
			}
			else
			{
				this.rc = ((RECT) RECT.toJavaStruct(this._helper_struct.rc));
			}
			this._status_field = 0;
		}
		[EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MCI_ANIM_RECT_PARMS.MCI_ANIM_RECT_PARMSHelper)));
			}
			// The helper, with its nested rectangle inline, is written to the native address
			// allocated on the first call.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		/// <summary>
		/// Loads the helper from the public fields, pulling the rectangle through
		/// RECT.getUrtStruct, and returns the helper object itself.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			// During a copy the helper is returned unchanged.
			if (this._status_field != 0)
			{
				return this._helper_struct;
			}
			this._status_field = 1;
			this._helper_struct.dwCallback = this.dwCallback;
			// _lcl_item refers to the same helper, so assigning its rc updates the helper returned
			// below.
			MCI_ANIM_RECT_PARMS.MCI_ANIM_RECT_PARMSHelper _lcl_item = this._helper_struct;
			RECT _tmp_obj = this.rc;
			if (_tmp_obj != null)
			{
				// The cast requires RECT.getUrtStruct to return a RECT.RECTHelper; any other type
				// throws InvalidCastException.
				_lcl_item.rc = ((RECT.RECTHelper) (_tmp_obj.getUrtStruct()));
			}
			MCI_ANIM_RECT_PARMS.MCI_ANIM_RECT_PARMSHelper _lcl_item0;
			_lcl_item0 = this._helper_struct;
			this._status_field = 0;
			return _lcl_item0;
		}
		[global::com.ms.vjsharp.cor.JavaFlags(32772), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = ((MCI_ANIM_RECT_PARMS.MCI_ANIM_RECT_PARMSHelper)_struct_helper);
		}
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			MCI_ANIM_RECT_PARMS _ret_struct = new MCI_ANIM_RECT_PARMS((MCI_ANIM_RECT_PARMS.MCI_ANIM_RECT_PARMSHelper) ((_obj is IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MCI_ANIM_RECT_PARMS)), (IntPtr)_obj):(_obj)));
			_ret_struct.copyToJavaStruct(_ret_struct._helper_struct);
			return _ret_struct;
		}
		/// <summary>
		/// Pack=1 sequential layout: the int comes first, followed by the rectangle's fields inline
		/// because of MarshalAs Struct; reordering the fields changes the native layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), global::com.ms.vjsharp.cor.JavaFlags(32809), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class MCI_ANIM_RECT_PARMSHelper
		{
			[MarshalAs(UnmanagedType.I4), EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwCallback;
			[MarshalAs(UnmanagedType.Struct), EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public RECT.RECTHelper rc;
			public MCI_ANIM_RECT_PARMSHelper()
			{
				return ;
			}
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{ global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
return base.MemberwiseClone(); }
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override string ToString()
			{ return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);}
		}
	}
}
