/*
 * Wraps a record of three integers as public fields backed by a helper object in native layout.
 * Values flow out through getUrtStruct, which copies the public fields into the helper, and
 * getAddr, which pins the helper and marshals it to its own address. They flow back through
 * toJavaStruct and copyToJavaStruct. The two copy methods share _status_field as a busy flag.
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
[JavaStruct("com.ms.win32.MCI_WAVE_DELETE_PARMS+MCI_WAVE_DELETE_PARMSHelper")]
[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
public partial class MCI_WAVE_DELETE_PARMS : IJavaStruct
{
    public int dwCallback;
    public int dwFrom;
    public int dwTo;
    [NonSerialized]
    [JavaFlags(32898)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private MCI_WAVE_DELETE_PARMSHelper _helper_struct;
    /// <summary>
    /// Set to 1 during a copy and back to 0 after it; a copy method that finds it nonzero leaves
    /// every value as it is.
    /// </summary>
    [NonSerialized]
    [JavaFlags(32898)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private int _status_field;
    [NonSerialized]
    [JavaFlags(32898)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private IntPtr _addr_of_struct_fld;
    /// <summary>
    /// Pins the helper from the first getAddr call on, which keeps the garbage collector from
    /// moving it while native code reads the address.
    /// </summary>
    [NonSerialized]
    [JavaFlags(32898)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private GCHandle _gc_handle_fld;

	/// <summary>
	/// Starts with a zeroed helper and zeroed public fields; the virtual initStructHelper call
	/// stores the helper reference again.
	/// </summary>
	public MCI_WAVE_DELETE_PARMS()
	{
		this._helper_struct =  new MCI_WAVE_DELETE_PARMSHelper();
		this._status_field = 0;
		this.initStructHelper(this._helper_struct);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32772)]
	public MCI_WAVE_DELETE_PARMS(MCI_WAVE_DELETE_PARMSHelper _obj)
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
		bool bool1 = _new_data is MCI_WAVE_DELETE_PARMSHelper;
		if (bool1) {
			int i1_2 = this._status_field;
			bool bool1_3 = 0 != i1_2;
			if (bool1_3) {
			} else {
				int i1_4 = 1;
				this._status_field = i1_4;
				// Each field goes from source to the own helper, then from the helper to the
				// public field. When _new_data is the own helper, as it is from toJavaStruct, the
				// first step changes nothing.
				MCI_WAVE_DELETE_PARMSHelper source = (MCI_WAVE_DELETE_PARMSHelper) _new_data;
				int i1_5 = source.dwCallback;
				this._helper_struct.dwCallback = i1_5;
				int i1_6 = source.dwFrom;
				this._helper_struct.dwFrom = i1_6;
				int i1_7 = source.dwTo;
				this._helper_struct.dwTo = i1_7;
				int i1_8 = this._helper_struct.dwCallback;
				this.dwCallback = i1_8;
				int i1_9 = this._helper_struct.dwFrom;
				this.dwFrom = i1_9;
				int i1_10 = this._helper_struct.dwTo;
				this.dwTo = i1_10;
				int i1_11 = 0;
				this._status_field = i1_11;
			}
		} else {
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_WAVE_DELETE_PARMS+MCI_WAVE_DELETE_PARMSHelper");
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
		// Only the first call pins, and the pinned object is the helper itself, so its address
		// does not change between calls.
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
		// Returns the helper with dwCallback, dwFrom and dwTo copied in from the public fields.
		// For example, dwFrom 100 and dwTo 200 set on the wrapper appear in the helper, ready for
		// getAddr.
		int i1 = this._status_field;
		bool bool1 = 0 != i1;
		MCI_WAVE_DELETE_PARMSHelper result;
		if (bool1) {
			result = this._helper_struct;
		} else {
			int i1_3 = 1;
			this._status_field = i1_3;
			int i1_4 = this.dwCallback;
			this._helper_struct.dwCallback = i1_4;
			int i1_5 = this.dwFrom;
			this._helper_struct.dwFrom = i1_5;
			int i1_6 = this.dwTo;
			this._helper_struct.dwTo = i1_6;
			result = this._helper_struct;
			int i1_7 = 0;
			this._status_field = i1_7;
		}
		return result;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32772)]
	public virtual void initStructHelper(Object _struct_helper)
	{
		this._helper_struct = (MCI_WAVE_DELETE_PARMSHelper) _struct_helper;
	}

	[JavaFlags(32777)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static Object toJavaStruct(Object _obj)
	{
		// Accepts null, which returns null; an IntPtr, which is read through
		// JavaStructMarshalHelper.ptrToStruct for this type; or a helper. Anything else fails the
		// cast with InvalidCastException.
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
			java.lang.Class class1 = java.lang.Class.FromType(typeof(MCI_WAVE_DELETE_PARMS));
			Object obj3 = JavaStructMarshalHelper.ptrToStruct(class1, address);
			obj2 = obj3;
		}
		MCI_WAVE_DELETE_PARMSHelper helper = (MCI_WAVE_DELETE_PARMSHelper) obj2;
		// The new wrapper shares the helper passed in, so later getUrtStruct calls write into that
		// same object.
		MCI_WAVE_DELETE_PARMS javaStruct = new MCI_WAVE_DELETE_PARMS(helper);
		javaStruct.copyToJavaStruct(javaStruct._helper_struct);
		return javaStruct;
	}
}
}
