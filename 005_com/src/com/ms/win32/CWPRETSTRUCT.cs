/*
 * Mirrors a native record of a window message and its result as five 32-bit ints, with a nested
 * helper that carries the native layout. getUrtStruct copies the public fields into the helper and
 * returns it. copyToJavaStruct copies a helper's values into both this instance's helper and the
 * public fields, and toJavaStruct wraps a helper or a native pointer. getAddr pins the helper and
 * returns its address. _status_field guards both copy directions, which skip their work while it
 * is 1.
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
	/// <summary> CWPRETSTRUCT definition
	/// 
	/// </summary>
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), JavaStruct("com.ms.win32.CWPRETSTRUCT+CWPRETSTRUCTHelper"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	public class CWPRETSTRUCT : IJavaStruct
	{
		/// <summary> public fields
		/// 
		/// </summary>
		public int lResult;
		public int lParam;
		public int wParam;
		public int message;
		/// <summary>
		/// hwnd and the message parameters are held as 32-bit ints, matching the helper's I4
		/// marshalling, so each takes four bytes in the native record.
		/// </summary>
		public int hwnd;
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
		private CWPRETSTRUCTHelper _helper_struct;
		/// <summary>
		/// 0 when idle; set to 1 for the length of a copy.
		/// </summary>
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
		private int _status_field;
		/// <summary>
		/// Zero until the first getAddr call pins the helper.
		/// </summary>
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
		private GCHandle _gc_handle_fld;
		/// <summary> Constructor(s)
		/// 
		/// </summary>
		public CWPRETSTRUCT()
		{
			// A new instance starts with every field at 0, in both the public fields and the
			// helper.
			_helper_struct = new CWPRETSTRUCTHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		/* (undocumented)
		* @param _obj CWPRETSTRUCTHelper
		*/
		[JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public CWPRETSTRUCT(CWPRETSTRUCTHelper _obj)
		{
			// Leaves the public fields at 0 until copyToJavaStruct runs.
			_helper_struct = _obj;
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
		/* (undocumented)
		* @param _new_data
		*/
		[JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(System.Object _new_data)
		{
			// A null argument also fails this check and throws IllegalArgumentException.
			if (!(_new_data is CWPRETSTRUCTHelper))
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.CWPRETSTRUCT+CWPRETSTRUCTHelper");
			// Another copy is in progress, so this call leaves every field untouched.
			if (_status_field != 0)
				return ;
			_status_field = 1;
			CWPRETSTRUCTHelper _helper_struct_0 = (CWPRETSTRUCTHelper) _new_data;
			_helper_struct.hwnd = _helper_struct_0.hwnd;
			_helper_struct.lParam = _helper_struct_0.lParam;
			_helper_struct.lResult = _helper_struct_0.lResult;
			_helper_struct.message = _helper_struct_0.message;
			_helper_struct.wParam = _helper_struct_0.wParam;
			// The public fields are read from the helper after it has been updated, so both end up
			// with the same values.
			hwnd = _helper_struct.hwnd;
			lParam = _helper_struct.lParam;
			lResult = _helper_struct.lResult;
			message = _helper_struct.message;
			wParam = _helper_struct.wParam;
			_status_field = 0;
		}
		/* (undocumented)
		* @return System.IntPtr
		*/
		[JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				// The handle is created only once, and pinning keeps the helper in place so the
				// returned address stays valid across calls.
				this._gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes the five ints at offsets 0, 4, 8, 12 and 16, in the order lResult, lParam,
			// wParam, message, hwnd, for 20 bytes in all, into the pinned helper's own memory.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		/* (undocumented)
		* @return System.Object
		*/
		[JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			CWPRETSTRUCTHelper result;
			if (_status_field != 0)
				result = _helper_struct;
			else
			{
				_status_field = 1;
				_helper_struct.hwnd = hwnd;
				_helper_struct.lParam = lParam;
				_helper_struct.lResult = lResult;
				_helper_struct.message = message;
				_helper_struct.wParam = wParam;
				// Returns this instance's own helper rather than a copy, so values written through
				// getAddr's address are visible in it.
				result = _helper_struct;
				_status_field = 0;
			}
			return result;
		}
		/* (undocumented)
		* @param _struct_helper
		*/
		[JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(System.Object _struct_helper)
		{
			// Throws InvalidCastException for other types; null leaves _helper_struct null.
			_helper_struct = (CWPRETSTRUCTHelper) _struct_helper;
		}
		/* (undocumented)
		* @param _obj
		* @return
		*/
		[JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			if (_obj == null)
				return null;
			// A native pointer is read into a new helper; any other object must already be a
			// helper, or the cast below throws InvalidCastException.
			System.Object helper = _obj is IntPtr
				? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(CWPRETSTRUCT)), (IntPtr) _obj)
				: _obj;
			CWPRETSTRUCT result = new CWPRETSTRUCT((CWPRETSTRUCTHelper) helper);
			// Fills the new instance's public fields from the helper just attached.
			result.copyToJavaStruct(result._helper_struct);
			return result;
		}
		/// <summary> Native layout of CWPRETSTRUCT
		/// 
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32809), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class CWPRETSTRUCTHelper
		{
			/// <summary>
			/// The native order is lResult, lParam, wParam, message, hwnd, as declared here.
			/// </summary>
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int lResult;
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int lParam;
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int wParam;
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int message;
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int hwnd;
			public CWPRETSTRUCTHelper()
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
