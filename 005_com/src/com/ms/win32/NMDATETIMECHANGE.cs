using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.win32
{
	/// <remarks>
	/// We don't recommend that you use this class!! Please find a workaround without this class.
	/// </remarks>
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.NMDATETIMECHANGE+NMDATETIMECHANGEHelper")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class NMDATETIMECHANGE : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// <para>May be null.</para>
		/// <para>Represents field 'nmhdr' of Structure NMHDR. Refer to the document of it</para>
		/// .
		/// </summary>
		public global::com.ms.win32.NMHDR nmhdr;
		/// <summary>
		/// <para>May be 0.</para>
		/// <para>Represents field 'dwFlags' with type 'U4'.</para>
		/// </summary>
		public int dwFlags;
		/// <summary>
		/// <para>May be null.</para>
		/// <para>Represents field 'st' of Structure SYSTEMTIME. Refer to the document of it</para>
		/// .
		/// </summary>
		public global::com.ms.win32.SYSTEMTIME st;
		/// <summary>
		/// Native-layout copy of the public fields. It is the object getAddr marshals to native
		/// memory and is filled by the copy methods.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private global::com.ms.win32.NMDATETIMECHANGE.NMDATETIMECHANGEHelper _helper_struct;

		/// <summary>
		/// Reentrancy guard, set to 1 only while a copy is in progress. If a copy throws, it stays
		/// at 1 and all later copies are skipped.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private int _status_field;
		[EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;

		/// <summary>
		/// Not used by getAddr, which writes the helper to allocated native memory instead.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private GCHandle _gc_handle_fld;
		public NMDATETIMECHANGE() {
			_helper_struct = new NMDATETIMECHANGE.NMDATETIMECHANGEHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		[EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public NMDATETIMECHANGE(global::com.ms.win32.NMDATETIMECHANGE.NMDATETIMECHANGEHelper _obj) 
		{
			// The caller's helper object becomes the live buffer without being copied.
			this._helper_struct = _obj;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), global::com.ms.vjsharp.cor.JavaFlags(4227077)]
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
			if (!(_new_data is NMDATETIMECHANGE.NMDATETIMECHANGEHelper))
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMDATETIMECHANGE+NMDATETIMECHANGEHelper");
			else
			{
				// A nested call made during a copy returns without copying.
				if (_status_field != 0)
					return ;
				else
				{
					_status_field = 1;
					NMDATETIMECHANGE.NMDATETIMECHANGEHelper _ts = (NMDATETIMECHANGE.NMDATETIMECHANGEHelper) _new_data;
					this._helper_struct.dwFlags = _ts.dwFlags;
					this._helper_struct.nmhdr = _ts.nmhdr;
					this._helper_struct.st = _ts.st;

					this.dwFlags = this._helper_struct.dwFlags;
					// Existing nested wrappers are refilled in place, and new ones are created
					// only when the field is null.
					if (nmhdr != null)
						nmhdr.copyToJavaStruct(this._helper_struct.nmhdr);
					else
						nmhdr = (global::com.ms.win32.NMHDR) NMHDR.toJavaStruct(this._helper_struct.nmhdr);
					if (st != null)
						st.copyToJavaStruct(this._helper_struct.st);
					else
						st = (global::com.ms.win32.SYSTEMTIME) SYSTEMTIME.toJavaStruct(this._helper_struct.st);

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
			// Native memory for the helper is allocated once, and the same address is returned on
			// every call.
			if (this._addr_of_struct_fld.Equals ( IntPtr.Zero ))
			{
				this._addr_of_struct_fld = Marshal.AllocHGlobal ( Marshal.SizeOf ( typeof ( global::com.ms.win32.NMDATETIMECHANGE.NMDATETIMECHANGEHelper ) ) );
			}
			// Writes the current helper values into that native memory without freeing what was
			// stored there before.
			Marshal.StructureToPtr ( this._helper_struct, this._addr_of_struct_fld, false );
			return this._addr_of_struct_fld;
		}

		/// <summary>
		/// This field is used by the system Automatically. Don't use it!
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.Object  getUrtStruct()
		{
			if (this._status_field != 0)
				return this._helper_struct;
			else
			{
				this._status_field = 1;
				this._helper_struct.dwFlags = this.dwFlags;
				// A null nested wrapper leaves the helper's previous nested value unchanged.
				if (this.nmhdr != null)
					this._helper_struct.nmhdr = (NMHDR.NMHDRHelper) this.nmhdr.getUrtStruct();
				if (this.st != null)
					this._helper_struct.st = (SYSTEMTIME.SYSTEMTIMEHelper) this.st.getUrtStruct();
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
			this._helper_struct = (NMDATETIMECHANGE.NMDATETIMECHANGEHelper) _struct_helper;
		}

		/// <summary>
		/// This field is used by the system Automatically. Don't use it!
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
				return null;
			// An IntPtr is read as the native structure; any other object must already be the
			// helper type, or the cast throws.
			NMDATETIMECHANGE win32 = new NMDATETIMECHANGE((NMDATETIMECHANGE.NMDATETIMECHANGEHelper) ((
			_obj is IntPtr)?(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NMDATETIMECHANGE)), (IntPtr)_obj)):(_obj)));
			win32.copyToJavaStruct(win32._helper_struct);
			return win32;
		}

		/// <summary>
		/// Field order defines the native layout. CharSet.Auto selects the character width used for
		/// string marshalling.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=8), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32809), PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class NMDATETIMECHANGEHelper
		{
			[MarshalAs(UnmanagedType.Struct), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public global::com.ms.win32.NMHDR.NMHDRHelper nmhdr;
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwFlags;
			[MarshalAs(UnmanagedType.Struct), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public global::com.ms.win32.SYSTEMTIME.SYSTEMTIMEHelper st;

			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), global::com.ms.vjsharp.cor.JavaFlags(4227077)]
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
