/*
 * Wraps a native text-metric record of eleven int fields, four char fields and five signed-byte
 * fields. These values are kept both as public fields and in a nested helper with sequential
 * layout, which is the form actually marshaled. getUrtStruct copies the public fields into the
 * helper and returns it, and copyToJavaStruct copies a given helper into this instance's helper
 * and then into the public fields. toJavaStruct builds a fresh instance from a helper or from a
 * native pointer. getAddr pins the helper once and writes its current contents to the pinned
 * address, so public-field edits reach that memory only after getUrtStruct.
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
// com.ms.win32.TEXTMETRIC
//----------------------------------------------------------------------------

[JavaStruct(@"com.ms.win32.TEXTMETRIC+TEXTMETRICHelper")]
[JavaInterfaces(@"1;com/ms/vjsharp/struct/IJavaStruct;")]
[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
public class TEXTMETRIC
    : IJavaStruct
{
    /// <summary>
    /// Public fields are the values callers see; they do not follow _helper_struct automatically
    /// and change only through copyToJavaStruct or direct assignment.
    /// </summary>
    public int tmHeight;
    public int tmAscent;
    public int tmDescent;
    public int tmInternalLeading;
    public int tmExternalLeading;
    public int tmAveCharWidth;
    public int tmMaxCharWidth;
    public int tmWeight;
    public int tmOverhang;
    public int tmDigitizedAspectX;
    public int tmDigitizedAspectY;
    /// <summary>
    /// A char is a 16-bit UTF-16 unit in managed code; how many bytes each one takes natively
    /// depends on the charset that CharSet.Auto picks for the helper.
    /// </summary>
    public char tmFirstChar;
    public char tmLastChar;
    public char tmDefaultChar;
    public char tmBreakChar;
    /// <summary>
    /// These are sbyte, so a native byte of 0xFF reads here as -1 and any value above 127 comes out
    /// negative; (tmCharSet &amp; 0xFF) turns -1 back into 255.
    /// </summary>
    public sbyte tmItalic;
    public sbyte tmUnderlined;
    public sbyte tmStruckOut;
    public sbyte tmPitchAndFamily;
    public sbyte tmCharSet;
    /// <summary>
    /// Shared with callers of getUrtStruct, which returns this reference rather than a copy; a
    /// clone made by MemberwiseClone shares it too.
    /// </summary>
    [JavaFlags(0x8082)]
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private TEXTMETRICHelper/* struct member (@com/ms/win32/TEXTMETRIC::TEXTMETRICHelper)  */ _helper_struct;
    /// <summary>
    /// 0 when idle and 1 while a copy runs; both copy methods check it and skip their work when it
    /// is 1.
    /// </summary>
    [JavaFlags(0x8082)]
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private int _status_field;
    /// <summary>
    /// Cached pinned address; IntPtr.Zero means getAddr has not pinned the helper yet.
    /// </summary>
    [JavaFlags(0x8082)]
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private System.IntPtr _addr_of_struct_fld;
    /// <summary>
    /// Holds the pin taken by getAddr, which keeps the helper from moving while its address is
    /// cached.
    /// </summary>
    [JavaFlags(0x8082)]
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
    /// <summary> <p>Default constructor.</p> </summary>
    public TEXTMETRIC()
    {
        // The helper must exist before initStructHelper casts and stores it.
        this._helper_struct = new TEXTMETRICHelper();
        this._status_field = 0;
        this.initStructHelper(this._helper_struct);
    }

    /// <summary>
    /// Adopts the helper without copying it; the public fields stay zero until copyToJavaStruct
    /// fills them, as toJavaStruct does right after.
    /// </summary>
    [JavaFlags(0x8004)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TEXTMETRIC(TEXTMETRICHelper _obj)
    {
        this._helper_struct = _obj;
    }

    /// <summary>
    /// The base copy is shallow, so a clone shares the helper, pin handle and cached address with
    /// the original, and getUrtStruct on either writes into the same helper.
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

    /// <summary> Copy <code>TEXTMETRICHelper</code> to this <code>TEXTMETRIC</code> instance.</summary>
    [JavaFlags(0x8001)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void copyToJavaStruct(Object/* struct parameter (@com/ms/win32/TEXTMETRIC/_new_data) */ _new_data)
    {
        // Null fails this type test and is rejected with the exception below.
        if (_new_data is TEXTMETRICHelper)
        {
            // When _status_field is 1 the call returns without copying anything.
            if (this._status_field == 0)
            {
                this._status_field = 1;
                TEXTMETRICHelper helper;
                helper = ((TEXTMETRICHelper)_new_data);
                // All twenty fields go into the helper first and then from the helper into the
                // public fields, so after this block both match _new_data. A new field has to be
                // added to both runs here and to getUrtStruct.
                this._helper_struct.tmAscent = helper.tmAscent;
                this._helper_struct.tmAveCharWidth = helper.tmAveCharWidth;
                this._helper_struct.tmBreakChar = helper.tmBreakChar;
                this._helper_struct.tmCharSet = helper.tmCharSet;
                this._helper_struct.tmDefaultChar = helper.tmDefaultChar;
                this._helper_struct.tmDescent = helper.tmDescent;
                this._helper_struct.tmDigitizedAspectX = helper.tmDigitizedAspectX;
                this._helper_struct.tmDigitizedAspectY = helper.tmDigitizedAspectY;
                this._helper_struct.tmExternalLeading = helper.tmExternalLeading;
                this._helper_struct.tmFirstChar = helper.tmFirstChar;
                this._helper_struct.tmHeight = helper.tmHeight;
                this._helper_struct.tmInternalLeading = helper.tmInternalLeading;
                this._helper_struct.tmItalic = helper.tmItalic;
                this._helper_struct.tmLastChar = helper.tmLastChar;
                this._helper_struct.tmMaxCharWidth = helper.tmMaxCharWidth;
                this._helper_struct.tmOverhang = helper.tmOverhang;
                this._helper_struct.tmPitchAndFamily = helper.tmPitchAndFamily;
                this._helper_struct.tmStruckOut = helper.tmStruckOut;
                this._helper_struct.tmUnderlined = helper.tmUnderlined;
                this._helper_struct.tmWeight = helper.tmWeight;
                this.tmAscent = this._helper_struct.tmAscent;
                this.tmAveCharWidth = this._helper_struct.tmAveCharWidth;
                this.tmBreakChar = this._helper_struct.tmBreakChar;
                this.tmCharSet = this._helper_struct.tmCharSet;
                this.tmDefaultChar = this._helper_struct.tmDefaultChar;
                this.tmDescent = this._helper_struct.tmDescent;
                this.tmDigitizedAspectX = this._helper_struct.tmDigitizedAspectX;
                this.tmDigitizedAspectY = this._helper_struct.tmDigitizedAspectY;
                this.tmExternalLeading = this._helper_struct.tmExternalLeading;
                this.tmFirstChar = this._helper_struct.tmFirstChar;
                this.tmHeight = this._helper_struct.tmHeight;
                this.tmInternalLeading = this._helper_struct.tmInternalLeading;
                this.tmItalic = this._helper_struct.tmItalic;
                this.tmLastChar = this._helper_struct.tmLastChar;
                this.tmMaxCharWidth = this._helper_struct.tmMaxCharWidth;
                this.tmOverhang = this._helper_struct.tmOverhang;
                this.tmPitchAndFamily = this._helper_struct.tmPitchAndFamily;
                this.tmStruckOut = this._helper_struct.tmStruckOut;
                this.tmUnderlined = this._helper_struct.tmUnderlined;
                this.tmWeight = this._helper_struct.tmWeight;
                this._status_field = 0;
            }
        }
        else
        {
            // Any argument that is not a helper ends here, including a TEXTMETRIC instance itself.
            throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.TEXTMETRIC+TEXTMETRICHelper");
        }
    }

    [JavaFlags(0x8001)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual System.IntPtr getAddr()
    {
        // The first call pins the helper and caches its address; later calls skip this block and
        // reuse that address.
        if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
        {
            this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
            this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
        }

        // Writes the helper's current values, not the public fields, and with fDeleteOld false
        // nothing already at the address is released first. Call getUrtStruct before this when the
        // public fields have been edited.
        System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
        return this._addr_of_struct_fld;
    }

    [JavaFlags(0x8001)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Object/* struct return (LTEXTMETRICHelper;) */ getUrtStruct()
    {
        TEXTMETRICHelper _local0;
        // Example: set tmHeight = 16 and tmAscent = 12, call getUrtStruct, and the returned helper
        // holds 16 and 12; without that call the helper keeps whatever was last copied into it.
        if (this._status_field == 0)
        {
            this._status_field = 1;
            this._helper_struct.tmAscent = this.tmAscent;
            this._helper_struct.tmAveCharWidth = this.tmAveCharWidth;
            this._helper_struct.tmBreakChar = this.tmBreakChar;
            this._helper_struct.tmCharSet = this.tmCharSet;
            this._helper_struct.tmDefaultChar = this.tmDefaultChar;
            this._helper_struct.tmDescent = this.tmDescent;
            this._helper_struct.tmDigitizedAspectX = this.tmDigitizedAspectX;
            this._helper_struct.tmDigitizedAspectY = this.tmDigitizedAspectY;
            this._helper_struct.tmExternalLeading = this.tmExternalLeading;
            this._helper_struct.tmFirstChar = this.tmFirstChar;
            this._helper_struct.tmHeight = this.tmHeight;
            this._helper_struct.tmInternalLeading = this.tmInternalLeading;
            this._helper_struct.tmItalic = this.tmItalic;
            this._helper_struct.tmLastChar = this.tmLastChar;
            this._helper_struct.tmMaxCharWidth = this.tmMaxCharWidth;
            this._helper_struct.tmOverhang = this.tmOverhang;
            this._helper_struct.tmPitchAndFamily = this.tmPitchAndFamily;
            this._helper_struct.tmStruckOut = this.tmStruckOut;
            this._helper_struct.tmUnderlined = this.tmUnderlined;
            this._helper_struct.tmWeight = this.tmWeight;
            _local0 = this._helper_struct;
            this._status_field = 0;
        }
        else
        {
            // A call made while a copy is running returns the helper without syncing it.
            _local0 = this._helper_struct;
        }

        return _local0;
    }

    [JavaFlags(0x8004)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void initStructHelper(Object _struct_helper)
    {
        // The cast rejects any other type with InvalidCastException, and a null argument is stored
        // as is.
        this._helper_struct = (TEXTMETRICHelper)_struct_helper;
    }

    [JavaFlags(0x8009)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static Object toJavaStruct(Object _obj)
    {
        // Null maps to null, not to an empty instance.
        if (_obj == null)
        {
            return null;
        }

        TEXTMETRIC struct_obj;
        Object/* struct parameter (@com/ms/win32/TEXTMETRIC+TEXTMETRICHelper) */ _local0;
        // Anything that is not an IntPtr is treated as a helper, and a wrong type fails at the
        // cast to TEXTMETRICHelper below.
        if (!(_obj is System.IntPtr))
        {
            _local0 = _obj;
        }
        else
        {
            // JavaStructMarshalHelper reads the native memory into a new helper, keyed by this
            // class's java.lang.Class.
            _local0 = JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(TEXTMETRIC)), (System.IntPtr)_obj);
        }

        struct_obj = new TEXTMETRIC((TEXTMETRICHelper)_local0);
        // The instance's own helper is the source, so the helper fields are assigned to themselves
        // and the public fields are filled from it.
        struct_obj.copyToJavaStruct(struct_obj._helper_struct);
        return struct_obj;
    }

/// <summary>
/// Fields are laid out in declaration order: eleven 4-byte ints (44 bytes), then four chars, then
/// five 1-byte values. If Auto resolves to Unicode, each char takes 2 bytes: 44 + 8 + 5 = 57,
/// rounded up to 60 for the ints' 4-byte alignment. With ANSI it is 44 + 4 + 5 = 53, rounded to 56.
/// Pack=8 limits nothing, since no field is wider than 4 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential,Pack=8,CharSet=System.Runtime.InteropServices.CharSet.Auto)]
    [JavaFlags(0x8029)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class TEXTMETRICHelper
    {
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmHeight) */ tmHeight;
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmAscent) */ tmAscent;
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmDescent) */ tmDescent;
        [JavaFlags(0x8001)]
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmInternalLeading) */ tmInternalLeading;
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmExternalLeading) */ tmExternalLeading;
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmAveCharWidth) */ tmAveCharWidth;
        [JavaFlags(0x8001)]
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmMaxCharWidth) */ tmMaxCharWidth;
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmWeight) */ tmWeight;
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmOverhang) */ tmOverhang;
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmDigitizedAspectX) */ tmDigitizedAspectX;
        [JavaFlags(0x8001)]
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmDigitizedAspectY) */ tmDigitizedAspectY;
        /// <summary>
        /// The char fields have no MarshalAs, so they take their width from the helper's CharSet
        /// rather than a fixed size.
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public char/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmFirstChar) */ tmFirstChar;
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public char/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmLastChar) */ tmLastChar;
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public char/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmDefaultChar) */ tmDefaultChar;
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public char/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmBreakChar) */ tmBreakChar;
        /// <summary>
        /// I1 keeps each of these at one signed byte natively, matching the sbyte fields.
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
        public sbyte/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmItalic) */ tmItalic;
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public sbyte/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmUnderlined) */ tmUnderlined;
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
        public sbyte/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmStruckOut) */ tmStruckOut;
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
        [JavaFlags(0x8001)]
        public sbyte/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmPitchAndFamily) */ tmPitchAndFamily;
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
        public sbyte/* struct member (@com/ms/win32/TEXTMETRIC/TEXTMETRICHelper::tmCharSet) */ tmCharSet;
        /// <summary>
        /// Fields start at zero; values come from the owning wrapper or from ptrToStruct.
        /// </summary>
        public TEXTMETRICHelper()
        {
        }

        /// <summary>
        /// As in the outer class, the helper's clone is a shallow field copy made after
        /// ObjectImpl.clone runs.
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
    }
}
}
