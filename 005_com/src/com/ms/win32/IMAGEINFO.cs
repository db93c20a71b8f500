/*
 * Mirrors an eight-integer native structure as a managed object whose public fields are kept in
 * step with a separate packed helper instance that is what actually gets marshalled. Outbound,
 * getUrtStruct copies the public fields into the helper, and getAddr pins the helper and writes it
 * to its pinned address. Inbound, toJavaStruct builds a helper from a pointer or takes a given
 * one, then copyToJavaStruct fills the public fields from it. A status flag set during each copy
 * makes a nested copy call return early instead of copying again.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.@struct;
using IJavaStruct = com.ms.vjsharp.@struct.IJavaStruct;
using JavaFlags = com.ms.vjsharp.cor.JavaFlagsAttribute;
using JavaInterfaces = com.ms.vjsharp.cor.JavaInterfacesAttribute;
using JavaStruct = com.ms.vjsharp.cor.JavaStructAttribute;
using JavaThrownExceptions = com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;
using java.lang;
namespace com.ms.win32 {
[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")][JavaStruct("com.ms.win32.IMAGEINFO+IMAGEINFOHelper")][PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")][PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]public class IMAGEINFO :
	IJavaStruct
{
	/// <summary>
	/// Native code sees these values only after getUrtStruct has copied them into the helper's
	/// field of the same name.
	/// </summary>
	public int hbmImage;
	public int hbmMask;
	public int Unused1;
	public int Unused2;
	public int rcImage_left;
	public int rcImage_top;
	public int rcImage_right;
	public int rcImage_bottom;
	/// <summary>
	/// Every copy passes through this instance; after the first getAddr call it is pinned so its
	/// address can be handed out.
	/// </summary>
	[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32898)]
	private IMAGEINFOHelper _helper_struct;
	/// <summary>
	/// 1 while a copy between public fields and helper is running, 0 otherwise; nonzero makes
	/// copyToJavaStruct return without copying and getUrtStruct return the helper as it stands.
	/// </summary>
	[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32898)]
	private int _status_field;
	/// <summary>
	/// IntPtr.Zero until getAddr first runs; that zero test is what limits pinning to one time.
	/// </summary>
	[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32898)]
	private global::System.IntPtr _addr_of_struct_fld;
	[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32898)]
	private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
	public IMAGEINFO()
	{
		this._helper_struct = new IMAGEINFOHelper();
		this._status_field = 0;
		initStructHelper((object)this._helper_struct);
	}

	/// <summary>
	/// Wraps an existing helper without copying from it, so the public fields stay 0 until
	/// copyToJavaStruct runs, as toJavaStruct does right after this.
	/// </summary>
	[JavaFlags(32772), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public IMAGEINFO(IMAGEINFOHelper _obj)
	{
		this._helper_struct = _obj;
	}

	/// <summary>
	/// The copy is shallow: the clone shares this object's helper instance and cached address.
	/// ObjectImpl.clone is called first and its return value is discarded.
	/// </summary>
	[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	public virtual object MemberwiseClone()
	{
		ObjectImpl.clone((object)this);
		return base.MemberwiseClone();
	}

	[JavaFlags(4227073)]
	public override string ToString()
	{
		return ObjectImpl.jloToString((object)this);
	}

	/// <summary>
	/// Copies the argument into the own helper, then the own helper into the public fields. Given
	/// the own helper, as toJavaStruct passes, the first half is self-assignment and only the
	/// public fields change. Null or any other type fails the type test and throws
	/// IllegalArgumentException.
	/// </summary>
	[JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void copyToJavaStruct(object _new_data)
	{
		if (_new_data is IMAGEINFOHelper)
		{
			if (this._status_field != 0)
			{
				return ;
			}
			this._status_field = 1;
			IMAGEINFOHelper imageinfo = (IMAGEINFOHelper)_new_data;
			this._helper_struct.Unused1 = imageinfo.Unused1;
			this._helper_struct.Unused2 = imageinfo.Unused2;
			this._helper_struct.hbmImage = imageinfo.hbmImage;
			this._helper_struct.hbmMask = imageinfo.hbmMask;
			this._helper_struct.rcImage_bottom = imageinfo.rcImage_bottom;
			this._helper_struct.rcImage_left = imageinfo.rcImage_left;
			this._helper_struct.rcImage_right = imageinfo.rcImage_right;
			this._helper_struct.rcImage_top = imageinfo.rcImage_top;
			this.Unused1 = this._helper_struct.Unused1;
			this.Unused2 = this._helper_struct.Unused2;
			this.hbmImage = this._helper_struct.hbmImage;
			this.hbmMask = this._helper_struct.hbmMask;
			this.rcImage_bottom = this._helper_struct.rcImage_bottom;
			this.rcImage_left = this._helper_struct.rcImage_left;
			this.rcImage_right = this._helper_struct.rcImage_right;
			this.rcImage_top = this._helper_struct.rcImage_top;
			this._status_field = 0;
			return ;
		}
		throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.IMAGEINFO+IMAGEINFOHelper");
	}

	/// <summary>
	/// Each call writes the helper's current values to the cached address with StructureToPtr.
	/// Public fields are not read here, so changes to them reach that address only after
	/// getUrtStruct.
	/// </summary>
	[JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual global::System.IntPtr getAddr()
	{
		if (this._addr_of_struct_fld.Equals((object)global::System.IntPtr.Zero))
		{
			this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
			this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
		}
		System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
		return this._addr_of_struct_fld;
	}

	/// <summary>
	/// Pushes the public fields into the helper and returns it; during a running copy the helper
	/// comes back without being refreshed.
	/// </summary>
	[JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object getUrtStruct()
	{
		object result;
		if (this._status_field != 0)
		{
			result = this._helper_struct;
			return result;
		}
		this._status_field = 1;
		this._helper_struct.Unused1 = this.Unused1;
		this._helper_struct.Unused2 = this.Unused2;
		this._helper_struct.hbmImage = this.hbmImage;
		this._helper_struct.hbmMask = this.hbmMask;
		this._helper_struct.rcImage_bottom = this.rcImage_bottom;
		this._helper_struct.rcImage_left = this.rcImage_left;
		this._helper_struct.rcImage_right = this.rcImage_right;
		this._helper_struct.rcImage_top = this.rcImage_top;
		result = this._helper_struct;
		this._status_field = 0;
		return result;
	}

	/// <summary>
	/// The cast throws InvalidCastException for any other type; null is stored as a null helper.
	/// </summary>
	[JavaFlags(32772), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void initStructHelper(object _struct_helper)
	{
		this._helper_struct = (IMAGEINFOHelper)_struct_helper;
	}

	/// <summary>
	/// Null gives null. An IntPtr goes with this class's Class object to
	/// JavaStructMarshalHelper.ptrToStruct and the result is cast to the helper; any other argument
	/// must already be a helper or the cast throws InvalidCastException.
	/// </summary>
	[JavaFlags(32777), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static object toJavaStruct(object _obj)
	{
		if (_obj == null)
		{
			return (object)null;
		}
		global::com.ms.win32.IMAGEINFO _ret_val = new IMAGEINFO(_obj is System.IntPtr ? (IMAGEINFOHelper)JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(IMAGEINFO)), (System.IntPtr)_obj) : (IMAGEINFOHelper)_obj);
		// The wrapping constructor left the public fields at 0; copying from the object's own
		// helper fills them.
		_ret_val.copyToJavaStruct((object)_ret_val._helper_struct);
		return (object)_ret_val;
	}
	/// <summary>
	/// Sequential with Pack=1 and every field marshalled as I4, so the native image is these eight
	/// fields in declaration order with no padding: 8 × 4 = 32 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1), JavaFlags(32809), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]public class IMAGEINFOHelper
	{
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int hbmImage;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int hbmMask;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int Unused1;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int Unused2;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int rcImage_left;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int rcImage_top;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int rcImage_right;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int rcImage_bottom;
		public IMAGEINFOHelper()
		{
		}

		[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone((object)this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString((object)this);
		}
	}
}
}
