/*
 * Mirrors a native SQL time record of hour, minute and second for interop. Public fields are the
 * managed view, and a nested sequential-layout helper holds the same values in native order.
 * getUrtStruct copies the public fields into the helper for native calls, copyToJavaStruct copies
 * a helper back into the public fields, and getAddr pins the helper at a fixed address.
 * _status_field suppresses a copy while another copy is running.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;

namespace com.ms.vjsharp.win32
{
	[JavaFlags(0x1022), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), JavaStruct("com.ms.vjsharp.win32.SQL_TIME_STRUCT+SQL_TIME_STRUCTHelper"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), EditorBrowsable(EditorBrowsableState.Never)]
	internal class SQL_TIME_STRUCT : IJavaStruct
	{
		public short hour;
		public short minute;
		public short second;
		[NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
		private SQL_TIME_STRUCTHelper _helper_struct;
		[NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
		private GCHandle _gc_handle_fld;

		[JavaFlags(0x1002)]
		public SQL_TIME_STRUCT()
		{
			this._helper_struct = new SQL_TIME_STRUCTHelper();
			this._status_field = 0;
			// The reassignment through the virtual initStructHelper lets a subclass see the helper
			// during construction.
			this.initStructHelper(this._helper_struct);
		}

		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8004)]
		public SQL_TIME_STRUCT(SQL_TIME_STRUCTHelper _obj)
		{
			// The public fields stay zero until copyToJavaStruct fills them from this helper,
			// which toJavaStruct does right after construction.
			this._helper_struct = _obj;
		}

		[JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			// Runs the clone check and ignores its result. The shallow copy shares the helper and
			// pin state with the original.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		[JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// A null argument fails this test too and throws IllegalArgumentException.
			if (!(_new_data is SQL_TIME_STRUCTHelper))
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.SQL_TIME_STRUCT+SQL_TIME_STRUCTHelper");
			}
			if (this._status_field == 0)
			{
				this._status_field = 1;
				SQL_TIME_STRUCTHelper helper = (SQL_TIME_STRUCTHelper) _new_data;
				// Copies into the own helper first, then from it into the public fields, so both
				// end with the argument's values.
				this._helper_struct.hour = helper.hour;
				this._helper_struct.minute = helper.minute;
				this._helper_struct.second = helper.second;
				this.hour = this._helper_struct.hour;
				this.minute = this._helper_struct.minute;
				this.second = this._helper_struct.second;
				this._status_field = 0;
			}
		}

		[JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// Pins the helper once and caches its address for later calls.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes the helper, not the public fields, into pinned memory. If hour is changed to
			// 5 without calling getUrtStruct, the address still holds the old hour.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			SQL_TIME_STRUCTHelper helper;
			// During a copy the helper is returned without syncing.
			if (this._status_field != 0)
			{
				helper = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				// Copies the current public values into the helper before it is returned.
				this._helper_struct.hour = this.hour;
				this._helper_struct.minute = this.minute;
				this._helper_struct.second = this.second;
				helper = this._helper_struct;
				this._status_field = 0;
			}
			return helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8004)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = (SQL_TIME_STRUCTHelper) _struct_helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8009)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				// Null in gives null out.
				return null;
			}
			// An IntPtr is read from native memory into a helper; any other object must be a
			// helper, or the cast throws.
			SQL_TIME_STRUCT sql_time_struct = new SQL_TIME_STRUCT((SQL_TIME_STRUCTHelper) ((_obj is IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(SQL_TIME_STRUCT)), (IntPtr) _obj) : _obj));
			// Copies the helper's values into the public fields.
			sql_time_struct.copyToJavaStruct(sql_time_struct._helper_struct);
			return sql_time_struct;
		}

		[EditorBrowsable(EditorBrowsableState.Never), StructLayout(LayoutKind.Sequential, Pack=8, CharSet=CharSet.Unicode), JavaFlags(0x902A)]
		internal class SQL_TIME_STRUCTHelper
		{
			[JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I2)]
			public short hour;
			[MarshalAs(UnmanagedType.I2), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
			public short minute;
			[JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I2)]
			public short second;

			[JavaFlags(0x408001)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}

			[JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
		}
	}
}
