/*
 * Pairs a three-field date record that managed code reads and writes with a nested helper of
 * sequential layout that is what gets marshaled. getUrtStruct copies the public fields into the
 * helper. copyToJavaStruct copies a given helper into the own helper and then into the public
 * fields. getAddr pins the helper once and writes its current contents to the pinned address.
 * getAddr never reads the public fields, so changes to them reach native memory only after
 * getUrtStruct has copied them into the helper.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
using java.lang;
namespace com.ms.vjsharp.win32
{
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust"), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaStruct("com.ms.vjsharp.win32.SQL_DATE_STRUCT+SQL_DATE_STRUCTHelper"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), JavaFlags(4130)]
	internal class SQL_DATE_STRUCT : IJavaStruct
	{	
		public short year;
		
		public short month;
		
		public short day;
		
		/// <summary>
		/// Marshaled counterpart of the public fields; every copy method works through it, and
		/// getAddr pins it.
		/// </summary>
		[System.NonSerialized, JavaFlags(32898), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper _helper_struct;
		
		/// <summary>
		/// Set to 1 while a copy runs. While it is nonzero, copyToJavaStruct returns without
		/// copying and getUrtStruct returns the helper as it stands.
		/// </summary>
		[System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32898)]
		private int _status_field;
		
		/// <summary>
		/// Zero until the first getAddr call, which caches the pinned address here so that later
		/// calls reuse it.
		/// </summary>
		[System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;
		
		/// <summary>
		/// Keeps the helper pinned so that the cached address stays valid.
		/// </summary>
		[System.NonSerialized, JavaFlags(32898), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
		
		[JavaFlags(4098)]
		public SQL_DATE_STRUCT()
		{
			this._helper_struct = new SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper();
			this._status_field = 0;
			// Receives the helper just assigned, so the result equals the assignment above.
			this.initStructHelper(this._helper_struct);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32772)]
		public SQL_DATE_STRUCT(SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper _obj)
		{
			// Wraps an existing helper without filling the public fields, which stay 0 until
			// copyToJavaStruct runs, as toJavaStruct does next.
			this._helper_struct = _obj;
		}
	
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// The type check comes before the status check, so an argument of the wrong type
			// throws even while a copy is running.
			if (!(_new_data is SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper))
			{
				throw new IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.SQL_DATE_STRUCT+SQL_DATE_STRUCTHelper");
			}
			if (this._status_field != 0)
			{
				return;
			}
			this._status_field = 1;
			SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper helper = (SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper)_new_data;
			// Fills the helper first and then the public fields from the helper, so both end up
			// equal. Passing the own helper, as toJavaStruct does, leaves the helper unchanged and
			// only fills the public fields.
			this._helper_struct.day = helper.day;
			this._helper_struct.month = helper.month;
			this._helper_struct.year = helper.year;
			this.day = this._helper_struct.day;
			this.month = this._helper_struct.month;
			this.year = this._helper_struct.year;
			this._status_field = 0;
		}
		
		[JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// Pins only once, but every call re-marshals the helper so native memory sees its
			// latest values; three 2-byte fields make a 6-byte record.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		
		[JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper structHelper;
			if (this._status_field != 0)
			{
				structHelper = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				// Returns the helper object itself, not a copy, so later changes to it also show
				// in what the caller holds.
				this._helper_struct.day = this.day;
				this._helper_struct.month = this.month;
				this._helper_struct.year = this.year;
				SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper result = this._helper_struct;
				this._status_field = 0;
				structHelper = result;
			}
			return structHelper;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// An argument of any other type throws InvalidCastException.
			this._helper_struct = (SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper)_struct_helper;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			object result;
			// A null input gives null instead of an empty struct.
			if (_obj == null)
			{
				result = null;
			}
			else
			{
				object obj;
				// An IntPtr is read through JavaStructMarshalHelper.ptrToStruct. Any other object
				// is treated as a helper, and the cast below throws if it is not one.
				if (!(_obj is IntPtr))
				{
					obj = _obj;
				}
				else
				{
					obj = JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(SQL_DATE_STRUCT)), (IntPtr)_obj);
				}
				SQL_DATE_STRUCT dateStruct = new SQL_DATE_STRUCT((SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper)obj);
				dateStruct.copyToJavaStruct(dateStruct._helper_struct);
				result = dateStruct;
			}
			return result;
		}

		[StructLayout(LayoutKind.Sequential, Pack=8, CharSet=CharSet.Unicode), JavaFlags(36906), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		internal class SQL_DATE_STRUCTHelper
		{
			[MarshalAs(UnmanagedType.I2), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
			public short year;
			
			[MarshalAs(UnmanagedType.I2), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
			public short month;
			
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I2)]
			public short day;
		}
	}
}
