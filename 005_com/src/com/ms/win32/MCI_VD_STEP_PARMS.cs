/*
 * Wraps a two-integer record whose public fields callers edit, while a helper object holds the
 * marshalable copy. getUrtStruct pushes the public fields into the helper, and getAddr pins that
 * helper and marshals it to the pinned address. toJavaStruct builds a wrapper from a helper or a
 * native address, then copyToJavaStruct pulls the helper values into the public fields. Field
 * edits reach native memory only if getUrtStruct runs before getAddr.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
namespace com.ms.win32 {

[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[JavaStruct("com.ms.win32.MCI_VD_STEP_PARMS+MCI_VD_STEP_PARMSHelper")]
[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
public partial class MCI_VD_STEP_PARMS : IJavaStruct
{
    public int dwCallback;
    public int dwFrames;
    [NonSerialized]
    [JavaFlags(32898)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private MCI_VD_STEP_PARMSHelper _helper_struct;
    /// <summary>
    /// Busy flag: 1 while either copy method runs, 0 otherwise. When it is nonzero,
    /// copyToJavaStruct skips its copy and getUrtStruct returns the helper untouched.
    /// </summary>
    [NonSerialized]
    [JavaFlags(32898)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private int _status_field;
    /// <summary>
    /// Zero until the first getAddr call, then the pinned helper's address, which later calls
    /// reuse.
    /// </summary>
    [NonSerialized]
    [JavaFlags(32898)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private IntPtr _addr_of_struct_fld;
    [NonSerialized]
    [JavaFlags(32898)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private GCHandle _gc_handle_fld;

	public MCI_VD_STEP_PARMS()
	{
		this._helper_struct =  new MCI_VD_STEP_PARMSHelper();
		this._status_field = 0;
		this.initStructHelper(this._helper_struct);
	}

	/// <summary>
	/// Keeps a reference to the given helper, not a copy, and leaves the public fields at zero
	/// until copyToJavaStruct runs.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32772)]
	public MCI_VD_STEP_PARMS(MCI_VD_STEP_PARMSHelper _obj)
	{
		this._helper_struct = _obj;
	}

	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[JavaFlags(4227077)]
	public virtual object MemberwiseClone()
	{
		global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}

	[JavaFlags(4227073)]
	public override String ToString()
	{
		return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32769)]
	public virtual void copyToJavaStruct(object _new_data)
	{
		// Any argument that is not a helper throws IllegalArgumentException, including null, since
		// the type test fails on null.
		bool bool1 = _new_data is MCI_VD_STEP_PARMSHelper;
		if (bool1) {
			int i1_2 = this._status_field;
			bool bool1_3 = 0 != i1_2;
			if (bool1_3) {
			} else {
				int i1_4 = 1;
				this._status_field = i1_4;
				// Copies source into the own helper first, then the helper into the public fields.
				MCI_VD_STEP_PARMSHelper source = (MCI_VD_STEP_PARMSHelper) _new_data;
				int i1_5 = source.dwCallback;
				this._helper_struct.dwCallback = i1_5;
				int i1_6 = source.dwFrames;
				this._helper_struct.dwFrames = i1_6;
				int i1_7 = this._helper_struct.dwCallback;
				this.dwCallback = i1_7;
				int i1_8 = this._helper_struct.dwFrames;
				this.dwFrames = i1_8;
				int i1_9 = 0;
				this._status_field = i1_9;
			}
		} else {
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_VD_STEP_PARMS+MCI_VD_STEP_PARMSHelper");
		}
	}

	/// <summary>
	/// return  the address of the struct.  If the struct helper is not pinned yet, pin it first;
	///  then marshal to the pinned memory.
	/// </summary>
	[JavaFlags(32769)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual IntPtr getAddr()
	{
		// Pins only on the first call, so later calls reuse one address.
		if (this._addr_of_struct_fld.Equals(IntPtr.Zero)) {
			this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
			this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
		}
		Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
		return this._addr_of_struct_fld;
	}

	[JavaFlags(32769)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getUrtStruct()
	{
		int i1 = this._status_field;
		bool bool1 = 0 != i1;
		MCI_VD_STEP_PARMSHelper result;
		if (bool1) {
			result = this._helper_struct;
		} else {
			int i1_3 = 1;
			this._status_field = i1_3;
			int i1_4 = this.dwCallback;
			this._helper_struct.dwCallback = i1_4;
			int i1_5 = this.dwFrames;
			this._helper_struct.dwFrames = i1_5;
			result = this._helper_struct;
			int i1_6 = 0;
			this._status_field = i1_6;
		}
		return result;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32772)]
	public virtual void initStructHelper(object _struct_helper)
	{
		this._helper_struct = (MCI_VD_STEP_PARMSHelper) _struct_helper;
	}

	[JavaFlags(32777)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static Object toJavaStruct(Object _obj)
	{
		// Null in gives null out. An IntPtr is first read through
		// JavaStructMarshalHelper.ptrToStruct, whose result must be a helper or the cast below
		// throws InvalidCastException.
		object t_nullValue = null;
		bool bool1 = _obj == t_nullValue;
		if (bool1) {
			Object obj1 = null;
			return obj1;
		}
		Object obj2 = _obj;
		bool bool2 = _obj is IntPtr;
		if (bool2) {
			IntPtr address = (IntPtr) _obj;
			java.lang.Class class1 = java.lang.Class.FromType(typeof(MCI_VD_STEP_PARMS));
			Object obj3 = JavaStructMarshalHelper.ptrToStruct(class1, address);
			obj2 = obj3;
		}
		MCI_VD_STEP_PARMSHelper helper = (MCI_VD_STEP_PARMSHelper) obj2;
		MCI_VD_STEP_PARMS javaStruct = new MCI_VD_STEP_PARMS(helper);
		// The helper is copied onto itself, which changes nothing, and then into the new wrapper's
		// public fields. For example, a helper holding dwFrames 5 gives a wrapper whose dwFrames
		// is 5.
		javaStruct.copyToJavaStruct(javaStruct._helper_struct);
		return javaStruct;
	}
}
}
