/*
 * Holds a four-int Win32 hit-test record in two forms: public fields for managed callers and a
 * sequential, byte-packed helper object for marshaling. Data goes out through getUrtStruct, which
 * copies the public fields into the helper, and through getAddr, which pins the helper and writes
 * it to that pinned address. Data comes back through toJavaStruct and copyToJavaStruct, which load
 * a helper from a pointer or object and copy it into the public fields. _status_field is a busy
 * flag shared by both directions, so a copy attempted during another copy skips its field copying.
 */
namespace com.ms.win32 {

using global::com.ms.@internal.runtime;
using global::com.ms.vjsharp;
using global::com.ms.vjsharp.cor;
using global::com.ms.vjsharp.@struct;
using java.lang;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), JavaStruct("com.ms.win32.TV_HITTESTINFO+TV_HITTESTINFOHelper")]
public class TV_HITTESTINFO : IJavaStruct
{
    /// <summary>
    /// pt_x and pt_y are separate ints here and sit consecutively at the start of the helper, ahead
    /// of flags and hItem.
    /// </summary>
    public int pt_x;
    public int pt_y;
    public int flags;
    public int hItem;
    
    /// <summary>
    /// Every native read or write goes through this object rather than through the public fields.
    /// </summary>
    [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
    private TV_HITTESTINFOHelper _helper_struct;
    /// <summary>
    /// Set to 1 only for the duration of a copy in either direction.
    /// </summary>
    [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
    private int _status_field;
    [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
    private IntPtr _addr_of_struct_fld;
    /// <summary>
    /// Stores the handle from getAddr's pin, next to the address cached in _addr_of_struct_fld.
    /// </summary>
    [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
    private GCHandle _gc_handle_fld;
    public TV_HITTESTINFO()
    {
        // No field is preset, so a new instance starts with all four values at zero.
        _helper_struct = new TV_HITTESTINFOHelper();
        _status_field = 0;
        initStructHelper(_helper_struct);
    }
    
    [JavaFlags(4227073)]
    public override string ToString() {
        return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }
    
    [JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public virtual object MemberwiseClone() {
        // The result of ObjectImpl.clone is discarded; the returned shallow copy shares this
        // _helper_struct.
        global::com.ms.vjsharp.lang.ObjectImpl.clone(this); return base.MemberwiseClone();
    }
    
[JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void copyToJavaStruct(object _new_data) {
        // Null or any other type throws IllegalArgumentException; during a copy already in
        // progress the call returns silently.
        if ((_new_data is TV_HITTESTINFO.TV_HITTESTINFOHelper))
        {
            if ((_status_field == 0))
            {
                _status_field = 1;
                TV_HITTESTINFOHelper _local2 = (TV_HITTESTINFOHelper)_new_data;
                // The helper is updated first and then the public fields, so both sides end equal;
                // toJavaStruct passes the helper itself, making these four assignments
                // self-copies.
                _helper_struct.flags = _local2.flags;
                _helper_struct.hItem = _local2.hItem;
                _helper_struct.pt_x = _local2.pt_x;
                _helper_struct.pt_y = _local2.pt_y;
                flags = _helper_struct.flags;
                hItem = _helper_struct.hItem;
                pt_x = _helper_struct.pt_x;
                pt_y = _helper_struct.pt_y;
                _status_field = 0;
            }
        }
        else
        {
            throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.TV_HITTESTINFO+TV_HITTESTINFOHelper");
        }
    }

    [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
    public virtual IntPtr getAddr() {
        // Pinning happens once, and the cached address is reused afterwards.
        if (_addr_of_struct_fld.Equals(IntPtr.Zero))
        {
            _gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
            _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
        }
        // Each call writes the helper's current values, so getUrtStruct must run first for public
        // field edits to be included.
        Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
        return _addr_of_struct_fld;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
    public virtual object getUrtStruct() {
        TV_HITTESTINFOHelper _local1;
        // A nonzero flag means a copy is already running, so the helper is handed back without
        // pulling in the public fields.
        if ((_status_field != 0))
        {
            _local1 = _helper_struct;
        }
        else
        {
            _status_field = 1;
            _helper_struct.flags = flags;
            _helper_struct.hItem = hItem;
            _helper_struct.pt_x = pt_x;
            _helper_struct.pt_y = pt_y;
            _local1 = _helper_struct;
            _status_field = 0;
        }
        return _local1;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
    public virtual void initStructHelper(object _struct_helper) {
        // A non-null argument of any other type throws InvalidCastException.
        _helper_struct = (TV_HITTESTINFOHelper)_struct_helper;
    }

    [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
    public TV_HITTESTINFO(TV_HITTESTINFO.TV_HITTESTINFOHelper _obj) {
        // The public fields remain zero until copyToJavaStruct copies them from this helper.
        _helper_struct = _obj;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32777)]
    public static object toJavaStruct(object _obj) {
        if ((_obj == null))
        {
            return null;
        }
        // An IntPtr is read from native memory through ptrToStruct; any other object is cast
        // directly to the helper type.
        TV_HITTESTINFO _local1 = new TV_HITTESTINFO((TV_HITTESTINFOHelper)(!(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(TV_HITTESTINFO)), (IntPtr)_obj)));
        _local1.copyToJavaStruct(_local1._helper_struct);
        return _local1;
    }
    
/// <summary>
/// Four 4-byte ints give offsets 0, 4, 8 and 12, so Pack=1 changes nothing, and CharSet has nothing
/// to act on because no field is a string.
/// </summary>
[JavaFlags(32809), EditorBrowsable(EditorBrowsableState.Never), StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
    public class TV_HITTESTINFOHelper
    {
        [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
        public int pt_x;
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
        public int pt_y;
        [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
        public int flags;
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
        public int hItem;
        [JavaFlags(4227073)]
        public override string ToString() {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        
        [JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this); return base.MemberwiseClone();
        }
        
    }    
}

}
