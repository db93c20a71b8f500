/*
 * Wraps three 16-bit values in two forms: public fields for callers and a nested sequential helper
 * for native code. getUrtStruct copies the public fields into the helper, and copyToJavaStruct
 * copies a helper's values into both forms. toJavaStruct builds a wrapper from a helper or a
 * native pointer, and getAddr hands out a native address for the helper. Native code sees
 * public-field edits only after getUrtStruct has run.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using java.lang;

namespace com.ms.win32;

[JavaStruct("com.ms.win32.RASTERIZER_STATUS+RASTERIZER_STATUSHelper")]
[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
public class RASTERIZER_STATUS : IJavaStruct
{
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[JavaFlags(32809)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class RASTERIZER_STATUSHelper
	{
		[MarshalAs(UnmanagedType.I2)]
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public short nSize;

		[MarshalAs(UnmanagedType.I2)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public short wFlags;

		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I2)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public short nLanguageID;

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

	public short nSize;

	public short wFlags;

	public short nLanguageID;

	[NonSerialized]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32898)]
	private RASTERIZER_STATUSHelper _helper_struct;

	[NonSerialized]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32898)]
	private int _status_field;

	[NonSerialized]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32898)]
	private IntPtr _addr_of_struct_fld;

	[NonSerialized]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32898)]
	private GCHandle _gc_handle_fld;

	public RASTERIZER_STATUS()
	{
		// The value 6 is the helper's size in bytes: three I2 fields at 2 bytes each.
		nSize = 6;
		_helper_struct = new RASTERIZER_STATUSHelper();
		_status_field = 0;
		initStructHelper(_helper_struct);
	}

	[JavaFlags(32772)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public RASTERIZER_STATUS(RASTERIZER_STATUSHelper _obj)
	{
		// Unlike the default constructor, this one leaves nSize at 0 until copyToJavaStruct fills
		// it from the helper.
		_helper_struct = _obj;
	}

	[JavaFlags(4227077)]
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	public virtual object MemberwiseClone()
	{
		ObjectImpl.clone(this);
		// The clone is shallow and shares _helper_struct and any pinned address with the original.
		return base.MemberwiseClone();
	}

	[JavaFlags(4227073)]
	public override string ToString()
	{
		return ObjectImpl.jloToString(this);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32769)]
	public virtual void copyToJavaStruct(object _new_data)
	{
		if (_new_data is RASTERIZER_STATUSHelper)
		{
			// Guards against re-entry while a copy is already running.
			if (_status_field != 0)
			{
				return;
			}
			_status_field = 1;
			RASTERIZER_STATUSHelper source = (RASTERIZER_STATUSHelper)_new_data;
			_helper_struct.nLanguageID = source.nLanguageID;
			_helper_struct.nSize = source.nSize;
			_helper_struct.wFlags = source.wFlags;
			nLanguageID = _helper_struct.nLanguageID;
			nSize = _helper_struct.nSize;
			wFlags = _helper_struct.wFlags;
			_status_field = 0;
			return;
		}
		// Thrown for null and for any type other than the helper.
		throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.RASTERIZER_STATUS+RASTERIZER_STATUSHelper");
	}

	[JavaFlags(32769)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual IntPtr getAddr()
	{
		if (_addr_of_struct_fld.Equals(IntPtr.Zero))
		{
			// The helper object itself is pinned, so the address is its own memory, not a separate
			// block; the pin is kept in _gc_handle_fld.
			_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
			_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
		}
		// Rewrites the helper's values into its pinned memory on every call; the address stays the
		// same after the first call.
		Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, fDeleteOld: false);
		return _addr_of_struct_fld;
	}

	[JavaFlags(32769)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getUrtStruct()
	{
		object result;
		if (_status_field != 0)
		{
			// Mid-copy, the helper is returned without pulling in the public fields.
			result = _helper_struct;
		}
		else
		{
			_status_field = 1;
			_helper_struct.nLanguageID = nLanguageID;
			_helper_struct.nSize = nSize;
			_helper_struct.wFlags = wFlags;
			result = _helper_struct;
			_status_field = 0;
		}
		return result;
	}

	[JavaFlags(32772)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void initStructHelper(object _struct_helper)
	{
		_helper_struct = (RASTERIZER_STATUSHelper)_struct_helper;
	}

	[JavaFlags(32777)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object toJavaStruct(object _obj)
	{
		if (_obj == null)
		{
			return null;
		}
		// An IntPtr is read into a fresh helper through ptrToStruct; any other object must already
		// be the helper, or the cast throws.
		RASTERIZER_STATUS javaStruct = new RASTERIZER_STATUS((RASTERIZER_STATUSHelper)((_obj is IntPtr) ? JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(RASTERIZER_STATUS)), (IntPtr)_obj) : _obj));
		// The self-copy fills nSize, wFlags and nLanguageID from the helper.
		javaStruct.copyToJavaStruct(javaStruct._helper_struct);
		return javaStruct;
	}
}
