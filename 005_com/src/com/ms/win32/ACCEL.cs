/*
 * Mirrors a structure of one signed byte and two shorts. Callers set fVirt, key and cmd, and the
 * nested ACCELHelper carries the same values in sequential layout for marshalling. getUrtStruct
 * pushes the public fields into the helper, copyToJavaStruct pulls a helper's values into them,
 * and getAddr pins the helper and writes it out. _status_field guards each copy so that a nested
 * call does nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.win32;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[JavaStruct("com.ms.win32.ACCEL+ACCELHelper")]
	public class ACCEL : IJavaStruct
	{
		public sbyte fVirt;
		public short key;
		public short cmd;

		private ACCELHelper _helper_struct;

		private int _status_field;


		private IntPtr _addr_of_struct_fld;

		private GCHandle _gc_handle_fld;
		/// <summary>
		/// Builds a fresh zeroed helper and stores it through initStructHelper.
		/// </summary>
		public ACCEL()
		{
			_helper_struct = new ACCELHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}


		public ACCEL(ACCELHelper _obj)
		{
			_helper_struct = _obj;
		}


		/// <summary>
		/// The copy is shallow, so the original and the clone share one helper and one pinned
		/// address.
		/// </summary>
		public virtual Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}


		public override String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}


		/// <summary>
		/// Only an ACCELHelper is accepted. Anything else, null included, throws
		/// IllegalArgumentException.
		/// </summary>
		public virtual void copyToJavaStruct(Object _new_data)
		{
			if (_new_data is ACCELHelper)
			{
				if (_status_field == 0)
				{
					_status_field = 1;
					ACCELHelper _new_helper = ((ACCELHelper) _new_data);
					_helper_struct.cmd = _new_helper.cmd;
					_helper_struct.fVirt = _new_helper.fVirt;
					_helper_struct.key = _new_helper.key;
					cmd = _helper_struct.cmd;
					fVirt = _helper_struct.fVirt;
					key = _helper_struct.key;
					_status_field = 0;
				}
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.ACCEL+ACCELHelper");
			}
		}


		/// <summary>
		/// Pins once and then rewrites the helper's bytes at the same address on each call. Call
		/// getUrtStruct first so that the public fields are included.
		/// </summary>
		public virtual IntPtr getAddr()
		{
			if (_addr_of_struct_fld == IntPtr.Zero)
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}


		public virtual Object getUrtStruct()
		{
			if (_status_field != 0)
			{
				return ((Object) _helper_struct);
			}
			else
			{
				_status_field = 1;
				_helper_struct.cmd = cmd;
				_helper_struct.fVirt = fVirt;
				_helper_struct.key = key;
				Object _temp_obj = ((Object) _helper_struct);
				_status_field = 0;
				return _temp_obj;
			}
		}


		/// <summary>
		/// The cast throws InvalidCastException for any object that is not an ACCELHelper.
		/// </summary>
		public virtual void initStructHelper(Object _struct_helper)
		{
			_helper_struct = ((ACCELHelper) _struct_helper);
		}


		public static Object toJavaStruct(Object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			else
			{
				// A pointer is read into a helper by ptrToStruct; a non-pointer argument is cast
				// directly to ACCELHelper.
				ACCEL jfo = new ACCEL(((ACCELHelper) ((_obj is IntPtr)?JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(ACCEL)), (IntPtr) _obj):_obj)));
				// Copies the new helper's values into the instance's public fields.
				jfo.copyToJavaStruct(jfo._helper_struct);
				return jfo;
			}
		}


		/// <summary>
		/// With natural alignment, fVirt sits at offset 0, one byte of padding follows, key sits at
		/// 2 and cmd at 4, giving 6 bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		public class ACCELHelper
		{
			[MarshalAs(UnmanagedType.I1)]
			public sbyte fVirt;

			[MarshalAs(UnmanagedType.I2)]
			public short key;

			[MarshalAs(UnmanagedType.I2)]
			public short cmd;
			public ACCELHelper()
			{
			}

			public virtual Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}


			public override String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
