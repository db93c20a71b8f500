/*
 * Keeps three public managed fields, one nested wrapper and two ints, in step with a sequentially
 * laid-out helper that is marshaled to and from native memory. getUrtStruct copies the ints and
 * the nested wrapper's helper into this helper. getAddr writes that helper into a native block
 * that is allocated once. toJavaStruct and copyToJavaStruct carry a native pointer or helper back
 * into the managed fields. A status flag used by both directions blocks re-entry during a copy.
 */
namespace com.ms.win32
{
	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using global::com.ms.win32;
	using global::com.ms.vjsharp;
	using j = global::com.ms.vjsharp;

	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.NMTVCUSTOMDRAW+NMTVCUSTOMDRAWHelper"), 
	global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), 
	System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust"), 
	System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class NMTVCUSTOMDRAW : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// May be null; getUrtStruct then leaves helper.nmcd as it was, and copyToJavaStruct
		/// creates a wrapper from helper.nmcd.
		/// </summary>
		public NMCUSTOMDRAW nmcd;
		/// <summary>
		/// clrText and clrTextBk are copied directly to and from the helper's fields of the same
		/// names; for example, clrText = 255 becomes helper.clrText = 255 on the next getUrtStruct.
		/// </summary>
		public int clrText;
		public int clrTextBk;
		
		/// <summary>
		/// The object getAddr marshals; managed edits reach native memory only through it.
		/// </summary>
		[
		NonSerialized(), 
		global::com.ms.vjsharp.cor.JavaFlags(32898), 
		EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private NMTVCUSTOMDRAWHelper _helper_struct;

		/// <summary>
		/// 0 means idle and 1 means a copy is running; while it is 1, both copy methods skip their
		/// work.
		/// </summary>
		[
		NonSerialized(), 
		global::com.ms.vjsharp.cor.JavaFlags(32898), 
		EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// IntPtr.Zero until the first getAddr call allocates native memory.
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
		/// Creates an empty helper with an idle status; nmcd starts as null.
		/// </summary>
		public NMTVCUSTOMDRAW()
		{
			_helper_struct = new NMTVCUSTOMDRAWHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
		global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public NMTVCUSTOMDRAW(NMTVCUSTOMDRAWHelper _obj)
		{
			_helper_struct = _obj;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227077), 
		global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			// The clone check can throw CloneNotSupportedException. A clone shares the helper and
			// native address with this instance.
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
			if (_new_data is NMTVCUSTOMDRAWHelper)
			{
				// Skipped entirely if a copy is already under way.
				if (_status_field == 0)
				{
					_status_field = 1;
                    NMTVCUSTOMDRAWHelper tmp_helper_struct = (NMTVCUSTOMDRAWHelper) _new_data;
					_helper_struct.clrText = tmp_helper_struct.clrText;
					_helper_struct.clrTextBk = tmp_helper_struct.clrTextBk;
					_helper_struct.nmcd = tmp_helper_struct.nmcd;
					clrText = _helper_struct.clrText;
					clrTextBk = _helper_struct.clrTextBk;
					// An existing nmcd wrapper is refreshed in place; only a null one is replaced
					// by a wrapper built from helper.nmcd.
					NMCUSTOMDRAW tmp0 = nmcd;
					if (tmp0 != null)
						tmp0.copyToJavaStruct(_helper_struct.nmcd);
					else
						this.nmcd = (NMCUSTOMDRAW) NMCUSTOMDRAW.toJavaStruct(_helper_struct.nmcd);
					_status_field = 0;
				}
			}
			else
				throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.NMTVCUSTOMDRAW+NMTVCUSTOMDRAWHelper");
		}
		
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
		global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.IntPtr getAddr()
		{
			// The native memory and its address are created once and reused for the object's life.
			if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				_addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(NMTVCUSTOMDRAWHelper)));
			}
			// Runs on every call and writes the helper's current values over the block, so call
			// getUrtStruct first to include managed edits. Because fDeleteOld is false, the
			// block's earlier contents are not released before they are overwritten.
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
				_helper_struct.clrText = clrText;
				_helper_struct.clrTextBk = clrTextBk;
				NMTVCUSTOMDRAWHelper tmp0 = _helper_struct;
				{
					NMCUSTOMDRAW l_tmp = nmcd;
					if (!(l_tmp == null))
						tmp0.nmcd = (NMCUSTOMDRAW.NMCUSTOMDRAWHelper) l_tmp.getUrtStruct();
				}
				_status_field = 0;
			}
			// Returned even when the status guard skipped the update.
			return _helper_struct;
		}
		
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
		global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			_helper_struct = (NMTVCUSTOMDRAWHelper) _struct_helper;
		}
		
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
		global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			if (_obj != null)
			{
				NMTVCUSTOMDRAW l_instance = new NMTVCUSTOMDRAW((NMTVCUSTOMDRAWHelper) (_obj is System.IntPtr?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NMTVCUSTOMDRAW)), (System.IntPtr) _obj):_obj));
				l_instance.copyToJavaStruct(l_instance._helper_struct);
				return l_instance;
			}
			return null;
		}
		/// <summary>
		/// Sequential layout with Pack=8 makes the field order below, nmcd then clrText then
		/// clrTextBk, the native order; reordering the fields changes the native layout.
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
		global::com.ms.vjsharp.cor.JavaFlags(32809), 
		StructLayout(LayoutKind.Sequential, Pack=8), 
		System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust"), 
		System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class NMTVCUSTOMDRAWHelper
		{
			/// <summary>
			/// The nested helper is marshaled as a structure embedded in this one.
			/// </summary>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), 
			EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
			global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public NMCUSTOMDRAW.NMCUSTOMDRAWHelper nmcd;
			/// <summary>
			/// Both color fields are marshaled as 4-byte signed integers.
			/// </summary>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), 
			EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
			global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int clrText;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), 
			EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
			global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int clrTextBk;
			public NMTVCUSTOMDRAWHelper()
			{
			}

			[global::com.ms.vjsharp.cor.JavaFlags(4227077), 
			global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				// Runs the runtime clone check before the shallow copy, so a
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
