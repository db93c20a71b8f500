/*
 * Keeps a toolbar button record twice: as public fields that callers edit, and in a nested helper
 * object whose sequential, byte-packed layout is what gets marshaled. getUrtStruct copies the
 * public fields into the helper and copyToJavaStruct copies a helper's values into both the owned
 * helper and the public fields. getAddr pins the helper and writes it to its own pinned address
 * for a native call. toJavaStruct builds an instance from a helper or a native pointer. The two
 * copies disagree after any public edit until getUrtStruct runs, and _status_field marks a copy in
 * progress.
 */
namespace com.ms.win32;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using global::com.ms.vjsharp.cor;

[JavaStruct("com.ms.win32.TBBUTTON+TBBUTTONHelper")]
[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
public class TBBUTTON : global::com.ms.vjsharp.@struct.IJavaStruct
{
    /// <summary>
    /// These public values reach native memory only after getUrtStruct has copied them into
    /// _helper_struct.
    /// </summary>
    public int iBitmap;
    public int idCommand;
    public sbyte fsState;
    public sbyte fsStyle;
    public sbyte bReserved0;
    public sbyte bReserved1;
    public int dwData;
    public int iString;

    /// <summary>
    /// The marshaled twin of the public fields; getUrtStruct hands back this same instance rather
    /// than a copy, so a caller's edits to it are what getAddr writes.
    /// </summary>
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32898)]
    private TBBUTTONHelper _helper_struct;

    /// <summary>
    /// 0 when idle, 1 while copyToJavaStruct or getUrtStruct is copying; both check it first and
    /// skip their copy when it is nonzero.
    /// </summary>
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32898)]
    private int _status_field;

    /// <summary>
    /// Stays zero until the first getAddr call, then caches the pinned helper's address for every
    /// later call.
    /// </summary>
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32898)]
    private IntPtr _addr_of_struct_fld;

    /// <summary>
    /// Set by getAddr's first call; while allocated, the pin keeps _helper_struct at the address
    /// cached in _addr_of_struct_fld.
    /// </summary>
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32898)]
    private GCHandle _gc_handle_fld;

    public TBBUTTON() : base()
    {
        // A new helper starts with every field zero, the same as the public fields' defaults, so
        // both copies agree until a public field is set.
        _helper_struct = new TBBUTTONHelper();
        _status_field = 0;
        this.initStructHelper(_helper_struct);
    }

    [JavaFlags(32772)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TBBUTTON(TBBUTTONHelper _obj) : base()
    {
        // Only the helper is stored; the public fields stay zero until copyToJavaStruct fills them
        // from it, as toJavaStruct does right after this constructor.
        this._helper_struct = _obj;
    }

    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [JavaFlags(4227077)]
    public virtual object MemberwiseClone()
    {
        // The result of ObjectImpl.clone is discarded; base.MemberwiseClone makes a shallow copy,
        // so the clone shares this instance's helper, cached address and handle.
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
        // Null also fails the is test, so a null or wrongly typed argument raises
        // IllegalArgumentException before any field changes.
        if (!(_new_data is TBBUTTONHelper)) { throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.TBBUTTON+TBBUTTONHelper"); }
        // While the flag is set the whole copy is skipped and both copies stay as they were.
        if (_status_field != 0) return;
        _status_field = 1;
        TBBUTTONHelper _helper = (TBBUTTONHelper)_new_data;
        // Values go into the owned helper first and the public fields are then read back from it,
        // so both end up equal to the argument; when the argument is the owned helper itself, as
        // from toJavaStruct, this first half copies each field onto itself.
        this._helper_struct.bReserved0 = _helper.bReserved0;
        this._helper_struct.bReserved1 = _helper.bReserved1;
        this._helper_struct.dwData = _helper.dwData;
        this._helper_struct.fsState = _helper.fsState;
        this._helper_struct.fsStyle = _helper.fsStyle;
        this._helper_struct.iBitmap = _helper.iBitmap;
        this._helper_struct.iString = _helper.iString;
        this._helper_struct.idCommand = _helper.idCommand;
        this.bReserved0 = this._helper_struct.bReserved0;
        this.bReserved1 = this._helper_struct.bReserved1;
        this.dwData = this._helper_struct.dwData;
        this.fsState = this._helper_struct.fsState;
        this.fsStyle = this._helper_struct.fsStyle;
        this.iBitmap = this._helper_struct.iBitmap;
        this.iString = this._helper_struct.iString;
        this.idCommand = this._helper_struct.idCommand;
        _status_field = 0;
    }

    /// <summary>
    /// Get the address of this structure in memory just before passing structure to native api. </summary>
    /// <returns> the address (IntPtr) of this structure in memory instance</returns>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32769)]
    public virtual IntPtr getAddr()
    {
        // Only the first call pins the helper and caches its address; later calls reuse that pin
        // and just rewrite the data.
        if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
        {
            this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
            this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
        }
        // Writes the helper's current values, not the public fields, so public edits appear here
        // only after getUrtStruct; with Pack=1 that is 20 bytes, 4+4+1+1+1+1+4+4.
        Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
        return this._addr_of_struct_fld;
    }

    /// <summary>
    /// Get struct. </summary>
    /// <returns> the TBBUTTONHelper instance</returns>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32769)]
    public virtual object getUrtStruct()
    {
        TBBUTTONHelper __default;
        // During a copy in progress the helper is returned as it stands, without syncing the
        // public fields into it.
        if (_status_field != 0) { __default = this._helper_struct; }
        else
        {
            _status_field = 1;
            // Every public field is copied in, and the caller receives this same helper object, so
            // later public edits need another call to reach it.
            this._helper_struct.bReserved0 = this.bReserved0;
            this._helper_struct.bReserved1 = this.bReserved1;
            this._helper_struct.dwData = this.dwData;
            this._helper_struct.fsState = this.fsState;
            this._helper_struct.fsStyle = this.fsStyle;
            this._helper_struct.iBitmap = this.iBitmap;
            this._helper_struct.iString = this.iString;
            this._helper_struct.idCommand = this.idCommand;
            __default = this._helper_struct;
            _status_field = 0;
        }
        return __default;
    }

    /// <summary>
    /// Initialize helper instance. </summary>
    /// <param name="_struct_helper"> TBBUTTONHelper instance</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32772)]
    public virtual void initStructHelper(object _struct_helper)
    {
        // Any other type makes the cast throw InvalidCastException.
        this._helper_struct = (TBBUTTONHelper)_struct_helper;
    }

    /// <summary>
    /// Creates a new instance from a helper object, or from a native pointer to one,
    /// and sets all its fields from that helper object.
    /// </summary>
    /// <param name="_obj"> a TBBUTTONHelper instance or an IntPtr to native data</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32777)]
    public static object toJavaStruct(object _obj)
    {
        // Null in gives null out and no instance is made.
        if (_obj == null) { return null; }
        // An IntPtr is read into a new helper by ptrToStruct for the TBBUTTON class; any other
        // value is cast to TBBUTTONHelper and used directly, so caller and instance then share
        // that helper.
        TBBUTTON __default = new TBBUTTON((TBBUTTONHelper)((_obj is IntPtr) ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(TBBUTTON)), (IntPtr)_obj) : _obj));
        // Passing the instance's own helper fills the public fields from it, so both copies agree
        // on return.
        __default.copyToJavaStruct(__default._helper_struct);
        return __default;
    }

    /// <summary>
    /// With Pack=1 each field follows the previous one with no gap, so declaration order fixes the
    /// native offsets: iBitmap 0, idCommand 4, the four one-byte fields 8 to 11, dwData 12, iString
    /// 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32809)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class TBBUTTONHelper
    {
        [MarshalAs(UnmanagedType.I4)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public int iBitmap;

        [MarshalAs(UnmanagedType.I4)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public int idCommand;

        [MarshalAs(UnmanagedType.I1)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public sbyte fsState;

        [MarshalAs(UnmanagedType.I1)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public sbyte fsStyle;

        [MarshalAs(UnmanagedType.I1)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public sbyte bReserved0;

        [MarshalAs(UnmanagedType.I1)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public sbyte bReserved1;

        [MarshalAs(UnmanagedType.I4)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public int dwData;

        [MarshalAs(UnmanagedType.I4)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public int iString;

        /// <summary>
        /// Same as the outer class: the ObjectImpl.clone result is dropped and a shallow copy is
        /// returned.
        /// </summary>
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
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
