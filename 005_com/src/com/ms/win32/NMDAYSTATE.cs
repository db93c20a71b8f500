/*
 * Mirrors a native record that embeds a header record and a time record. The values are kept
 * twice: as public fields for callers, and in a sequentially laid-out helper object that the
 * interop marshaler reads and writes. getUrtStruct pushes the public fields, and the nested
 * objects' own helpers, into the helper. copyToJavaStruct pulls a helper's values back into the
 * public fields, and toJavaStruct builds a new instance from a helper or a native pointer. getAddr
 * marshals the helper into unmanaged memory, and a shared status flag keeps either copy direction
 * from re-entering while a copy runs.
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
[JavaStruct("com.ms.win32.NMDAYSTATE+NMDAYSTATEHelper")]
[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
public class NMDAYSTATE : IJavaStruct{
	/// <summary>
	/// Nested objects start null, and getUrtStruct skips a null one, so the helper keeps whatever
	/// nested value it already held.
	/// </summary>
	public NMHDR nmhdr = null;
	public SYSTEMTIME stStart = null;
	public int cDayState = 0;
	public int prgDayState = 0;

	/// <summary>
	/// The helper is the object actually marshaled; the default constructor creates one, while the
	/// helper-taking constructor adopts the caller's instance by reference.
	/// </summary>
	[JavaFlags(32898)][NonSerialized][EditorBrowsable(EditorBrowsableState.Never)]
	private NMDAYSTATEHelper _helper_struct = null;
	/// <summary>
	/// Set to 1 while a copy in either direction is running; when it is non-zero, copyToJavaStruct
	/// returns at once and getUrtStruct returns the helper without copying.
	/// </summary>
	[JavaFlags(32898)][NonSerialized][EditorBrowsable(EditorBrowsableState.Never)]
	private int _status_field = 0;
	/// <summary>
	/// Zero means no unmanaged block has been allocated yet; getAddr tests this to decide whether
	/// to allocate.
	/// </summary>
	[JavaFlags(32898)][NonSerialized][EditorBrowsable(EditorBrowsableState.Never)]
	private IntPtr _addr_of_struct_fld = default(IntPtr);
	[JavaFlags(32898)][NonSerialized][EditorBrowsable(EditorBrowsableState.Never)]
	private GCHandle _gc_handle_fld = default(GCHandle);
	/// <summary>
	/// The new helper's nested header and time references stay null until getUrtStruct fills them
	/// from non-null public fields.
	/// </summary>
	public NMDAYSTATE(): base(){

		_helper_struct = new NMDAYSTATEHelper();
		_status_field = (int)(0);
		initStructHelper(_helper_struct);
	}

	/// <summary>
	/// Adopts the helper without filling the public fields; toJavaStruct follows this with
	/// copyToJavaStruct to do that.
	/// </summary>
	[JavaFlags(32772)][EditorBrowsable(EditorBrowsableState.Never)]
	public NMDAYSTATE(NMDAYSTATEHelper _obj): base(){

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
	/// Accepts only a helper instance; anything else, null included, throws
	/// IllegalArgumentException. Nested helpers are copied by reference, so afterwards this
	/// object's helper shares its header and time helpers with the source.
	/// </summary>
	[JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void copyToJavaStruct(System.Object _new_data){
		if(_new_data is NMDAYSTATEHelper){
			if(_status_field != 0){

				return;
			}
			else{


				_status_field = (int)(1);
				NMDAYSTATEHelper tmp = (NMDAYSTATEHelper )((NMDAYSTATEHelper)_new_data);

				_helper_struct.cDayState = tmp.cDayState;
				_helper_struct.nmhdr = tmp.nmhdr;
				_helper_struct.prgDayState = tmp.prgDayState;
				_helper_struct.stStart = tmp.stStart;
				cDayState = _helper_struct.cDayState;


				// An existing header object is refreshed in place; otherwise a new one is built
				// around the shared helper. If the source's header helper is null, the refresh
				// path throws because null is not a header helper, while the create path leaves
				// nmhdr null because toJavaStruct returns null.
				if(nmhdr != null)
					nmhdr.copyToJavaStruct(_helper_struct.nmhdr);
				else{
					nmhdr = (NMHDR)(NMHDR.toJavaStruct(_helper_struct.nmhdr));
				}


				prgDayState = _helper_struct.prgDayState;


				// Same rule as the header: refresh an existing time object, or wrap the helper's
				// time value in a new one.
				if(stStart != null)
					stStart.copyToJavaStruct(_helper_struct.stStart);
				else{
					stStart = (SYSTEMTIME)(SYSTEMTIME.toJavaStruct(_helper_struct.stStart));
				}

				_status_field = (int)(0);
			}
		}
		else
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMDAYSTATE+NMDAYSTATEHelper");
	}

	[JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
	public virtual IntPtr getAddr(){

		// Allocate native memory for the helper once and reuse the address; every later call only
		// rewrites that block with current helper values.
		if(_addr_of_struct_fld.Equals(IntPtr.Zero)){
			_addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NMDAYSTATEHelper)));
		}
		// fDeleteOld is false, so StructureToPtr releases nothing the block held before
		// overwriting it.
		Marshal.StructureToPtr(_helper_struct,_addr_of_struct_fld,false);
		return _addr_of_struct_fld;
	}

	/// <summary>
	/// Returns the same helper instance each time, not a copy, after writing the current public
	/// values into it; nested objects are flushed through their own getUrtStruct, and their helpers
	/// become this helper's nested values.
	/// </summary>
	[JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
	public virtual System.Object getUrtStruct(){

		// Non-zero means a copy is already under way, so the helper is handed back as it stands
		// instead of re-entering.
		if(_status_field != 0)
			return _helper_struct;
		_status_field = (int)(1);
		_helper_struct.cDayState = cDayState;
		{NMDAYSTATEHelper _tmp_0 = _helper_struct; NMHDR _tmp_1 = nmhdr; if(null != _tmp_1) _tmp_0.nmhdr = (NMHDR.NMHDRHelper)_tmp_1.getUrtStruct();}
		_helper_struct.prgDayState = prgDayState;
		{NMDAYSTATEHelper _tmp_0 = _helper_struct; SYSTEMTIME _tmp_1 = stStart; if(null != _tmp_1) _tmp_0.stStart = (SYSTEMTIME.SYSTEMTIMEHelper)_tmp_1.getUrtStruct();}
		NMDAYSTATEHelper tmp=_helper_struct;
		_status_field = (int)(0);
		return tmp;
	}

	/// <summary>
	/// Casts, so an argument of any other type throws InvalidCastException; null is stored as is.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32772)]
	public virtual void initStructHelper(System.Object _struct_helper){
		_helper_struct = (NMDAYSTATE.NMDAYSTATEHelper )_struct_helper;
	}

	/// <summary>
	/// Null yields null. An IntPtr is read from native memory into a fresh helper; any other object
	/// must already be the helper type, or the cast throws. Example: a pointer whose block holds
	/// cDayState = 3 gives a helper with 3, and the new wrapper adopts it. The self-copy then sets
	/// the public cDayState to 3.
	/// </summary>
	[JavaFlags(32777)][EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj){
		
		if(_obj == null)
		return null;
		NMDAYSTATE _new_struct = new NMDAYSTATE((NMDAYSTATEHelper)(_obj is IntPtr ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.NMDAYSTATE)),(IntPtr)_obj) : _obj));
		
		// Copying the helper onto itself leaves it unchanged but fills the public fields and
		// builds the nested wrappers.
		_new_struct.copyToJavaStruct(_new_struct._helper_struct);
		return _new_struct;

	}

	/// <summary>
	/// Field order, sequential layout and 8-byte packing define the native layout. The nested
	/// helpers are embedded inline because of UnmanagedType.Struct, so reordering or retyping
	/// fields changes what native code sees.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[StructLayout(LayoutKind.Sequential, Pack=8, CharSet=CharSet.Auto)]
	[JavaFlags(32809)]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	public class NMDAYSTATEHelper{
		[JavaFlags(32769)][MarshalAs(UnmanagedType.Struct)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public NMHDR.NMHDRHelper nmhdr;
		[JavaFlags(32769)][MarshalAs(UnmanagedType.Struct)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SYSTEMTIME.SYSTEMTIMEHelper stStart;
		[JavaFlags(32769)][MarshalAs(UnmanagedType.I4)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int cDayState = 0;
		[JavaFlags(32769)][MarshalAs(UnmanagedType.I4)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int prgDayState = 0;
		public NMDAYSTATEHelper(): base(){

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
