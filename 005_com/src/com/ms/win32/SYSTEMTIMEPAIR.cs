/*
 * Wraps two date-time records, st0 and st1, for native code. The nested helper stores two
 * SYSTEMTIMEHelper objects that are marshalled inline, one after the other. getUrtStruct replaces
 * each half of the helper with the helper of the matching SYSTEMTIME wrapper, skipping any null
 * wrapper. copyToJavaStruct takes new halves and then either refreshes the existing wrappers or
 * builds new ones through SYSTEMTIME.toJavaStruct. The _status_field guard works as in SYSTEMTIME,
 * but getAddr copies into an unmanaged block instead of pinning.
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
	
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.SYSTEMTIMEPAIR+SYSTEMTIMEPAIRHelper")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	public class SYSTEMTIMEPAIR : IJavaStruct
	{
		/// <summary>
		/// The pair helper holds references to nested helpers, which may be the same objects the
		/// st0 and st1 wrappers hold.
		/// </summary>
		[NonSerialized()]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private SYSTEMTIMEPAIRHelper _helper_struct;
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized()]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Int32 _status_field;
		/// <summary>
		/// Stays IntPtr.Zero until the first getAddr, which allocates the block from the unmanaged
		/// heap.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[NonSerialized()]
		private System.IntPtr _addr_of_struct_fld;
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[NonSerialized()]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		/// <summary>
		/// Both wrappers start as null, and so do both halves of a new helper. They stay null until
		/// copyToJavaStruct or a caller sets them.
		/// </summary>
		public SYSTEMTIME st0;
		public SYSTEMTIME st1;
		public SYSTEMTIMEPAIR()
		{
			global::com.ms.win32.SYSTEMTIMEPAIR.SYSTEMTIMEPAIRHelper helper_struct_ = new SYSTEMTIMEPAIR.SYSTEMTIMEPAIRHelper();
			this._helper_struct = helper_struct_;
			System.Int32 status_field_ = 0;
			this._status_field = status_field_;
			initStructHelper(this._helper_struct);
		}
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public SYSTEMTIMEPAIR(SYSTEMTIMEPAIRHelper _obj)
		{
			// Only stores the helper and leaves st0 and st1 null, so that copyToJavaStruct will
			// create them.
			this._helper_struct = _obj;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// The shallow copy shares the st0 and st1 wrappers and the helper with the original.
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
			// Null or a helper of any other type ends in the IllegalArgumentException below.
			if (_new_data is SYSTEMTIMEPAIRHelper)
			{
				if (this._status_field != 0)
				{
				}
				else
				{
					System.Int32 status_field_ = 1;
					this._status_field = status_field_;
					// The two halves are taken as references, not copies of their fields.
					SYSTEMTIMEPAIRHelper new_data_value_ = (SYSTEMTIMEPAIRHelper) _new_data;
					SYSTEMTIMEPAIRHelper helper_struct_ = this._helper_struct;
					SYSTEMTIME.SYSTEMTIMEHelper new_data_value_field_st0_ = new_data_value_.st0;
					helper_struct_.st0 = new_data_value_field_st0_;
					SYSTEMTIMEPAIRHelper helper_struct_1 = this._helper_struct;
					SYSTEMTIME.SYSTEMTIMEHelper new_data_value_field_st1_ = new_data_value_.st1;
					helper_struct_1.st1 = new_data_value_field_st1_;
					SYSTEMTIME field_def_value_st0 = this.st0;
					SYSTEMTIMEPAIR.SYSTEMTIMEPAIRHelper helper_struct_2 = this._helper_struct;
					global::com.ms.win32.SYSTEMTIME.SYSTEMTIMEHelper field_def_helper_struct_st0 = helper_struct_2.st0;
					// An existing wrapper is refreshed in place and keeps its own helper object.
					// If this half of the helper is null, the nested copyToJavaStruct throws
					// IllegalArgumentException.
					if (field_def_value_st0 != null)
					{
						SYSTEMTIME nested_st0 = field_def_value_st0;
						SYSTEMTIME.SYSTEMTIMEHelper nested_struct_st0 = field_def_helper_struct_st0;
						nested_st0.copyToJavaStruct(nested_struct_st0);
					}
					else
					{
						SYSTEMTIMEPAIR.SYSTEMTIMEPAIRHelper helper_struct_st0 = this._helper_struct;
						SYSTEMTIME.SYSTEMTIMEHelper helper_struct__1_st0 = helper_struct_st0.st0;
						// With no wrapper yet, toJavaStruct returns null for a null half.
						// Otherwise it returns a wrapper that shares this half's helper object.
						st0 = (SYSTEMTIME) global::com.ms.win32.SYSTEMTIME.toJavaStruct(helper_struct__1_st0);
					}
					SYSTEMTIME field_def_value_st1 = this.st1;
					SYSTEMTIMEPAIR.SYSTEMTIMEPAIRHelper helper_struct_3 = this._helper_struct;
					global::com.ms.win32.SYSTEMTIME.SYSTEMTIMEHelper field_def_helper_struct_st1 = helper_struct_3.st1;
					if (field_def_value_st1 != null)
					{
						SYSTEMTIME nested_st1 = field_def_value_st1;
						SYSTEMTIME.SYSTEMTIMEHelper nested_struct_st1 = field_def_helper_struct_st1;
						nested_st1.copyToJavaStruct(nested_struct_st1);
					}
					else
					{
						SYSTEMTIMEPAIR.SYSTEMTIMEPAIRHelper helper_struct_st1 = this._helper_struct;
						SYSTEMTIME.SYSTEMTIMEHelper helper_struct__1_st1 = helper_struct_st1.st1;
						st1 = (SYSTEMTIME) global::com.ms.win32.SYSTEMTIME.toJavaStruct(helper_struct__1_st1);
					}
					System.Int32 status_field_1 = 0;
					// The guard is cleared only after both halves have been handled.
					this._status_field = status_field_1;
				}
			}
			else
			{
				{
					throw new java.lang.IllegalArgumentException("_new_data doesn't match with " + @"com.ms.win32.SYSTEMTIMEPAIR+SYSTEMTIMEPAIRHelper");
				}
			}
		}
		
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.IntPtr getAddr()
		{
			// Allocates native memory on the first call only. The nested helpers are marshalled
			// inline at that one address, so a null half may fail in StructureToPtr.
			bool addrIsZero = System.IntPtr.Zero.Equals(this._addr_of_struct_fld);
			if (addrIsZero)
			{
				// SizeOf counts both nested helpers inline, so the block is 2 × 16 = 32 bytes.
				this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(SYSTEMTIMEPAIRHelper)));
			}
			System.IntPtr addr_of_struct_fld_1 = this._addr_of_struct_fld;
			bool flag = false;
			// Writes the current helper's values, so changes to st0 or st1 appear only after
			// getUrtStruct has copied them into the helper.
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, addr_of_struct_fld_1, flag);
			return this._addr_of_struct_fld;
		}
		
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.Object getUrtStruct()
		{
			SYSTEMTIMEPAIRHelper urtStruct;
			System.Int32 status_field_ = this._status_field;
			// If a copy is running, the helper is returned as it stands.
			if (status_field_ != 0)
			{
				urtStruct = this._helper_struct;
			}
			else
			{
				System.Int32 status_field_1 = 1;
				this._status_field = status_field_1;
				SYSTEMTIMEPAIRHelper helper_struct_ = this._helper_struct;
				SYSTEMTIME field_def_value_st0 = this.st0;
				// A null st0 leaves the earlier half in place. On a new pair, setting only st0
				// gives a helper with st0 filled and st1 still null.
				if (field_def_value_st0 == null)
				{
				}
				else
				{
					// The nested getUrtStruct copies the wrapper's fields into its own helper and
					// returns that object, so the pair helper then shares it.
					global::com.ms.win32.SYSTEMTIME.SYSTEMTIMEHelper field_def_helper_struct_st0 = (SYSTEMTIME.SYSTEMTIMEHelper)field_def_value_st0.getUrtStruct();
					helper_struct_.st0 = field_def_helper_struct_st0;
				}
				SYSTEMTIMEPAIRHelper helper_struct_1 = this._helper_struct;
				SYSTEMTIME field_def_value_st1 = this.st1;
				if (field_def_value_st1 == null)
				{
				}
				else
				{
					global::com.ms.win32.SYSTEMTIME.SYSTEMTIMEHelper field_def_helper_struct_st1 = (SYSTEMTIME.SYSTEMTIMEHelper)field_def_value_st1.getUrtStruct();
					helper_struct_1.st1 = field_def_helper_struct_st1;
				}
				// The same pair helper instance is returned, not a copy.
				urtStruct = this._helper_struct;
				System.Int32 status_field_2 = 0;
				this._status_field = status_field_2;
			}
			return urtStruct;
		}
		
		/// <summary>
		/// Replaces the helper without updating st0, st1 or the native block written by an earlier
		/// getAddr.
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void initStructHelper(System.Object _struct_helper)
		{
			this._helper_struct = (SYSTEMTIMEPAIRHelper) _struct_helper;
		}
		
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			System.Object javaStruct;
			bool hasObj = _obj != null;
			if (!hasObj)
			{
				javaStruct = null;
			}
			else
			{
				// This works as in SYSTEMTIME.toJavaStruct: null gives null, an IntPtr is
				// converted, and anything else is cast to the helper type.
				SYSTEMTIMEPAIR structure_of_import_struct = new SYSTEMTIMEPAIR((SYSTEMTIMEPAIRHelper)(!(_obj is System.IntPtr) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(SYSTEMTIMEPAIR)), (System.IntPtr) _obj)));
				// On a new wrapper, st0 and st1 are null, so this copy builds both halves through
				// SYSTEMTIME.toJavaStruct.
				structure_of_import_struct.copyToJavaStruct(structure_of_import_struct._helper_struct);
				javaStruct = structure_of_import_struct;
			}
			return javaStruct;
		}
		
		/// <summary>
		/// Each field is one inline 16-byte SYSTEMTIMEHelper, so st1 starts 16 bytes after st0.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=8)]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		public class SYSTEMTIMEPAIRHelper
		{
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.Struct)]
			public SYSTEMTIME.SYSTEMTIMEHelper st0;
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.Struct)]
			public SYSTEMTIME.SYSTEMTIMEHelper st1;
			public SYSTEMTIMEPAIRHelper()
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
