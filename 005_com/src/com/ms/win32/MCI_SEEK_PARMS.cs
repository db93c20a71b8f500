/*
 * Wraps an 8-byte native record of two 32-bit integers and moves values between public Java-style
 * fields and a nested helper with the same layout. getUrtStruct copies the fields into the helper,
 * and getAddr then pins that helper and marshals it to its own address. copyToJavaStruct copies a
 * helper's values back into the public fields. toJavaStruct builds a wrapper from a helper or a
 * native pointer and fills it through copyToJavaStruct.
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
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MCI_SEEK_PARMS+MCI_SEEK_PARMSHelper"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	public class MCI_SEEK_PARMS : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		public int dwCallback;

		public int dwTo;

		/// <summary>
		/// Shared by every conversion method; getAddr pins it and exposes its address.
		/// </summary>
		[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private MCI_SEEK_PARMS.MCI_SEEK_PARMSHelper _helper_struct;

		/// <summary>
		/// Set to 1 while a copy runs. While it is 1, copyToJavaStruct returns early and
		/// getUrtStruct returns the helper without refreshing it.
		/// </summary>
		[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;

		[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;

		[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		public MCI_SEEK_PARMS()
		{
			this._helper_struct = new MCI_SEEK_PARMS.MCI_SEEK_PARMSHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}

		/// <summary>
		/// Adopts the helper as given; dwCallback and dwTo stay 0 until copyToJavaStruct fills
		/// them.
		/// </summary>
		[JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public MCI_SEEK_PARMS(MCI_SEEK_PARMS.MCI_SEEK_PARMSHelper _obj)
		{
			this._helper_struct = _obj;
		}

		[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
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
			if (_new_data is MCI_SEEK_PARMS.MCI_SEEK_PARMSHelper)
			{
				if (this._status_field != 0)
				{
					return;
				}
				this._status_field = 1;
				MCI_SEEK_PARMS.MCI_SEEK_PARMSHelper source = (MCI_SEEK_PARMS.MCI_SEEK_PARMSHelper)_new_data;
				// When toJavaStruct calls this, the source is this wrapper's own helper, so these
				// two assignments change nothing.
				this._helper_struct.dwCallback = source.dwCallback;
				this._helper_struct.dwTo = source.dwTo;
				this.dwCallback = this._helper_struct.dwCallback;
				this.dwTo = this._helper_struct.dwTo;
				this._status_field = 0;
				return;
			}
			else
			{
				throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_SEEK_PARMS+MCI_SEEK_PARMSHelper");
			}
		}

		[JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// The first call pins the helper and caches its address; later calls reuse it.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Rewrites the 8 bytes at the cached address on every call, so call getUrtStruct
			// before this for field edits to show.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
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
				this._helper_struct.dwTo = this.dwTo;
				result = this._helper_struct;
				this._status_field = 0;
			}
			return result;
		}

		[JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = (MCI_SEEK_PARMS.MCI_SEEK_PARMSHelper)_struct_helper;
		}

		[JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			object result = null;
			if (_obj != null)
			{
				// A pointer is read into a new helper through ptrToStruct; any other non-null
				// argument is cast to the helper type. For example, a helper with dwTo 300 gives a
				// wrapper whose dwTo reads 300 after the next line.
				global::com.ms.win32.MCI_SEEK_PARMS javaStruct = new global::com.ms.win32.MCI_SEEK_PARMS((global::com.ms.win32.MCI_SEEK_PARMS.MCI_SEEK_PARMSHelper)(_obj is IntPtr ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.MCI_SEEK_PARMS)), (IntPtr)_obj) : _obj));
				javaStruct.copyToJavaStruct(javaStruct._helper_struct);
				result = javaStruct;
			}
			return result;
		}

		/// <summary>
		/// Pack=1 with two I4 fields makes an 8-byte block, with dwCallback at offset 0 and dwTo at
		/// 4.
		/// </summary>
		[JavaFlags(32809), StructLayout(LayoutKind.Sequential, Pack=1), EditorBrowsable(EditorBrowsableState.Never), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class MCI_SEEK_PARMSHelper
		{
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int dwCallback;

			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int dwTo;

			public MCI_SEEK_PARMSHelper()
			{
			}

			[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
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
