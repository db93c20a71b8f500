/*
 * Bridges eight int values between public fields and a nested helper whose sequential layout is
 * what gets marshaled to native memory. getUrtStruct copies the public fields into the helper and
 * returns it, and getAddr pins that helper once and writes it to its pinned address on every call.
 * toJavaStruct goes the other way: it wraps a helper, or one built from a native pointer, and
 * copyToJavaStruct moves its values into the public fields. Both copy paths set a shared status
 * flag for their duration and honour it on entry.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using com.ms.win32;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.io;
using com.ms.vjsharp.util;

using com.ms.vjsharp;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{

[JavaStruct("com.ms.win32.MEMORYSTATUS+MEMORYSTATUSHelper"),JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"),PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
public class MEMORYSTATUS: IJavaStruct {
    /// <summary>
    /// Caller-visible values; a caller that edits them needs getUrtStruct before getAddr, because
    /// getAddr marshals only the helper.
    /// </summary>
    public int dwLength;
    public int dwMemoryLoad;
    public int dwTotalPhys;
    public int dwAvailPhys;
    public int dwTotalPageFile;
    public int dwAvailPageFile;
    public int dwTotalVirtual;
    public int dwAvailVirtual;
    /// <summary>
    /// The marshaled object; after construction from an existing helper it is the caller's
    /// instance, not a copy.
    /// </summary>
    [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
    private MEMORYSTATUSHelper _helper_struct;
    /// <summary>
    /// Re-entry guard for the copies: 1 while either copy is in progress, 0 otherwise.
    /// </summary>
    [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
    private int _status_field;
    /// <summary>
    /// Starts as IntPtr.Zero, and getAddr treats that value as not yet pinned.
    /// </summary>
    [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
    private IntPtr _addr_of_struct_fld;
    [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
    private GCHandle _gc_handle_fld;
    
    /// <summary>
    /// A fresh helper has every field 0, matching the public fields, so the two copies start in
    /// step.
    /// </summary>
    public MEMORYSTATUS() {
        _helper_struct = new MEMORYSTATUSHelper();
        _status_field = (int)(0);
        initStructHelper((Object)_helper_struct);
    }
    /// <summary>
    /// Stores the helper by reference only; toJavaStruct follows this with copyToJavaStruct to load
    /// the public fields.
    /// </summary>
    [JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
    public MEMORYSTATUS(MEMORYSTATUSHelper _obj) {
        _helper_struct = (MEMORYSTATUSHelper)(_obj);
    }
    
    /// <summary>
    /// Eight sequential I4 fields make a 32-byte block (8 × 4); Pack=8 adds nothing because every
    /// field is 4 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential,Pack=8),JavaFlags(32809),EditorBrowsable(EditorBrowsableState.Never)]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"),PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    public class MEMORYSTATUSHelper {
        [MarshalAs(UnmanagedType.I4),JavaFlags(32769),EditorBrowsable(EditorBrowsableState.Never)]
        public int dwLength;
        
        [MarshalAs(UnmanagedType.I4),JavaFlags(32769),EditorBrowsable(EditorBrowsableState.Never)]
        public int dwMemoryLoad;
        
        [MarshalAs(UnmanagedType.I4),JavaFlags(32769),EditorBrowsable(EditorBrowsableState.Never)]
        public int dwTotalPhys;
        
        [MarshalAs(UnmanagedType.I4),JavaFlags(32769),EditorBrowsable(EditorBrowsableState.Never)]
        public int dwAvailPhys;
        
        [MarshalAs(UnmanagedType.I4),JavaFlags(32769),EditorBrowsable(EditorBrowsableState.Never)]
        public int dwTotalPageFile;
        
        [MarshalAs(UnmanagedType.I4),JavaFlags(32769),EditorBrowsable(EditorBrowsableState.Never)]
        public int dwAvailPageFile;
        
        [MarshalAs(UnmanagedType.I4),JavaFlags(32769),EditorBrowsable(EditorBrowsableState.Never)]
        public int dwTotalVirtual;
        
        [MarshalAs(UnmanagedType.I4),JavaFlags(32769),EditorBrowsable(EditorBrowsableState.Never)]
        public int dwAvailVirtual;
        
        public MEMORYSTATUSHelper() {}
        [JavaFlags(4227077),JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual Object MemberwiseClone() {
            ObjectImpl.clone(this); return base.MemberwiseClone();
        }
        [JavaFlags(4227073)]
        public override String ToString() {
            return ObjectImpl.jloToString(this);
        }
    }
    /// <summary>
    /// The copy is shallow, so the helper, the cached address and the handle value are shared with
    /// the original.
    /// </summary>
    [JavaFlags(4227077),JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public virtual Object MemberwiseClone() {
        ObjectImpl.clone(this); return base.MemberwiseClone();
    }
    [JavaFlags(4227073)]
    public override String ToString() {
        return ObjectImpl.jloToString(this);
    }
    /// <summary>
    /// Example: a helper with dwMemoryLoad = 40 leaves both the own helper and the public
    /// dwMemoryLoad at 40. A non-helper or null argument throws IllegalArgumentException, and a
    /// call made while status is 1 changes nothing.
    /// </summary>
    [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void copyToJavaStruct(Object _new_data) {
        if (_new_data is MEMORYSTATUS.MEMORYSTATUSHelper) {
            if (_status_field != 0) {
                return;
            }
            _status_field = (int)(1);
            MEMORYSTATUS.MEMORYSTATUSHelper source = (MEMORYSTATUS.MEMORYSTATUSHelper)(_new_data);
            _helper_struct.dwAvailPageFile = source.dwAvailPageFile;
            _helper_struct.dwAvailPhys = source.dwAvailPhys;
            _helper_struct.dwAvailVirtual = source.dwAvailVirtual;
            _helper_struct.dwLength = source.dwLength;
            _helper_struct.dwMemoryLoad = source.dwMemoryLoad;
            _helper_struct.dwTotalPageFile = source.dwTotalPageFile;
            _helper_struct.dwTotalPhys = source.dwTotalPhys;
            _helper_struct.dwTotalVirtual = source.dwTotalVirtual;
            dwAvailPageFile = _helper_struct.dwAvailPageFile;
            dwAvailPhys = _helper_struct.dwAvailPhys;
            dwAvailVirtual = _helper_struct.dwAvailVirtual;
            dwLength = _helper_struct.dwLength;
            dwMemoryLoad = _helper_struct.dwMemoryLoad;
            dwTotalPageFile = _helper_struct.dwTotalPageFile;
            dwTotalPhys = _helper_struct.dwTotalPhys;
            dwTotalVirtual = _helper_struct.dwTotalVirtual;
            _status_field = (int)(0);
        } else {
            throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.MEMORYSTATUS+MEMORYSTATUSHelper");
        }
    }
    [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
    public virtual IntPtr getAddr() {
        // Pins only when no address is cached; a pinned object stays put during collection, so the
        // address stays valid for later calls.
        if (_addr_of_struct_fld.Equals((Object)System.IntPtr.Zero)) {
            _gc_handle_fld = GCHandle.Alloc((Object)_helper_struct, GCHandleType.Pinned);
            _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
        }
        // Re-marshals the helper on every call, so the block reflects the helper's current values
        // and not any older state.
        Marshal.StructureToPtr((Object)_helper_struct, _addr_of_struct_fld, false);
        return _addr_of_struct_fld;
    }
    /// <summary>
    /// When status is 1, the helper is returned without copying so that a nested call cannot
    /// disturb a copy in progress; otherwise all eight fields are copied in first.
    /// </summary>
    [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Object getUrtStruct() {
        MEMORYSTATUS.MEMORYSTATUSHelper result;
        if (_status_field != 0) {
            result = _helper_struct;
        } else {
            _status_field = (int)(1);
            _helper_struct.dwAvailPageFile = dwAvailPageFile;
            _helper_struct.dwAvailPhys = dwAvailPhys;
            _helper_struct.dwAvailVirtual = dwAvailVirtual;
            _helper_struct.dwLength = dwLength;
            _helper_struct.dwMemoryLoad = dwMemoryLoad;
            _helper_struct.dwTotalPageFile = dwTotalPageFile;
            _helper_struct.dwTotalPhys = dwTotalPhys;
            _helper_struct.dwTotalVirtual = dwTotalVirtual;
            result = _helper_struct;
            _status_field = (int)(0);
        }
        return result;
    }
    /// <summary>
    /// Replaces the helper reference only; the cached address and handle, if any, still refer to
    /// the earlier helper.
    /// </summary>
    [JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void initStructHelper(Object _struct_helper) {
        _helper_struct = (MEMORYSTATUSHelper)(_struct_helper);
    }
    /// <summary>
    /// A null argument yields null rather than an empty wrapper.
    /// </summary>
    [JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
    public static Object toJavaStruct(Object _obj) {
        if (_obj == null) {
            return null;
        }
        // ptrToStruct is given this type's class and its result is cast to the helper, so a
        // pointer and a helper both end up as a helper here.
        MEMORYSTATUS _return = new MEMORYSTATUS((MEMORYSTATUSHelper)((_obj is System.IntPtr) ? (JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MEMORYSTATUS)),(System.IntPtr)(_obj))) : _obj));
        // Loads the public fields from the adopted helper; status is 0 on a new wrapper, so this
        // copy always runs.
        _return.copyToJavaStruct((Object)_return._helper_struct);
        return _return;
    }
} /* end class MEMORYSTATUS */
}
