/*
 * Pairs a managed class that exposes one public int, dwCallback, with a nested helper class whose
 * sequential, 1-byte-packed layout is what native code sees. Values move to the helper in
 * getUrtStruct and back in copyToJavaStruct. getAddr pins the helper once and writes it to the
 * pinned address on each call. toJavaStruct wraps a helper object or a native pointer and then
 * syncs the public field from it. _status_field flags a copy in progress.
 */
using System;
using com.ms.win32;
using java.lang;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using System.Runtime.InteropServices;

namespace com.ms.win32
{

	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct("com.ms.win32.MCI_GENERIC_PARMS+MCI_GENERIC_PARMSHelper")]
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	public class MCI_GENERIC_PARMS : IJavaStruct
	{

		/// <summary>
		/// Managed copy of the helper's dwCallback; it reaches native code only after getUrtStruct
		/// copies it into _helper_struct.
		/// </summary>
		public int dwCallback;


		/// <summary>
		/// The helper that is pinned by getAddr and handed out by getUrtStruct.
		/// </summary>
		[NonSerialized, JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private MCI_GENERIC_PARMSHelper _helper_struct;


		/// <summary>
		/// Set to 1 for the length of a copy and back to 0 after; a nonzero value makes
		/// copyToJavaStruct return early and getUrtStruct return the helper without refreshing it.
		/// </summary>
		[NonSerialized, JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;


		/// <summary>
		/// Stays zero until getAddr pins the helper, then holds that address for reuse.
		/// </summary>
		[NonSerialized, JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.IntPtr _addr_of_struct_fld;


		[NonSerialized, JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;


		public MCI_GENERIC_PARMS()
			: base()
		{
			// Creating the helper before calling the virtual initStructHelper means an override
			// never sees null.
			_helper_struct = new MCI_GENERIC_PARMSHelper();
			_status_field = 0;
			this.initStructHelper(_helper_struct);
		}


		[JavaFlags(32772), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public MCI_GENERIC_PARMS(MCI_GENERIC_PARMSHelper _obj)
		{
			// Leaves dwCallback at 0 until copyToJavaStruct is called, as toJavaStruct does next.
			_helper_struct = _obj;
		}


		[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			// ObjectImpl.clone's return value is ignored; the shallow copy returned shares this
			// object's helper.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}


		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}


		[JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(System.Object _new_data)
		{
			// Any argument that is not the helper type, null included, throws
			// IllegalArgumentException.
			if (_new_data is MCI_GENERIC_PARMSHelper)
			{
				if (_status_field != 0)
				{
					return;
				}
				else
				{
					_status_field = 1;
					MCI_GENERIC_PARMSHelper _data = (MCI_GENERIC_PARMSHelper)_new_data;
					// Copies through this object's helper into dwCallback; for example, a helper
					// holding 7 leaves both _helper_struct.dwCallback and dwCallback at 7.
					_helper_struct.dwCallback = _data.dwCallback;
					dwCallback = _helper_struct.dwCallback;
					_status_field = 0;
					return ;
				}
			}
			else
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_GENERIC_PARMS+MCI_GENERIC_PARMSHelper");
		}


		[JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.IntPtr getAddr()
		{
			// The helper is pinned on the first call only, keeping its address fixed for later
			// calls.
			if (_addr_of_struct_fld == System.IntPtr.Zero)
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Copies the helper's present value, so a changed dwCallback shows up here only after
			// getUrtStruct.
			System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}


		[JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			if (_status_field != 0)
			{
				return _helper_struct;
			}
			else
			{
				_status_field = 1;
				// The helper itself is returned, so later writes to it are seen by whoever holds
				// it.
				_helper_struct.dwCallback = dwCallback;
				System.Object _status_code = _helper_struct;
				_status_field = 0;
				return _status_code;
			}
		}


		[JavaFlags(32772), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void initStructHelper(System.Object _struct_helper)
		{
			_helper_struct = (MCI_GENERIC_PARMSHelper)_struct_helper;
		}


		[JavaFlags(32777), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			else
			{
				// Pointers are read through JavaStructMarshalHelper.ptrToStruct; any other
				// non-null object is cast to the helper and throws InvalidCastException if it is
				// not one.
				MCI_GENERIC_PARMS _ret = new MCI_GENERIC_PARMS((!(_obj is System.IntPtr)) ? ((MCI_GENERIC_PARMSHelper)_obj) : ((MCI_GENERIC_PARMSHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MCI_GENERIC_PARMS)), (System.IntPtr)_obj)));
				_ret.copyToJavaStruct(_ret._helper_struct);
				return _ret;
			}
		}




		/// <summary>
		/// With one I4 field and Pack = 1, the native block is 4 bytes with dwCallback at offset 0.
		/// </summary>
		[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
		[JavaFlags(32809), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class MCI_GENERIC_PARMSHelper
		{

			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int dwCallback;


			public MCI_GENERIC_PARMSHelper()
				: base()
			{
			}


			[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}


			[JavaFlags(4227073)]
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
