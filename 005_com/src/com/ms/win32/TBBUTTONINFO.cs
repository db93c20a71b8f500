/*
 * Keeps a toolbar button info record both as public fields and in a nested helper whose sequential
 * layout is what gets marshaled to native memory. The default constructor sets the public cbSize
 * to the helper's 32-byte marshaled size. getUrtStruct pushes the public fields into the helper
 * and copyToJavaStruct pulls a helper's values into both copies. getAddr pins the helper and
 * writes it to its pinned address before a native call. toJavaStruct builds an instance from a
 * helper or from a native pointer. _status_field is 1 while a copy is underway, and the copies
 * differ after a public edit until getUrtStruct runs again.
 */
namespace com.ms.win32;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using global::com.ms.vjsharp.cor;

[JavaStruct("com.ms.win32.TBBUTTONINFO+TBBUTTONINFOHelper")]
[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
public class TBBUTTONINFO : global::com.ms.vjsharp.@struct.IJavaStruct
{
    /// <summary>
    /// Callers edit these; they reach native memory only once getUrtStruct has copied them into the
    /// helper.
    /// </summary>
    public int cbSize;
    public int dwMask;
    public int idCommand;
    public int iImage;
    public sbyte fsState;
    public sbyte fsStyle;
    public short cx;
    public int lParam;
    public int pszText;
    public int cchTest;

    /// <summary>
    /// The marshaled copy; getUrtStruct returns this very object, and getAddr writes exactly its
    /// contents.
    /// </summary>
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32898)]
    private TBBUTTONINFOHelper _helper_struct;

    /// <summary>
    /// 0 when idle and 1 during a field copy; copyToJavaStruct and getUrtStruct both test it first
    /// and skip copying when it is nonzero.
    /// </summary>
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32898)]
    private int _status_field;

    /// <summary>
    /// Zero until getAddr first runs; afterwards the cached pinned address reused by every call.
    /// </summary>
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32898)]
    private IntPtr _addr_of_struct_fld;

    /// <summary>
    /// Filled by getAddr's first call; while allocated, the pin holds _helper_struct at the cached
    /// address.
    /// </summary>
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32898)]
    private GCHandle _gc_handle_fld;

    public TBBUTTONINFO() : base()
    {
        // 32 is the helper's marshaled size: seven 4-byte ints plus fsState and fsStyle at 1 byte
        // each and the 2-byte cx. Only the public field gets it; the helper's cbSize stays 0 until
        // getUrtStruct copies it, so getAddr called before that writes 0 there.
        this.cbSize = 32;
        _helper_struct = new TBBUTTONINFOHelper();
        _status_field = 0;
        // initStructHelper just assigns the same helper again through a virtual call, so an
        // override in a subclass runs here during construction.
        this.initStructHelper(_helper_struct);
    }

    [JavaFlags(32772)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TBBUTTONINFO(TBBUTTONINFOHelper _obj) : base()
    {
        // This path sets neither cbSize nor any other public field; they come from the given
        // helper once copyToJavaStruct runs, as toJavaStruct does.
        this._helper_struct = _obj;
    }

    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [JavaFlags(4227077)]
    public virtual object MemberwiseClone()
    {
        // ObjectImpl.clone's result is discarded; the returned shallow copy shares the helper,
        // cached address and handle with this instance.
        global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }

    [JavaFlags(4227073)]
    public override string ToString()
    {
        return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32769)]
    public virtual void copyToJavaStruct(object _new_data)
    {
        // A null argument fails the is test too, so it raises IllegalArgumentException before
        // anything is modified.
        if (!(_new_data is TBBUTTONINFOHelper)) { throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.TBBUTTONINFO+TBBUTTONINFOHelper"); }
        // While a copy holds the flag, this call returns with nothing changed.
        if (_status_field != 0) return;
        _status_field = 1;
        TBBUTTONINFOHelper _helper = (TBBUTTONINFOHelper)_new_data;
        // The owned helper is filled first and the public fields then read from it, so both match
        // the argument afterwards; from toJavaStruct the argument is the owned helper, making this
        // first half a self-copy.
        this._helper_struct.cbSize = _helper.cbSize;
        this._helper_struct.cchTest = _helper.cchTest;
        this._helper_struct.cx = _helper.cx;
        this._helper_struct.dwMask = _helper.dwMask;
        this._helper_struct.fsState = _helper.fsState;
        this._helper_struct.fsStyle = _helper.fsStyle;
        this._helper_struct.iImage = _helper.iImage;
        this._helper_struct.idCommand = _helper.idCommand;
        this._helper_struct.lParam = _helper.lParam;
        this._helper_struct.pszText = _helper.pszText;
        this.cbSize = this._helper_struct.cbSize;
        this.cchTest = this._helper_struct.cchTest;
        this.cx = this._helper_struct.cx;
        this.dwMask = this._helper_struct.dwMask;
        this.fsState = this._helper_struct.fsState;
        this.fsStyle = this._helper_struct.fsStyle;
        this.iImage = this._helper_struct.iImage;
        this.idCommand = this._helper_struct.idCommand;
        this.lParam = this._helper_struct.lParam;
        this.pszText = this._helper_struct.pszText;
        _status_field = 0;
    }

    /// <summary>
    /// Get the address of this structure in memory just before passing structure to native api. </summary>
    /// <returns> the address (IntPtr) of this structure in memory instance</returns>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32769)]
    public virtual IntPtr getAddr()
    {
        // Pinning and address lookup happen only when no address is cached; every call still
        // rewrites the data below.
        if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
        {
            this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
            this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
        }
        // Only the helper's values are written here, so public edits, cbSize included, reach this
        // memory after getUrtStruct; the write covers the 32 bytes laid out by the helper.
        Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
        return this._addr_of_struct_fld;
    }

    /// <summary>
    /// Get struct. </summary>
    /// <returns> the TBBUTTONINFOHelper instance</returns>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32769)]
    public virtual object getUrtStruct()
    {
        TBBUTTONINFOHelper __default;
        // With a copy underway the helper comes back as it is, not refreshed from the public
        // fields.
        if (_status_field != 0) { __default = this._helper_struct; }
        else
        {
            _status_field = 1;
            // Each public field is copied in; the caller gets this same helper object, so it
            // tracks later public edits only through another call.
            this._helper_struct.cbSize = this.cbSize;
            this._helper_struct.cchTest = this.cchTest;
            this._helper_struct.cx = this.cx;
            this._helper_struct.dwMask = this.dwMask;
            this._helper_struct.fsState = this.fsState;
            this._helper_struct.fsStyle = this.fsStyle;
            this._helper_struct.iImage = this.iImage;
            this._helper_struct.idCommand = this.idCommand;
            this._helper_struct.lParam = this.lParam;
            this._helper_struct.pszText = this.pszText;
            __default = this._helper_struct;
            _status_field = 0;
        }
        return __default;
    }

    /// <summary>
    /// Initialize helper instance. </summary>
    /// <param name="_struct_helper"> TBBUTTONINFOHelper instance</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32772)]
    public virtual void initStructHelper(object _struct_helper)
    {
        // A non-helper argument makes this cast throw InvalidCastException.
        this._helper_struct = (TBBUTTONINFOHelper)_struct_helper;
    }

    /// <summary>
    /// Creates a new instance from a helper object, or from a native pointer to one,
    /// and sets all its fields from that helper object.
    /// </summary>
    /// <param name="_obj"> a TBBUTTONINFOHelper instance or an IntPtr to native data</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32777)]
    public static object toJavaStruct(object _obj)
    {
        // A null argument returns null without building an instance.
        if (_obj == null) { return null; }
        // An IntPtr is turned into a fresh helper by ptrToStruct for the TBBUTTONINFO class; any
        // other object is cast to TBBUTTONINFOHelper and used as is, so the caller keeps a shared
        // reference to it.
        TBBUTTONINFO __default = new TBBUTTONINFO((TBBUTTONINFOHelper)((_obj is IntPtr) ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(TBBUTTONINFO)), (IntPtr)_obj) : _obj));
        // Copying from the instance's own helper fills the public fields, leaving both copies
        // equal on return.
        __default.copyToJavaStruct(__default._helper_struct);
        return __default;
    }

    /// <summary>
    /// Pack=8 adds no padding because no field needs more than 4-byte alignment: cbSize 0, dwMask
    /// 4, idCommand 8, iImage 12, fsState 16, fsStyle 17, cx 18, lParam 20, pszText 24, cchTest 28,
    /// so 32 bytes in all, the value the outer constructor puts in cbSize.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32809)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class TBBUTTONINFOHelper
    {
        [MarshalAs(UnmanagedType.I4)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public int cbSize;

        [MarshalAs(UnmanagedType.I4)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public int dwMask;

        [MarshalAs(UnmanagedType.I4)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public int idCommand;

        [MarshalAs(UnmanagedType.I4)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public int iImage;

        [MarshalAs(UnmanagedType.I1)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public sbyte fsState;

        [MarshalAs(UnmanagedType.I1)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public sbyte fsStyle;

        /// <summary>
        /// A 2-byte field at offset 18, which keeps lParam on a 4-byte boundary at 20.
        /// </summary>
        [MarshalAs(UnmanagedType.I2)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public short cx;

        [MarshalAs(UnmanagedType.I4)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public int lParam;

        [MarshalAs(UnmanagedType.I4)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public int pszText;

        [MarshalAs(UnmanagedType.I4)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public int cchTest;

        /// <summary>
        /// Same pattern as the outer class: the ObjectImpl.clone result is ignored and a shallow
        /// copy returned.
        /// </summary>
        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
