/*
 * Wraps a native record made of a 32-bit callback value and a file-name string pointer, and
 * converts between public Java-style fields and a helper used for marshaling. getUrtStruct copies
 * the fields into the helper and passes the name through marshalToSystemString; copyToJavaStruct
 * copies the other way and passes the name through marshalToJavaString. getAddr does not pin the
 * helper; it marshals it into a separate unmanaged block sized for the helper. toJavaStruct builds
 * a filled wrapper from a helper instance or a native pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using java.lang;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.ms.win32
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MCI_SAVE_PARMS+MCI_SAVE_PARMSHelper"), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class MCI_SAVE_PARMS : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		public int dwCallback;

		public string lpfilename;

		/// <summary>
		/// Holds the values in marshaling form; the string here is the converted one, not the
		/// public lpfilename.
		/// </summary>
		[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private MCI_SAVE_PARMS.MCI_SAVE_PARMSHelper _helper_struct;

		/// <summary>
		/// Set to 1 while a copy runs and back to 0 after it. While it is 1, copyToJavaStruct
		/// returns early and getUrtStruct returns the helper unchanged.
		/// </summary>
		[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;

		[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;

		[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		public MCI_SAVE_PARMS()
		{
			this._helper_struct = new MCI_SAVE_PARMS.MCI_SAVE_PARMSHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}

		/// <summary>
		/// Adopts the given helper without copying it, so dwCallback stays 0 and lpfilename null
		/// until copyToJavaStruct runs.
		/// </summary>
		[JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public MCI_SAVE_PARMS(MCI_SAVE_PARMS.MCI_SAVE_PARMSHelper _obj)
		{
			this._helper_struct = _obj;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		[JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// Any other argument, null included, goes to the IllegalArgumentException below.
			if (_new_data is MCI_SAVE_PARMS.MCI_SAVE_PARMSHelper)
			{
				if (this._status_field != 0)
				{
					return;
				}
				this._status_field = 1;
				MCI_SAVE_PARMS.MCI_SAVE_PARMSHelper source = (MCI_SAVE_PARMS.MCI_SAVE_PARMSHelper)_new_data;
				this._helper_struct.dwCallback = source.dwCallback;
				// When toJavaStruct calls this, the source is this wrapper's own helper, so these
				// assignments leave it unchanged.
				this._helper_struct.lpfilename = source.lpfilename;
				this.dwCallback = this._helper_struct.dwCallback;
				// Only the name is converted on the way back; dwCallback is copied as is.
				this.lpfilename = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpfilename);
				this._status_field = 0;
				return;
			}
			else
			{
				throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_SAVE_PARMS+MCI_SAVE_PARMSHelper");
			}
		}

		[JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// Native memory is allocated once, and the same address is returned after that.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				// With Pack=1 the helper is a 4-byte integer followed by a pointer, so SizeOf
				// gives 8 bytes in a 32-bit process and 12 in a 64-bit one.
				this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MCI_SAVE_PARMS.MCI_SAVE_PARMSHelper)));
			}
			// Marshals the helper, including the file name as a native string pointer, into the
			// native block on each call. Values reach this block only after getUrtStruct has copied
			// them into the helper.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			object result;
			if (this._status_field != 0)
			{
				result = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				this._helper_struct.dwCallback = this.dwCallback;
				// The converted value is stored at this point, so later edits to lpfilename reach
				// the helper only when getUrtStruct runs again.
				this._helper_struct.lpfilename = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpfilename);
				result = this._helper_struct;
				this._status_field = 0;
			}
			return result;
		}

		[JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = (MCI_SAVE_PARMS.MCI_SAVE_PARMSHelper)_struct_helper;
		}

		[JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			object result = null;
			if (_obj != null)
			{
				// A pointer is read into a new helper through ptrToStruct, keyed by this wrapper
				// class; any other non-null argument is cast to the helper type, and a null
				// argument returns null.
				global::com.ms.win32.MCI_SAVE_PARMS javaStruct = new global::com.ms.win32.MCI_SAVE_PARMS((global::com.ms.win32.MCI_SAVE_PARMS.MCI_SAVE_PARMSHelper)(_obj is IntPtr ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.MCI_SAVE_PARMS)), (IntPtr)_obj) : _obj));
				javaStruct.copyToJavaStruct(javaStruct._helper_struct);
				result = javaStruct;
			}
			return result;
		}

		/// <summary>
		/// With CharSet.Auto, LPTStr marshals the name in the platform's default character set; the
		/// native record holds only a pointer to that string.
		/// </summary>
		[JavaFlags(32809), StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto), EditorBrowsable(EditorBrowsableState.Never), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		public class MCI_SAVE_PARMSHelper
		{
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int dwCallback;

			[MarshalAs(UnmanagedType.LPTStr), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public string lpfilename;

			public MCI_SAVE_PARMSHelper()
			{
			}

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
	}
}
