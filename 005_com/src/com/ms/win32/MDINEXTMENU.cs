/*
 * Keeps three int values in two places: public fields that callers read and write, and a nested
 * helper with sequential layout that is the form handed to native code. getUrtStruct pushes the
 * public fields into the helper and returns it. copyToJavaStruct pulls a helper's values into the
 * own helper and then into the public fields. getAddr pins the helper and marshals it to a fixed
 * address, and toJavaStruct builds a wrapper from either a helper or a native pointer. The status
 * flag keeps either copy direction from running inside the other.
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

[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"),JavaStruct("com.ms.win32.MDINEXTMENU+MDINEXTMENUHelper")]
[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"),PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
public class MDINEXTMENU: IJavaStruct {
    public int hmenuIn;
    public int hmenuNext;
    public int hwndNext;
    /// <summary>
    /// The one helper this wrapper copies, pins and marshals; when the wrapper is built from an
    /// existing helper it is that same instance, so getUrtStruct later writes into the caller's
    /// object.
    /// </summary>
    [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
    private MDINEXTMENUHelper _helper_struct;
    /// <summary>
    /// Set to 1 while a copy runs and back to 0 after; while it is nonzero, copyToJavaStruct
    /// returns at once and getUrtStruct returns the helper without refreshing it.
    /// </summary>
    [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
    private int _status_field;
    /// <summary>
    /// Cached pinned address; it stays IntPtr.Zero until the first getAddr call.
    /// </summary>
    [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
    private IntPtr _addr_of_struct_fld;
    [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
    private GCHandle _gc_handle_fld;
    
    public MDINEXTMENU() {
        _helper_struct = new MDINEXTMENUHelper();
        _status_field = (int)(0);
        initStructHelper((Object)_helper_struct);
    }
    /// <summary>
    /// Adopts the given helper without copying it; the public fields stay 0 until copyToJavaStruct
    /// runs, which toJavaStruct does right after.
    /// </summary>
    [JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
    public MDINEXTMENU(MDINEXTMENUHelper _obj) {
        _helper_struct = (MDINEXTMENUHelper)(_obj);
    }
    
    /// <summary>
    /// Three I4 fields in sequence, each 4-byte aligned, marshal to 12 bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential,Pack=8),JavaFlags(32809),EditorBrowsable(EditorBrowsableState.Never)]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"),PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    public class MDINEXTMENUHelper {
        [MarshalAs(UnmanagedType.I4),JavaFlags(32769),EditorBrowsable(EditorBrowsableState.Never)]
        public int hmenuIn;
        
        [MarshalAs(UnmanagedType.I4),JavaFlags(32769),EditorBrowsable(EditorBrowsableState.Never)]
        public int hmenuNext;
        
        [MarshalAs(UnmanagedType.I4),JavaFlags(32769),EditorBrowsable(EditorBrowsableState.Never)]
        public int hwndNext;
        
        public MDINEXTMENUHelper() {}
        [JavaFlags(4227077),JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual Object MemberwiseClone() {
            ObjectImpl.clone(this); return base.MemberwiseClone();
        }
        [JavaFlags(4227073)]
        public override String ToString() {
            return ObjectImpl.jloToString(this);
        }
    }
    [JavaFlags(4227077),JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public virtual Object MemberwiseClone() {
        ObjectImpl.clone(this); return base.MemberwiseClone();
    }
    [JavaFlags(4227073)]
    public override String ToString() {
        return ObjectImpl.jloToString(this);
    }
    /// <summary>
    /// A null argument fails the is test too, so it gets IllegalArgumentException rather than a
    /// null dereference.
    /// </summary>
    [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void copyToJavaStruct(Object _new_data) {
        if (_new_data is MDINEXTMENU.MDINEXTMENUHelper) {
            if (_status_field != 0) {
                return;
            }
            _status_field = (int)(1);
            MDINEXTMENU.MDINEXTMENUHelper source = (MDINEXTMENU.MDINEXTMENUHelper)(_new_data);
            _helper_struct.hmenuIn = source.hmenuIn;
            _helper_struct.hmenuNext = source.hmenuNext;
            _helper_struct.hwndNext = source.hwndNext;
            hmenuIn = _helper_struct.hmenuIn;
            hmenuNext = _helper_struct.hmenuNext;
            hwndNext = _helper_struct.hwndNext;
            _status_field = (int)(0);
        } else {
            throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.MDINEXTMENU+MDINEXTMENUHelper");
        }
    }
    [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
    public virtual IntPtr getAddr() {
        // The helper is pinned only once, and every later call reuses the same address.
        if (_addr_of_struct_fld.Equals((Object)System.IntPtr.Zero)) {
            _gc_handle_fld = GCHandle.Alloc((Object)_helper_struct, GCHandleType.Pinned);
            _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
        }
        // Writes the helper's current values, not the public fields, so changes to the public
        // fields reach this address only after getUrtStruct has copied them in.
        Marshal.StructureToPtr((Object)_helper_struct, _addr_of_struct_fld, false);
        return _addr_of_struct_fld;
    }
    ~MDINEXTMENU() {
        if (_gc_handle_fld.IsAllocated) {
            _gc_handle_fld.Free();
        }
    }
    /// <summary>
    /// Example: with hmenuIn set to 7 on the wrapper, the returned helper holds hmenuIn = 7; the
    /// same helper object comes back on each call, not a copy.
    /// </summary>
    [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Object getUrtStruct() {
        MDINEXTMENU.MDINEXTMENUHelper result;
        if (_status_field != 0) {
            result = _helper_struct;
        } else {
            _status_field = (int)(1);
            _helper_struct.hmenuIn = hmenuIn;
            _helper_struct.hmenuNext = hmenuNext;
            _helper_struct.hwndNext = hwndNext;
            result = _helper_struct;
            _status_field = (int)(0);
        }
        return result;
    }
    [JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void initStructHelper(Object _struct_helper) {
        _helper_struct = (MDINEXTMENUHelper)(_struct_helper);
    }
    [JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
    public static Object toJavaStruct(Object _obj) {
        if (_obj == null) {
            return null;
        }
        // A pointer is read through JavaStructMarshalHelper.ptrToStruct for this type; any other
        // object must already be a helper, or the cast throws InvalidCastException.
        MDINEXTMENU _return = new MDINEXTMENU((MDINEXTMENUHelper)((_obj is System.IntPtr) ? (JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MDINEXTMENU)),(System.IntPtr)(_obj))) : _obj));
        // The helper is copied onto itself here, which changes nothing in it; the step that
        // matters fills the new wrapper's public fields from it.
        _return.copyToJavaStruct((Object)_return._helper_struct);
        return _return;
    }
} /* end class MDINEXTMENU */
}
