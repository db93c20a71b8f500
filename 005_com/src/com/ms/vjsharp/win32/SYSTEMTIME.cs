/*
 * Keeps eight 16-bit date and time fields in two forms: public fields that callers read and write,
 * and a SYSTEMTIMEHelper whose layout the interop marshaller can copy to and from unmanaged
 * memory. getUrtStruct copies the public fields into the helper and returns it. copyToJavaStruct
 * copies a helper's values back into the public fields. toJavaStruct builds a new wrapper from
 * either a helper or a native pointer, and getAddr pins the helper once and writes its contents to
 * that pinned address. _status_field is a busy flag shared by both copy methods, which skip their
 * work while it is nonzero.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.win32;
namespace com.ms.vjsharp.win32 {
[global::com.ms.vjsharp.cor.JavaFlags(4130)]
[global::com.ms.vjsharp.cor.JavaStruct(@"com.ms.vjsharp.win32.SYSTEMTIME+SYSTEMTIMEHelper")]
[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[EditorBrowsable(EditorBrowsableState.Never)]
[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
internal class SYSTEMTIME : global::com.ms.vjsharp.@struct.IJavaStruct {
/// <summary>
/// getAddr marshals _helper_struct, not these fields, so an edit here reaches native memory only
/// after getUrtStruct has copied it into the helper.
/// </summary>
public short wYear;
public short wMonth;
public short wDayOfWeek;
public short wDay;
public short wHour;
public short wMinute;
public short wSecond;
public short wMilliseconds;
/// <summary>
/// The single helper that both copy directions and getAddr work on.
/// </summary>
[NonSerialized]
[global::com.ms.vjsharp.cor.JavaFlags(32898)]
[EditorBrowsable(EditorBrowsableState.Never)]
private SYSTEMTIMEHelper _helper_struct;
/// <summary>
/// 0 when idle and 1 while a copy method runs; a copy method that finds it nonzero skips its copy.
/// </summary>
[NonSerialized]
[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(32898)]
private int _status_field;
/// <summary>
/// IntPtr.Zero until the first getAddr call, then the cached address of the pinned helper.
/// </summary>
[NonSerialized]
[global::com.ms.vjsharp.cor.JavaFlags(32898)]
[EditorBrowsable(EditorBrowsableState.Never)]
private IntPtr _addr_of_struct_fld;
[NonSerialized]
[global::com.ms.vjsharp.cor.JavaFlags(32898)]
[EditorBrowsable(EditorBrowsableState.Never)]
private GCHandle _gc_handle_fld;
[global::com.ms.vjsharp.cor.JavaFlags(4098)]
public SYSTEMTIME() {
_helper_struct = new SYSTEMTIMEHelper();
_status_field = 0;
// initStructHelper casts its argument and stores it again, so it must be given a SYSTEMTIMEHelper.
this.initStructHelper(_helper_struct);
}
[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(32772)]
public SYSTEMTIME(SYSTEMTIMEHelper _obj) {
// The public fields stay zero here; toJavaStruct then calls copyToJavaStruct to fill them from the
// wrapped helper.
this._helper_struct = _obj;
}
[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
public virtual object MemberwiseClone() {
// The result of ObjectImpl.clone is dropped. base.MemberwiseClone makes a shallow copy, so the
// clone shares _helper_struct, the GCHandle and the cached address with this instance.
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
if (_new_data is SYSTEMTIMEHelper) {
// If a copy is already under way, this returns quietly and leaves the public fields unchanged.
if (_status_field != 0)
return;
_status_field = 1;
SYSTEMTIMEHelper _helper = (SYSTEMTIMEHelper)_new_data;
// When toJavaStruct calls this, _new_data is _helper_struct itself, so this block reassigns the
// same values and only the block below changes anything.
this._helper_struct.wDay = _helper.wDay;
this._helper_struct.wDayOfWeek = _helper.wDayOfWeek;
this._helper_struct.wHour = _helper.wHour;
this._helper_struct.wMilliseconds = _helper.wMilliseconds;
this._helper_struct.wMinute = _helper.wMinute;
this._helper_struct.wMonth = _helper.wMonth;
this._helper_struct.wSecond = _helper.wSecond;
this._helper_struct.wYear = _helper.wYear;
this.wDay = this._helper_struct.wDay;
this.wDayOfWeek = this._helper_struct.wDayOfWeek;
this.wHour = this._helper_struct.wHour;
this.wMilliseconds = this._helper_struct.wMilliseconds;
this.wMinute = this._helper_struct.wMinute;
this.wMonth = this._helper_struct.wMonth;
this.wSecond = this._helper_struct.wSecond;
this.wYear = this._helper_struct.wYear;
_status_field = 0;
}
else throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.SYSTEMTIME+SYSTEMTIMEHelper");
}
[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
public virtual IntPtr getAddr() {
// The helper is pinned only on the first call; later calls reuse that address.
if (_addr_of_struct_fld.Equals(IntPtr.Zero)) {
_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
}
// The helper's current values are written to the pinned address on every call, with fDeleteOld
// false so nothing there is freed first. Eight 2-byte fields fill 16 bytes.
System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
return _addr_of_struct_fld;
}
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public virtual object getUrtStruct() {
// While a copy is in progress, the helper is returned without being refreshed from the public
// fields.
if (_status_field != 0)
return _helper_struct;
_status_field = 1;
this._helper_struct.wDay = this.wDay;
this._helper_struct.wDayOfWeek = this.wDayOfWeek;
this._helper_struct.wHour = this.wHour;
this._helper_struct.wMilliseconds = this.wMilliseconds;
this._helper_struct.wMinute = this.wMinute;
this._helper_struct.wMonth = this.wMonth;
this._helper_struct.wSecond = this.wSecond;
this._helper_struct.wYear = this.wYear;
// This is the same object as _helper_struct, not a copy, so later changes to the helper show
// through the returned reference.
SYSTEMTIMEHelper _temp_helper = this._helper_struct;
_status_field = 0;
return _temp_helper;
}
[global::com.ms.vjsharp.cor.JavaFlags(32772)]
[EditorBrowsable(EditorBrowsableState.Never)]
public virtual void initStructHelper(object _struct_helper) {
this._helper_struct = (SYSTEMTIMEHelper)_struct_helper;
}
[global::com.ms.vjsharp.cor.JavaFlags(32777)]
[EditorBrowsable(EditorBrowsableState.Never)]
public static object toJavaStruct(object _obj) {
if (_obj == null)
return null;
// An IntPtr is read through JavaStructMarshalHelper.ptrToStruct with SYSTEMTIME's class and cast
// to the helper. Any other argument is cast directly, so an object of another type throws
// InvalidCastException.
SYSTEMTIME _temp = new SYSTEMTIME(((_obj is IntPtr) ? ((SYSTEMTIMEHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.vjsharp.win32.SYSTEMTIME)), ((IntPtr)_obj))) : ((SYSTEMTIMEHelper)_obj)));
_temp.copyToJavaStruct(_temp._helper_struct);
return _temp;
}
/// <summary>
/// The fields are laid out in declaration order, each marshalled as a 2-byte I2: wYear at offset 0,
/// wMonth at 2 and so on up to wMilliseconds at 14. Reordering them changes the native layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 8)]
[global::com.ms.vjsharp.cor.JavaFlags(36906)]
[EditorBrowsable(EditorBrowsableState.Never)]
internal class SYSTEMTIMEHelper {
[MarshalAs(UnmanagedType.I2)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public short wYear;
[MarshalAs(UnmanagedType.I2)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public short wMonth;
[MarshalAs(UnmanagedType.I2)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public short wDayOfWeek;
[MarshalAs(UnmanagedType.I2)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public short wDay;
[MarshalAs(UnmanagedType.I2)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public short wHour;
[MarshalAs(UnmanagedType.I2)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public short wMinute;
[MarshalAs(UnmanagedType.I2)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public short wSecond;
[MarshalAs(UnmanagedType.I2)]
[global::com.ms.vjsharp.cor.JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public short wMilliseconds;
public SYSTEMTIMEHelper() {
}
[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
public virtual object MemberwiseClone() {
global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
// A shallow copy fully duplicates this helper because all its fields are shorts.
return base.MemberwiseClone();
}
[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
public override string ToString() {
return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
}
} // SYSTEMTIMEHelper
} // SYSTEMTIME
} // com.ms.vjsharp.win32
