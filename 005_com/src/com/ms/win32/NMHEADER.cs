/*
 * Mirrors a native record that embeds a header record by value and refers to an item record by
 * pointer, keeping public fields for callers and a sequential helper for the marshaler.
 * getUrtStruct fills the helper, turning the item object into an address through its getAddr.
 * copyToJavaStruct fills the public fields from a helper and reads the item back from that address
 * only when an item object already exists. toJavaStruct wraps a helper or a native pointer, and
 * getAddr marshals the helper into a reused unmanaged block. A status flag prevents re-entry into
 * either copy.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
namespace com.ms.win32{
[JavaStruct("com.ms.win32.NMHEADER+NMHEADERHelper")]
[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
public class NMHEADER : IJavaStruct{
	public NMHDR hdr = null;
	public int iItem = 0;
	public int iButton = 0;
	/// <summary>
	/// Held here as an object but stored in the helper as an address; when it is null, getUrtStruct
	/// writes a zero pointer.
	/// </summary>
	public HDITEM pitem = null;

	[JavaFlags(32898)][NonSerialized][EditorBrowsable(EditorBrowsableState.Never)]
	private NMHEADERHelper _helper_struct = null;
	/// <summary>
	/// Set to 1 while a copy runs; both copy methods check it and skip their work when it is
	/// non-zero.
	/// </summary>
	[JavaFlags(32898)][NonSerialized][EditorBrowsable(EditorBrowsableState.Never)]
	private int _status_field = 0;
	/// <summary>
	/// Stays zero until getAddr allocates the block; later calls reuse that block.
	/// </summary>
	[JavaFlags(32898)][NonSerialized][EditorBrowsable(EditorBrowsableState.Never)]
	private IntPtr _addr_of_struct_fld = default(IntPtr);
	[JavaFlags(32898)][NonSerialized][EditorBrowsable(EditorBrowsableState.Never)]
	private GCHandle _gc_handle_fld = default(GCHandle);
	public NMHEADER(): base(){

		_helper_struct = new NMHEADERHelper();
		_status_field = (int)(0);
		initStructHelper(_helper_struct);
	}

	/// <summary>
	/// Adopts the helper by reference without filling the public fields; toJavaStruct does that
	/// next.
	/// </summary>
	[JavaFlags(32772)][EditorBrowsable(EditorBrowsableState.Never)]
	public NMHEADER(NMHEADERHelper _obj): base(){

		_helper_struct = _obj;
	}

	[JavaFlags(4227077)]
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	public virtual object MemberwiseClone(){
		ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}

	[JavaFlags(4227073)]
	public override string ToString(){

		return ObjectImpl.jloToString(this);
	}


	/// <summary>
	/// The item pointer is copied as a raw address. The item object is read back only if it exists
	/// and the address is non-zero; no new item object is created when pitem is null.
	/// </summary>
	[JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void copyToJavaStruct(System.Object _new_data){
		if(_new_data is NMHEADERHelper){
			if(_status_field != 0){

				return;
			}
			else{


				_status_field = (int)(1);
				NMHEADERHelper tmp = (NMHEADERHelper )((NMHEADERHelper)_new_data);

				_helper_struct.hdr = tmp.hdr;
				_helper_struct.iButton = tmp.iButton;
				_helper_struct.iItem = tmp.iItem;
				_helper_struct.pitem = tmp.pitem;


				// Refresh an existing header object, or wrap the shared header helper in a new
				// one. A null header helper throws on the refresh path and leaves hdr null on the
				// create path.
				if(hdr != null)
					hdr.copyToJavaStruct(_helper_struct.hdr);
				else{
					hdr = (NMHDR)(NMHDR.toJavaStruct(_helper_struct.hdr));
				}


				iButton = _helper_struct.iButton;
				iItem = _helper_struct.iItem;
				if(pitem != null){
					// Reads the native item at the stored address into a helper of pitem's runtime
					// class, then copies it into pitem.
					if(_helper_struct.pitem != IntPtr.Zero)
						pitem.copyToJavaStruct(JavaStructMarshalHelper.ptrToStruct(ObjectImpl.getClass(pitem), _helper_struct.pitem));
				}

				_status_field = (int)(0);
			}
		}
		else
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMHEADER+NMHEADERHelper");
	}

	/// <summary>
	/// Allocates once with AllocHGlobal, sized to the helper's marshaled size including the
	/// embedded header. Each call then overwrites the block; fDeleteOld is false, so nothing held
	/// before is released first.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32769)]
	public virtual IntPtr getAddr(){

		if(_addr_of_struct_fld.Equals(IntPtr.Zero)){
			_addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NMHEADERHelper)));
		}
		Marshal.StructureToPtr(_helper_struct,_addr_of_struct_fld,false);
		return _addr_of_struct_fld;
	}

	/// <summary>
	/// Returns the same helper instance after refreshing it. For the item, getUrtStruct is called
	/// only for its effect and its result is dropped; the pointer stored is whatever the item's
	/// getAddr returns.
	/// </summary>
	[JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
	public virtual System.Object getUrtStruct(){

		if(_status_field != 0)
			return _helper_struct;
		_status_field = (int)(1);
		{NMHEADERHelper _tmp_0 = _helper_struct; NMHDR _tmp_1 = hdr; if(null != _tmp_1) _tmp_0.hdr = (NMHDR.NMHDRHelper)_tmp_1.getUrtStruct();}
		_helper_struct.iButton = iButton;
		_helper_struct.iItem = iItem;
		{NMHEADERHelper _tmp_0 = _helper_struct; HDITEM _tmp_1 = pitem; if(null == _tmp_1) _tmp_0.pitem = IntPtr.Zero; else{ _tmp_1.getUrtStruct(); _tmp_0.pitem = _tmp_1.getAddr();}}
		NMHEADERHelper tmp=_helper_struct;
		_status_field = (int)(0);
		return tmp;
	}

	/// <summary>
	/// Casts, so an argument of another type throws InvalidCastException; null is stored as is.
	/// </summary>
	[JavaFlags(32772)][EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void initStructHelper(System.Object _struct_helper){
		_helper_struct = (NMHEADER.NMHEADERHelper )_struct_helper;
	}

	/// <summary>
	/// Null yields null, an IntPtr is read into a new helper, and any other object must be the
	/// helper type. The self-copy that follows fills the public fields and the header wrapper.
	/// </summary>
	[JavaFlags(32777)][EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj){
		
		if(_obj == null)
		return null;
		NMHEADER _new_struct = new NMHEADER((NMHEADERHelper)(_obj is IntPtr ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.NMHEADER)),(IntPtr)_obj) : _obj));
		
		_new_struct.copyToJavaStruct(_new_struct._helper_struct);
		return _new_struct;

	}

	/// <summary>
	/// The header is embedded inline and the item is a plain pointer field, in declared order with
	/// 8-byte packing; changing order or types changes the native layout.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=8)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32809)]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class NMHEADERHelper{
		[JavaFlags(32769)][MarshalAs(UnmanagedType.Struct)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public NMHDR.NMHDRHelper hdr;
		[JavaFlags(32769)][MarshalAs(UnmanagedType.I4)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int iItem = 0;
		[JavaFlags(32769)][MarshalAs(UnmanagedType.I4)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int iButton = 0;
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public IntPtr pitem = default(IntPtr);
		public NMHEADERHelper(): base(){

		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone(){
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString(){

			return ObjectImpl.jloToString(this);
		}


	}

}
}
