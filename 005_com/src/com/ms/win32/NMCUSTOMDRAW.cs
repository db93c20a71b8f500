using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.win32
{
	/// <remarks>
	/// We don't recommend that you use this class!! Please find a workaround without this class.
	/// </remarks>
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.NMCUSTOMDRAW+NMCUSTOMDRAWHelper")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class NMCUSTOMDRAW : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// <para>May be null.</para>
		/// <para>Represents field 'hdr' of Structure NMHDR. Refer to the document of it</para>
		/// .
		/// </summary>
		public global::com.ms.win32.NMHDR hdr;
		/// <summary>
		/// <para>May be 0.</para>
		/// <para>Represents field 'dwDrawStage' with type 'I4'.</para>
		/// </summary>
		public int dwDrawStage;
		/// <summary>
		/// <para>May be 0.</para>
		/// <para>Represents field 'hdc' with type 'H'.</para>
		/// </summary>
		public int hdc;
		/// <summary>
		/// <para>May be null.</para>
		/// <para>Represents field 'rc' of Structure RECT. Refer to the document of it</para>
		/// .
		/// </summary>
		public global::com.ms.win32.RECT rc;
		/// <summary>
		/// <para>May be 0.</para>
		/// <para>Represents field 'dwItemSpec' with type 'U4'.</para>
		/// </summary>
		public int dwItemSpec;
		/// <summary>
		/// <para>May be 0.</para>
		/// <para>Represents field 'uItemState' with type 'U4'.</para>
		/// </summary>
		public int uItemState;
		/// <summary>
		/// <para>May be 0.</para>
		/// <para>Represents field 'lItemlParam' with type 'U4'.</para>
		/// </summary>
		public int lItemlParam;
		/// <summary>
		/// Native-layout copy of the public fields. It is the object getAddr marshals to native
		/// memory and is filled by copyToJavaStruct and getUrtStruct.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private global::com.ms.win32.NMCUSTOMDRAW.NMCUSTOMDRAWHelper _helper_struct;

		/// <summary>
		/// Reentrancy guard for the copy methods. It is 1 only while a copy is in progress, so a
		/// nested call made during that copy returns at once instead of recursing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private int _status_field;
		/// <summary>
		/// Zero until the first getAddr call. After that it holds the allocated native address,
		/// which is reused on every later call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;

		/// <summary>
		/// Not used by getAddr, which writes the helper to allocated native memory instead.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private GCHandle _gc_handle_fld;
		public NMCUSTOMDRAW() {
			_helper_struct = new NMCUSTOMDRAW.NMCUSTOMDRAWHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		[EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public NMCUSTOMDRAW(global::com.ms.win32.NMCUSTOMDRAW.NMCUSTOMDRAWHelper _obj) 
		{
			// The status field is left at its default of zero and initStructHelper is not called.
			// The given helper object becomes the live buffer as it is.
			this._helper_struct = _obj;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return (global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this));
		}

		/// <summary>
		/// This field is used by the system Automatically. Don't use it!
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual void  copyToJavaStruct(System.Object _new_data)
		{
			if (!(_new_data is NMCUSTOMDRAW.NMCUSTOMDRAWHelper))
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMCUSTOMDRAW+NMCUSTOMDRAWHelper");
			else
			{
				// A nested call made while a copy is in progress returns here without copying
				// anything.
				if (_status_field != 0)
					return ;
				else
				{
					_status_field = 1;
					// The helper's fields are first copied from the incoming object, then the
					// public fields are copied from the helper. If both are the same object, as in
					// toJavaStruct, the first pass copies values onto themselves.
					NMCUSTOMDRAW.NMCUSTOMDRAWHelper _ts = (NMCUSTOMDRAW.NMCUSTOMDRAWHelper) _new_data;
					this._helper_struct.dwDrawStage = _ts.dwDrawStage;
					this._helper_struct.dwItemSpec = _ts.dwItemSpec;
					this._helper_struct.hdc = _ts.hdc;
					this._helper_struct.hdr = _ts.hdr;
					this._helper_struct.lItemlParam = _ts.lItemlParam;
					this._helper_struct.rc = _ts.rc;
					this._helper_struct.uItemState = _ts.uItemState;

					this.dwDrawStage = this._helper_struct.dwDrawStage;
					this.dwItemSpec = this._helper_struct.dwItemSpec;
					this.hdc = this._helper_struct.hdc;
					// An existing nested wrapper is refilled in place, so references to it stay
					// valid. If none exists, a new wrapper is built from the helper's nested data.
					if (hdr != null)
						hdr.copyToJavaStruct(this._helper_struct.hdr);
					else
						hdr = (global::com.ms.win32.NMHDR) NMHDR.toJavaStruct(this._helper_struct.hdr);
					this.lItemlParam = this._helper_struct.lItemlParam;
					if (rc != null)
						rc.copyToJavaStruct(this._helper_struct.rc);
					else
						rc = (global::com.ms.win32.RECT) RECT.toJavaStruct(this._helper_struct.rc);
					this.uItemState = this._helper_struct.uItemState;

					// The guard is reset only on normal completion. If a nested copy throws, the
					// guard stays at 1 and every later copy call returns early.
					_status_field = 0;
					return ;
				}}
		}

		/// <summary>
		/// This field is used by the system Automatically. Don't use it!
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual IntPtr  getAddr()
		{
			// Only the first call allocates native memory. Later calls reuse that address, so it
			// stays the same for as long as this wrapper exists.
			if (this._addr_of_struct_fld.Equals ( IntPtr.Zero ))
			{
				this._addr_of_struct_fld = Marshal.AllocHGlobal ( Marshal.SizeOf ( typeof ( global::com.ms.win32.NMCUSTOMDRAW.NMCUSTOMDRAWHelper ) ) );
			}
			// Copies the helper's current field values into that native memory. fDeleteOld is
			// false, so nothing previously stored at that address is freed.
			Marshal.StructureToPtr ( this._helper_struct, this._addr_of_struct_fld, false );
			return this._addr_of_struct_fld;
		}

		/// <summary>
		/// This field is used by the system Automatically. Don't use it!
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.Object  getUrtStruct()
		{
			// During a copy already in progress, the helper is returned as it stands.
			if (this._status_field != 0)
				return this._helper_struct;
			else
			{
				this._status_field = 1;
				this._helper_struct.dwDrawStage = this.dwDrawStage;
				this._helper_struct.dwItemSpec = this.dwItemSpec;
				this._helper_struct.hdc = this.hdc;
				// When a nested wrapper is null, the helper keeps its previous nested value
				// instead of having it cleared.
				if (this.hdr != null)
					this._helper_struct.hdr = (NMHDR.NMHDRHelper) this.hdr.getUrtStruct();
				this._helper_struct.lItemlParam = this.lItemlParam;
				if (this.rc != null)
					this._helper_struct.rc = (RECT.RECTHelper) this.rc.getUrtStruct();
				this._helper_struct.uItemState = this.uItemState;
				this._status_field = 0;
				return this._helper_struct;
			}
		}

		/// <summary>
		/// This field is used by the system Automatically. Don't use it!
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void initStructHelper(System.Object _struct_helper)
		{
			this._helper_struct = (NMCUSTOMDRAW.NMCUSTOMDRAWHelper) _struct_helper;
		}

		/// <summary>
		/// This field is used by the system Automatically. Don't use it!
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			// A null argument gives null. An IntPtr is read as a native structure, and any other
			// object is cast directly to the helper type.
			if (_obj == null)
				return null;
			NMCUSTOMDRAW win32 = new NMCUSTOMDRAW((NMCUSTOMDRAW.NMCUSTOMDRAWHelper) ((
			_obj is IntPtr)?(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NMCUSTOMDRAW)), (IntPtr)_obj)):(_obj)));
			// The helper is passed to the copy as its own source, so this call only fills the
			// public fields.
			win32.copyToJavaStruct(win32._helper_struct);
			return win32;
		}

		/// <summary>
		/// Sequential layout with Pack=8. Field order here must match the native structure, not the
		/// order of the public fields above.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=8), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32809), PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class NMCUSTOMDRAWHelper
		{
			[MarshalAs(UnmanagedType.Struct), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public global::com.ms.win32.NMHDR.NMHDRHelper hdr;
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwDrawStage;
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int hdc;
			[MarshalAs(UnmanagedType.Struct), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public global::com.ms.win32.RECT.RECTHelper rc;
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwItemSpec;
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int uItemState;
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int lItemlParam;

			[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override System.String ToString()
			{
				return (global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this));
			}
		}
	}
}
