/*
 * Mirrors a native record of three integers, held both as public fields and in a sequentially
 * laid-out helper object that the marshaler uses. getUrtStruct copies the public fields into the
 * helper, copyToJavaStruct copies a helper's values back out, and toJavaStruct wraps a helper or a
 * native pointer in a new instance. getAddr pins the helper in place and returns its address
 * instead of allocating separate unmanaged memory. A status flag guards both copy directions
 * against re-entry.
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
[JavaStruct("com.ms.win32.NMHDR+NMHDRHelper")]
[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
public class NMHDR : IJavaStruct{
	public int hwndFrom = 0;
	public int idFrom = 0;
	public int code = 0;

	[JavaFlags(32898)][NonSerialized][EditorBrowsable(EditorBrowsableState.Never)]
	private NMHDRHelper _helper_struct = null;
	/// <summary>
	/// Set to 1 while a copy runs; both copy methods check it and skip their work when it is
	/// non-zero.
	/// </summary>
	[JavaFlags(32898)][NonSerialized][EditorBrowsable(EditorBrowsableState.Never)]
	private int _status_field = 0;
	[JavaFlags(32898)][NonSerialized][EditorBrowsable(EditorBrowsableState.Never)]
	private IntPtr _addr_of_struct_fld = default(IntPtr);
	/// <summary>
	/// Holds the pin taken by getAddr, so the returned address stays fixed while the handle is
	/// kept.
	/// </summary>
	[JavaFlags(32898)][NonSerialized][EditorBrowsable(EditorBrowsableState.Never)]
	private GCHandle _gc_handle_fld = default(GCHandle);
	public NMHDR(): base(){

		_helper_struct = new NMHDRHelper();
		_status_field = (int)(0);
		initStructHelper(_helper_struct);
	}

	/// <summary>
	/// Adopts the helper by reference; the public fields stay at zero until copyToJavaStruct runs.
	/// </summary>
	[JavaFlags(32772)][EditorBrowsable(EditorBrowsableState.Never)]
	public NMHDR(NMHDRHelper _obj): base(){

		_helper_struct = _obj;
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


	/// <summary>
	/// Flat copy: three integers go from the source helper into this object's helper, then into the
	/// public fields. A non-helper argument, null included, throws IllegalArgumentException.
	/// </summary>
	[JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void copyToJavaStruct(System.Object _new_data){
		if(_new_data is NMHDRHelper){
			if(_status_field != 0){

				return;
			}
			else{


				_status_field = (int)(1);
				NMHDRHelper tmp = (NMHDRHelper )((NMHDRHelper)_new_data);
				_helper_struct.code = tmp.code;
				_helper_struct.hwndFrom = tmp.hwndFrom;
				_helper_struct.idFrom = tmp.idFrom;
				code = _helper_struct.code;
				hwndFrom = _helper_struct.hwndFrom;
				idFrom = _helper_struct.idFrom;
				_status_field = (int)(0);
			}
		}
		else
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMHDR+NMHDRHelper");
	}

	/// <summary>
	/// The helper has only int fields, so it can be pinned; the first call pins it and caches the
	/// address. StructureToPtr then writes the helper's values onto its own pinned storage, so the
	/// address points at the helper object itself and later changes to the helper show through
	/// there.
	/// </summary>
	[JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
	public virtual IntPtr getAddr(){

		if(_addr_of_struct_fld.Equals(IntPtr.Zero)){
			_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
			_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
		}
		Marshal.StructureToPtr(_helper_struct,_addr_of_struct_fld,false);
		return _addr_of_struct_fld;
	}

	/// <summary>
	/// Writes the public fields into the helper and returns that same instance; the enclosing
	/// records in these files call this to get the helper they embed.
	/// </summary>
	[JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
	public virtual System.Object getUrtStruct(){

		if(_status_field != 0)
			return _helper_struct;
		_status_field = (int)(1);
		_helper_struct.code = code;
		_helper_struct.hwndFrom = hwndFrom;
		_helper_struct.idFrom = idFrom;
		NMHDRHelper tmp=_helper_struct;
		_status_field = (int)(0);
		return tmp;
	}

	/// <summary>
	/// Casts, so an argument of another type throws InvalidCastException; null is stored as is.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32772)]
	public virtual void initStructHelper(System.Object _struct_helper){
		_helper_struct = (NMHDR.NMHDRHelper )_struct_helper;
	}

	/// <summary>
	/// Null yields null, an IntPtr is read from native memory into a new helper, and any other
	/// object must be the helper type. Example: a native header whose code holds 7 gives a helper
	/// with 7, and the self-copy that follows sets the public code to 7.
	/// </summary>
	[JavaFlags(32777)][EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj){
		
		if(_obj == null)
		return null;
		NMHDR _new_struct = new NMHDR((NMHDRHelper)(_obj is IntPtr ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.NMHDR)),(IntPtr)_obj) : _obj));
		
		_new_struct.copyToJavaStruct(_new_struct._helper_struct);
		return _new_struct;

	}

	/// <summary>
	/// Three 4-byte integers in declared order with sequential layout form the native layout;
	/// reordering them changes what native code reads.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[StructLayout(LayoutKind.Sequential, Pack=8)]
	[JavaFlags(32809)]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	public class NMHDRHelper{
		[JavaFlags(32769)][MarshalAs(UnmanagedType.I4)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int hwndFrom = 0;
		[JavaFlags(32769)][MarshalAs(UnmanagedType.I4)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int idFrom = 0;
		[JavaFlags(32769)][MarshalAs(UnmanagedType.I4)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int code = 0;
		public NMHDRHelper(): base(){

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


	}

}
}
