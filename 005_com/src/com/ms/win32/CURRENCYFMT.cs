/*
 * Wraps a native currency-format record so that managed code can edit it through public fields and
 * pass it to native code as a pointer. Each instance owns a nested helper that has the native
 * layout. getUrtStruct pushes the public fields into the helper, copyToJavaStruct pulls helper
 * values back out, and getAddr writes the helper to unmanaged memory. toJavaStruct builds an
 * instance from either a helper or a native pointer. _status_field is 1 while a copy runs, and
 * either copy method that finds it nonzero skips its copying.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.reflect;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
	/// <summary> CURRENCYFMT definition
	/// 
	/// </summary>
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), JavaStruct("com.ms.win32.CURRENCYFMT+CURRENCYFMTHelper"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	public class CURRENCYFMT : IJavaStruct
	{
		/// <summary> public fields
		/// 
		/// </summary>
		public int NumDigits;
		public int LeadingZero;
		public int Grouping;
		/// <summary>
		/// These three strings are converted through JavaStructMarshalHelper whenever they move to
		/// or from the helper, whose matching fields are marshalled as native character pointers.
		/// </summary>
		public System.String lpDecimalSep;
		public System.String lpThousandSep;
		public int NegativeOrder;
		public int PositiveOrder;
		public System.String lpCurrencySymbol;
		/// <summary>
		/// Holds the native-layout copy. It agrees with the public fields only after getUrtStruct
		/// or copyToJavaStruct has run.
		/// </summary>
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
		private CURRENCYFMTHelper _helper_struct;
		/// <summary>
		/// 0 when idle, and 1 while a copy between the public fields and the helper is running.
		/// </summary>
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
		private int _status_field;
		/// <summary>
		/// Stays IntPtr.Zero until the first getAddr call allocates native memory.
		/// </summary>
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
		private GCHandle _gc_handle_fld;
		/// <summary> Constructor(s)
		/// 
		/// </summary>
		public CURRENCYFMT()
		{
			// Starts with an empty helper, so every int is 0 and every string is null until fields
			// are set and getUrtStruct copies them.
			_helper_struct = new CURRENCYFMTHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		/* (undocumented)
		* @param _obj CURRENCYFMTHelper
		*/
		[JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public CURRENCYFMT(CURRENCYFMTHelper _obj)
		{
			// Wraps an existing helper without copying its values into the public fields;
			// toJavaStruct calls copyToJavaStruct afterwards to do that. _status_field keeps its
			// default of 0, so that copy is not skipped.
			_helper_struct = _obj;
		}
		/// <summary> Clone
		/// 
		/// </summary>
		[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public new virtual System.Object MemberwiseClone()
		{
			// The value from ObjectImpl.clone is discarded. The copy returned is shallow, so it
			// shares _helper_struct and the cached native address with this instance.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		/// <summary> ToString
		/// 
		/// </summary>
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
		/* (undocumented)
		* @param _new_data
		*/
		[JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(System.Object _new_data)
		{
			// A null argument also fails this test, because "is" yields false for null, so null
			// raises IllegalArgumentException.
			if (!(_new_data is CURRENCYFMTHelper))
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.CURRENCYFMT+CURRENCYFMTHelper");
			// Returns silently while another copy is in progress and leaves the public fields as
			// they were.
			if (_status_field != 0)
				return;
			_status_field = 1;
			// The data is copied into the existing helper rather than replacing it. When _new_data
			// is the helper itself, as from toJavaStruct, this step copies each field onto itself.
			CURRENCYFMTHelper _helper_struct_0 = (CURRENCYFMTHelper) _new_data;
			_helper_struct.Grouping = _helper_struct_0.Grouping;
			_helper_struct.LeadingZero = _helper_struct_0.LeadingZero;
			_helper_struct.NegativeOrder = _helper_struct_0.NegativeOrder;
			_helper_struct.NumDigits = _helper_struct_0.NumDigits;
			_helper_struct.PositiveOrder = _helper_struct_0.PositiveOrder;
			_helper_struct.lpCurrencySymbol = _helper_struct_0.lpCurrencySymbol;
			_helper_struct.lpDecimalSep = _helper_struct_0.lpDecimalSep;
			_helper_struct.lpThousandSep = _helper_struct_0.lpThousandSep;
			Grouping = _helper_struct.Grouping;
			LeadingZero = _helper_struct.LeadingZero;
			NegativeOrder = _helper_struct.NegativeOrder;
			NumDigits = _helper_struct.NumDigits;
			PositiveOrder = _helper_struct.PositiveOrder;
			// Only the strings need conversion; the int fields above are assigned directly.
			lpCurrencySymbol = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpCurrencySymbol);
			lpDecimalSep = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpDecimalSep);
			lpThousandSep = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpThousandSep);
			// Resets the flag so that later copies and getUrtStruct run again.
			_status_field = 0;
		}
		/* (undocumented)
		* @return System.IntPtr
		*/
		[JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// Native memory for the helper is allocated once. Every later call reuses the same address.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				// The size follows the helper layout. With 8-byte pointers the three ints sit at
				// offsets 0, 4 and 8, the separators are aligned to 16 and 24, the two order ints
				// sit at 32 and 36, and the symbol sits at 40, for 48 bytes. With 4-byte pointers
				// the same fields end at 32 bytes.
				_addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(CURRENCYFMTHelper)));
			}
			// The current helper contents are written to the native address on every call. Public
			// fields changed since the last getUrtStruct are not included.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		/* (undocumented)
		* @return System.Object
		*/
		[JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			CURRENCYFMTHelper result;
			// While a copy is running, the helper is returned as it stands, without taking in the
			// public fields.
			if (_status_field != 0)
				result = _helper_struct;
			else
			{
				_status_field = 1;
				_helper_struct.Grouping = Grouping;
				_helper_struct.LeadingZero = LeadingZero;
				_helper_struct.NegativeOrder = NegativeOrder;
				_helper_struct.NumDigits = NumDigits;
				_helper_struct.PositiveOrder = PositiveOrder;
				// The object returned is this instance's own helper, not a copy, so a caller that
				// changes it also changes what getAddr writes later.
				_helper_struct.lpCurrencySymbol = JavaStructMarshalHelper.marshalToSystemString(lpCurrencySymbol);
				_helper_struct.lpDecimalSep = JavaStructMarshalHelper.marshalToSystemString(lpDecimalSep);
				_helper_struct.lpThousandSep = JavaStructMarshalHelper.marshalToSystemString(lpThousandSep);
				result = _helper_struct;
				_status_field = 0;
			}
			return result;
		}
		/* (undocumented)
		* @param _struct_helper java.lang.Object
		*/
		[JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(System.Object _struct_helper)
		{
			// Throws InvalidCastException if the argument is not a CURRENCYFMTHelper; a null
			// argument is accepted and leaves _helper_struct null.
			_helper_struct = (CURRENCYFMTHelper) _struct_helper;
		}
		/* (undocumented)
		* @param _obj java.lang.Object
		* @return java.lang.Object
		*/
		[JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			// A null input gives a null result rather than an empty instance.
			if (_obj == null)
				return null;
			// An IntPtr is read from native memory into a new helper. Any other object is taken as
			// a helper already, and the cast below throws InvalidCastException if it is not.
			System.Object helper = _obj is IntPtr
				? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(CURRENCYFMT)), (IntPtr) _obj)
				: _obj;
			CURRENCYFMT result = new CURRENCYFMT((CURRENCYFMTHelper) helper);
			// Passing the instance's own helper fills the public fields from the values just read.
			result.copyToJavaStruct(result._helper_struct);
			return result;
		}
		/// <summary> Native layout of CURRENCYFMT
		/// 
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32809), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class CURRENCYFMTHelper
		{
			/// <summary>
			/// The helper's declaration order fixes the native layout; the outer class lists the
			/// same fields in the same order.
			/// </summary>
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int NumDigits;
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int LeadingZero;
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int Grouping;
			/// <summary>
			/// LPTStr together with CharSet.Auto marshals these strings as pointers to the
			/// platform's default character type.
			/// </summary>
			[MarshalAs(UnmanagedType.LPTStr), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public System.String lpDecimalSep;
			[MarshalAs(UnmanagedType.LPTStr), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public System.String lpThousandSep;
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int NegativeOrder;
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int PositiveOrder;
			[MarshalAs(UnmanagedType.LPTStr), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public System.String lpCurrencySymbol;
			public CURRENCYFMTHelper()
			{
			}
			/// <summary> Clone
			/// 
			/// </summary>
			[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public new virtual System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			/// <summary> ToString
			/// 
			/// </summary>
			[JavaFlags(4227073)]
			public override System.String ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
	}
}
