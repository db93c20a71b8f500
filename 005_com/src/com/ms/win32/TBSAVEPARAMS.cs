/*
 * Mirrors a TBSAVEPARAMS record of three int fields between public fields and a nested,
 * one-byte-packed helper object used for native calls. getUrtStruct loads the helper from the
 * public fields. getAddr pins that helper on its first call, then writes the helper to the pinned
 * address and returns it. toJavaStruct builds an instance around a helper, taken directly or read
 * from a pointer, and copyToJavaStruct copies its values out to the public fields. Both copy
 * methods share _status_field as a busy flag, and public-field edits reach the pinned memory only
 * after getUrtStruct has refreshed the helper.
 */
using System;
using System.ComponentModel;
using java.awt.@event;
using java.awt;
using System.Runtime.InteropServices;
using com.ms.win32;

namespace com.ms.win32
{
	
	
	/// <summary>
	/// @com.ms.win32.structmap(Type=GCHandleType.Pinned)@
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.TBSAVEPARAMS+TBSAVEPARAMSHelper")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	public class TBSAVEPARAMS : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		
		/// <summary>
		/// Kept as a 32-bit int here and in the helper, and copied without conversion.
		/// </summary>
		public int hkr;
		
		/// <summary>
		/// An int like the others, marshaled as I4, so the value is copied as a number and no
		/// string conversion takes place.
		/// </summary>
		public int pszSubKey;
		
		public int pszValueName;
		
		/// <summary>
		/// The object getAddr pins. Swapping it after the first getAddr call leaves the stored
		/// address on the old helper.
		/// </summary>
		[System.NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private TBSAVEPARAMS.TBSAVEPARAMSHelper _helper_struct;
		
		/// <summary>
		/// 1 while a copy runs, 0 otherwise. A nonzero value makes copyToJavaStruct do nothing and
		/// getUrtStruct return the helper without refreshing it.
		/// </summary>
		[System.NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;
		
		/// <summary>
		/// Set once by the first getAddr call and never cleared in this class.
		/// </summary>
		[System.NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		
		/// <summary>
		/// Pins the helper from the first getAddr call on; nothing in this class releases it.
		/// </summary>
		[System.NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
		
		public TBSAVEPARAMS()
		{
            this._helper_struct = new TBSAVEPARAMS.TBSAVEPARAMSHelper();
			this._status_field = 0;
            // Virtual call with the helper just created, so a subclass override sees it.
            this.initStructHelper(_helper_struct);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public TBSAVEPARAMS(TBSAVEPARAMS.TBSAVEPARAMSHelper _obj)
		{
            // The public fields stay zero until copyToJavaStruct runs.
            this._helper_struct = _obj;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			// Makes a shallow copy after the clone check, so clones share the helper and the
			// pinned address.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return (System.Object) (base.MemberwiseClone());
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual void  copyToJavaStruct(System.Object _new_data)
		{
			// Null or any other type goes to the else branch and throws IllegalArgumentException.
			if (_new_data is TBSAVEPARAMS.TBSAVEPARAMSHelper)
			{
				// A copy already in progress makes this call return without copying.
				if (this._status_field != 0)
					return ;
				this._status_field = 1;
				TBSAVEPARAMS.TBSAVEPARAMSHelper tmp_struct = (TBSAVEPARAMS.TBSAVEPARAMSHelper) _new_data;
				// Helper first, then public fields. When given its own helper, as from
				// toJavaStruct, only the last three assignments change anything.
				this._helper_struct.hkr = tmp_struct.hkr;
				this._helper_struct.pszSubKey = tmp_struct.pszSubKey;
				this._helper_struct.pszValueName = tmp_struct.pszValueName;
				this.hkr = this._helper_struct.hkr;
				this.pszSubKey = this._helper_struct.pszSubKey;
				this.pszValueName = this._helper_struct.pszValueName;
				this._status_field = 0;
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.TBSAVEPARAMS+TBSAVEPARAMSHelper");
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.IntPtr getAddr()
		{
			// The first call pins the helper and records its address; later calls reuse that
			// address.
			if (this._addr_of_struct_fld.Equals((IntPtr) System.IntPtr.Zero))
			{
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes the helper over its own pinned storage, so public-field edits show up only
			// after getUrtStruct.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return (System.IntPtr) this._addr_of_struct_fld;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.Object getUrtStruct()
		{
			// While a copy is in progress, the helper is returned as it is.
			if (this._status_field != 0)
				return (System.Object) (TBSAVEPARAMS.TBSAVEPARAMSHelper) this._helper_struct;
			this._status_field = 1;
			this._helper_struct.hkr = this.hkr;
			this._helper_struct.pszSubKey = this.pszSubKey;
			this._helper_struct.pszValueName = this.pszValueName;
			object tmp_struct;
			// Hands out the shared helper, not a copy, so the caller holds the same object getAddr
			// pins.
			tmp_struct = this._helper_struct;
			this._status_field = 0;
			return tmp_struct;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			// Throws InvalidCastException for any object that is not a TBSAVEPARAMSHelper.
			this._helper_struct = (TBSAVEPARAMS.TBSAVEPARAMSHelper) _struct_helper;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			// A null input gives a null result.
			if (_obj == null)
				return (System.Object) null;
			System.Object tmp_struct_helper;
			if (_obj is System.IntPtr)
				tmp_struct_helper = (System.Object) ((System.IntPtr) _obj);
			else
				tmp_struct_helper = (System.Object) _obj;
			// Pointers go through ptrToStruct with this outer type's Class; anything else must
			// already be a helper, or the cast below throws InvalidCastException.
			if (_obj is System.IntPtr)
				tmp_struct_helper = (System.Object) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(TBSAVEPARAMS)), (System.IntPtr) ((System.IntPtr) _obj));
			TBSAVEPARAMS new_struct = new TBSAVEPARAMS((TBSAVEPARAMS.TBSAVEPARAMSHelper) tmp_struct_helper);
			// Loads the public fields from the wrapped helper.
			new_struct.copyToJavaStruct(new_struct._helper_struct);
			return (System.Object) new_struct;
		}
		
		/// <summary>
		/// @com.ms.win32.structmap(Type=GCHandleType.Pinned)@
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class TBSAVEPARAMSHelper
		{
			
			/// <summary>
			/// Three 4-byte ints under Pack=1 sit at offsets 0, 4 and 8, 12 bytes in all.
			/// </summary>
			[MarshalAs(UnmanagedType.I4)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int hkr;
			
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int pszSubKey;
			
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int pszValueName;
			
			public TBSAVEPARAMSHelper() : 
					base()
			{
			}
			
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return (System.Object) (base.MemberwiseClone());
			}
			
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
