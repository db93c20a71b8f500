/*
 * Mirrors a four-int Win32 mouse-tracking record in two forms: public fields that callers edit,
 * and a sequential-layout helper object that the interop marshaler can read and write.
 * getUrtStruct pushes the public fields into the helper. copyToJavaStruct pulls a helper's values
 * into both the helper and the public fields. getAddr pins the helper and writes it to its pinned
 * address for native calls, and toJavaStruct builds an instance from either a helper or a native
 * pointer. _status_field is a busy flag shared by both copy directions, so a copy attempted while
 * another is running skips its field copying.
 */
namespace com.ms.win32 {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using global::com.ms.@internal.runtime;
using global::com.ms.vjsharp;
using global::com.ms.vjsharp.cor;
using global::com.ms.vjsharp.@struct;
using global::com.ms.win32;
using java.lang;
using System = global::System;

[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), JavaStruct("com.ms.win32.TRACKMOUSEEVENT+TRACKMOUSEEVENTHelper")]
public class TRACKMOUSEEVENT : IJavaStruct
{
    /// <summary>
    /// These values reach native code only after getUrtStruct has copied them into _helper_struct.
    /// </summary>
    public int cbSize;
    public int dwFlags;
    public int hwndTrack;
    public int dwHoverTime;
    
    /// <summary>
    /// This marshalable copy of the four fields is the object that gets pinned and handed to native
    /// code.
    /// </summary>
    [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
    private TRACKMOUSEEVENTHelper _helper_struct;
    /// <summary>
    /// Holds 1 while a copy between the public fields and the helper is running, and 0 otherwise;
    /// both copy methods check it first.
    /// </summary>
    [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
    private int _status_field;
    /// <summary>
    /// Cached address of the pinned helper; it is IntPtr.Zero until the first getAddr call.
    /// </summary>
    [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
    private IntPtr _addr_of_struct_fld;
    [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
    private GCHandle _gc_handle_fld;
    public TRACKMOUSEEVENT()
    {
        // 0x10 is 16, matching the four 4-byte I4 fields of the helper layout; the helper's own
        // cbSize stays 0 until getUrtStruct copies this value across.
        cbSize = 0x10;
        _helper_struct = new TRACKMOUSEEVENTHelper();
        _status_field = 0;
        // Stores the same helper again through initStructHelper, which casts it back to
        // TRACKMOUSEEVENTHelper.
        initStructHelper(_helper_struct);
    }
    
    [JavaFlags(4227073)]
    public override string ToString() {
        return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }
    
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
    public virtual object MemberwiseClone() {
        // ObjectImpl.clone runs and its result is discarded; the returned shallow copy shares the
        // same _helper_struct instance.
        global::com.ms.vjsharp.lang.ObjectImpl.clone(this); return base.MemberwiseClone();
    }
    
[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
    public virtual void copyToJavaStruct(object _new_data) {
        // Null or any other type throws IllegalArgumentException; a helper that arrives while
        // _status_field is 1 is ignored without error.
        if ((_new_data is TRACKMOUSEEVENT.TRACKMOUSEEVENTHelper))
        {
            if ((_status_field == 0))
            {
                _status_field = 1;
                // Values go into _helper_struct first and then into the public fields, so both
                // sides end equal; when toJavaStruct passes _helper_struct itself, only the public
                // fields actually change.
                TRACKMOUSEEVENTHelper _local2 = (TRACKMOUSEEVENTHelper)_new_data;
                _helper_struct.cbSize = _local2.cbSize;
                _helper_struct.dwFlags = _local2.dwFlags;
                _helper_struct.dwHoverTime = _local2.dwHoverTime;
                _helper_struct.hwndTrack = _local2.hwndTrack;
                cbSize = _helper_struct.cbSize;
                dwFlags = _helper_struct.dwFlags;
                dwHoverTime = _helper_struct.dwHoverTime;
                hwndTrack = _helper_struct.hwndTrack;
                _status_field = 0;
            }
        }
        else
        {
            throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.TRACKMOUSEEVENT+TRACKMOUSEEVENTHelper");
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
    public virtual IntPtr getAddr() {
        // The first call pins the helper so its address stays fixed, and later calls reuse the
        // cached address.
        if (_addr_of_struct_fld.Equals(IntPtr.Zero))
        {
            _gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
            _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
        }
        // Writes the helper rather than the public fields, so edits to cbSize and the others
        // appear here only after getUrtStruct; false means old contents are not freed first.
        Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
        return _addr_of_struct_fld;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
    public virtual object getUrtStruct() {
        TRACKMOUSEEVENTHelper _local1;
        // While another copy is running, the helper is returned as it stands, without the current
        // public field values.
        if ((_status_field != 0))
        {
            _local1 = _helper_struct;
        }
        else
        {
            _status_field = 1;
            _helper_struct.cbSize = cbSize;
            _helper_struct.dwFlags = dwFlags;
            _helper_struct.dwHoverTime = dwHoverTime;
            _helper_struct.hwndTrack = hwndTrack;
            _local1 = _helper_struct;
            _status_field = 0;
        }
        return _local1;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
    public virtual void initStructHelper(object _struct_helper) {
        // Any other non-null type throws InvalidCastException.
        _helper_struct = (TRACKMOUSEEVENTHelper)_struct_helper;
    }

    [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
    public TRACKMOUSEEVENT(TRACKMOUSEEVENT.TRACKMOUSEEVENTHelper _obj) {
        // Public fields, cbSize included, stay zero until copyToJavaStruct fills them from this
        // helper.
        _helper_struct = _obj;
    }
    
    [JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
    public static object toJavaStruct(object _obj) {
        if ((_obj == null))
        {
            return null;
        }
        // A non-IntPtr argument is cast straight to the helper type; an IntPtr is read as native
        // memory through ptrToStruct using this class's type.
        TRACKMOUSEEVENT _local1 = new TRACKMOUSEEVENT((TRACKMOUSEEVENTHelper)(!(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(TRACKMOUSEEVENT)), (IntPtr)_obj)));
        _local1.copyToJavaStruct(_local1._helper_struct);
        return _local1;
    }
    
/// <summary>
/// Four I4 fields in sequence give offsets 0, 4, 8 and 12, so Pack=8 adds no padding.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack=8), JavaFlags(32809), EditorBrowsable(EditorBrowsableState.Never)]
    public class TRACKMOUSEEVENTHelper
    {
        [MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public int cbSize;
        [MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public int dwFlags;
        [MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public int hwndTrack;
        [MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public int dwHoverTime;
        [JavaFlags(4227073)]
        public override string ToString() {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
        public virtual object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this); return base.MemberwiseClone();
        }
        
    }    
}

}
