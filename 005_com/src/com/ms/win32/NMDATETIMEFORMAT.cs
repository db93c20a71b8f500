using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.win32
{
	/// <remarks>
	/// We don't recommend that you use this class!! Please find a workaround without this class.
	/// </remarks>
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.NMDATETIMEFORMAT+NMDATETIMEFORMATHelper")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class NMDATETIMEFORMAT : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// <para>May be null.</para>
		/// <para>Represents field 'nmhdr' of Structure NMHDR. Refer to the document of it</para>
		/// .
		/// </summary>
		public global::com.ms.win32.NMHDR nmhdr;
		/// <summary>
		/// <para>May be null.</para>
		/// <para>Represents field 'pszFormat' with type 'LPTSTR'.</para>
		/// </summary>
		public String pszFormat;
		/// <summary>
		/// <para>May be null.</para>
		/// <para>Represents field 'st' of Structure SYSTEMTIME. Refer to the document of it</para>
		/// .
		/// </summary>
		public global::com.ms.win32.SYSTEMTIME st;
		/// <summary>
		/// <para>May be null.</para>
		/// <para>Represents field 'pszDisplay' with type 'LPTSTR'.</para>
		/// </summary>
		public String pszDisplay;
		/// <summary>
		/// <para>May be null.</para>
		/// <para>Represents field 'szDisplay' with type 'TSTR'.</para>
		/// </summary>
		public String szDisplay;
		/// <summary>
		/// Native-layout copy of the public fields, including the string buffers.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private global::com.ms.win32.NMDATETIMEFORMAT.NMDATETIMEFORMATHelper _helper_struct;

		/// <summary>
		/// Reentrancy guard for the copy methods, set to 1 only while a copy is in progress.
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
		public NMDATETIMEFORMAT() {
			_helper_struct = new NMDATETIMEFORMAT.NMDATETIMEFORMATHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		[EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public NMDATETIMEFORMAT(global::com.ms.win32.NMDATETIMEFORMAT.NMDATETIMEFORMATHelper _obj) 
		{
			// The given helper is used directly as the backing buffer.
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
			if (!(_new_data is NMDATETIMEFORMAT.NMDATETIMEFORMATHelper))
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMDATETIMEFORMAT+NMDATETIMEFORMATHelper");
			else
			{
				// A nested call made during a copy returns without copying.
				if (_status_field != 0)
					return ;
				else
				{
					_status_field = 1;
					NMDATETIMEFORMAT.NMDATETIMEFORMATHelper _ts = (NMDATETIMEFORMAT.NMDATETIMEFORMATHelper) _new_data;
					this._helper_struct.nmhdr = _ts.nmhdr;
					this._helper_struct.pszDisplay = _ts.pszDisplay;
					this._helper_struct.pszFormat = _ts.pszFormat;
					this._helper_struct.st = _ts.st;
					this._helper_struct.szDisplay = _ts.szDisplay;

					if (nmhdr != null)
						nmhdr.copyToJavaStruct(this._helper_struct.nmhdr);
					else
						nmhdr = (global::com.ms.win32.NMHDR) NMHDR.toJavaStruct(this._helper_struct.nmhdr);
					// Each string is converted through the marshal helper rather than assigned
					// directly, in both directions.
					this.pszDisplay = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.pszDisplay);
					this.pszFormat = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.pszFormat);
					if (st != null)
						st.copyToJavaStruct(this._helper_struct.st);
					else
						st = (global::com.ms.win32.SYSTEMTIME) SYSTEMTIME.toJavaStruct(this._helper_struct.st);
					this.szDisplay = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.szDisplay);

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
			// Native memory for the helper is allocated once, and its address is reused on every
			// later call.
			if (this._addr_of_struct_fld.Equals ( IntPtr.Zero ))
			{
				this._addr_of_struct_fld = Marshal.AllocHGlobal ( Marshal.SizeOf ( typeof ( global::com.ms.win32.NMDATETIMEFORMAT.NMDATETIMEFORMATHelper ) ) );
			}
			// Marshals the strings according to the field attributes and writes the result into
			// that native memory. fDeleteOld is false, so memory allocated for earlier string
			// pointers is not freed.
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
				if (this.nmhdr != null)
					this._helper_struct.nmhdr = (NMHDR.NMHDRHelper) this.nmhdr.getUrtStruct();
				// Unlike the nested structures, string fields are always overwritten, so a null
				// public string replaces whatever value the helper held.
				this._helper_struct.pszDisplay = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.pszDisplay);
				this._helper_struct.pszFormat = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.pszFormat);
				if (this.st != null)
					this._helper_struct.st = (SYSTEMTIME.SYSTEMTIMEHelper) this.st.getUrtStruct();
				this._helper_struct.szDisplay = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.szDisplay);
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
			this._helper_struct = (NMDATETIMEFORMAT.NMDATETIMEFORMATHelper) _struct_helper;
		}

		/// <summary>
		/// This field is used by the system Automatically. Don't use it!
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
				return null;
			// A null argument gives null. An IntPtr is read as the native structure.
			NMDATETIMEFORMAT win32 = new NMDATETIMEFORMAT((NMDATETIMEFORMAT.NMDATETIMEFORMATHelper) ((
			_obj is IntPtr)?(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NMDATETIMEFORMAT)), (IntPtr)_obj)):(_obj)));
			win32.copyToJavaStruct(win32._helper_struct);
			return win32;
		}

		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=8), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32809), PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class NMDATETIMEFORMATHelper
		{
			[MarshalAs(UnmanagedType.Struct), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public global::com.ms.win32.NMHDR.NMHDRHelper nmhdr;
			[MarshalAs(UnmanagedType.LPTStr), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public String pszFormat;
			[MarshalAs(UnmanagedType.Struct), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public global::com.ms.win32.SYSTEMTIME.SYSTEMTIMEHelper st;
			[MarshalAs(UnmanagedType.LPTStr), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public String pszDisplay;
			/// <summary>
			/// Inline character buffer with a fixed size of 64. A longer szDisplay is truncated
			/// when marshalled.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=64), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public String szDisplay;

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
