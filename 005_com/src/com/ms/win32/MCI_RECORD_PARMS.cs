/*
 * Wraps a 12-byte native record of three 32-bit integers so that Java-style code can set public
 * fields and pass a native copy to unmanaged calls. The public fields and the nested helper hold
 * the same values, but they are copied only by getUrtStruct (fields into helper) and by
 * copyToJavaStruct (helper into fields). getAddr marshals whatever the helper holds, so
 * getUrtStruct must run first for field edits to reach native memory. toJavaStruct builds a filled
 * wrapper from a helper or a native pointer.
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
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MCI_RECORD_PARMS+MCI_RECORD_PARMSHelper"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	public class MCI_RECORD_PARMS : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		public int dwCallback;

		public int dwFrom;

		public int dwTo;

		/// <summary>
		/// Holds the values in native layout; every conversion method reads or writes it, and
		/// getAddr pins it.
		/// </summary>
		[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private MCI_RECORD_PARMS.MCI_RECORD_PARMSHelper _helper_struct;

		/// <summary>
		/// Set to 1 while a copy runs and back to 0 after it. While it is 1, copyToJavaStruct
		/// returns without copying and getUrtStruct returns the helper as it stands.
		/// </summary>
		[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;

		[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;

		/// <summary>
		/// Keeps the pinning handle so the helper stays at the address cached in
		/// _addr_of_struct_fld.
		/// </summary>
		[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		public MCI_RECORD_PARMS()
		{
			this._helper_struct = new MCI_RECORD_PARMS.MCI_RECORD_PARMSHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}

		/// <summary>
		/// Adopts the given helper without copying it, so the public fields stay 0 until
		/// copyToJavaStruct runs, as toJavaStruct does right after this call.
		/// </summary>
		[JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public MCI_RECORD_PARMS(MCI_RECORD_PARMS.MCI_RECORD_PARMSHelper _obj)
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

		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// Any other argument, null included, goes to the IllegalArgumentException below.
			if (_new_data is MCI_RECORD_PARMS.MCI_RECORD_PARMSHelper)
			{
				if (this._status_field != 0)
				{
					return;
				}
				this._status_field = 1;
				MCI_RECORD_PARMS.MCI_RECORD_PARMSHelper source = (MCI_RECORD_PARMS.MCI_RECORD_PARMSHelper)_new_data;
				// When toJavaStruct calls this, the source is this wrapper's own helper, so these
				// three assignments change nothing and only the copies into the public fields
				// matter.
				this._helper_struct.dwCallback = source.dwCallback;
				this._helper_struct.dwFrom = source.dwFrom;
				this._helper_struct.dwTo = source.dwTo;
				this.dwCallback = this._helper_struct.dwCallback;
				this.dwFrom = this._helper_struct.dwFrom;
				this.dwTo = this._helper_struct.dwTo;
				this._status_field = 0;
				return;
			}
			else
			{
				throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_RECORD_PARMS+MCI_RECORD_PARMSHelper");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			// The first call pins the helper and caches its address; later calls reuse that
			// address.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Rewrites the helper's 12-byte layout at the cached address on every call.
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
				this._helper_struct.dwFrom = this.dwFrom;
				this._helper_struct.dwTo = this.dwTo;
				result = this._helper_struct;
				this._status_field = 0;
			}
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = (MCI_RECORD_PARMS.MCI_RECORD_PARMSHelper)_struct_helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			object result = null;
			if (_obj != null)
			{
				// A pointer is read into a new helper through ptrToStruct, keyed by this wrapper
				// class; any other non-null argument is cast to the helper type. For example, a
				// helper with dwFrom 10 and dwTo 50 gives a wrapper whose dwFrom and dwTo read 10
				// and 50 after the next line.
				global::com.ms.win32.MCI_RECORD_PARMS javaStruct = new global::com.ms.win32.MCI_RECORD_PARMS((global::com.ms.win32.MCI_RECORD_PARMS.MCI_RECORD_PARMSHelper)(_obj is IntPtr ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.MCI_RECORD_PARMS)), (IntPtr)_obj) : _obj));
				javaStruct.copyToJavaStruct(javaStruct._helper_struct);
				result = javaStruct;
			}
			return result;
		}

		/// <summary>
		/// Pack=1 with three I4 fields makes a 12-byte block, with dwCallback at offset 0, dwFrom
		/// at 4 and dwTo at 8.
		/// </summary>
		[JavaFlags(32809), StructLayout(LayoutKind.Sequential, Pack=1), EditorBrowsable(EditorBrowsableState.Never), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		public class MCI_RECORD_PARMSHelper
		{
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int dwCallback;

			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int dwFrom;

			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int dwTo;

			public MCI_RECORD_PARMSHelper()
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
