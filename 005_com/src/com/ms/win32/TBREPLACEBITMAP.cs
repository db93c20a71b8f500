/*
 * Carries a TBREPLACEBITMAP record of five int fields between public fields and a nested,
 * one-byte-packed helper that is handed to native code. getUrtStruct copies the public fields into
 * the helper. On first use, getAddr pins that helper with a GCHandle; on every call it writes the
 * helper's contents to that address and returns it. toJavaStruct wraps a helper, given directly or
 * read from a pointer, in a new instance, and copyToJavaStruct loads the public fields from it.
 * _status_field guards both copy directions, and public-field edits reach native memory only after
 * getUrtStruct has refreshed the helper.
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
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.TBREPLACEBITMAP+TBREPLACEBITMAPHelper")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	public class TBREPLACEBITMAP : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		
		/// <summary>
		/// Handles and identifiers are all plain 32-bit ints here and in the helper, so every copy
		/// is a direct assignment with no conversion.
		/// </summary>
		public int hInstOld;
		
		public int nIDOld;
		
		public int hInstNew;
		
		public int nIDNew;
		
		public int nButtons;
		
		/// <summary>
		/// The one object getAddr pins. Replacing it through initStructHelper after getAddr has run
		/// leaves the stored address pointing at the old helper.
		/// </summary>
		[System.NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private TBREPLACEBITMAP.TBREPLACEBITMAPHelper _helper_struct;
		
		/// <summary>
		/// Busy flag shared by the two copy methods: 1 during a copy, 0 otherwise. While it is
		/// nonzero, copyToJavaStruct does nothing and getUrtStruct returns the helper as it is.
		/// </summary>
		[System.NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;
		
		/// <summary>
		/// Zero until the first getAddr call. After that it holds the pinned helper's address and
		/// is never reset in this class.
		/// </summary>
		[System.NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		
		/// <summary>
		/// Pinned handle taken by getAddr. This class never frees it, so the helper stays pinned
		/// from the first getAddr call on.
		/// </summary>
		[System.NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
		
		public TBREPLACEBITMAP()
		{
            this._helper_struct = new TBREPLACEBITMAP.TBREPLACEBITMAPHelper();
			this._status_field = 0;
            // Assigns the same helper again through a virtual call, so a subclass override sees
            // the fresh helper.
            this.initStructHelper(_helper_struct);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public TBREPLACEBITMAP(TBREPLACEBITMAP.TBREPLACEBITMAPHelper _obj)
		{
			// Public fields stay zero until copyToJavaStruct fills them from this helper.
			this._helper_struct = _obj;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			// Makes a shallow copy after the runtime's clone check, so a clone shares the helper,
			// its pin and its address.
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
			if (_new_data is TBREPLACEBITMAP.TBREPLACEBITMAPHelper)
			{
				// Re-entry while a copy is running returns without copying.
				if (this._status_field != 0)
					return ;
				this._status_field = 1;
				TBREPLACEBITMAP.TBREPLACEBITMAPHelper tmp_struct = (TBREPLACEBITMAP.TBREPLACEBITMAPHelper) _new_data;
				// Helper first, then public fields. When the argument is the instance's own
				// helper, as toJavaStruct passes, only the second block has any effect.
				this._helper_struct.hInstNew = tmp_struct.hInstNew;
				this._helper_struct.hInstOld = tmp_struct.hInstOld;
				this._helper_struct.nButtons = tmp_struct.nButtons;
				this._helper_struct.nIDNew = tmp_struct.nIDNew;
				this._helper_struct.nIDOld = tmp_struct.nIDOld;
				this.hInstNew = this._helper_struct.hInstNew;
				this.hInstOld = this._helper_struct.hInstOld;
				this.nButtons = this._helper_struct.nButtons;
				this.nIDNew = this._helper_struct.nIDNew;
				this.nIDOld = this._helper_struct.nIDOld;
				this._status_field = 0;
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.TBREPLACEBITMAP+TBREPLACEBITMAPHelper");
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.IntPtr getAddr()
		{
			// The first call pins the helper object in place instead of allocating separate native
			// memory, so the returned address is the helper's own field storage.
			if (this._addr_of_struct_fld.Equals((IntPtr) System.IntPtr.Zero))
			{
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Copies the helper onto its own pinned storage. Public-field edits are there only if
			// getUrtStruct ran first.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return (System.IntPtr) this._addr_of_struct_fld;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.Object getUrtStruct()
		{
			// During a copy, the helper is returned without being refreshed.
			if (this._status_field != 0)
				return (System.Object) (TBREPLACEBITMAP.TBREPLACEBITMAPHelper) this._helper_struct;
			this._status_field = 1;
			this._helper_struct.hInstNew = this.hInstNew;
			this._helper_struct.hInstOld = this.hInstOld;
			this._helper_struct.nButtons = this.nButtons;
			this._helper_struct.nIDNew = this.nIDNew;
			this._helper_struct.nIDOld = this.nIDOld;
			object tmp_struct;
			// Returns the shared helper itself, the same object getAddr pins, not a copy.
			tmp_struct = this._helper_struct;
			this._status_field = 0;
			return tmp_struct;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			// A non-helper argument throws InvalidCastException.
			this._helper_struct = (TBREPLACEBITMAP.TBREPLACEBITMAPHelper) _struct_helper;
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
			// Pointer input is read through JavaStructMarshalHelper.ptrToStruct with this outer
			// type's Class. Other input must already be a helper, or the cast below throws
			// InvalidCastException.
			if (_obj is System.IntPtr)
				tmp_struct_helper = (System.Object) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(TBREPLACEBITMAP)), (System.IntPtr) ((System.IntPtr) _obj));
			TBREPLACEBITMAP new_struct = new TBREPLACEBITMAP((TBREPLACEBITMAP.TBREPLACEBITMAPHelper) tmp_struct_helper);
			// Fills the public fields from the helper just wrapped.
			new_struct.copyToJavaStruct(new_struct._helper_struct);
			return (System.Object) new_struct;
		}
		
		/// <summary>
		/// @com.ms.win32.structmap(Type=GCHandleType.Pinned)@
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1)]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class TBREPLACEBITMAPHelper
		{
			
			/// <summary>
			/// Five 4-byte ints under Pack=1 sit at offsets 0, 4, 8, 12 and 16, a 20-byte native
			/// block.
			/// </summary>
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int hInstOld;
			
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int nIDOld;
			
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int hInstNew;
			
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int nIDNew;
			
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int nButtons;
			
			public TBREPLACEBITMAPHelper() : 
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
