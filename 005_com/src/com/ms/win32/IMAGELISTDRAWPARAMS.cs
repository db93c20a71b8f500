/*
 * Mirrors a fourteen-integer native drawing parameter block as a managed object, with public
 * fields kept in step with a packed helper instance that is what actually gets marshalled.
 * getUrtStruct copies the public fields into the helper, and getAddr pins the helper and writes it
 * to its pinned address. toJavaStruct and copyToJavaStruct go the other way, from a native pointer
 * or an existing helper into the public fields. A status flag blocks nested copies, and a
 * finalizer releases the pin if one was made.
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
[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")][PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")][PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")][JavaStruct("com.ms.win32.IMAGELISTDRAWPARAMS+IMAGELISTDRAWPARAMSHelper")]public class IMAGELISTDRAWPARAMS :
	IJavaStruct
{
	/// <summary>
	/// Each public field has a twin of the same name in the helper; native code sees these values
	/// only after getUrtStruct copies them across.
	/// </summary>
	public int cbSize;
	public int himl;
	public int i;
	public int hdcDst;
	public int x;
	public int y;
	public int cx;
	public int cy;
	public int xBitmap;
	public int yBitmap;
	public int rgbBk;
	public int rgbFg;
	public int fStyle;
	public int dwRop;
	[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32898)]
	private IMAGELISTDRAWPARAMSHelper _helper_struct;
	/// <summary>
	/// Reentry guard shared by both copy methods: 1 while a copy runs, 0 otherwise, so a nested
	/// call returns at once.
	/// </summary>
	[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32898)]
	private int _status_field;
	/// <summary>
	/// Stays IntPtr.Zero until getAddr first pins the helper, then holds that address for every
	/// later call.
	/// </summary>
	[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32898)]
	private global::System.IntPtr _addr_of_struct_fld;
	[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32898)]
	private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
	public IMAGELISTDRAWPARAMS()
	{
		// cbSize starts at the structure's byte size: fourteen 4-byte fields with Pack=1 give 14 ×
		// 4 = 56. Only the public field is set here; the helper receives it at the next
		// getUrtStruct.
		this.cbSize = 56;
		this._helper_struct = new IMAGELISTDRAWPARAMSHelper();
		this._status_field = 0;
		initStructHelper((object)this._helper_struct);
	}

	/// <summary>
	/// Used by toJavaStruct. It skips the default constructor, so cbSize is not preset to 56 and
	/// every public field stays 0 until copyToJavaStruct copies the helper's values, cbSize
	/// included.
	/// </summary>
	[JavaFlags(32772), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public IMAGELISTDRAWPARAMS(IMAGELISTDRAWPARAMSHelper _obj)
	{
		this._helper_struct = _obj;
	}

	/// <summary>
	/// Shallow copy: the clone shares this object's helper instance and cached address.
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
	/// Two-stage copy: argument into the own helper, then the own helper into the public fields,
	/// with the status flag at 1 throughout. Null or any other type fails the type test and throws
	/// IllegalArgumentException.
	/// </summary>
	[JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void copyToJavaStruct(object _new_data)
	{
		if (_new_data is IMAGELISTDRAWPARAMSHelper)
		{
			if (this._status_field != 0)
			{
				return ;
			}
			this._status_field = 1;
			IMAGELISTDRAWPARAMSHelper imagelistdrawparams = (IMAGELISTDRAWPARAMSHelper)_new_data;
			// When the argument is this object's own helper, as toJavaStruct passes, these
			// assignments change nothing.
			this._helper_struct.cbSize = imagelistdrawparams.cbSize;
			this._helper_struct.cx = imagelistdrawparams.cx;
			this._helper_struct.cy = imagelistdrawparams.cy;
			this._helper_struct.dwRop = imagelistdrawparams.dwRop;
			this._helper_struct.fStyle = imagelistdrawparams.fStyle;
			this._helper_struct.hdcDst = imagelistdrawparams.hdcDst;
			this._helper_struct.himl = imagelistdrawparams.himl;
			this._helper_struct.i = imagelistdrawparams.i;
			this._helper_struct.rgbBk = imagelistdrawparams.rgbBk;
			this._helper_struct.rgbFg = imagelistdrawparams.rgbFg;
			this._helper_struct.x = imagelistdrawparams.x;
			this._helper_struct.xBitmap = imagelistdrawparams.xBitmap;
			this._helper_struct.y = imagelistdrawparams.y;
			this._helper_struct.yBitmap = imagelistdrawparams.yBitmap;
			// Read back from the own helper, so afterwards the public fields equal the argument's
			// values.
			this.cbSize = this._helper_struct.cbSize;
			this.cx = this._helper_struct.cx;
			this.cy = this._helper_struct.cy;
			this.dwRop = this._helper_struct.dwRop;
			this.fStyle = this._helper_struct.fStyle;
			this.hdcDst = this._helper_struct.hdcDst;
			this.himl = this._helper_struct.himl;
			this.i = this._helper_struct.i;
			this.rgbBk = this._helper_struct.rgbBk;
			this.rgbFg = this._helper_struct.rgbFg;
			this.x = this._helper_struct.x;
			this.xBitmap = this._helper_struct.xBitmap;
			this.y = this._helper_struct.y;
			this.yBitmap = this._helper_struct.yBitmap;
			this._status_field = 0;
			return ;
		}
		throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.IMAGELISTDRAWPARAMS+IMAGELISTDRAWPARAMSHelper");
	}

	[JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual global::System.IntPtr getAddr()
	{
		// Pins the helper only on the first call and then reuses the same address. The handle is
		// released when this object is finalized.
		if (this._addr_of_struct_fld.Equals((object)global::System.IntPtr.Zero))
		{
			// A pinned handle keeps the helper at a fixed address, which AddrOfPinnedObject then
			// returns.
			this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
			this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
		}
		// Runs on every call and copies the helper's current values, not the public fields, to the
		// pinned address; call getUrtStruct first to carry public field changes over.
		System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
		return this._addr_of_struct_fld;
	}

	/// <summary>
	/// IsAllocated is false when getAddr never ran, so Free is called only on a real pin. The
	/// handle pins the helper, not this object, so this object can still be collected; any address
	/// getAddr returned is invalid once the pin is freed.
	/// </summary>
	~IMAGELISTDRAWPARAMS()
	{
		if (this._gc_handle_fld.IsAllocated)
		{
			this._gc_handle_fld.Free();
		}
	}

	/// <summary>
	/// Copies all fourteen public fields into the helper and returns it. If a copy is already under
	/// way, the helper is returned without being refreshed.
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
		this._helper_struct.cbSize = this.cbSize;
		this._helper_struct.cx = this.cx;
		this._helper_struct.cy = this.cy;
		this._helper_struct.dwRop = this.dwRop;
		this._helper_struct.fStyle = this.fStyle;
		this._helper_struct.hdcDst = this.hdcDst;
		this._helper_struct.himl = this.himl;
		this._helper_struct.i = this.i;
		this._helper_struct.rgbBk = this.rgbBk;
		this._helper_struct.rgbFg = this.rgbFg;
		this._helper_struct.x = this.x;
		this._helper_struct.xBitmap = this.xBitmap;
		this._helper_struct.y = this.y;
		this._helper_struct.yBitmap = this.yBitmap;
		result = this._helper_struct;
		this._status_field = 0;
		return result;
	}

	/// <summary>
	/// The cast throws InvalidCastException for any other type; null is stored as a null helper,
	/// and a later copy then throws NullReferenceException.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32772)]
	public virtual void initStructHelper(object _struct_helper)
	{
		this._helper_struct = (IMAGELISTDRAWPARAMSHelper)_struct_helper;
	}

	/// <summary>
	/// Null yields null. An IntPtr is passed with this class's Class object to
	/// JavaStructMarshalHelper.ptrToStruct and the result cast to the helper; any other argument
	/// must already be a helper or the cast throws InvalidCastException.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32777)]
	public static object toJavaStruct(object _obj)
	{
		if (_obj == null)
		{
			return (object)null;
		}
		global::com.ms.win32.IMAGELISTDRAWPARAMS _ret_val = new IMAGELISTDRAWPARAMS(_obj is System.IntPtr ? (IMAGELISTDRAWPARAMSHelper)JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(IMAGELISTDRAWPARAMS)), (System.IntPtr)_obj) : (IMAGELISTDRAWPARAMSHelper)_obj);
		// The new object's public fields are still 0 here; copying from its own helper fills them.
		_ret_val.copyToJavaStruct((object)_ret_val._helper_struct);
		return (object)_ret_val;
	}
	/// <summary>
	/// Native shape: fourteen I4 fields, Sequential, Pack=1, so 56 bytes in declaration order. The
	/// order here, not in the outer class, is what native code sees, and the cbSize default of 56
	/// matches this count.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1), JavaFlags(32809), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]public class IMAGELISTDRAWPARAMSHelper
	{
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int cbSize;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int himl;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int i;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int hdcDst;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int x;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int y;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int cx;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int cy;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int xBitmap;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int yBitmap;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int rgbBk;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int rgbFg;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int fStyle;
		[JavaFlags(32769), MarshalAs(UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public int dwRop;
		public IMAGELISTDRAWPARAMSHelper()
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
