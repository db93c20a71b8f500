/*
 * Mirrors a native cursor-shape record: public fields for managed code, plus a nested helper that
 * has the native layout. getUrtStruct copies the public fields into the helper, copyToJavaStruct
 * copies a helper's values back out, and toJavaStruct builds an instance from a helper or a native
 * pointer. getAddr pins the helper and hands out its address. While _status_field is 1, both copy
 * methods skip their copying.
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
	/// <summary> CURSORSHAPE definition
	/// 
	/// </summary>
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), JavaStruct("com.ms.win32.CURSORSHAPE+CURSORSHAPEHelper"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	public class CURSORSHAPE : IJavaStruct
	{
		/// <summary> public fields
		/// 
		/// </summary>
		public int xHotSpot;
		public int yHotSpot;
		public int cx;
		public int cy;
		public int cbWidth;
		/// <summary>
		/// Planes and BitsPixel are single signed bytes, matching the helper's I1 marshalling, so
		/// values above 127 read back negative; for example, a native byte of 200 appears as -56.
		/// </summary>
		public sbyte Planes;
		public sbyte BitsPixel;
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
		private CURSORSHAPEHelper _helper_struct;
		/// <summary>
		/// 0 when no copy is running; each copy method sets it to 1 for its duration and back to 0
		/// at the end.
		/// </summary>
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
		private int _status_field;
		/// <summary>
		/// Zero until the first getAddr call; after that it holds the pinned helper's address.
		/// </summary>
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;
		/// <summary>
		/// Keeps the pinned handle, so the helper does not move while the address is in use.
		/// </summary>
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
		private GCHandle _gc_handle_fld;
		/// <summary> Constructor(s)
		/// 
		/// </summary>
		public CURSORSHAPE()
		{
			_helper_struct = new CURSORSHAPEHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		/* (undocumented)
		* @param _obj CURSORSHAPEHelper
		*/
		[JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public CURSORSHAPE(CURSORSHAPEHelper _obj)
		{
			// Does not fill the public fields; callers such as toJavaStruct follow this with
			// copyToJavaStruct.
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
			// Null also fails this test and raises IllegalArgumentException.
			if (!(_new_data is CURSORSHAPEHelper))
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.CURSORSHAPE+CURSORSHAPEHelper");
			if (_status_field != 0)
				return ;
			_status_field = 1;
			// Values are copied into the existing helper. When _new_data is that same helper, as
			// it is from toJavaStruct, each assignment writes a value onto itself and only the
			// second block changes anything.
			CURSORSHAPEHelper _helper_struct_0 = (CURSORSHAPEHelper) _new_data;
			_helper_struct.BitsPixel = _helper_struct_0.BitsPixel;
			_helper_struct.Planes = _helper_struct_0.Planes;
			_helper_struct.cbWidth = _helper_struct_0.cbWidth;
			_helper_struct.cx = _helper_struct_0.cx;
			_helper_struct.cy = _helper_struct_0.cy;
			_helper_struct.xHotSpot = _helper_struct_0.xHotSpot;
			_helper_struct.yHotSpot = _helper_struct_0.yHotSpot;
			// Every field is a plain number, so no string conversion is needed in either
			// direction.
			BitsPixel = _helper_struct.BitsPixel;
			Planes = _helper_struct.Planes;
			cbWidth = _helper_struct.cbWidth;
			cx = _helper_struct.cx;
			cy = _helper_struct.cy;
			xHotSpot = _helper_struct.xHotSpot;
			yHotSpot = _helper_struct.yHotSpot;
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
				// Pinning fixes the helper in place, so the address stays valid between calls. It
				// relies on the helper holding only plain numeric fields, as it does here.
				this._gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// The address is the helper's own memory, so this write lands on the helper itself.
			// The record is 24 bytes: five ints fill offsets 0 to 19, Planes and BitsPixel take 20
			// and 21, and padding rounds the size up to a multiple of 4.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		/* (undocumented)
		* @return System.Object
		*/
		[JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			CURSORSHAPEHelper result;
			// While a copy is running, the helper is returned unchanged.
			if (_status_field != 0)
				result = _helper_struct;
			else
			{
				_status_field = 1;
				_helper_struct.BitsPixel = BitsPixel;
				_helper_struct.Planes = Planes;
				_helper_struct.cbWidth = cbWidth;
				_helper_struct.cx = cx;
				_helper_struct.cy = cy;
				_helper_struct.xHotSpot = xHotSpot;
				_helper_struct.yHotSpot = yHotSpot;
				// The live helper is returned, not a copy, so changes made through getAddr's
				// pinned address or by the caller are shared with it.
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
			// Throws InvalidCastException for any other type; null is accepted and leaves
			// _helper_struct null.
			_helper_struct = (CURSORSHAPEHelper) _struct_helper;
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
			// A native pointer is read into a new helper. Other objects must already be helpers,
			// or the cast below throws InvalidCastException.
			System.Object helper = _obj is IntPtr
				? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(CURSORSHAPE)), (IntPtr) _obj)
				: _obj;
			CURSORSHAPE result = new CURSORSHAPE((CURSORSHAPEHelper) helper);
			// Fills the new instance's public fields from its own helper.
			result.copyToJavaStruct(result._helper_struct);
			return result;
		}
		/// <summary> Native layout of CURSORSHAPE
		/// 
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32809), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		public class CURSORSHAPEHelper
		{
			/// <summary>
			/// This declaration order fixes the native layout and matches the outer class's public
			/// fields.
			/// </summary>
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int xHotSpot;
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int yHotSpot;
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int cx;
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int cy;
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int cbWidth;
			[MarshalAs(UnmanagedType.I1), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public sbyte Planes;
			[MarshalAs(UnmanagedType.I1), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public sbyte BitsPixel;
			public CURSORSHAPEHelper()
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
