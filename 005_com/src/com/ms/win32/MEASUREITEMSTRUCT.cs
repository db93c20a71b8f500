/*
 * Mirrors six int values between public fields that callers use and a nested helper class laid out
 * sequentially for native marshaling. Data goes outward through getUrtStruct, which loads the
 * helper from the public fields, and getAddr, which pins that helper and writes it to its own
 * address. It comes back through toJavaStruct, which wraps a helper or a native pointer and then
 * runs copyToJavaStruct to fill the public fields. A status field set during each copy makes a
 * nested copy skip its work.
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

[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"),JavaStruct("com.ms.win32.MEASUREITEMSTRUCT+MEASUREITEMSTRUCTHelper")]
[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"),PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
public class MEASUREITEMSTRUCT: IJavaStruct {
    /// <summary>
    /// The public fields are the caller-facing copy; they reach the helper only through
    /// getUrtStruct and are refreshed from it only through copyToJavaStruct.
    /// </summary>
    public int CtlType;
    public int CtlID;
    public int itemID;
    public int itemWidth;
    public int itemHeight;
    public int itemData;
    /// <summary>
    /// Helper shared by getUrtStruct, copyToJavaStruct and getAddr; every copy in either direction
    /// passes through this one instance.
    /// </summary>
    [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
    private MEASUREITEMSTRUCTHelper _helper_struct;
    /// <summary>
    /// 0 when idle and 1 during a copy; a copy that sees 1 either returns early (copyToJavaStruct)
    /// or returns the helper as it stands (getUrtStruct).
    /// </summary>
    [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
    private int _status_field;
    [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
    private IntPtr _addr_of_struct_fld;
    /// <summary>
    /// Pinned handle for the helper, allocated on the first getAddr call and reused afterwards.
    /// </summary>
    [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
    private GCHandle _gc_handle_fld;
    
    /// <summary>
    /// Starts with a zeroed helper and status 0; initStructHelper then stores that same helper
    /// again through the virtual method, so an override would see it.
    /// </summary>
    public MEASUREITEMSTRUCT() {
        _helper_struct = new MEASUREITEMSTRUCTHelper();
        _status_field = (int)(0);
        initStructHelper((Object)_helper_struct);
    }
    /// <summary>
    /// Keeps the caller's helper by reference; the public fields remain 0 until copyToJavaStruct
    /// fills them.
    /// </summary>
    [JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
    public MEASUREITEMSTRUCT(MEASUREITEMSTRUCTHelper _obj) {
        _helper_struct = (MEASUREITEMSTRUCTHelper)(_obj);
    }
    
    /// <summary>
    /// Six sequential I4 fields give a 24-byte native block (6 × 4) with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential,Pack=8),JavaFlags(32809),EditorBrowsable(EditorBrowsableState.Never)]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"),PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class MEASUREITEMSTRUCTHelper {
        [MarshalAs(UnmanagedType.I4),JavaFlags(32769),EditorBrowsable(EditorBrowsableState.Never)]
        public int CtlType;
        
        [MarshalAs(UnmanagedType.I4),JavaFlags(32769),EditorBrowsable(EditorBrowsableState.Never)]
        public int CtlID;
        
        [MarshalAs(UnmanagedType.I4),JavaFlags(32769),EditorBrowsable(EditorBrowsableState.Never)]
        public int itemID;
        
        [MarshalAs(UnmanagedType.I4),JavaFlags(32769),EditorBrowsable(EditorBrowsableState.Never)]
        public int itemWidth;
        
        [MarshalAs(UnmanagedType.I4),JavaFlags(32769),EditorBrowsable(EditorBrowsableState.Never)]
        public int itemHeight;
        
        [MarshalAs(UnmanagedType.I4),JavaFlags(32769),EditorBrowsable(EditorBrowsableState.Never)]
        public int itemData;
        
        public MEASUREITEMSTRUCTHelper() {}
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
    /// base.MemberwiseClone makes a shallow copy, so the clone and the original share one helper,
    /// and getUrtStruct on either overwrites the same values.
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
    /// Copies in two stages, from the argument into the own helper and then from the helper into
    /// the public fields; the fields are independent, so their order does not matter.
    /// </summary>
    [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void copyToJavaStruct(Object _new_data) {
        if (_new_data is MEASUREITEMSTRUCT.MEASUREITEMSTRUCTHelper) {
            if (_status_field != 0) {
                return;
            }
            _status_field = (int)(1);
            MEASUREITEMSTRUCT.MEASUREITEMSTRUCTHelper source = (MEASUREITEMSTRUCT.MEASUREITEMSTRUCTHelper)(_new_data);
            _helper_struct.CtlID = source.CtlID;
            _helper_struct.CtlType = source.CtlType;
            _helper_struct.itemData = source.itemData;
            _helper_struct.itemHeight = source.itemHeight;
            _helper_struct.itemID = source.itemID;
            _helper_struct.itemWidth = source.itemWidth;
            CtlID = _helper_struct.CtlID;
            CtlType = _helper_struct.CtlType;
            itemData = _helper_struct.itemData;
            itemHeight = _helper_struct.itemHeight;
            itemID = _helper_struct.itemID;
            itemWidth = _helper_struct.itemWidth;
            _status_field = (int)(0);
        } else {
            throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.MEASUREITEMSTRUCT+MEASUREITEMSTRUCTHelper");
        }
    }
    [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
    public virtual IntPtr getAddr() {
        // A zero address means no pin exists yet; only then is a handle allocated.
        if (_addr_of_struct_fld.Equals((Object)System.IntPtr.Zero)) {
            _gc_handle_fld = GCHandle.Alloc((Object)_helper_struct, GCHandleType.Pinned);
            _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
        }
        // fDeleteOld is false, so the previous contents at the address are not released first; the
        // struct holds only ints.
        Marshal.StructureToPtr((Object)_helper_struct, _addr_of_struct_fld, false);
        return _addr_of_struct_fld;
    }
    /// <summary>
    /// Example: itemHeight = 20 on the wrapper becomes helper.itemHeight = 20, and the helper
    /// itself is returned, so later edits to it are visible to this wrapper.
    /// </summary>
    [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Object getUrtStruct() {
        MEASUREITEMSTRUCT.MEASUREITEMSTRUCTHelper result;
        if (_status_field != 0) {
            result = _helper_struct;
        } else {
            _status_field = (int)(1);
            _helper_struct.CtlID = CtlID;
            _helper_struct.CtlType = CtlType;
            _helper_struct.itemData = itemData;
            _helper_struct.itemHeight = itemHeight;
            _helper_struct.itemID = itemID;
            _helper_struct.itemWidth = itemWidth;
            result = _helper_struct;
            _status_field = (int)(0);
        }
        return result;
    }
    /// <summary>
    /// The cast throws InvalidCastException for any object that is not a helper, while null passes
    /// and leaves the helper null.
    /// </summary>
    [JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void initStructHelper(Object _struct_helper) {
        _helper_struct = (MEASUREITEMSTRUCTHelper)(_struct_helper);
    }
    [JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
    public static Object toJavaStruct(Object _obj) {
        if (_obj == null) {
            return null;
        }
        // A pointer argument goes through JavaStructMarshalHelper.ptrToStruct with this type's
        // class, while a helper is used directly; anything else fails the cast.
        MEASUREITEMSTRUCT _return = new MEASUREITEMSTRUCT((MEASUREITEMSTRUCTHelper)((_obj is System.IntPtr) ? (JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MEASUREITEMSTRUCT)),(System.IntPtr)(_obj))) : _obj));
        // Fills the public fields from the helper just adopted, so the returned wrapper shows the
        // incoming data.
        _return.copyToJavaStruct((Object)_return._helper_struct);
        return _return;
    }
} /* end class MEASUREITEMSTRUCT */
}
