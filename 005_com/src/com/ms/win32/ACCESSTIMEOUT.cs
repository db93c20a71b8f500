/*
 * Mirrors a three-integer ACCESSTIMEOUT record in two forms: the public fields that callers edit,
 * and a nested ACCESSTIMEOUTHelper with sequential layout that can be marshalled to native memory.
 * getUrtStruct pushes the public fields into the helper. copyToJavaStruct pulls helper values back
 * into the public fields. toJavaStruct builds an instance from a helper or a native pointer. A
 * shared _status_field is set to 1 while either copy runs and reset to 0 after it; a nonzero value
 * makes the other copy skip its work. getAddr writes the helper's current contents to a pinned
 * address, so callers sync through getUrtStruct first.
 */
using System;
namespace com.ms.win32
{
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.ACCESSTIMEOUT+ACCESSTIMEOUTHelper")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class ACCESSTIMEOUT : System.Object, global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// These public fields are the editable copy; the helper fields only match them after
		/// getUrtStruct or copyToJavaStruct runs.
		/// </summary>
		public int cbSize;
		public int dwFlags;
		public int iTimeOutMSec;
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		public ACCESSTIMEOUT()
		{
			// The helper holds three four-byte integer fields, so 3 × 4 = 12 bytes, which is the
			// value stored here.
			this.cbSize = 12;
			this._helper_struct = new global::com.ms.win32.ACCESSTIMEOUT.ACCESSTIMEOUTHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}
		/// <summary>
		/// This helper is the object that is marshalled and pinned; it is replaced by
		/// initStructHelper and by the helper-taking constructor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.NonSerialized]
		private global::com.ms.win32.ACCESSTIMEOUT.ACCESSTIMEOUTHelper _helper_struct;
		/// <summary>
		/// While a copy runs this is 1, otherwise 0; a nonzero value makes copyToJavaStruct do
		/// nothing and makes getUrtStruct return the helper without refreshing it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.NonSerialized]
		private int _status_field;
		/// <summary>
		/// This stays IntPtr.Zero until the first getAddr call, and later calls reuse it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.NonSerialized]
		private System.IntPtr _addr_of_struct_fld;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.NonSerialized]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		/// <summary>
		/// Only the helper is stored, so cbSize, dwFlags and iTimeOutMSec remain 0 until
		/// copyToJavaStruct fills them, as toJavaStruct does.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public ACCESSTIMEOUT(global::com.ms.win32.ACCESSTIMEOUT.ACCESSTIMEOUTHelper _obj)
		{
			this._helper_struct = (global::com.ms.win32.ACCESSTIMEOUT.ACCESSTIMEOUTHelper)_obj;
		}
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(System.Object _new_data)
		{
			// Copies every helper field into _helper_struct and then into the public fields, so
			// both copies end up equal.
			if (_new_data is global::com.ms.win32.ACCESSTIMEOUT.ACCESSTIMEOUTHelper)
			{
				if (this._status_field != 0)
				{
				}
				else
				{
					this._status_field = 1;
					global::com.ms.win32.ACCESSTIMEOUT.ACCESSTIMEOUTHelper helper = (global::com.ms.win32.ACCESSTIMEOUT.ACCESSTIMEOUTHelper)_new_data;
					this._helper_struct.cbSize = helper.cbSize;
					this._helper_struct.dwFlags = helper.dwFlags;
					this._helper_struct.iTimeOutMSec = helper.iTimeOutMSec;
					this.cbSize = this._helper_struct.cbSize;
					this.dwFlags = this._helper_struct.dwFlags;
					this.iTimeOutMSec = this._helper_struct.iTimeOutMSec;
					this._status_field = 0;
				}
			}
			else
			{
				// Any other type, including null, is rejected here rather than partly copied.
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.ACCESSTIMEOUT+ACCESSTIMEOUTHelper");
			}
		}
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.IntPtr getAddr()
		{
			if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Each call rewrites the native memory from the helper, which picks up edits to the
			// public fields only if getUrtStruct ran since those edits.
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			global::com.ms.win32.ACCESSTIMEOUT.ACCESSTIMEOUTHelper result;
			if (this._status_field != 0)
			{
				result = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				this._helper_struct.cbSize = this.cbSize;
				this._helper_struct.dwFlags = this.dwFlags;
				this._helper_struct.iTimeOutMSec = this.iTimeOutMSec;
				result = this._helper_struct;
				this._status_field = 0;
			}
			return result;
		}
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void initStructHelper(System.Object _struct_helper)
		{
			this._helper_struct = (global::com.ms.win32.ACCESSTIMEOUT.ACCESSTIMEOUTHelper)_struct_helper;
		}
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			else
			{
				global::com.ms.win32.ACCESSTIMEOUT _java_struct = new global::com.ms.win32.ACCESSTIMEOUT((global::com.ms.win32.ACCESSTIMEOUT.ACCESSTIMEOUTHelper)((_obj is System.IntPtr) ? (global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.ACCESSTIMEOUT)), (System.IntPtr)_obj)) : (_obj)));
				// Passing the instance its own helper copies the helper's values into the public
				// fields, which the constructor above left at 0.
				_java_struct.copyToJavaStruct(_java_struct._helper_struct);
				return _java_struct;
			}
		}
		/// <summary>
		/// Sequential layout keeps the three fields in declaration order when marshalled, matching
		/// the 12-byte size set in the outer constructor.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		public class ACCESSTIMEOUTHelper : System.Object
		{
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int cbSize;
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int dwFlags;
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int iTimeOutMSec;
			[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
			/// <summary>
			/// Fields start at 0, cbSize included; only the outer parameterless constructor sets
			/// the public cbSize to 12.
			/// </summary>
			public ACCESSTIMEOUTHelper()
			{
			}
		}
	}
}
