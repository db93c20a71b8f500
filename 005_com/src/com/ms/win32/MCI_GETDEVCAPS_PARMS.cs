/*
 * Keeps three public ints, dwCallback, dwReturn and dwItem, in a managed class and mirrors them in
 * a nested helper whose sequential layout with 1-byte packing is passed to native code.
 * getUrtStruct fills the helper from the public fields before native use. getAddr pins the helper
 * on its first call and marshals it to that address each time. copyToJavaStruct reads results back
 * into the public fields. toJavaStruct turns a helper or a native pointer into a synced wrapper.
 * _status_field guards against a second copy starting while one runs.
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
	[JavaStruct("com.ms.win32.MCI_GETDEVCAPS_PARMS+MCI_GETDEVCAPS_PARMSHelper")]
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class MCI_GETDEVCAPS_PARMS :  IJavaStruct
	{

		/// <summary>
		/// Managed copy of the matching helper field; the two agree only after getUrtStruct or
		/// copyToJavaStruct runs.
		/// </summary>
		public int dwCallback;


		/// <summary>
		/// Filled from the helper by copyToJavaStruct, so a value written natively into the helper
		/// shows here only after that call.
		/// </summary>
		public int dwReturn;


		public int dwItem;


		/// <summary>
		/// Shared helper instance that getAddr pins and getUrtStruct returns.
		/// </summary>
		[NonSerialized, JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private MCI_GETDEVCAPS_PARMSHelper _helper_struct;


		/// <summary>
		/// Nonzero only during a copy; while set, copyToJavaStruct does nothing and getUrtStruct
		/// skips its refresh.
		/// </summary>
		[NonSerialized, JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;


		/// <summary>
		/// Zero means not yet pinned; after the first getAddr it holds the pinned address.
		/// </summary>
		[NonSerialized, JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.IntPtr _addr_of_struct_fld;


		[NonSerialized, JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;


		public MCI_GETDEVCAPS_PARMS()
			: base()
		{
			// The helper is built before the virtual initStructHelper call, so an override gets a
			// non-null object.
			_helper_struct = new MCI_GETDEVCAPS_PARMSHelper();
			_status_field = 0;
			this.initStructHelper(_helper_struct);
		}


		[JavaFlags(32772), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public MCI_GETDEVCAPS_PARMS(MCI_GETDEVCAPS_PARMSHelper _obj)
		{
			// The public fields stay 0 until copyToJavaStruct copies the helper's values, which
			// toJavaStruct does at once.
			_helper_struct = _obj;
		}


		[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			// The value from ObjectImpl.clone is dropped; the returned shallow copy shares the
			// helper and pinned handle.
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
			// Rejects every argument that is not the helper type, null included, with
			// IllegalArgumentException.
			if (_new_data is MCI_GETDEVCAPS_PARMSHelper)
			{
				if (_status_field != 0)
				{
					return;
				}
				else
				{
					_status_field = 1;
					MCI_GETDEVCAPS_PARMSHelper _data = (MCI_GETDEVCAPS_PARMSHelper)_new_data;
					// The fields are matched by name, so the copy order here need not follow the
					// layout order dwCallback, dwReturn, dwItem.
					_helper_struct.dwCallback = _data.dwCallback;
					_helper_struct.dwItem = _data.dwItem;
					_helper_struct.dwReturn = _data.dwReturn;
					dwCallback = _helper_struct.dwCallback;
					dwItem = _helper_struct.dwItem;
					dwReturn = _helper_struct.dwReturn;
					_status_field = 0;
					return ;
				}
			}
			else
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_GETDEVCAPS_PARMS+MCI_GETDEVCAPS_PARMSHelper");
		}


		[JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.IntPtr getAddr()
		{
			// Pins on the first call only and keeps the handle, fixing the helper's address for
			// later calls.
			if (_addr_of_struct_fld == System.IntPtr.Zero)
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Marshals the helper as it stands, so public-field edits are included only if
			// getUrtStruct ran first.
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
				// Fills the helper from the public fields and returns the helper object itself.
				_helper_struct.dwCallback = dwCallback;
				_helper_struct.dwItem = dwItem;
				_helper_struct.dwReturn = dwReturn;
				System.Object _status_code = _helper_struct;
				_status_field = 0;
				return _status_code;
			}
		}


		[JavaFlags(32772), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void initStructHelper(System.Object _struct_helper)
		{
			_helper_struct = (MCI_GETDEVCAPS_PARMSHelper)_struct_helper;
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
				// A pointer is read into a helper by JavaStructMarshalHelper.ptrToStruct keyed on
				// this class; any other object must be the helper type or the cast throws
				// InvalidCastException.
				MCI_GETDEVCAPS_PARMS _ret = new MCI_GETDEVCAPS_PARMS((!(_obj is System.IntPtr)) ? ((MCI_GETDEVCAPS_PARMSHelper)_obj) : ((MCI_GETDEVCAPS_PARMSHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MCI_GETDEVCAPS_PARMS)), (System.IntPtr)_obj)));
				_ret.copyToJavaStruct(_ret._helper_struct);
				return _ret;
			}
		}




		/// <summary>
		/// Three I4 fields with Pack = 1 make a 12-byte block: dwCallback at offset 0, dwReturn at
		/// 4, dwItem at 8.
		/// </summary>
		[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
		[JavaFlags(32809), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		public class MCI_GETDEVCAPS_PARMSHelper
		{

			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int dwCallback;


			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int dwReturn;


			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int dwItem;


			public MCI_GETDEVCAPS_PARMSHelper()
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
