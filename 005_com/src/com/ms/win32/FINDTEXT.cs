/*
 * Holds a text-search request in two forms. The public fields hold a nested CHARRANGE object and a
 * string, and a helper laid out for native memory embeds the range's own helper and a string
 * pointer. getUrtStruct pushes the public side into the helper and asks the nested CHARRANGE for
 * its helper, and getAddr marshals that helper into a block allocated once. toJavaStruct and
 * copyToJavaStruct rebuild the public side from a helper or a native pointer. _status_field is set
 * during either copy, and a call arriving while it is nonzero skips copying.
 */
namespace com.ms.win32;

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using global::com.ms.vjsharp.cor;
[JavaStruct("com.ms.win32.FINDTEXT+FINDTEXTHelper"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
public class FINDTEXT : global::com.ms.vjsharp.@struct.IJavaStruct
{
    /// <summary>
    /// May be null. getUrtStruct then leaves the helper's range as it was, and copyToJavaStruct
    /// builds a new CHARRANGE from the helper's range.
    /// </summary>
    public CHARRANGE chrg;
    public string lpstrText;
    #region JavaStruct implementation
    [NonSerialized, JavaFlags(32898) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private FINDTEXTHelper _helper_struct;
    [NonSerialized, JavaFlags(32898) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private int _status_field;
    [NonSerialized, JavaFlags(32898) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private IntPtr _addr_of_struct_fld;
    [NonSerialized, JavaFlags(32898) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private GCHandle _gc_handle_fld;
    public FINDTEXT()
    {
        _helper_struct = new FINDTEXTHelper();
        _status_field = 0;
        initStructHelper(_helper_struct);
    }
    [JavaFlags(32772) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public FINDTEXT(FINDTEXTHelper _obj)
    {
        // Wraps a helper without filling chrg or lpstrText; toJavaStruct follows this with
        // copyToJavaStruct to do that.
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
        if (_new_data is FINDTEXTHelper)
        {
            if (_status_field != 0)
            {
                return;
            }
            else
            {
                _status_field = 1;
                FINDTEXTHelper _current_struct = (FINDTEXTHelper)_new_data;
                _helper_struct.chrg = _current_struct.chrg;
                _helper_struct.lpstrText = _current_struct.lpstrText;
                CHARRANGE chrg_1 = chrg;
                // An existing CHARRANGE is updated in place, so other references to it see the new
                // values; a new one is built from the helper's range only when chrg is null.
                if (chrg_1 != null)
                    chrg_1.copyToJavaStruct(_helper_struct.chrg);
                else
                {
                    chrg = (CHARRANGE)CHARRANGE.toJavaStruct(_helper_struct.chrg);
                }
                // The text passes through marshalToJavaString; the range needs no conversion
                // beyond the nested copy above.
                lpstrText = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpstrText);
                _status_field = 0;
            }
        }
        else
        {
            throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.FINDTEXT+FINDTEXTHelper");
        }
    }

    // method: getAddr
    [JavaFlags(32769) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual IntPtr getAddr()
    {
        // A native block is allocated on the first call only. The helper, with its nested range
        // and string, is written into the block by StructureToPtr.
        if (_addr_of_struct_fld.Equals(IntPtr.Zero))
        {
            _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(FINDTEXTHelper)));
        }
        // Writes the helper's current state, so getUrtStruct must run first for public-field edits
        // to be included. Pack=8 and CharSet.Auto decide the layout and the width of the string
        // written here.
        Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
        return _addr_of_struct_fld;
    }

    // method: getUrtStruct
    [JavaFlags(32769) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Object getUrtStruct()
    {
        FINDTEXTHelper result;
        if (_status_field != 0)
        {
            // During a copy, the helper is returned without being refreshed.
            result = _helper_struct;
        }
        else
        {
            _status_field = 1;
            CHARRANGE chrg_1 = chrg;
            // When chrg is null, the helper keeps its previous range rather than clearing it.
            if (chrg_1 != null)
                _helper_struct.chrg = (CHARRANGE.CHARRANGEHelper)chrg_1.getUrtStruct();
            // Converted so the marshaler can write it as LPTStr, which with CharSet.Auto is a
            // Unicode string on Windows.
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
        _helper_struct = (FINDTEXTHelper)_struct_helper;
    }

    // method: toJavaStruct
    [JavaFlags(32777) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static Object toJavaStruct(Object _obj)
    {
        if (_obj is null) return null;
        // Null gives null. An IntPtr is read into a new helper by ptrToStruct, and any other
        // object must be a FINDTEXTHelper or the cast throws. Copying the object's own helper on
        // the next line then fills chrg and lpstrText.
        FINDTEXT _javaStruct = new FINDTEXT((FINDTEXTHelper)((_obj is IntPtr) ? (Object)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(FINDTEXT)), (IntPtr)_obj) : _obj));
        _javaStruct.copyToJavaStruct(_javaStruct._helper_struct);
        return _javaStruct;
    }
    #endregion
    /// <summary>
    ///    This is a helper struct that will represent this java struct in the underlying operating system</summary>
    [StructLayout(LayoutKind.Sequential, Pack=8, CharSet=CharSet.Auto), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), EditorBrowsable(EditorBrowsableState.Never) ]
    [JavaFlags(32809) ]
    public class FINDTEXTHelper
    {
        /// <summary>
        /// UnmanagedType.Struct places the range's fields inline in this layout rather than storing
        /// a pointer to them.
        /// </summary>
        [MarshalAs(UnmanagedType.Struct), EditorBrowsable(EditorBrowsableState.Never) ]
        [JavaFlags(32769) ]
        public CHARRANGE.CHARRANGEHelper chrg;
        [MarshalAs(UnmanagedType.LPTStr), EditorBrowsable(EditorBrowsableState.Never) ]
        [JavaFlags(32769) ]
        public string lpstrText;
        public FINDTEXTHelper()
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
