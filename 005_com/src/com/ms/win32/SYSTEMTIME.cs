/*
 * Wraps a record of eight 16-bit date and time fields (year, month, day of week, day, hour,
 * minute, second, milliseconds) so that it can cross into native code. The public fields are the
 * caller's copy, and the nested SYSTEMTIMEHelper holds the sequential-layout copy that the
 * marshaller reads. getUrtStruct copies the fields into the helper. copyToJavaStruct copies a
 * helper back into both the owned helper and the fields. toJavaStruct builds a wrapper from a
 * helper or a native pointer, and getAddr pins the helper and returns its address. _status_field
 * is 1 while a copy runs and 0 otherwise, and a copy that starts while it is 1 does nothing.
 */
using System;
using System.ComponentModel;
using java.lang;
using java.util;
using System.Security.Permissions;
using com.ms.win32;
using System.Runtime.InteropServices;
using com.ms.vjsharp.@struct;
namespace com.ms.win32
{
	
    /// <summary>
    /// The JavaStruct string names the nested helper in the CLR Outer+Inner form, and the exception
    /// text in copyToJavaStruct repeats the same name.
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.SYSTEMTIME+SYSTEMTIMEHelper")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	public class SYSTEMTIME : IJavaStruct
	{
		/// <summary>
		/// The public fields reach native memory only after getUrtStruct copies them into
		/// _helper_struct, because getAddr marshals the helper as it stands.
		/// </summary>
		public short wYear;
		public short wMonth;
		public short wDayOfWeek;
		public short wDay;
		public short wHour;
		public short wMinute;
		public short wSecond;
		public short wMilliseconds;
		/// <summary>
		/// Reference to the marshallable mirror of the public fields. getUrtStruct returns this
		/// same object, not a copy, so changes made to the result show up here.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[NonSerialized()]
		private SYSTEMTIMEHelper _helper_struct;
		/// <summary>
		/// Copy guard: set to 1 at the start of copyToJavaStruct and getUrtStruct, and back to 0 at
		/// the end.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[NonSerialized()]
		private System.Int32 _status_field;
		/// <summary>
		/// Stays IntPtr.Zero until the first getAddr, and that one pinned address is reused after
		/// that.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[NonSerialized()]
		private System.IntPtr _addr_of_struct_fld;
		/// <summary>
		/// Pins the helper so that the address in _addr_of_struct_fld stays valid.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[NonSerialized()]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		public SYSTEMTIME()
		{
			// A new helper starts with all eight fields at 0, so a default-constructed record
			// reads as all zeros.
			global::com.ms.win32.SYSTEMTIME.SYSTEMTIMEHelper helper_struct_ = new SYSTEMTIME.SYSTEMTIMEHelper();
			this._helper_struct = helper_struct_;
			System.Int32 status_field_ = 0;
			this._status_field = status_field_;
			// initStructHelper is virtual, so a subclass override runs here before any subclass
			// constructor body does.
			initStructHelper(this._helper_struct);
		}
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public SYSTEMTIME(SYSTEMTIMEHelper _obj)
		{
			// Only stores the helper and leaves the public fields at 0, so toJavaStruct calls
			// copyToJavaStruct next to fill them.
			this._helper_struct = _obj;
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			// The result of ObjectImpl.clone is discarded. The shallow copy shares _helper_struct
			// and the pinned address with the original.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(System.Object _new_data)
		{
			// A null argument fails this type test too, so it ends in the IllegalArgumentException
			// below.
			if (_new_data is SYSTEMTIMEHelper)
			{
				// A nonzero status means a copy is already running on this object, so the call
				// returns and copies nothing.
				if (this._status_field != 0)
				{
				}
				else
				{
					System.Int32 status_field_ = 1;
					this._status_field = status_field_;
					// When toJavaStruct passes this object's own helper, the first eight
					// assignments copy each field onto itself.
					SYSTEMTIMEHelper new_data_value_ = (SYSTEMTIMEHelper) _new_data;
					SYSTEMTIMEHelper helper_struct_ = this._helper_struct;
					System.Int16 new_data_value_field_wday_ = new_data_value_.wDay;
					helper_struct_.wDay = new_data_value_field_wday_;
					SYSTEMTIMEHelper helper_struct_1 = this._helper_struct;
					System.Int16 new_data_value_field_wdayofweek_ = new_data_value_.wDayOfWeek;
					helper_struct_1.wDayOfWeek = new_data_value_field_wdayofweek_;
					SYSTEMTIMEHelper helper_struct_2 = this._helper_struct;
					System.Int16 new_data_value_field_whour_ = new_data_value_.wHour;
					helper_struct_2.wHour = new_data_value_field_whour_;
					SYSTEMTIMEHelper helper_struct_3 = this._helper_struct;
					System.Int16 new_data_value_field_wmilliseconds_ = new_data_value_.wMilliseconds;
					helper_struct_3.wMilliseconds = new_data_value_field_wmilliseconds_;
					SYSTEMTIMEHelper helper_struct_4 = this._helper_struct;
					System.Int16 new_data_value_field_wminute_ = new_data_value_.wMinute;
					helper_struct_4.wMinute = new_data_value_field_wminute_;
					SYSTEMTIMEHelper helper_struct_5 = this._helper_struct;
					System.Int16 new_data_value_field_wmonth_ = new_data_value_.wMonth;
					helper_struct_5.wMonth = new_data_value_field_wmonth_;
					SYSTEMTIMEHelper helper_struct_6 = this._helper_struct;
					System.Int16 new_data_value_field_wsecond_ = new_data_value_.wSecond;
					helper_struct_6.wSecond = new_data_value_field_wsecond_;
					SYSTEMTIMEHelper helper_struct_7 = this._helper_struct;
					System.Int16 new_data_value_field_wyear_ = new_data_value_.wYear;
					helper_struct_7.wYear = new_data_value_field_wyear_;
					// The helper is copied back into the public fields, so both hold the same
					// values afterwards. For example, wHour 13 in the argument ends as 13 in both
					// places.
					System.Int16 wday_ = this._helper_struct.wDay;
					this.wDay = wday_;
					System.Int16 wdayofweek_ = this._helper_struct.wDayOfWeek;
					this.wDayOfWeek = wdayofweek_;
					System.Int16 whour_ = this._helper_struct.wHour;
					this.wHour = whour_;
					System.Int16 wmilliseconds_ = this._helper_struct.wMilliseconds;
					this.wMilliseconds = wmilliseconds_;
					System.Int16 wminute_ = this._helper_struct.wMinute;
					this.wMinute = wminute_;
					System.Int16 wmonth_ = this._helper_struct.wMonth;
					this.wMonth = wmonth_;
					System.Int16 wsecond_ = this._helper_struct.wSecond;
					this.wSecond = wsecond_;
					System.Int16 wyear_ = this._helper_struct.wYear;
					this.wYear = wyear_;
					// Clearing the guard lets later copies in either direction run.
					System.Int32 status_field_1 = 0;
					this._status_field = status_field_1;
				}
			}
			else
			{
				{
					throw new java.lang.IllegalArgumentException("_new_data doesn't match with " + @"com.ms.win32.SYSTEMTIME+SYSTEMTIMEHelper");
				}
			}
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.IntPtr getAddr()
		{
			// Pins the helper only on the first call. Later calls reuse that address, even if
			// initStructHelper has swapped the helper in the meantime.
			bool addrIsZero = System.IntPtr.Zero.Equals(this._addr_of_struct_fld);
			if (addrIsZero)
			{
				// Pinning is allowed because the helper holds only Int16 fields in sequential
				// layout, which makes it blittable.
				GCHandle gc_handle_fld_ = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				this._gc_handle_fld = gc_handle_fld_;
				System.IntPtr addr_of_struct_fld_ = this._gc_handle_fld.AddrOfPinnedObject();
				this._addr_of_struct_fld = addr_of_struct_fld_;
			}
			System.IntPtr addr_of_struct_fld_1 = this._addr_of_struct_fld;
			bool flag = false;
			// Writes the current helper's eight shorts to the address. Passing false skips freeing
			// the old contents, which hold no references to free anyway.
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, addr_of_struct_fld_1, flag);
			return this._addr_of_struct_fld;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			SYSTEMTIMEHelper urtStruct;
			System.Int32 status_field_ = this._status_field;
			// If a copy is running, the helper is returned as it stands, without taking in the
			// public fields.
			if (status_field_ != 0)
			{
				urtStruct = this._helper_struct;
			}
			else
			{
				System.Int32 status_field_1 = 1;
				this._status_field = status_field_1;
				SYSTEMTIMEHelper helper_struct_ = this._helper_struct;
				System.Int16 wday_ = this.wDay;
				helper_struct_.wDay = wday_;
				SYSTEMTIMEHelper helper_struct_1 = this._helper_struct;
				System.Int16 wdayofweek_ = this.wDayOfWeek;
				helper_struct_1.wDayOfWeek = wdayofweek_;
				SYSTEMTIMEHelper helper_struct_2 = this._helper_struct;
				System.Int16 whour_ = this.wHour;
				helper_struct_2.wHour = whour_;
				SYSTEMTIMEHelper helper_struct_3 = this._helper_struct;
				System.Int16 wmilliseconds_ = this.wMilliseconds;
				helper_struct_3.wMilliseconds = wmilliseconds_;
				SYSTEMTIMEHelper helper_struct_4 = this._helper_struct;
				System.Int16 wminute_ = this.wMinute;
				helper_struct_4.wMinute = wminute_;
				SYSTEMTIMEHelper helper_struct_5 = this._helper_struct;
				System.Int16 wmonth_ = this.wMonth;
				helper_struct_5.wMonth = wmonth_;
				SYSTEMTIMEHelper helper_struct_6 = this._helper_struct;
				System.Int16 wsecond_ = this.wSecond;
				helper_struct_6.wSecond = wsecond_;
				SYSTEMTIMEHelper helper_struct_7 = this._helper_struct;
				System.Int16 wyear_ = this.wYear;
				helper_struct_7.wYear = wyear_;
				// The same helper instance is returned after the eight fields are copied in.
				urtStruct = this._helper_struct;
				System.Int32 status_field_2 = 0;
				this._status_field = status_field_2;
			}
			return urtStruct;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void initStructHelper(System.Object _struct_helper)
		{
			// Any type other than SYSTEMTIMEHelper makes this cast throw InvalidCastException,
			// while null passes the cast and is stored.
			this._helper_struct = (SYSTEMTIMEHelper) _struct_helper;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			System.Object javaStruct;
			// A null input gives a null result, not an empty wrapper.
			bool hasObj = _obj != null;
			if (!hasObj)
			{
				javaStruct = null;
			}
			else
			{
				// An IntPtr is converted through JavaStructMarshalHelper.ptrToStruct, and anything
				// else is cast straight to the helper type. A helper passed in becomes the
				// wrapper's own helper, without being copied.
				SYSTEMTIME structure_of_import_struct = new SYSTEMTIME((SYSTEMTIMEHelper)(!(_obj is System.IntPtr) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(SYSTEMTIME)), (System.IntPtr) _obj)));
				// Copying the wrapper's own helper into itself fills the public fields. The guard
				// is 0 on a new wrapper, so the copy runs.
				structure_of_import_struct.copyToJavaStruct(structure_of_import_struct._helper_struct);
				javaStruct = structure_of_import_struct;
			}
			return javaStruct;
		}
		
		/// <summary>
		/// In sequential layout, eight I2 fields take 8 × 2 = 16 bytes. Every field is 2-byte
		/// aligned, so Pack=8 adds no padding.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=8)]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		public class SYSTEMTIMEHelper
		{
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			public System.Int16 wYear;
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			public System.Int16 wMonth;
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			public System.Int16 wDayOfWeek;
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			public System.Int16 wDay;
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			public System.Int16 wHour;
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			public System.Int16 wMinute;
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			public System.Int16 wSecond;
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			public System.Int16 wMilliseconds;
			public SYSTEMTIMEHelper()
			{
			}
			
			[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
