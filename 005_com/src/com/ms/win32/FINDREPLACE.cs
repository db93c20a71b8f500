/*
 * Holds a find-and-replace structure in two forms. The public fields are the side callers edit,
 * and a nested helper with a packed sequential layout holds the same values in the form the
 * marshaler writes to native memory. getUrtStruct copies the public fields into the helper, and
 * getAddr marshals that helper into a block of unmanaged memory and returns its address.
 * toJavaStruct and copyToJavaStruct go the other way, from a helper or a native pointer back into
 * the public fields. The shared _status_field is nonzero while a copy is under way, and either
 * copy method skips its work while it is set, so getUrtStruct should run before getAddr for field
 * edits to reach native memory.
 */
namespace com.ms.win32;

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using global::com.ms.vjsharp.cor;
[JavaStruct("com.ms.win32.FINDREPLACE+FINDREPLACEHelper"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
public class FINDREPLACE : global::com.ms.vjsharp.@struct.IJavaStruct
{
    /// <summary>
    /// The public fields reach native memory only after getUrtStruct copies them into
    /// _helper_struct. Handles, string pointers and the hook are held as plain 32-bit ints and are
    /// copied as numbers, with no conversion.
    /// </summary>
    public int lStructSize;
    public int hwndOwner;
    public int hInstance;
    public int Flags;
    public int lpstrFindWhat;
    public int lpstrReplaceWith;
    public short wFindWhatLen;
    public short wReplaceWithLen;
    public int lCustData;
    public int lpfnHook;
    public string lpTemplateName;
    #region JavaStruct implementation
    [NonSerialized, JavaFlags(32898) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private FINDREPLACEHelper _helper_struct;
    /// <summary>
    /// Set to 1 while getUrtStruct or copyToJavaStruct copies between the two sides and reset to 0
    /// afterwards; a call that finds it nonzero does no copying.
    /// </summary>
    [NonSerialized, JavaFlags(32898) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private int _status_field;
    /// <summary>
    /// Stays IntPtr.Zero until getAddr first runs; getAddr uses that zero to tell that no block
    /// exists yet.
    /// </summary>
    [NonSerialized, JavaFlags(32898) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private IntPtr _addr_of_struct_fld;
    [NonSerialized, JavaFlags(32898) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private GCHandle _gc_handle_fld;
    public FINDREPLACE()
    {
        // 40 is the packed helper size when the string pointer takes 4 bytes: six ints (24), two
        // shorts (4), two more ints (8) and the pointer (4), with Pack=1 adding no padding.
        lStructSize = 40;
        _helper_struct = new FINDREPLACEHelper();
        _status_field = 0;
        initStructHelper(_helper_struct);
    }
    [JavaFlags(32772) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public FINDREPLACE(FINDREPLACEHelper _obj)
    {
        // Stores the given helper only: the public fields, including lStructSize, keep their
        // defaults until copyToJavaStruct fills them, as toJavaStruct does next.
        _helper_struct = _obj;
    }
    // method: MemberwiseClone
    [JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;") ]
    public virtual Object MemberwiseClone()
    {
        // Its return value is not kept. The object returned is base.MemberwiseClone's shallow
        // copy, which shares _helper_struct and the native address with the original.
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
        // The is-test is also false for null, so both null and a wrong type reach the
        // IllegalArgumentException below.
        if (_new_data is FINDREPLACEHelper)
        {
            // While status is 1 this call returns at once and leaves the public fields unchanged.
            if (_status_field != 0)
            {
                return;
            }
            else
            {
                // The incoming helper is first copied into the object's own helper.
                _status_field = 1;
                FINDREPLACEHelper _current_struct = (FINDREPLACEHelper)_new_data;
                _helper_struct.Flags = _current_struct.Flags;
                _helper_struct.hInstance = _current_struct.hInstance;
                _helper_struct.hwndOwner = _current_struct.hwndOwner;
                _helper_struct.lCustData = _current_struct.lCustData;
                _helper_struct.lStructSize = _current_struct.lStructSize;
                _helper_struct.lpTemplateName = _current_struct.lpTemplateName;
                _helper_struct.lpfnHook = _current_struct.lpfnHook;
                _helper_struct.lpstrFindWhat = _current_struct.lpstrFindWhat;
                _helper_struct.lpstrReplaceWith = _current_struct.lpstrReplaceWith;
                _helper_struct.wFindWhatLen = _current_struct.wFindWhatLen;
                _helper_struct.wReplaceWithLen = _current_struct.wReplaceWithLen;
                // From here the helper's values flow into the public fields. When _new_data is
                // _helper_struct itself, as when called from toJavaStruct, the block above assigns
                // each field to itself, and only this half changes anything.
                Flags = _helper_struct.Flags;
                hInstance = _helper_struct.hInstance;
                hwndOwner = _helper_struct.hwndOwner;
                lCustData = _helper_struct.lCustData;
                lStructSize = _helper_struct.lStructSize;
                // Only the template name goes through marshalToJavaString; the other fields are
                // ints or shorts copied as they are.
                lpTemplateName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpTemplateName);
                lpfnHook = _helper_struct.lpfnHook;
                lpstrFindWhat = _helper_struct.lpstrFindWhat;
                lpstrReplaceWith = _helper_struct.lpstrReplaceWith;
                wFindWhatLen = _helper_struct.wFindWhatLen;
                wReplaceWithLen = _helper_struct.wReplaceWithLen;
                _status_field = 0;
            }
        }
        else
        {
            throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.FINDREPLACE+FINDREPLACEHelper");
        }
    }

    // method: getAddr
    [JavaFlags(32769) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual IntPtr getAddr()
    {
        // Native memory for the helper is allocated once, on the first call, and the same address
        // is returned from then on. It is never freed here, so it stays allocated for the object's
        // lifetime.
        if (_addr_of_struct_fld.Equals(IntPtr.Zero))
        {
            _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(FINDREPLACEHelper)));
        }
        // Writes the helper as it currently stands, so public-field edits appear here only after
        // getUrtStruct has run. Passing false tells StructureToPtr not to release the block's
        // previous contents before overwriting them.
        Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
        return _addr_of_struct_fld;
    }

    // method: getUrtStruct
    [JavaFlags(32769) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Object getUrtStruct()
    {
        FINDREPLACEHelper result;
        // While a copy is in progress, the helper is returned without being refreshed from the
        // public fields.
        if (_status_field != 0)
        {
            result = _helper_struct;
        }
        else
        {
            _status_field = 1;
            _helper_struct.Flags = Flags;
            _helper_struct.hInstance = hInstance;
            _helper_struct.hwndOwner = hwndOwner;
            _helper_struct.lCustData = lCustData;
            _helper_struct.lStructSize = lStructSize;
            // The template name goes through marshalToSystemString so the marshaler can write it
            // as an LPTStr pointer; every other field copies directly.
            _helper_struct.lpTemplateName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(lpTemplateName);
            _helper_struct.lpfnHook = lpfnHook;
            _helper_struct.lpstrFindWhat = lpstrFindWhat;
            _helper_struct.lpstrReplaceWith = lpstrReplaceWith;
            _helper_struct.wFindWhatLen = wFindWhatLen;
            _helper_struct.wReplaceWithLen = wReplaceWithLen;
            result = _helper_struct;
            _status_field = 0;
        }
        // The object returned is _helper_struct itself, not a copy, so later changes to it are
        // what getAddr marshals.
        return result;
    }

    // method: initStructHelper
    [JavaFlags(32772) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void initStructHelper(Object _struct_helper)
    {
        _helper_struct = (FINDREPLACEHelper)_struct_helper;
    }

    // method: toJavaStruct
    [JavaFlags(32777) ]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static Object toJavaStruct(Object _obj)
    {
        // Null gives null. An IntPtr is read from native memory into a new helper by ptrToStruct;
        // any other object must already be a FINDREPLACEHelper, or the cast throws
        // InvalidCastException.
        if (_obj is null) return null;
        FINDREPLACE _javaStruct = new FINDREPLACE((FINDREPLACEHelper)((_obj is IntPtr) ? (Object)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(FINDREPLACE)), (IntPtr)_obj) : _obj));
        _javaStruct.copyToJavaStruct(_javaStruct._helper_struct);
        return _javaStruct;
    }
    #endregion
    /// <summary>
    ///    This is a helper struct that will represent this java struct in the underlying operating system</summary>
    [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), EditorBrowsable(EditorBrowsableState.Never) ]
    [JavaFlags(32809) ]
    public class FINDREPLACEHelper
    {
        [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never) ]
        [JavaFlags(32769) ]
        public int lStructSize;
        [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never) ]
        [JavaFlags(32769) ]
        public int hwndOwner;
        [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never) ]
        [JavaFlags(32769) ]
        public int hInstance;
        [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never) ]
        [JavaFlags(32769) ]
        public int Flags;
        [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never) ]
        [JavaFlags(32769) ]
        public int lpstrFindWhat;
        [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never) ]
        [JavaFlags(32769) ]
        public int lpstrReplaceWith;
        [MarshalAs(UnmanagedType.I2), EditorBrowsable(EditorBrowsableState.Never) ]
        [JavaFlags(32769) ]
        public short wFindWhatLen;
        [MarshalAs(UnmanagedType.I2), EditorBrowsable(EditorBrowsableState.Never) ]
        [JavaFlags(32769) ]
        public short wReplaceWithLen;
        [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never) ]
        [JavaFlags(32769) ]
        public int lCustData;
        [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never) ]
        [JavaFlags(32769) ]
        public int lpfnHook;
        /// <summary>
        /// With CharSet.Auto, LPTStr marshals as a pointer to a Unicode string on Windows, and that
        /// pointer is what lStructSize's 40 counts as 4 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.LPTStr), EditorBrowsable(EditorBrowsableState.Never) ]
        [JavaFlags(32769) ]
        public string lpTemplateName;
        public FINDREPLACEHelper()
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
