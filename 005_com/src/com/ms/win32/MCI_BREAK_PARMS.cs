/*
 * Wraps a three-int record so managed code can edit plain public fields while a nested helper
 * class, laid out sequentially with 1-byte packing, carries the same values to native code.
 * getUrtStruct pushes the public fields into the helper. getAddr pins that helper on first use and
 * writes it to its pinned address. copyToJavaStruct pulls helper values back into the public
 * fields, and toJavaStruct builds a wrapper from a helper object or a native pointer and then
 * syncs it. _status_field marks a copy in progress between the two sides.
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
	[JavaStruct("com.ms.win32.MCI_BREAK_PARMS+MCI_BREAK_PARMSHelper")]
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class MCI_BREAK_PARMS :  IJavaStruct
	{

		/// <summary>
		/// Public copy of the helper field of the same name; edits here reach _helper_struct, and
		/// so native code, only after getUrtStruct runs.
		/// </summary>
		public int dwCallback;


		public int nVirtKey;


		public int hwndBreak;


		/// <summary>
		/// Helper that getAddr pins and marshals, set by either constructor or by initStructHelper.
		/// </summary>
		[NonSerialized, JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private MCI_BREAK_PARMSHelper _helper_struct;


		/// <summary>
		/// Busy flag, 1 only while a copy between public fields and helper runs; while nonzero,
		/// copyToJavaStruct skips its copy and getUrtStruct returns the helper unchanged.
		/// </summary>
		[NonSerialized, JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;


		/// <summary>
		/// Zero until the first getAddr call, then the pinned helper's address, reused by every
		/// later call.
		/// </summary>
		[NonSerialized, JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.IntPtr _addr_of_struct_fld;


		[NonSerialized, JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;


		public MCI_BREAK_PARMS()
			: base()
		{
			// The helper exists before the virtual initStructHelper runs, so an override receives
			// a non-null helper.
			_helper_struct = new MCI_BREAK_PARMSHelper();
			_status_field = 0;
			this.initStructHelper(_helper_struct);
		}


		[JavaFlags(32772), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public MCI_BREAK_PARMS(MCI_BREAK_PARMSHelper _obj)
		{
			// Adopts the helper without copying its values into the public fields; toJavaStruct
			// calls copyToJavaStruct right after to do that.
			_helper_struct = _obj;
		}


		[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			// The result of ObjectImpl.clone is discarded; the returned shallow copy shares
			// _helper_struct and the pinned handle with this object.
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
			// Only the helper type is accepted; anything else, null included, throws
			// IllegalArgumentException.
			if (_new_data is MCI_BREAK_PARMSHelper)
			{
				if (_status_field != 0)
				{
					return;
				}
				else
				{
					_status_field = 1;
					MCI_BREAK_PARMSHelper _data = (MCI_BREAK_PARMSHelper)_new_data;
					// Values go into this object's helper first and then into the public fields,
					// so both sides end equal; when _new_data is this object's own helper, as in
					// toJavaStruct, these three assignments change nothing.
					_helper_struct.dwCallback = _data.dwCallback;
					_helper_struct.hwndBreak = _data.hwndBreak;
					_helper_struct.nVirtKey = _data.nVirtKey;
					dwCallback = _helper_struct.dwCallback;
					hwndBreak = _helper_struct.hwndBreak;
					nVirtKey = _helper_struct.nVirtKey;
					_status_field = 0;
					return ;
				}
			}
			else
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_BREAK_PARMS+MCI_BREAK_PARMSHelper");
		}


		[JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.IntPtr getAddr()
		{
			// Pins only once; the handle is kept, so the helper stays at one address across calls.
			if (_addr_of_struct_fld == System.IntPtr.Zero)
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes the helper's current values, so edits to the public fields appear at the
			// address only if getUrtStruct has already copied them in.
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
				// Returns the same helper object after filling it, not a copy.
				_helper_struct.dwCallback = dwCallback;
				_helper_struct.hwndBreak = hwndBreak;
				_helper_struct.nVirtKey = nVirtKey;
				System.Object _status_code = _helper_struct;
				_status_field = 0;
				return _status_code;
			}
		}


		[JavaFlags(32772), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void initStructHelper(System.Object _struct_helper)
		{
			_helper_struct = (MCI_BREAK_PARMSHelper)_struct_helper;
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
				// A non-pointer argument must be the helper type or the cast throws
				// InvalidCastException; a pointer is read into a helper by
				// JavaStructMarshalHelper.ptrToStruct, keyed on this class.
				MCI_BREAK_PARMS _ret = new MCI_BREAK_PARMS((!(_obj is System.IntPtr)) ? ((MCI_BREAK_PARMSHelper)_obj) : ((MCI_BREAK_PARMSHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MCI_BREAK_PARMS)), (System.IntPtr)_obj)));
				_ret.copyToJavaStruct(_ret._helper_struct);
				return _ret;
			}
		}




		/// <summary>
		/// Sequential layout, Pack = 1 and three I4 fields give a 12-byte block: dwCallback at
		/// offset 0, nVirtKey at 4, hwndBreak at 8.
		/// </summary>
		[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
		[JavaFlags(32809), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		public class MCI_BREAK_PARMSHelper
		{

			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int dwCallback;


			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int nVirtKey;


			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int hwndBreak;


			public MCI_BREAK_PARMSHelper()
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
