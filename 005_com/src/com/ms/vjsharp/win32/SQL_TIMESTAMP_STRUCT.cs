/*
 * Mirrors a native SQL timestamp record for interop. Seven public fields, year through fraction,
 * are the managed view, and a nested sequential-layout helper holds the same values in native
 * order. getUrtStruct pushes the public fields into the helper before the helper is handed to
 * native code. copyToJavaStruct and toJavaStruct pull values from a helper back into the public
 * fields, and getAddr pins the helper and writes it to a fixed address. _status_field marks a copy
 * in progress so that a nested copy is skipped.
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
	[JavaFlags(0x1022), JavaStruct("com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT+SQL_TIMESTAMP_STRUCTHelper"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), EditorBrowsable(EditorBrowsableState.Never), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	internal class SQL_TIMESTAMP_STRUCT : IJavaStruct
	{
		public short year;
		public short month;
		public short day;
		public short hour;
		public short minute;
		public short second;
		public int fraction;
		[NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
		private SQL_TIMESTAMP_STRUCTHelper _helper_struct;
		[NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
		private GCHandle _gc_handle_fld;

		[JavaFlags(0x1002)]
		public SQL_TIMESTAMP_STRUCT()
		{
			// A fresh helper starts with every field zero, matching the zeroed public fields.
			this._helper_struct = new SQL_TIMESTAMP_STRUCTHelper();
			this._status_field = 0;
			// The helper is reassigned through the virtual initStructHelper, so a subclass
			// override sees it during construction.
			this.initStructHelper(this._helper_struct);
		}

		[JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
		public SQL_TIMESTAMP_STRUCT(SQL_TIMESTAMP_STRUCTHelper _obj)
		{
			// Used by toJavaStruct. Only the helper is stored here; the public fields stay zero
			// until copyToJavaStruct copies the helper's values in.
			this._helper_struct = _obj;
		}

		[JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			// Called for its clone check, declared to throw CloneNotSupportedException. Its result
			// is ignored, and the shallow copy returned shares the same helper, pin handle and
			// cached address.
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
			// A null argument also fails this type test and throws.
			if (!(_new_data is SQL_TIMESTAMP_STRUCTHelper))
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT+SQL_TIMESTAMP_STRUCTHelper");
			}
			// Skipped while another copy is in progress, which leaves the public fields unchanged.
			if (this._status_field == 0)
			{
				this._status_field = 1;
				SQL_TIMESTAMP_STRUCTHelper helper = (SQL_TIMESTAMP_STRUCTHelper) _new_data;
				// Values go into this object's own helper first and then into the public fields,
				// so both views end equal. When the argument is that helper itself, as in
				// toJavaStruct, the first step copies each field onto itself.
				this._helper_struct.day = helper.day;
				this._helper_struct.fraction = helper.fraction;
				this._helper_struct.hour = helper.hour;
				this._helper_struct.minute = helper.minute;
				this._helper_struct.month = helper.month;
				this._helper_struct.second = helper.second;
				this._helper_struct.year = helper.year;
				this.day = this._helper_struct.day;
				this.fraction = this._helper_struct.fraction;
				this.hour = this._helper_struct.hour;
				this.minute = this._helper_struct.minute;
				this.month = this._helper_struct.month;
				this.second = this._helper_struct.second;
				this.year = this._helper_struct.year;
				this._status_field = 0;
			}
		}

		[JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// The first call pins the helper so the garbage collector cannot move it, then caches
			// its address.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Each call rewrites the pinned memory from the helper, not from the public fields.
			// Call getUrtStruct first to bring public-field changes into the helper.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			SQL_TIMESTAMP_STRUCTHelper helper;
			// During a copy the helper is returned as it stands, without syncing.
			if (this._status_field != 0)
			{
				helper = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				// The public fields overwrite the helper, so the returned helper reflects the
				// current managed values.
				this._helper_struct.day = this.day;
				this._helper_struct.fraction = this.fraction;
				this._helper_struct.hour = this.hour;
				this._helper_struct.minute = this.minute;
				this._helper_struct.month = this.month;
				this._helper_struct.second = this.second;
				this._helper_struct.year = this.year;
				helper = this._helper_struct;
				this._status_field = 0;
			}
			return helper;
		}

		[JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = (SQL_TIMESTAMP_STRUCTHelper) _struct_helper;
		}

		[JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			// A null argument passes through as null.
			if (_obj == null)
			{
				return null;
			}
			// An IntPtr argument is read from native memory into a new helper. Any other argument
			// must already be a helper, or the cast throws InvalidCastException.
			SQL_TIMESTAMP_STRUCT sql_timestamp_struct = new SQL_TIMESTAMP_STRUCT((SQL_TIMESTAMP_STRUCTHelper) ((_obj is IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(SQL_TIMESTAMP_STRUCT)), (IntPtr) _obj) : _obj));
			// Fills the new wrapper's public fields from its helper.
			sql_timestamp_struct.copyToJavaStruct(sql_timestamp_struct._helper_struct);
			return sql_timestamp_struct;
		}

		[JavaFlags(0x902A), StructLayout(LayoutKind.Sequential, Pack=8, CharSet=CharSet.Unicode), EditorBrowsable(EditorBrowsableState.Never)]
		internal class SQL_TIMESTAMP_STRUCTHelper
		{
			[MarshalAs(UnmanagedType.I2), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
			public short year;
			[JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I2)]
			public short month;
			[JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I2)]
			public short day;
			[MarshalAs(UnmanagedType.I2), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
			public short hour;
			[JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I2)]
			public short minute;
			[JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I2)]
			public short second;
			[MarshalAs(UnmanagedType.I4), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
			public int fraction;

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
