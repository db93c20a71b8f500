/*
 * Wraps a six-field record with three strings as public fields backed by a helper in native
 * layout. getUrtStruct copies the public fields into the helper, passing strings through
 * JavaStructMarshalHelper.marshalToSystemString. getAddr allocates unmanaged memory once and
 * marshals the helper into it. toJavaStruct and copyToJavaStruct bring values back, passing
 * strings through marshalToJavaString. getAddr writes only what the helper already holds, so
 * getUrtStruct must run first for public-field edits to reach native memory.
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
[JavaStruct("com.ms.win32.MCI_WAVE_OPEN_PARMS+MCI_WAVE_OPEN_PARMSHelper")]
[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
public partial class MCI_WAVE_OPEN_PARMS : IJavaStruct
{
    public int dwCallback;
    public int wDeviceID;
    public string lpstrDeviceType;
    public string lpstrElementName;
    public string lpstrAlias;
    public int dwBufferSeconds;
    /// <summary>
    /// Helper whose string fields are turned into native string pointers when getAddr marshals it.
    /// </summary>
    [NonSerialized]
    [JavaFlags(32898)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private MCI_WAVE_OPEN_PARMSHelper _helper_struct;
    /// <summary>
    /// 1 while a copy in either direction runs, 0 otherwise. A nonzero value makes copyToJavaStruct
    /// do nothing and getUrtStruct return the helper without refreshing it.
    /// </summary>
    [NonSerialized]
    [JavaFlags(32898)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private int _status_field;
    /// <summary>
    /// Zero until getAddr first allocates native memory for the helper; afterwards the address is
    /// reused.
    /// </summary>
    [NonSerialized]
    [JavaFlags(32898)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private IntPtr _addr_of_struct_fld;
    [NonSerialized]
    [JavaFlags(32898)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private GCHandle _gc_handle_fld;

	public MCI_WAVE_OPEN_PARMS()
	{
		this._helper_struct =  new MCI_WAVE_OPEN_PARMSHelper();
		this._status_field = 0;
		this.initStructHelper(this._helper_struct);
	}

	/// <summary>
	/// Stores the given helper by reference; the public fields stay at their defaults, 0 for
	/// integers and null for strings, until copyToJavaStruct runs.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32772)]
	public MCI_WAVE_OPEN_PARMS(MCI_WAVE_OPEN_PARMSHelper _obj)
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
		bool bool1 = _new_data is MCI_WAVE_OPEN_PARMSHelper;
		if (bool1) {
			int i1_2 = this._status_field;
			bool bool1_3 = 0 != i1_2;
			if (bool1_3) {
			} else {
				int i1_4 = 1;
				this._status_field = i1_4;
				// Fields are copied from source to the own helper, then from the helper to the
				// public fields. Integers move as they are, while strings go through
				// marshalToJavaString and must come back as a string or null for the casts to
				// succeed.
				MCI_WAVE_OPEN_PARMSHelper source = (MCI_WAVE_OPEN_PARMSHelper) _new_data;
				int i1_5 = source.dwBufferSeconds;
				this._helper_struct.dwBufferSeconds = i1_5;
				int i1_6 = source.dwCallback;
				this._helper_struct.dwCallback = i1_6;
				string string1 = source.lpstrAlias;
				this._helper_struct.lpstrAlias = string1;
				string string1_7 = source.lpstrDeviceType;
				this._helper_struct.lpstrDeviceType = string1_7;
				string string1_8 = source.lpstrElementName;
				this._helper_struct.lpstrElementName = string1_8;
				int i1_9 = source.wDeviceID;
				this._helper_struct.wDeviceID = i1_9;
				int i1_10 = this._helper_struct.dwBufferSeconds;
				this.dwBufferSeconds = i1_10;
				int i1_11 = this._helper_struct.dwCallback;
				this.dwCallback = i1_11;
				string string1_12 = this._helper_struct.lpstrAlias;
				Object obj1 = JavaStructMarshalHelper.marshalToJavaString(string1_12);
				this.lpstrAlias = (string) obj1;
				string1_12 = this._helper_struct.lpstrDeviceType;
				obj1 = JavaStructMarshalHelper.marshalToJavaString(string1_12);
				this.lpstrDeviceType = (string) obj1;
				string1_12 = this._helper_struct.lpstrElementName;
				obj1 = JavaStructMarshalHelper.marshalToJavaString(string1_12);
				this.lpstrElementName = (string) obj1;
				int i1_13 = this._helper_struct.wDeviceID;
				this.wDeviceID = i1_13;
				int i1_14 = 0;
				this._status_field = i1_14;
			}
		} else {
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_WAVE_OPEN_PARMS+MCI_WAVE_OPEN_PARMSHelper");
		}
	}

	/// <summary>
	/// return  the address of the struct.  If no native memory is allocated yet, allocate it first;
	/// then marshal the helper to it.
	/// </summary>
	[JavaFlags(32769)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual IntPtr getAddr()
	{
		// Native memory is allocated once and the address is reused on later calls.
		if (this._addr_of_struct_fld.Equals(IntPtr.Zero)) {
			// The block is sized by Marshal.SizeOf of the helper type, which matches what
			// StructureToPtr below writes.
			this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MCI_WAVE_OPEN_PARMSHelper)));
		}
		// Each call writes the helper's current strings as new native strings into the block, so
		// the returned address reflects the helper as of this call.
		Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
		return this._addr_of_struct_fld;
	}

	[JavaFlags(32769)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getUrtStruct()
	{
		// Copies integers as they are and the three strings through marshalToSystemString; for
		// example, lpstrElementName set on the wrapper becomes the helper's lpstrElementName.
		// Returns the held helper object itself, not a copy.
		int i1 = this._status_field;
		bool bool1 = 0 != i1;
		MCI_WAVE_OPEN_PARMSHelper result;
		if (bool1) {
			result = this._helper_struct;
		} else {
			int i1_3 = 1;
			this._status_field = i1_3;
			int i1_4 = this.dwBufferSeconds;
			this._helper_struct.dwBufferSeconds = i1_4;
			int i1_5 = this.dwCallback;
			this._helper_struct.dwCallback = i1_5;
			string string1 = this.lpstrAlias;
			Object obj1 = JavaStructMarshalHelper.marshalToSystemString(string1);
			this._helper_struct.lpstrAlias = (string) obj1;
			string1 = this.lpstrDeviceType;
			obj1 = JavaStructMarshalHelper.marshalToSystemString(string1);
			this._helper_struct.lpstrDeviceType = (string) obj1;
			string string1_6 = this.lpstrElementName;
			Object obj1_7 = JavaStructMarshalHelper.marshalToSystemString(string1_6);
			this._helper_struct.lpstrElementName = (string) obj1_7;
			int i1_8 = this.wDeviceID;
			this._helper_struct.wDeviceID = i1_8;
			result = this._helper_struct;
			int i1_9 = 0;
			this._status_field = i1_9;
		}
		return result;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32772)]
	public virtual void initStructHelper(object _struct_helper)
	{
		this._helper_struct = (MCI_WAVE_OPEN_PARMSHelper) _struct_helper;
	}

	[JavaFlags(32777)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static Object toJavaStruct(Object _obj)
	{
		// Returns null for null. An IntPtr is read by JavaStructMarshalHelper.ptrToStruct for this
		// type, and that result, or any other argument, is cast to the helper, so a wrong type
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
			java.lang.Class class1 = java.lang.Class.FromType(typeof(MCI_WAVE_OPEN_PARMS));
			Object obj3 = JavaStructMarshalHelper.ptrToStruct(class1, address);
			obj2 = obj3;
		}
		MCI_WAVE_OPEN_PARMSHelper helper = (MCI_WAVE_OPEN_PARMSHelper) obj2;
		MCI_WAVE_OPEN_PARMS javaStruct = new MCI_WAVE_OPEN_PARMS(helper);
		// Since _new_data is the wrapper's own helper, the first half of copyToJavaStruct changes
		// nothing. The second half fills the public fields, passing strings through
		// marshalToJavaString.
		javaStruct.copyToJavaStruct(javaStruct._helper_struct);
		return javaStruct;
	}
}
}
