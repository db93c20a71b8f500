/*
 * Pairs a numeric record (precision, scale, sign and a 64-bit val) that managed code reads and
 * writes with a nested helper of sequential layout that is the marshaled form. getUrtStruct moves
 * the public fields into the helper and returns it. copyToJavaStruct moves a given helper's values
 * into the own helper and then into the public fields. getAddr pins the helper on its first call
 * and copies its current contents to that address on every call. Because getAddr uses only the
 * helper, edits to the public fields reach native memory only once getUrtStruct has run.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
using java.lang;
namespace com.ms.vjsharp.win32
{
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust"), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), JavaStruct("com.ms.vjsharp.win32.SQL_NUMERIC_STRUCT+SQL_NUMERIC_STRUCTHelper"), JavaFlags(4130)]
	internal class SQL_NUMERIC_STRUCT : IJavaStruct
	{	
		public short precision;
		
		public short scale;
		
		public short sign;
		
		/// <summary>
		/// Held as a long here and marshaled as an 8-byte integer in the helper.
		/// </summary>
		public long val;

		/// <summary>
		/// Marshaled form of the four public fields; pinned by getAddr and shared by every copy
		/// method.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32898), NonSerialized]
		private SQL_NUMERIC_STRUCT.SQL_NUMERIC_STRUCTHelper _helper_struct;
		
		/// <summary>
		/// Set to 1 during a copy. While it is nonzero, copyToJavaStruct skips the copy and
		/// getUrtStruct hands back the helper without refreshing it.
		/// </summary>
		[JavaFlags(32898), NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;
		
		/// <summary>
		/// Stays zero until getAddr first pins the helper, after which it holds the pinned address.
		/// </summary>
		[NonSerialized, JavaFlags(32898), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		
		/// <summary>
		/// Keeps the helper pinned so the cached address keeps pointing at it.
		/// </summary>
		[JavaFlags(32898), NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		
		[JavaFlags(4098)]
		public SQL_NUMERIC_STRUCT()
		{
			this._helper_struct = new SQL_NUMERIC_STRUCT.SQL_NUMERIC_STRUCTHelper();
			this._status_field = 0;
			// Receives the helper just created, so the assignment above is repeated unchanged.
			this.initStructHelper(this._helper_struct);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32772)]
		public SQL_NUMERIC_STRUCT(SQL_NUMERIC_STRUCT.SQL_NUMERIC_STRUCTHelper _obj)
		{
			// Wraps a helper without reading it; precision, scale, sign and val stay 0 until
			// copyToJavaStruct runs.
			this._helper_struct = _obj;
		}
		
		[JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// A wrong argument type throws even while the status flag is set, because this check
			// runs first.
			if (!(_new_data is SQL_NUMERIC_STRUCT.SQL_NUMERIC_STRUCTHelper))
			{
				throw new IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.SQL_NUMERIC_STRUCT+SQL_NUMERIC_STRUCTHelper");
			}
			if (this._status_field != 0)
			{
				return;
			}
			this._status_field = 1;
			SQL_NUMERIC_STRUCT.SQL_NUMERIC_STRUCTHelper helper = (SQL_NUMERIC_STRUCT.SQL_NUMERIC_STRUCTHelper)_new_data;
			// All four values go into the helper and then back out to the public fields, so both
			// agree afterwards. Given its own helper, as in toJavaStruct, the helper stays
			// unchanged and only the public fields change.
			this._helper_struct.precision = helper.precision;
			this._helper_struct.scale = helper.scale;
			this._helper_struct.sign = helper.sign;
			this._helper_struct.val = helper.val;
			this.precision = this._helper_struct.precision;
			this.scale = this._helper_struct.scale;
			this.sign = this._helper_struct.sign;
			this.val = this._helper_struct.val;
			this._status_field = 0;
		}
		
		[JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// The first call pins and caches the address. Later calls reuse that address but still
			// copy the helper's current values into it.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			SQL_NUMERIC_STRUCT.SQL_NUMERIC_STRUCTHelper structHelper;
			if (this._status_field != 0)
			{
				structHelper = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				// Moves the public values into the helper and returns the helper object itself, so
				// the caller shares it with this wrapper.
				this._helper_struct.precision = this.precision;
				this._helper_struct.scale = this.scale;
				this._helper_struct.sign = this.sign;
				this._helper_struct.val = this.val;
				SQL_NUMERIC_STRUCT.SQL_NUMERIC_STRUCTHelper result = this._helper_struct;
				this._status_field = 0;
				structHelper = result;
			}
			return structHelper;
		}
		
		[JavaFlags(32772), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// Throws InvalidCastException for any argument that is not a SQL_NUMERIC_STRUCTHelper.
			this._helper_struct = (SQL_NUMERIC_STRUCT.SQL_NUMERIC_STRUCTHelper)_struct_helper;
		}
		
		[JavaFlags(32777), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			object result;
			// Null in gives null out.
			if (_obj == null)
			{
				result = null;
			}
			else
			{
				object obj;
				// A pointer is read back through JavaStructMarshalHelper.ptrToStruct. Anything
				// else must already be a helper, or the cast when wrapping throws.
				if (!(_obj is IntPtr))
				{
					obj = _obj;
				}
				else
				{
					obj = JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(SQL_NUMERIC_STRUCT)), (IntPtr)_obj);
				}
				SQL_NUMERIC_STRUCT numericStruct = new SQL_NUMERIC_STRUCT((SQL_NUMERIC_STRUCT.SQL_NUMERIC_STRUCTHelper)obj);
				// Copies the wrapped helper onto itself, which only fills the public fields.
				numericStruct.copyToJavaStruct(numericStruct._helper_struct);
				result = numericStruct;
			}
			return result;
		}

		/// <summary>
		/// Sequential layout with Pack=8 puts the three shorts at offsets 0, 2 and 4, leaves two
		/// padding bytes, and starts val at offset 8, for a 16-byte record.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=8, CharSet=CharSet.Unicode), JavaFlags(36906), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		internal class SQL_NUMERIC_STRUCTHelper
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I2)]
			public short precision;
			
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), MarshalAs(UnmanagedType.I2), JavaFlags(32769)]
			public short scale;
			
			[JavaFlags(32769), MarshalAs(UnmanagedType.I2), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public short sign;
			
			[JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), MarshalAs(UnmanagedType.I8)]
			public long val;
		}
	}
}
