/*
 * Carries four int parameters between managed callers and native code through a nested helper
 * class of four sequential ints. getUrtStruct copies the public fields into the helper. getAddr
 * pins that helper with a GCHandle on first use and writes it to its own pinned address.
 * copyToJavaStruct and toJavaStruct move values the other way, from a helper or a native pointer
 * into the public fields. No string or nested conversion is needed, so each copy is a plain field
 * assignment. A shared status flag makes a copy that starts while another is under way do nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace com.ms.win32
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MCI_ANIM_PLAY_PARMS+MCI_ANIM_PLAY_PARMSHelper"), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class MCI_ANIM_PLAY_PARMS : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// Native code sees these only after getUrtStruct copies them into the helper.
		/// </summary>
		public int dwCallback;
		public int dwFrom;
		public int dwTo;
		public int dwSpeed;
		[NonSerialized(), EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private MCI_ANIM_PLAY_PARMS.MCI_ANIM_PLAY_PARMSHelper _helper_struct;
		/// <summary>
		/// 0 while idle and 1 during a copy; both copy methods skip their work when it is nonzero.
		/// </summary>
		[NonSerialized(), global::com.ms.vjsharp.cor.JavaFlags(32898), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// Address of the pinned helper, zero until getAddr first runs.
		/// </summary>
		[NonSerialized(), EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;
		/// <summary>
		/// Pinned handle created by the first getAddr call; nothing in this class calls Free on it,
		/// so the helper stays pinned while the handle lives.
		/// </summary>
		[NonSerialized(), global::com.ms.vjsharp.cor.JavaFlags(32898), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
		/// <summary>
		/// The helper's four ints start at 0.
		/// </summary>
		public MCI_ANIM_PLAY_PARMS()
		{
			this._helper_struct = new MCI_ANIM_PLAY_PARMS.MCI_ANIM_PLAY_PARMSHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}
		/// <summary>
		/// Adopts an existing helper; the public fields stay 0 until copyToJavaStruct is called.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public MCI_ANIM_PLAY_PARMS(MCI_ANIM_PLAY_PARMS.MCI_ANIM_PLAY_PARMSHelper _obj)
		{
			this._helper_struct = _obj;
			return ;
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{ global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
return base.MemberwiseClone(); }
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{ return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);}
		/// <summary>
		/// Copies a helper's four ints into this object's helper and then into the public fields; a
		/// non-helper or null argument throws IllegalArgumentException.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			if (!(_new_data is MCI_ANIM_PLAY_PARMS.MCI_ANIM_PLAY_PARMSHelper))
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_ANIM_PLAY_PARMS+MCI_ANIM_PLAY_PARMSHelper");
			}
			if (this._status_field != 0)
			{
				return ;
			}
			this._status_field = 1;
			MCI_ANIM_PLAY_PARMS.MCI_ANIM_PLAY_PARMSHelper _c_struct = (MCI_ANIM_PLAY_PARMS.MCI_ANIM_PLAY_PARMSHelper) _new_data;
			// When toJavaStruct passes this object's own helper, these assignments leave it
			// unchanged and only the public fields are updated.
			this._helper_struct.dwCallback = _c_struct.dwCallback;
			this._helper_struct.dwFrom = _c_struct.dwFrom;
			this._helper_struct.dwSpeed = _c_struct.dwSpeed;
			this._helper_struct.dwTo = _c_struct.dwTo;
			this.dwCallback = this._helper_struct.dwCallback;
			this.dwFrom = this._helper_struct.dwFrom;
			this.dwSpeed = this._helper_struct.dwSpeed;
			this.dwTo = this._helper_struct.dwTo;
			this._status_field = 0;
		}
		/// <summary>
		/// The address lies inside the helper object itself rather than in a separate native block,
		/// pinned so the collector cannot move it; the handle is taken on the first call and reused
		/// after that.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// StructureToPtr copies the helper's fields onto its own pinned memory; the address
			// stays tied to the helper pinned first, even if initStructHelper later installs
			// another.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		/// <summary>
		/// Returns the helper object itself after loading it from the public fields; call it before
		/// getAddr so the native view holds current values.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			// During a copy the helper is returned unchanged.
			if (this._status_field != 0)
			{
				return this._helper_struct;
			}
			this._status_field = 1;
			this._helper_struct.dwCallback = this.dwCallback;
			this._helper_struct.dwFrom = this.dwFrom;
			this._helper_struct.dwSpeed = this.dwSpeed;
			this._helper_struct.dwTo = this.dwTo;
			MCI_ANIM_PLAY_PARMS.MCI_ANIM_PLAY_PARMSHelper _lcl_item;
			_lcl_item = this._helper_struct;
			this._status_field = 0;
			return _lcl_item;
		}
		[EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// A helper of another type throws InvalidCastException.
			this._helper_struct = ((MCI_ANIM_PLAY_PARMS.MCI_ANIM_PLAY_PARMSHelper)_struct_helper);
		}
		[EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			MCI_ANIM_PLAY_PARMS _ret_struct = new MCI_ANIM_PLAY_PARMS((MCI_ANIM_PLAY_PARMS.MCI_ANIM_PLAY_PARMSHelper) ((_obj is IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MCI_ANIM_PLAY_PARMS)), (IntPtr)_obj):(_obj)));
			_ret_struct.copyToJavaStruct(_ret_struct._helper_struct);
			return _ret_struct;
		}
		/// <summary>
		/// Four 32-bit ints in order with Pack=1, so the native block is 4 × 4 = 16 bytes; it holds
		/// only int fields, which lets getAddr pin it.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), global::com.ms.vjsharp.cor.JavaFlags(32809), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class MCI_ANIM_PLAY_PARMSHelper
		{
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public int dwCallback;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public int dwFrom;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public int dwTo;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public int dwSpeed;
			public MCI_ANIM_PLAY_PARMSHelper()
			{
				return ;
			}
			[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
			{ global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
return base.MemberwiseClone(); }
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override string ToString()
			{ return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);}
		}
	}
}
