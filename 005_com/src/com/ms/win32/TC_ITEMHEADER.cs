/*
 * Mirrors a native record of six integers in two forms. One form is the public int fields that
 * callers read and write. The other is a nested helper object with sequential layout, which is
 * what actually gets marshaled. getUrtStruct pushes the public fields into the helper,
 * copyToJavaStruct pulls a helper's values into both the helper and the public fields, and
 * toJavaStruct builds a new instance from either a helper or a native pointer. getAddr pins the
 * helper and writes its current values to that pinned address, so public-field edits reach native
 * memory only after getUrtStruct has run.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp;
namespace com.ms.win32
{
//----------------------------------------------------------------------------
// com.ms.win32.TC_ITEMHEADER
//----------------------------------------------------------------------------

[JavaStruct(@"com.ms.win32.TC_ITEMHEADER+TC_ITEMHEADERHelper")]
[JavaInterfaces(@"1;com/ms/vjsharp/struct/IJavaStruct;")]
[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
public class TC_ITEMHEADER
    : IJavaStruct
{
    /// <summary>
    /// These public fields are the caller-facing copy and are independent of _helper_struct until a
    /// copy method runs, so writes here are invisible to getAddr until getUrtStruct syncs them.
    /// </summary>
    public int mask;
    public int lpReserved1;
    public int lpReserved2;
    public int pszText;
    public int cchTextMax;
    public int iImage;
    /// <summary>
    /// The marshaled counterpart of the public fields; getUrtStruct hands out this same reference
    /// rather than a copy, so a caller that edits the returned helper edits this instance's state.
    /// </summary>
    [JavaFlags(0x8082)]
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private TC_ITEMHEADERHelper/* struct member (@com/ms/win32/TC_ITEMHEADER::TC_ITEMHEADERHelper)  */ _helper_struct;
    /// <summary>
    /// Zero when idle; each copy method sets it to 1 while copying and back to 0 after, and skips
    /// its work when it finds 1, so a nested call during a copy does nothing.
    /// </summary>
    [JavaFlags(0x8082)]
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private int _status_field;
    /// <summary>
    /// Stays IntPtr.Zero until the first getAddr call; afterwards it holds the pinned address,
    /// which every later call reuses.
    /// </summary>
    [JavaFlags(0x8082)]
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private System.IntPtr _addr_of_struct_fld;
    [JavaFlags(0x8082)]
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
    /// <summary> <p>Default constructor.</p> </summary>
    public TC_ITEMHEADER()
    {
        // The helper is created before initStructHelper casts it, so the cast always succeeds
        // here.
        this._helper_struct = new TC_ITEMHEADERHelper();
        this._status_field = 0;
        this.initStructHelper(this._helper_struct);
    }

    /// <summary>
    /// Used by toJavaStruct: it adopts the given helper without copying it, the public fields stay
    /// zero until copyToJavaStruct runs, and _status_field keeps its default of 0.
    /// </summary>
    [JavaFlags(0x8004)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TC_ITEMHEADER(TC_ITEMHEADERHelper _obj)
    {
        this._helper_struct = _obj;
    }

    /// <summary>
    /// Releases the pin that getAddr takes, so the helper can be collected.
    /// </summary>
    ~TC_ITEMHEADER()
    {
        if (this._gc_handle_fld.IsAllocated)
        {
            this._gc_handle_fld.Free();
        }
    }

    /// <summary>
    /// ObjectImpl.clone runs before the shallow field copy; because that copy is shallow, the clone
    /// shares _helper_struct, the pin handle and the cached address with this object.
    /// </summary>
    [JavaFlags(0x408005)]
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public virtual Object MemberwiseClone()
    {
        global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }

    [JavaFlags(0x408001)]
    public override System.String ToString()
    {
        return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }

    /// <summary> Copy <code>TC_ITEMHEADERHelper</code> to this <code>TC_ITEMHEADER</code> instance.</summary>
    [JavaFlags(0x8001)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void copyToJavaStruct(Object/* struct parameter (@com/ms/win32/TC_ITEMHEADER/_new_data) */ _new_data)
    {
        // A null argument also fails this test and ends in the IllegalArgumentException below.
        if (_new_data is TC_ITEMHEADERHelper)
        {
            if (this._status_field == 0)
            {
                this._status_field = 1;
                TC_ITEMHEADERHelper helper;
                helper = ((TC_ITEMHEADERHelper)_new_data);
                // The helper is filled first, then the public fields from the helper, so both end
                // equal. When _new_data is this instance's own helper, as toJavaStruct passes it,
                // these six assignments change nothing and only the public fields are updated.
                this._helper_struct.cchTextMax = helper.cchTextMax;
                this._helper_struct.iImage = helper.iImage;
                this._helper_struct.lpReserved1 = helper.lpReserved1;
                this._helper_struct.lpReserved2 = helper.lpReserved2;
                this._helper_struct.mask = helper.mask;
                this._helper_struct.pszText = helper.pszText;
                this.cchTextMax = this._helper_struct.cchTextMax;
                this.iImage = this._helper_struct.iImage;
                this.lpReserved1 = this._helper_struct.lpReserved1;
                this.lpReserved2 = this._helper_struct.lpReserved2;
                this.mask = this._helper_struct.mask;
                this.pszText = this._helper_struct.pszText;
                this._status_field = 0;
            }
        }
        else
        {
            throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.TC_ITEMHEADER+TC_ITEMHEADERHelper");
        }
    }

    [JavaFlags(0x8001)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual System.IntPtr getAddr()
    {
        // The helper is pinned only once. The returned address stays stable until this object is
        // finalized, which frees the pin.
        if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
        {
            this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
            this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
        }

        // fDeleteOld is false, so nothing already at the address is released before the helper's
        // values are written over it.
        System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
        return this._addr_of_struct_fld;
    }

    [JavaFlags(0x8001)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Object/* struct return (LTC_ITEMHEADERHelper;) */ getUrtStruct()
    {
        TC_ITEMHEADERHelper _local0;
        // Example: after setting mask to 1 and iImage to 3, this branch copies both into the
        // helper, so the returned helper and a following getAddr carry 1 and 3.
        if (this._status_field == 0)
        {
            this._status_field = 1;
            this._helper_struct.cchTextMax = this.cchTextMax;
            this._helper_struct.iImage = this.iImage;
            this._helper_struct.lpReserved1 = this.lpReserved1;
            this._helper_struct.lpReserved2 = this.lpReserved2;
            this._helper_struct.mask = this.mask;
            this._helper_struct.pszText = this.pszText;
            _local0 = this._helper_struct;
            this._status_field = 0;
        }
        else
        {
            _local0 = this._helper_struct;
        }

        return _local0;
    }

    [JavaFlags(0x8004)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void initStructHelper(Object _struct_helper)
    {
        // Throws InvalidCastException for anything that is not a TC_ITEMHEADERHelper; a null
        // argument is stored as is.
        this._helper_struct = (TC_ITEMHEADERHelper)_struct_helper;
    }

    [JavaFlags(0x8009)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static Object toJavaStruct(Object/* struct parameter (@java/lang/Object) */ _obj)
    {
        // Null passes through as null rather than becoming an empty instance.
        if (_obj == null)
        {
            return null;
        }

        TC_ITEMHEADER struct_obj;
        Object/* struct parameter (@com/ms/win32/TC_ITEMHEADER+TC_ITEMHEADERHelper) */ _local0;
        // A non-pointer argument is taken to be a TC_ITEMHEADERHelper already; any other type
        // fails at the cast below with InvalidCastException.
        if (!(_obj is System.IntPtr))
        {
            _local0 = _obj;
        }
        else
        {
            // JavaStructMarshalHelper turns the pointer into a helper, keyed by this class's
            // java.lang.Class.
            _local0 = JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(TC_ITEMHEADER)), (System.IntPtr)_obj);
        }

        struct_obj = new TC_ITEMHEADER((TC_ITEMHEADERHelper)_local0);
        // Passing the instance's own helper fills the public fields from it.
        struct_obj.copyToJavaStruct(struct_obj._helper_struct);
        return struct_obj;
    }

/// <summary>
/// Six 4-byte integers in declaration order make a 24-byte block, and with only int fields Pack=1
/// gives the same layout as natural alignment. The native order is decided by this helper's field
/// order, not by the outer class's.
/// </summary>
[StructLayout(LayoutKind.Sequential,Pack=1,CharSet=System.Runtime.InteropServices.CharSet.Auto)]
    [JavaFlags(0x8029)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class TC_ITEMHEADERHelper
    {
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int/* struct member (@com/ms/win32/TC_ITEMHEADER/TC_ITEMHEADERHelper::mask) */ mask;
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int/* struct member (@com/ms/win32/TC_ITEMHEADER/TC_ITEMHEADERHelper::lpReserved1) */ lpReserved1;
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int/* struct member (@com/ms/win32/TC_ITEMHEADER/TC_ITEMHEADERHelper::lpReserved2) */ lpReserved2;
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int/* struct member (@com/ms/win32/TC_ITEMHEADER/TC_ITEMHEADERHelper::pszText) */ pszText;
        [JavaFlags(0x8001)]
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int/* struct member (@com/ms/win32/TC_ITEMHEADER/TC_ITEMHEADERHelper::cchTextMax) */ cchTextMax;
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int/* struct member (@com/ms/win32/TC_ITEMHEADER/TC_ITEMHEADERHelper::iImage) */ iImage;
        public TC_ITEMHEADERHelper()
        {
        }

        [JavaFlags(0x408005)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual Object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(0x408001)]
        public override System.String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
}
