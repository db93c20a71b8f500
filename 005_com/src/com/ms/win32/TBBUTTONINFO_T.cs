/*
 * Keeps a TBBUTTONINFO_T record as public fields on the managed side and mirrors them into a
 * nested, sequential-layout helper object that the interop marshaler can lay out. getUrtStruct
 * copies the public fields into the helper, converting pszText through JavaStructMarshalHelper.
 * getAddr then writes that helper into a block of unmanaged memory and returns the block's
 * address. In the other direction, toJavaStruct builds an instance around a helper, given directly
 * or read from a pointer, and copyToJavaStruct copies the helper's values back into the public
 * fields. Every method works on the single _helper_struct, so getAddr sees public-field edits only
 * after getUrtStruct has run.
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
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.TBBUTTONINFO_T+TBBUTTONINFO_THelper")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	public class TBBUTTONINFO_T : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		
		/// <summary>
		/// Copied into the helper by getUrtStruct. The default constructor presets it to 32, while
		/// an instance built around an existing helper starts at 0 until copyToJavaStruct fills it.
		/// </summary>
		public int cbSize;
		
		public int dwMask;
		
		public int idCommand;
		
		public int iImage;
		
		/// <summary>
		/// Signed byte on both sides, marshaled as I1: a native byte of 0x80 reads back here as
		/// -128.
		/// </summary>
		public sbyte fsState;
		
		public sbyte fsStyle;
		
		public short cx;
		
		public int lParam;
		
		/// <summary>
		/// Unlike every other field, this one is converted through JavaStructMarshalHelper in each
		/// direction instead of being assigned.
		/// </summary>
		public String pszText;
		
		public int cchText;
		
		/// <summary>
		/// Shared by getUrtStruct, getAddr, copyToJavaStruct and initStructHelper, and the object
		/// whose contents getAddr writes to native memory.
		/// </summary>
		[System.NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private TBBUTTONINFO_T.TBBUTTONINFO_THelper _helper_struct;
		
		/// <summary>
		/// Busy flag set to 1 while either copy method runs and back to 0 when it finishes. While
		/// it is nonzero, copyToJavaStruct skips its copy and getUrtStruct returns the helper
		/// without refreshing it.
		/// </summary>
		[System.NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;
		
		/// <summary>
		/// Zero until the first getAddr call. After that it holds the allocated native address, and
		/// it is never reset here.
		/// </summary>
		[System.NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		
		/// <summary>
		/// Not used by getAddr, which writes the helper to allocated native memory instead. This
		/// class never frees that memory.
		/// </summary>
		[System.NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
		
		public TBBUTTONINFO_T()
		{
			// Fixed value, not computed from Marshal.SizeOf, and it reaches the helper only when
			// getUrtStruct runs.
			this.cbSize = 32;
            this._helper_struct = new TBBUTTONINFO_T.TBBUTTONINFO_THelper();
			this._status_field = 0;
            // Called virtually, so a subclass override runs here before that subclass's own
            // constructor body.
            this.initStructHelper(_helper_struct);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public TBBUTTONINFO_T(TBBUTTONINFO_T.TBBUTTONINFO_THelper _obj)
		{
            // Only the helper is set, so the public fields, cbSize included, keep their defaults
            // until copyToJavaStruct runs, as toJavaStruct does right after.
            this._helper_struct = _obj;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			// Runs the runtime's clone check first, which may throw CloneNotSupportedException.
			// base.MemberwiseClone then makes a shallow copy, so the clone shares _helper_struct
			// and the native address with this instance.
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
			// Any other type, null included, goes to the else branch and throws
			// IllegalArgumentException.
			if (_new_data is TBBUTTONINFO_T.TBBUTTONINFO_THelper)
			{
				// A copy already in progress makes this call return without copying.
				if (this._status_field != 0)
					return ;
				this._status_field = 1;
				TBBUTTONINFO_T.TBBUTTONINFO_THelper tmp_struct = (TBBUTTONINFO_T.TBBUTTONINFO_THelper) _new_data;
				// Values go into the shared helper first and are then read back into the public
				// fields. When the argument is that same helper, as toJavaStruct passes, the first
				// block copies each field onto itself and only the second block changes anything.
				this._helper_struct.cbSize = tmp_struct.cbSize;
				this._helper_struct.cchText = tmp_struct.cchText;
				this._helper_struct.cx = tmp_struct.cx;
				this._helper_struct.dwMask = tmp_struct.dwMask;
				this._helper_struct.fsState = tmp_struct.fsState;
				this._helper_struct.fsStyle = tmp_struct.fsStyle;
				this._helper_struct.iImage = tmp_struct.iImage;
				this._helper_struct.idCommand = tmp_struct.idCommand;
				this._helper_struct.lParam = tmp_struct.lParam;
				this._helper_struct.pszText = tmp_struct.pszText;
				this.cbSize = this._helper_struct.cbSize;
				this.cchText = this._helper_struct.cchText;
				this.cx = this._helper_struct.cx;
				this.dwMask = this._helper_struct.dwMask;
				this.fsState = this._helper_struct.fsState;
				this.fsStyle = this._helper_struct.fsStyle;
				this.iImage = this._helper_struct.iImage;
				this.idCommand = this._helper_struct.idCommand;
				this.lParam = this._helper_struct.lParam;
				// The string is converted rather than assigned.
				this.pszText = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.pszText);
				this._status_field = 0;
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.TBBUTTONINFO_T+TBBUTTONINFO_THelper");
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.IntPtr getAddr()
		{
			// Native memory for the helper is allocated on the first call only. Later calls reuse
			// the same address and overwrite its contents.
			if (this._addr_of_struct_fld.Equals((IntPtr) System.IntPtr.Zero))
			{
				// The size comes from the helper's marshaled layout (Pack=8, CharSet.Auto), so it
				// depends on the platform's pointer width.
				this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(TBBUTTONINFO_T.TBBUTTONINFO_THelper)));
			}
			// Writes the helper as it stands now, so public-field edits are included only if
			// getUrtStruct ran since. Passing false means the block's earlier contents are not
			// destroyed before being overwritten.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return (System.IntPtr) this._addr_of_struct_fld;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.Object getUrtStruct()
		{
			// During a copy, the helper is returned as it is, without being refreshed from the
			// public fields.
			if (this._status_field != 0)
				return (System.Object) (TBBUTTONINFO_T.TBBUTTONINFO_THelper) this._helper_struct;
			this._status_field = 1;
			this._helper_struct.cbSize = this.cbSize;
			this._helper_struct.cchText = this.cchText;
			this._helper_struct.cx = this.cx;
			this._helper_struct.dwMask = this.dwMask;
			this._helper_struct.fsState = this.fsState;
			this._helper_struct.fsStyle = this.fsStyle;
			this._helper_struct.iImage = this.iImage;
			this._helper_struct.idCommand = this.idCommand;
			this._helper_struct.lParam = this.lParam;
			// pszText is the only field converted rather than assigned.
			this._helper_struct.pszText = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.pszText);
			object tmp_struct;
			// The caller receives the shared helper itself, not a copy, so later getUrtStruct or
			// copyToJavaStruct calls change what the caller holds.
			tmp_struct = this._helper_struct;
			this._status_field = 0;
			return tmp_struct;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			// Throws InvalidCastException for any object that is not a TBBUTTONINFO_THelper; a
			// null argument passes the cast and leaves _helper_struct null.
			this._helper_struct = (TBBUTTONINFO_T.TBBUTTONINFO_THelper) _struct_helper;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			// A null input gives a null result rather than an empty instance.
			if (_obj == null)
				return (System.Object) null;
			System.Object tmp_struct_helper;
			if (_obj is System.IntPtr)
				tmp_struct_helper = (System.Object) ((System.IntPtr) _obj);
			else
				tmp_struct_helper = (System.Object) _obj;
			// A pointer is read into a helper by JavaStructMarshalHelper.ptrToStruct, given this
			// outer type's Class. Any other input must already be a helper, or the cast below
			// throws InvalidCastException.
			if (_obj is System.IntPtr)
				tmp_struct_helper = (System.Object) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(TBBUTTONINFO_T)), (System.IntPtr) ((System.IntPtr) _obj));
			TBBUTTONINFO_T new_struct = new TBBUTTONINFO_T((TBBUTTONINFO_T.TBBUTTONINFO_THelper) tmp_struct_helper);
			// Passing the instance's own helper fills the public fields from it, including the
			// string conversion.
			new_struct.copyToJavaStruct(new_struct._helper_struct);
			return (System.Object) new_struct;
		}
		
		/// <summary>
		/// @com.ms.win32.structmap(Type=GCHandleType.Pinned)@
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=8, CharSet=CharSet.Auto)]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class TBBUTTONINFO_THelper
		{
			
			/// <summary>
			/// Field order and MarshalAs sizes set the native layout; with sequential layout and
			/// Pack=8, reordering these fields changes the offsets native code reads.
			/// </summary>
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int cbSize;
			
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int dwMask;
			
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int idCommand;
			
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int iImage;
			
			[MarshalAs(UnmanagedType.I1)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public sbyte fsState;
			
			[MarshalAs(UnmanagedType.I1)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public sbyte fsStyle;
			
			[MarshalAs(UnmanagedType.I2)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public short cx;
			
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int lParam;
			
			/// <summary>
			/// LPTStr with CharSet.Auto picks the native character width when the helper is
			/// marshaled.
			/// </summary>
			[MarshalAs(UnmanagedType.LPTStr)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public String pszText;
			
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int cchText;
			
			public TBBUTTONINFO_THelper() : 
					base()
			{
			}
			
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			public virtual System.Object MemberwiseClone()
			{
				// Same clone path as the outer class: a shallow copy, so the string reference is
				// shared.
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
