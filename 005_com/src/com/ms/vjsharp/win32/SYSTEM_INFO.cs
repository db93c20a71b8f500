/*
 * Holds the fields of a processor and memory description in two forms: public fields that callers
 * use, and a SYSTEM_INFOHelper laid out for the interop marshaller. getUrtStruct pushes the public
 * fields into the helper and returns it, and copyToJavaStruct pulls a helper's values back into
 * the public fields. toJavaStruct creates a wrapper from a helper or from a native pointer and
 * fills its public fields. getAddr pins the helper on first use and writes the helper's contents
 * to that address on each call. Both copy methods share _status_field as a busy flag and do
 * nothing while it is set.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.win32;
namespace com.ms.vjsharp.win32 {
[global::com.ms.vjsharp.cor.JavaFlags(4130)]
[global::com.ms.vjsharp.cor.JavaStruct(@"com.ms.vjsharp.win32.SYSTEM_INFO+SYSTEM_INFOHelper")]
[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[EditorBrowsable(EditorBrowsableState.Never)]
[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
internal class SYSTEM_INFO : global::com.ms.vjsharp.@struct.IJavaStruct {
/// <summary>
/// These public fields are separate from the helper. getAddr sends the helper's values, so edits
/// here reach native memory only after getUrtStruct runs.
/// </summary>
public short wProcessorArchitecture;
public short wReserved;
public int dwPageSize;
/// <summary>
/// The address fields are plain 4-byte ints here and in the helper.
/// </summary>
public int lpMinimumApplicationAddress;
public int lpMaximumApplicationAddress;
public int dwActiveProcessorMask;
public int dwNumberOfProcessors;
public int dwProcessorType;
public int dwAllocationGranularity;
public short wProcessorLevel;
public short wProcessorRevision;
/// <summary>
/// The one helper that getUrtStruct fills, copyToJavaStruct reads, and getAddr pins.
/// </summary>
[NonSerialized]
[global::com.ms.vjsharp.cor.JavaFlags(32898)]
[EditorBrowsable(EditorBrowsableState.Never)]
private SYSTEM_INFOHelper _helper_struct;
/// <summary>
/// Set to 1 for the length of a copy and back to 0 at its end; a nonzero value makes either copy
/// method skip its copy.
/// </summary>
[NonSerialized]
[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(32898)]
private int _status_field;
/// <summary>
/// Zero until getAddr first pins the helper; after that, the address reused by every later call.
/// </summary>
[NonSerialized]
[global::com.ms.vjsharp.cor.JavaFlags(32898)]
[EditorBrowsable(EditorBrowsableState.Never)]
private IntPtr _addr_of_struct_fld;
/// <summary>
/// Pins the helper from the first getAddr call onward.
/// </summary>
[NonSerialized]
[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(32898)]
private GCHandle _gc_handle_fld;
[global::com.ms.vjsharp.cor.JavaFlags(4098)]
public SYSTEM_INFO() {
_helper_struct = new SYSTEM_INFOHelper();
_status_field = 0;
// Stores the same helper again through a cast, so the argument must be a SYSTEM_INFOHelper.
this.initStructHelper(_helper_struct);
}
[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(32772)]
public SYSTEM_INFO(SYSTEM_INFOHelper _obj) {
// Wraps the helper without touching the public fields, which remain zero until copyToJavaStruct is
// called.
this._helper_struct = _obj;
}
[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
public virtual object MemberwiseClone() {
// ObjectImpl.clone is called for its effect and its result ignored. The returned shallow copy
// shares the helper, the pin handle and the cached address with this object.
global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
return base.MemberwiseClone();
}
[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
public override string ToString() {
return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
}
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public virtual void copyToJavaStruct(object _new_data) {
if (_new_data is SYSTEM_INFOHelper) {
// A copy that is already running makes this call return without changing anything.
if (_status_field != 0)
return;
_status_field = 1;
SYSTEM_INFOHelper _helper = (SYSTEM_INFOHelper)_new_data;
// The fields are copied in alphabetical order rather than declaration order; each assignment is
// independent, so the order has no effect. From toJavaStruct the source is _helper_struct itself,
// which makes this block a self-copy.
this._helper_struct.dwActiveProcessorMask = _helper.dwActiveProcessorMask;
this._helper_struct.dwAllocationGranularity = _helper.dwAllocationGranularity;
this._helper_struct.dwNumberOfProcessors = _helper.dwNumberOfProcessors;
this._helper_struct.dwPageSize = _helper.dwPageSize;
this._helper_struct.dwProcessorType = _helper.dwProcessorType;
this._helper_struct.lpMaximumApplicationAddress = _helper.lpMaximumApplicationAddress;
this._helper_struct.lpMinimumApplicationAddress = _helper.lpMinimumApplicationAddress;
this._helper_struct.wProcessorArchitecture = _helper.wProcessorArchitecture;
this._helper_struct.wProcessorLevel = _helper.wProcessorLevel;
this._helper_struct.wProcessorRevision = _helper.wProcessorRevision;
this._helper_struct.wReserved = _helper.wReserved;
// This is the step that fills the public fields from the helper.
this.dwActiveProcessorMask = this._helper_struct.dwActiveProcessorMask;
this.dwAllocationGranularity = this._helper_struct.dwAllocationGranularity;
this.dwNumberOfProcessors = this._helper_struct.dwNumberOfProcessors;
this.dwPageSize = this._helper_struct.dwPageSize;
this.dwProcessorType = this._helper_struct.dwProcessorType;
this.lpMaximumApplicationAddress = this._helper_struct.lpMaximumApplicationAddress;
this.lpMinimumApplicationAddress = this._helper_struct.lpMinimumApplicationAddress;
this.wProcessorArchitecture = this._helper_struct.wProcessorArchitecture;
this.wProcessorLevel = this._helper_struct.wProcessorLevel;
this.wProcessorRevision = this._helper_struct.wProcessorRevision;
this.wReserved = this._helper_struct.wReserved;
_status_field = 0;
}
else throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.SYSTEM_INFO+SYSTEM_INFOHelper");
}
[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
public virtual IntPtr getAddr() {
// The helper is pinned only when no address is cached yet, so the pin happens once per instance.
if (_addr_of_struct_fld.Equals(IntPtr.Zero)) {
_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
}
// The helper is marshalled into its pinned memory on each call, with fDeleteOld false. Its layout
// takes 36 bytes: 4 for the two leading shorts, 28 for the seven ints and 4 for the two trailing
// shorts.
System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
return _addr_of_struct_fld;
}
[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
public virtual object getUrtStruct() {
// During a copy, the helper is returned as it stands, without syncing it from the public fields.
if (_status_field != 0)
return _helper_struct;
_status_field = 1;
this._helper_struct.dwActiveProcessorMask = this.dwActiveProcessorMask;
this._helper_struct.dwAllocationGranularity = this.dwAllocationGranularity;
this._helper_struct.dwNumberOfProcessors = this.dwNumberOfProcessors;
this._helper_struct.dwPageSize = this.dwPageSize;
this._helper_struct.dwProcessorType = this.dwProcessorType;
this._helper_struct.lpMaximumApplicationAddress = this.lpMaximumApplicationAddress;
this._helper_struct.lpMinimumApplicationAddress = this.lpMinimumApplicationAddress;
this._helper_struct.wProcessorArchitecture = this.wProcessorArchitecture;
this._helper_struct.wProcessorLevel = this.wProcessorLevel;
this._helper_struct.wProcessorRevision = this.wProcessorRevision;
this._helper_struct.wReserved = this.wReserved;
// The returned object is _helper_struct itself, a reference rather than a snapshot.
SYSTEM_INFOHelper _temp_helper = this._helper_struct;
_status_field = 0;
return _temp_helper;
}
[global::com.ms.vjsharp.cor.JavaFlags(32772)]
[EditorBrowsable(EditorBrowsableState.Never)]
public virtual void initStructHelper(object _struct_helper) {
this._helper_struct = (SYSTEM_INFOHelper)_struct_helper;
}
[global::com.ms.vjsharp.cor.JavaFlags(32777)]
[EditorBrowsable(EditorBrowsableState.Never)]
public static object toJavaStruct(object _obj) {
// A null input gives a null result, not an empty wrapper.
if (_obj == null)
return null;
// An IntPtr is decoded by JavaStructMarshalHelper.ptrToStruct using SYSTEM_INFO's class. Anything
// else is cast straight to SYSTEM_INFOHelper and throws InvalidCastException if it is another
// type.
SYSTEM_INFO _temp = new SYSTEM_INFO(((_obj is IntPtr) ? ((SYSTEM_INFOHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.vjsharp.win32.SYSTEM_INFO)), ((IntPtr)_obj))) : ((SYSTEM_INFOHelper)_obj)));
// Without this call, the new wrapper's public fields would stay zero.
_temp.copyToJavaStruct(_temp._helper_struct);
return _temp;
}
/// <summary>
/// The fields are laid out sequentially in declaration order. wProcessorArchitecture is at offset
/// 0, wReserved at 2, dwPageSize at 4, dwAllocationGranularity at 28, wProcessorLevel at 32 and
/// wProcessorRevision at 34. With no field wider than 4 bytes, Pack 8 adds no padding. Moving a
/// field shifts every later offset.
/// </summary>
[global::com.ms.vjsharp.cor.JavaFlags(36906)]
[EditorBrowsable(EditorBrowsableState.Never)]
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 8)]
internal class SYSTEM_INFOHelper {
[MarshalAs(UnmanagedType.I2)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public short wProcessorArchitecture;
[MarshalAs(UnmanagedType.I2)]
[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
public short wReserved;
[MarshalAs(UnmanagedType.I4)]
[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
public int dwPageSize;
[MarshalAs(UnmanagedType.I4)]
[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
public int lpMinimumApplicationAddress;
[MarshalAs(UnmanagedType.I4)]
[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
public int lpMaximumApplicationAddress;
[MarshalAs(UnmanagedType.I4)]
[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
public int dwActiveProcessorMask;
[MarshalAs(UnmanagedType.I4)]
[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
public int dwNumberOfProcessors;
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
[MarshalAs(UnmanagedType.I4)]
[EditorBrowsable(EditorBrowsableState.Never)]
public int dwProcessorType;
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
[MarshalAs(UnmanagedType.I4)]
public int dwAllocationGranularity;
[MarshalAs(UnmanagedType.I2)]
[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
public short wProcessorLevel;
[MarshalAs(UnmanagedType.I2)]
[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
public short wProcessorRevision;
public SYSTEM_INFOHelper() {
}
[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
public virtual object MemberwiseClone() {
global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
// A shallow copy duplicates every field of this helper, since all of them are shorts or ints.
return base.MemberwiseClone();
}
[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
public override string ToString() {
return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
}
} // SYSTEM_INFOHelper
} // SYSTEM_INFO
} // com.ms.vjsharp.win32
