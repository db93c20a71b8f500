/*
 * Mirrors a four-field window message record (lParam, wParam, message, hwnd) as public int fields,
 * paired with a sequential-layout helper object that is used for native marshalling. getUrtStruct
 * copies the public fields into the helper, and getAddr marshals the helper to a pinned address.
 * copyToJavaStruct copies helper data back into both the helper and the public fields, and
 * toJavaStruct builds an instance from either a helper or a native pointer. The helper is the only
 * state seen by native code, and _status_field makes the copy methods return early if one is
 * called while another copy is running.
 */
namespace com.ms.win32;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using global::com.ms.dll;
using global::com.ms.fx;
using global::com.ms.lang;
using global::com.ms.vjsharp.cor;
using global::com.ms.vjsharp.lang;
using global::com.ms.vjsharp.@struct;
using global::com.ms.win32;
using java.lang;
using System = global::System;

//-----------------------------------------------------------------------------------------
// This is a marshalled structure class
//-----------------------------------------------------------------------------------------
[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"),PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
[JavaStruct("com.ms.win32.CWPSTRUCT+CWPSTRUCTHelper")]
public class CWPSTRUCT : IJavaStruct {
    /// <summary>
    /// Public values that callers read and write; they reach native memory only after getUrtStruct
    /// copies them into the helper, and copyToJavaStruct refreshes them from native data.
    /// </summary>
    public int lParam;
    public int wParam;
    public int message;
    public int hwnd;
    /// <summary>
    /// Helper instance whose sequential layout is what gets marshalled; every copy method reads or
    /// writes through it, so replacing it with initStructHelper redirects all later copies.
    /// </summary>
    [JavaFlags(0x8082)][NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private CWPSTRUCTHelper _helper_struct;
    /// <summary>
    /// Zero when idle and 1 while a copy between the public fields and the helper is running; a
    /// nested copy call made during that time returns early instead of copying.
    /// </summary>
    [JavaFlags(0x8082)][NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private int _status_field;
    /// <summary>
    /// Cached address from getAddr; it is IntPtr.Zero until the first call, which is how getAddr
    /// knows it must pin the helper.
    /// </summary>
    [JavaFlags(0x8082)][NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private IntPtr _addr_of_struct_fld;
    /// <summary>
    /// Pinning handle whose address is cached in _addr_of_struct_fld; it is allocated on the first
    /// getAddr call.
    /// </summary>
    [JavaFlags(0x8082)][NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private GCHandle _gc_handle_fld;/*com.ms.win32.CWPSTRUCT*/
    //-----------------------------------------------------------------------------------------
    // constructor - initializes helper
    //-----------------------------------------------------------------------------------------
    public CWPSTRUCT() {
        // The helper starts with all fields zero, and the status starts idle so the first copy
        // call is not skipped.
        _helper_struct = new CWPSTRUCTHelper(); _status_field = 0;
        // initStructHelper is virtual, so a subclass override runs here with the new helper before
        // the constructor finishes.
        initStructHelper(_helper_struct);
    }
    //-----------------------------------------------------------------------------------------
    // constructor with struct helper
    //-----------------------------------------------------------------------------------------
    [JavaFlags(0x8004)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public CWPSTRUCT(CWPSTRUCTHelper _obj) {
        // The status field keeps its default of zero, and the public fields stay zero until
        // copyToJavaStruct runs, which toJavaStruct does right after this constructor.
        _helper_struct = _obj;
    }
    //-----------------------------------------------------------------------------------------
    // clones the object
    //-----------------------------------------------------------------------------------------
    [JavaFlags(0x408005)]
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public virtual object MemberwiseClone() {
        // ObjectImpl.clone runs first, so an exception from it stops the clone before any copy is
        // made; the copy itself is shallow and shares the helper reference.
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
    //-----------------------------------------------------------------------------------------
    // returns the Java string form of the object
    //-----------------------------------------------------------------------------------------
    [JavaFlags(0x408001)]
    public override string ToString() {
         // Delegates to ObjectImpl.jloToString for the Java-style text form.
         return ObjectImpl.jloToString(this);
    }
    //-----------------------------------------------------------------------------------------
    // copies any changes made to the helper struct to *this
    //-----------------------------------------------------------------------------------------
    [JavaFlags(0x8001)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void copyToJavaStruct(Object _new_data) {
        // The is test is false for null as well as for any other type, so both reach the
        // IllegalArgumentException below.
        if (_new_data is CWPSTRUCTHelper) {
            // Re-entry guard: a call made while another copy is running leaves everything
            // unchanged.
            if (_status_field !=0)
              return;
            _status_field = 1;
            CWPSTRUCTHelper _temp_struct = (CWPSTRUCTHelper)_new_data;
            // Helper fields are updated first and the public fields are then read from the helper,
            // so both end up equal. When the argument is this object's own helper, as in
            // toJavaStruct, the helper half changes nothing and only the public fields change.
            // Example: a helper holding message 5 and hwnd 42 leaves message 5 and hwnd 42 in the
            // public fields.
            _helper_struct.hwnd = _temp_struct.hwnd;
            _helper_struct.lParam = _temp_struct.lParam;
            _helper_struct.message = _temp_struct.message;
            _helper_struct.wParam = _temp_struct.wParam;
            hwnd = _helper_struct.hwnd;
            lParam = _helper_struct.lParam;
            message = _helper_struct.message;
            wParam = _helper_struct.wParam;
            // Back to idle so the next copy call is performed.
            _status_field = 0;
        } else
            throw new IllegalArgumentException("_new_data doesn\'t match with "
                                               + "com.ms.win32.CWPSTRUCT+CWPSTRUCTHelper");
    }

    //-----------------------------------------------------------------------------------------
    // returns the marshalled address of the helper struct
    //-----------------------------------------------------------------------------------------
    [JavaFlags(0x8001)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual System.IntPtr getAddr() {
        // First call only: the helper is pinned so the garbage collector cannot move it, and the
        // pinned data address is cached for later calls.
        if (System.IntPtr.Zero.Equals(_addr_of_struct_fld)) {
            _gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
            _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
        }
        // Writes the helper's current fields, not the public ones, so changes to the public fields
        // reach this memory only after getUrtStruct has copied them into the helper. Passing false
        // means no old contents are freed before writing.
        Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
        return _addr_of_struct_fld;
    }

    //-----------------------------------------------------------------------------------------
    // copies *this to the helper struct
    //-----------------------------------------------------------------------------------------

    [JavaFlags(0x8001)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Object getUrtStruct() {
            // If a copy is already in progress, the helper is returned as it stands, without being
            // refreshed from the public fields.
            if (_status_field !=0)
                return _helper_struct;
            _status_field = 1;
            _helper_struct.hwnd = hwnd;
            _helper_struct.lParam = lParam;
            _helper_struct.message = message;
            _helper_struct.wParam = wParam;
            // The same helper object is returned, not a copy, so later changes to it are seen by
            // this instance's getAddr and copy methods.
            CWPSTRUCTHelper temp = _helper_struct;
            _status_field = 0;
            return temp;
    }

    //---------------------------------------------------------------------------------------
    // intializes the helper struct
    //---------------------------------------------------------------------------------------
    [JavaFlags(0x8004)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void initStructHelper(Object _struct_helper) {
        // An argument that is not a CWPSTRUCTHelper throws InvalidCastException; a null argument
        // leaves the helper null.
        _helper_struct = (CWPSTRUCTHelper)(_struct_helper);
    }

    //---------------------------------------------------------------------------------------
    // This method returns java object for the given helper struct/ptr.
    // This method is for usage within the class framework.
    //---------------------------------------------------------------------------------------
    [JavaFlags(0x8009)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static Object toJavaStruct(Object _obj) {
            // Null in, null out.
            if (_obj == null)
                return null;
            // A native pointer is first read into a new helper by
            // JavaStructMarshalHelper.ptrToStruct; any other non-null object must already be a
            // CWPSTRUCTHelper, or the cast throws.
            CWPSTRUCT _java_struct = new CWPSTRUCT((CWPSTRUCTHelper)(!(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.CWPSTRUCT)), (IntPtr)_obj)));
            // Fills the public fields from the helper, because the constructor above leaves them
            // at zero.
            _java_struct.copyToJavaStruct(_java_struct._helper_struct);
            return _java_struct;
    }
    //-------------------------------------------------------------------------------------
    // Marshalling helper class
    //-------------------------------------------------------------------------------------
    [StructLayout(LayoutKind.Sequential,Pack=8),JavaFlags(0x8029)]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"),PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class CWPSTRUCTHelper {
        /// <summary>
        /// Sequential layout makes this declaration order the native order: four 4-byte integers,
        /// 16 bytes in all. Reordering or retyping these fields changes what native code sees.
        /// </summary>
        [MarshalAs(UnmanagedType.I4),JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int lParam;
        [MarshalAs(UnmanagedType.I4),JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int wParam;
        [MarshalAs(UnmanagedType.I4),JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int message;
        [MarshalAs(UnmanagedType.I4),JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int hwnd;

        /// <summary>
        /// Same clone path as the outer class: ObjectImpl.clone runs first, then a shallow copy is
        /// made.
        /// </summary>
        [JavaFlags(0x408005)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [JavaFlags(0x408001)]
        public override string ToString() {
             return ObjectImpl.jloToString(this);
        }

    }
}
