/*
 * Moves an eight-short matrix record between managed callers and native code using two copies of
 * the data. Callers edit the public fields, and the marshaller reads a nested MAT2Helper with
 * sequential layout. getUrtStruct pushes the public fields into the helper. copyToJavaStruct pulls
 * a helper's values into both copies, and toJavaStruct builds a new wrapper from a helper or a
 * native pointer. getAddr pins the helper once and writes its values to that address.
 * _status_field is 1 while a copy runs, and re-entrant calls skip their copy while it is set.
 */
using System;
using System.ComponentModel;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.win32;

namespace com.ms.win32
{
	[JavaStruct("com.ms.win32.MAT2+MAT2Helper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.LinkDemand, Name =  "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name =  "FullTrust")]
	public class MAT2 : IJavaStruct
	{
		/// <summary>
		/// Each public field pairs with the helper field of the same name. Edits made here reach
		/// native code only after getUrtStruct runs.
		/// </summary>
		public short eM11_fract;

		public short eM11_value;

		public short eM12_fract;

		public short eM12_value;

		public short eM21_fract;

		public short eM21_value;

		public short eM22_fract;

		public short eM22_value;

		/// <summary>
		/// This is the marshalling copy. It is replaced by initStructHelper and by the constructor
		/// that takes a helper.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private MAT2Helper _helper_struct;

		/// <summary>
		/// Holds 0 when idle and 1 during a copy. While it is nonzero, copyToJavaStruct returns
		/// without copying and getUrtStruct returns the helper unrefreshed.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;

		/// <summary>
		/// Zero until getAddr first pins the helper; after that it caches the pinned address.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private nint _addr_of_struct_fld;

		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		public MAT2()
		{
			this._helper_struct = new MAT2Helper();
			this._status_field = 0;
			// initStructHelper is virtual, so a subclass override runs here before the subclass's
			// own constructor body.
			this.initStructHelper(this._helper_struct);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public MAT2(MAT2Helper _obj)
		{
			// Adopts the given helper as is, leaving the public fields at their defaults and
			// _status_field at 0 until copyToJavaStruct runs, as toJavaStruct does next.
			this._helper_struct = _obj;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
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

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = (MAT2Helper) _struct_helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// Null, or an object of any other type, fails this test and reaches the
			// IllegalArgumentException below.
			if (_new_data is MAT2Helper)
			{
				if (this._status_field != 0) return;
				this._status_field = 1;
				// Values go first into this object's own helper and then from it into the public
				// fields. When _new_data is that same helper, as toJavaStruct passes, the first
				// pass assigns each field to itself.
				MAT2Helper helper = (MAT2Helper) _new_data;
				this._helper_struct.eM11_fract = helper.eM11_fract;
				this._helper_struct.eM11_value = helper.eM11_value;
				this._helper_struct.eM12_fract = helper.eM12_fract;
				this._helper_struct.eM12_value = helper.eM12_value;
				this._helper_struct.eM21_fract = helper.eM21_fract;
				this._helper_struct.eM21_value = helper.eM21_value;
				this._helper_struct.eM22_fract = helper.eM22_fract;
				this._helper_struct.eM22_value = helper.eM22_value;
				this.eM11_fract = this._helper_struct.eM11_fract;
				this.eM11_value = this._helper_struct.eM11_value;
				this.eM12_fract = this._helper_struct.eM12_fract;
				this.eM12_value = this._helper_struct.eM12_value;
				this.eM21_fract = this._helper_struct.eM21_fract;
				this.eM21_value = this._helper_struct.eM21_value;
				this.eM22_fract = this._helper_struct.eM22_fract;
				this.eM22_value = this._helper_struct.eM22_value;
				this._status_field = 0;
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.MAT2+MAT2Helper");
			}
		}

		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null) return null;
			// A nint argument is read through ptrToStruct and the result is cast to MAT2Helper.
			// Any other non-null argument is cast directly, so a wrong type throws
			// InvalidCastException here rather than IllegalArgumentException.
			MAT2 _obj1 = new MAT2((MAT2Helper) (_obj is nint ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MAT2)), (nint) _obj) : _obj));
			// The wrapper's own helper is passed back in so that its values land in the public
			// fields.
			_obj1.copyToJavaStruct(_obj1._helper_struct);
			return _obj1;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			MAT2Helper _temp_helper_st;
			// During a copy, the helper is returned as it stands, without pulling the public
			// fields in.
			if (this._status_field != 0) _temp_helper_st = this._helper_struct;
			else
			{
				this._status_field = 1;
				this._helper_struct.eM11_fract = this.eM11_fract;
				this._helper_struct.eM11_value = this.eM11_value;
				this._helper_struct.eM12_fract = this.eM12_fract;
				this._helper_struct.eM12_value = this.eM12_value;
				this._helper_struct.eM21_fract = this.eM21_fract;
				this._helper_struct.eM21_value = this.eM21_value;
				this._helper_struct.eM22_fract = this.eM22_fract;
				this._helper_struct.eM22_value = this.eM22_value;
				_temp_helper_st = this._helper_struct;
				this._status_field = 0;
			}

			return _temp_helper_st;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual nint getAddr()
		{
			// Pinning happens only when no address is cached, so later calls reuse the same handle
			// and address.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}

			// With fDeleteOld false, nothing at the address is freed before the helper's current
			// values are written. Values set on the public fields reach this memory only after
			// getUrtStruct has copied them into the helper.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		
		
		/// <summary>
		/// Sequential layout in declaration order. Eight two-byte shorts give 16 bytes, so Pack = 8
		/// adds no padding.
		/// </summary>
		[PermissionSet(SecurityAction.LinkDemand, Name =  "FullTrust")]
		[StructLayout(LayoutKind.Sequential, Pack = 8)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name =  "FullTrust")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32809)]
		public class MAT2Helper
		{
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I2)]
			public short eM11_fract;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I2)]
			public short eM11_value;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I2)]
			public short eM12_fract;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I2)]
			public short eM12_value;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I2)]
			public short eM21_fract;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I2)]
			public short eM21_value;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I2)]
			public short eM22_fract;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I2)]
			public short eM22_value;

			public MAT2Helper()
			{
			}

			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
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
