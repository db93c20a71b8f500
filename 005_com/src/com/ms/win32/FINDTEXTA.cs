/*
 * Holds a text-search request in two forms, with the text marshaled as an ANSI string. The public
 * fields hold a nested CHARRANGE and a string, and the helper embeds the range's helper inline,
 * followed by an LPStr pointer. getUrtStruct fills the helper from the public fields, and getAddr
 * writes it into unmanaged memory allocated on first use. toJavaStruct and copyToJavaStruct
 * rebuild the public fields from a helper or a native pointer. While _status_field is nonzero, a
 * copy is under way and both copy methods skip their work.
 */
namespace com.ms.win32;

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using global::com.ms.vjsharp.cor;
[JavaStruct("com.ms.win32.FINDTEXTA+FINDTEXTAHelper"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
public class FINDTEXTA : global::com.ms.vjsharp.@struct.IJavaStruct
{
    /// <summary>
    /// Null is allowed. getUrtStruct then keeps whatever range the helper already holds, and
    /// copyToJavaStruct builds a new CHARRANGE instead of updating one.
    /// </summary>
    public CHARRANGE chrg;
    public string lpstrText;
    #region JavaStruct implementation
    [NonSerialized, JavaFlags(32898) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private FINDTEXTAHelper _helper_struct;
    /// <summary>
    /// A guard shared by getUrtStruct and copyToJavaStruct: 1 during a copy, 0 otherwise.
    /// </summary>
    [NonSerialized, JavaFlags(32898) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private int _status_field;
    [NonSerialized, JavaFlags(32898) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private IntPtr _addr_of_struct_fld;
    [NonSerialized, JavaFlags(32898) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private GCHandle _gc_handle_fld;
    public FINDTEXTA()
    {
        _helper_struct = new FINDTEXTAHelper();
        _status_field = 0;
        initStructHelper(_helper_struct);
    }
    [JavaFlags(32772) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public FINDTEXTA(FINDTEXTAHelper _obj)
    {
        // Stores the given helper only; chrg and lpstrText stay null until copyToJavaStruct fills
        // them.
        _helper_struct = _obj;
    }
    // method: MemberwiseClone
    [JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;") ]
    public virtual Object MemberwiseClone()
    {
        global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }

    // method: toString
    [JavaFlags(4227073) ]
    public override String ToString()
    {
        return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }

    // method: copyToJavaStruct
    [JavaFlags(32769) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void copyToJavaStruct(Object _new_data)
    {
        // The is-test also fails for null, so null reaches the IllegalArgumentException.
        if (_new_data is FINDTEXTAHelper)
        {
            if (_status_field != 0)
            {
                return;
            }
            else
            {
                _status_field = 1;
                FINDTEXTAHelper _current_struct = (FINDTEXTAHelper)_new_data;
                _helper_struct.chrg = _current_struct.chrg;
                _helper_struct.lpstrText = _current_struct.lpstrText;
                CHARRANGE chrg_1 = chrg;
                // Updating an existing CHARRANGE in place keeps it the same object for other
                // holders; a new one is made only when chrg is null.
                if (chrg_1 != null)
                    chrg_1.copyToJavaStruct(_helper_struct.chrg);
                else
                {
                    chrg = (CHARRANGE)CHARRANGE.toJavaStruct(_helper_struct.chrg);
                }
                // The text is converted back to the Java string type through marshalToJavaString.
                lpstrText = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpstrText);
                _status_field = 0;
            }
        }
        else
        {
            throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.FINDTEXTA+FINDTEXTAHelper");
        }
    }

    // method: getAddr
    [JavaFlags(32769) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual IntPtr getAddr()
    {
        // Native memory for the helper is allocated once and the same address is reused. Each call
        // after that only rewrites the block's contents.
        if (_addr_of_struct_fld.Equals(IntPtr.Zero))
        {
            _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(FINDTEXTAHelper)));
        }
        // Writes whatever the helper holds now, and public-field edits reach it only through
        // getUrtStruct. Passing false tells StructureToPtr not to release the block's previous
        // contents first.
        Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
        return _addr_of_struct_fld;
    }

    // method: getUrtStruct
    [JavaFlags(32769) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Object getUrtStruct()
    {
        FINDTEXTAHelper result;
        if (_status_field != 0)
        {
            result = _helper_struct;
        }
        else
        {
            _status_field = 1;
            CHARRANGE chrg_1 = chrg;
            if (chrg_1 != null)
                _helper_struct.chrg = (CHARRANGE.CHARRANGEHelper)chrg_1.getUrtStruct();
            // Converted for LPStr marshaling, which writes a null-terminated string in the system
            // ANSI code page, so characters that code page cannot represent are mapped or
            // replaced.
            _helper_struct.lpstrText = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(lpstrText);
            result = _helper_struct;
            _status_field = 0;
        }
        return result;
    }

    // method: initStructHelper
    [JavaFlags(32772) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void initStructHelper(Object _struct_helper)
    {
        _helper_struct = (FINDTEXTAHelper)_struct_helper;
    }

    // method: toJavaStruct
    [JavaFlags(32777) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static Object toJavaStruct(Object _obj)
    {
        if (_obj is null) return null;
        // Null gives null. An IntPtr is read into a new helper by ptrToStruct, and anything else
        // must be a FINDTEXTAHelper or the cast throws. The next line copies that helper into the
        // public fields.
        FINDTEXTA _javaStruct = new FINDTEXTA((FINDTEXTAHelper)((_obj is IntPtr) ? (Object)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(FINDTEXTA)), (IntPtr)_obj) : _obj));
        _javaStruct.copyToJavaStruct(_javaStruct._helper_struct);
        return _javaStruct;
    }
    #endregion
    /// <summary>
    ///    This is a helper struct that will represent this java struct in the underlying operating system</summary>
    [StructLayout(LayoutKind.Sequential, Pack=8), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), EditorBrowsable(EditorBrowsableState.Never) ]
    [JavaFlags(32809) ]
    public class FINDTEXTAHelper
    {
        /// <summary>
        /// Struct marshaling places the range's fields inline at the start of the layout, ahead of
        /// the text pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.Struct), EditorBrowsable(EditorBrowsableState.Never) ]
        [JavaFlags(32769) ]
        public CHARRANGE.CHARRANGEHelper chrg;
        /// <summary>
        /// LPStr fixes the text as single-byte ANSI on every platform; this helper's StructLayout
        /// sets no CharSet, unlike a CharSet.Auto layout.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr), EditorBrowsable(EditorBrowsableState.Never) ]
        [JavaFlags(32769) ]
        public string lpstrText;
        public FINDTEXTAHelper()
        {
        }
        // method: MemberwiseClone
        [JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;") ]
        public virtual Object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        // method: toString
        [JavaFlags(4227073) ]
        public override String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
