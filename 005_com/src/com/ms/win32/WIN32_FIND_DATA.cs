/*
 * Wraps a file-search result record for native calls and keeps public fields for callers beside a
 * nested helper whose sequential layout is what gets marshaled. copyToJavaStruct fills the helper
 * from another helper and then fills the public fields from it. getUrtStruct fills the helper from
 * the public fields and returns it, and getAddr writes the helper into a native block that it
 * allocates once. toJavaStruct builds a filled wrapper from a helper or a native address. Times
 * and sizes travel as pairs of 32-bit ints, and the two names are converted through
 * JavaStructMarshalHelper in each direction.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.lang;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp;
using java.lang;
namespace com.ms.win32
{
    /// <summary>
    /// One helper object per instance carries every conversion. getUrtStruct hands out that object,
    /// not a copy, so changes made through it reach this wrapper's helper too.
    /// </summary>
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust"), PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [JavaStruct("com.ms.win32.WIN32_FIND_DATA+WIN32_FIND_DATAHelper")]
    public class WIN32_FIND_DATA : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        public int dwFileAttributes;
        /// <summary>
        /// Each file time is kept as separate low and high 32-bit halves that are copied one by one
        /// and never combined here.
        /// </summary>
        public int ftCreationTime_dwLowDateTime;
        public int ftCreationTime_dwHighDateTime;
        public int ftLastAccessTime_dwLowDateTime;
        public int ftLastAccessTime_dwHighDateTime;
        public int ftLastWriteTime_dwLowDateTime;
        public int ftLastWriteTime_dwHighDateTime;
        /// <summary>
        /// The size halves are signed ints, so a low half of 0x80000000 or more reads as negative.
        /// A caller building a 64-bit size from them must treat the low half as unsigned.
        /// </summary>
        public int nFileSizeHigh;
        public int nFileSizeLow;
        /// <summary>
        /// Copied across in both directions like the other ints, with no checks on their values.
        /// </summary>
        public int dwReserved0;
        public int dwReserved1;
        /// <summary>
        /// The names are converted with marshalToJavaString when read from the helper and with
        /// marshalToSystemString when written to it. The helper's fixed buffers hold 260 and 14
        /// characters.
        /// </summary>
        public string cFileName;
        public string cAlternateFileName;
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private global::com.ms.win32.WIN32_FIND_DATA.WIN32_FIND_DATAHelper _helper_struct;
        /// <summary>
        /// Busy flag, set to 1 only while copyToJavaStruct or getUrtStruct is copying. Either
        /// method that finds it set skips its copy, so a nested call on the same object cannot act
        /// on half-copied fields.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private int _status_field;
        /// <summary>
        /// Zero until getAddr allocates native memory for the helper; after that the same address
        /// is returned every time.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private nint _addr_of_struct_fld;
        /// <summary>
        /// Not used by getAddr, which writes the helper to allocated native memory instead.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private GCHandle _gc_handle_fld;
        /// <summary>
        /// Both copies start with zero ints and null strings. initStructHelper only assigns the
        /// helper just created again.
        /// </summary>
        public WIN32_FIND_DATA()
        {
            this._helper_struct = new global::com.ms.win32.WIN32_FIND_DATA.WIN32_FIND_DATAHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public WIN32_FIND_DATA(global::com.ms.win32.WIN32_FIND_DATA.WIN32_FIND_DATAHelper _obj)
        {
            this._helper_struct = _obj;
        }
        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            // Clone check runs before the shallow copy; the copy shares the helper and the native
            // address.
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
            if (_new_data is global::com.ms.win32.WIN32_FIND_DATA.WIN32_FIND_DATAHelper)
            {
                // A call made while this object is already copying returns without changing
                // anything.
                if (this._status_field != 0)
                {
                    return ;
                }
                this._status_field = 1;
                global::com.ms.win32.WIN32_FIND_DATA.WIN32_FIND_DATAHelper helpStruct = (global::com.ms.win32.WIN32_FIND_DATA.WIN32_FIND_DATAHelper) _new_data;
                // When toJavaStruct passes this wrapper's own helper, this block assigns each
                // field to itself, and only the public-field block below changes state.
                this._helper_struct.cAlternateFileName = helpStruct.cAlternateFileName;
                this._helper_struct.cFileName = helpStruct.cFileName;
                this._helper_struct.dwFileAttributes = helpStruct.dwFileAttributes;
                this._helper_struct.dwReserved0 = helpStruct.dwReserved0;
                this._helper_struct.dwReserved1 = helpStruct.dwReserved1;
                this._helper_struct.ftCreationTime_dwHighDateTime = helpStruct.ftCreationTime_dwHighDateTime;
                this._helper_struct.ftCreationTime_dwLowDateTime = helpStruct.ftCreationTime_dwLowDateTime;
                this._helper_struct.ftLastAccessTime_dwHighDateTime = helpStruct.ftLastAccessTime_dwHighDateTime;
                this._helper_struct.ftLastAccessTime_dwLowDateTime = helpStruct.ftLastAccessTime_dwLowDateTime;
                this._helper_struct.ftLastWriteTime_dwHighDateTime = helpStruct.ftLastWriteTime_dwHighDateTime;
                this._helper_struct.ftLastWriteTime_dwLowDateTime = helpStruct.ftLastWriteTime_dwLowDateTime;
                this._helper_struct.nFileSizeHigh = helpStruct.nFileSizeHigh;
                this._helper_struct.nFileSizeLow = helpStruct.nFileSizeLow;
                // The names go through marshalToJavaString, while the ints are plain assignments.
                this.cAlternateFileName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.cAlternateFileName);
                this.cFileName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.cFileName);
                this.dwFileAttributes = this._helper_struct.dwFileAttributes;
                this.dwReserved0 = this._helper_struct.dwReserved0;
                this.dwReserved1 = this._helper_struct.dwReserved1;
                this.ftCreationTime_dwHighDateTime = this._helper_struct.ftCreationTime_dwHighDateTime;
                this.ftCreationTime_dwLowDateTime = this._helper_struct.ftCreationTime_dwLowDateTime;
                this.ftLastAccessTime_dwHighDateTime = this._helper_struct.ftLastAccessTime_dwHighDateTime;
                this.ftLastAccessTime_dwLowDateTime = this._helper_struct.ftLastAccessTime_dwLowDateTime;
                this.ftLastWriteTime_dwHighDateTime = this._helper_struct.ftLastWriteTime_dwHighDateTime;
                this.ftLastWriteTime_dwLowDateTime = this._helper_struct.ftLastWriteTime_dwLowDateTime;
                this.nFileSizeHigh = this._helper_struct.nFileSizeHigh;
                this.nFileSizeLow = this._helper_struct.nFileSizeLow;
                this._status_field = 0;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.WIN32_FIND_DATA+WIN32_FIND_DATAHelper");
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual IntPtr getAddr()
        {
            if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(global::com.ms.win32.WIN32_FIND_DATA.WIN32_FIND_DATAHelper)));
            }
            // With false as the last argument, the block's old contents are not freed before the
            // overwrite.
            Marshal.StructureToPtr((object) this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            global::com.ms.win32.WIN32_FIND_DATA.WIN32_FIND_DATAHelper return_obj;
            // If a copy is in progress on this object, the helper is returned without being
            // refreshed.
            if (this._status_field == 0)
            {
                this._status_field = 1;
                this._helper_struct.cAlternateFileName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.cAlternateFileName);
                this._helper_struct.cFileName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.cFileName);
                this._helper_struct.dwFileAttributes = this.dwFileAttributes;
                this._helper_struct.dwReserved0 = this.dwReserved0;
                this._helper_struct.dwReserved1 = this.dwReserved1;
                this._helper_struct.ftCreationTime_dwHighDateTime = this.ftCreationTime_dwHighDateTime;
                this._helper_struct.ftCreationTime_dwLowDateTime = this.ftCreationTime_dwLowDateTime;
                this._helper_struct.ftLastAccessTime_dwHighDateTime = this.ftLastAccessTime_dwHighDateTime;
                this._helper_struct.ftLastAccessTime_dwLowDateTime = this.ftLastAccessTime_dwLowDateTime;
                this._helper_struct.ftLastWriteTime_dwHighDateTime = this.ftLastWriteTime_dwHighDateTime;
                this._helper_struct.ftLastWriteTime_dwLowDateTime = this.ftLastWriteTime_dwLowDateTime;
                this._helper_struct.nFileSizeHigh = this.nFileSizeHigh;
                this._helper_struct.nFileSizeLow = this.nFileSizeLow;
                return_obj = this._helper_struct;
                this._status_field = 0;
            }
            else
            {
                return_obj = this._helper_struct;
            }
            return return_obj;
        }
        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            // The cast throws InvalidCastException for any object that is not this helper type.
            // Null passes the cast and is stored as it is.
            this._helper_struct = (global::com.ms.win32.WIN32_FIND_DATA.WIN32_FIND_DATAHelper) _struct_helper;
        }
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            global::com.ms.win32.WIN32_FIND_DATA retval = new global::com.ms.win32.WIN32_FIND_DATA((global::com.ms.win32.WIN32_FIND_DATA.WIN32_FIND_DATAHelper) ((!(_obj is nint)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.WIN32_FIND_DATA)), (IntPtr) _obj)));
            retval.copyToJavaStruct(retval._helper_struct);
            return retval;
        }
        /// <summary>
        /// Native layout: fields follow declaration order with Pack = 8, and CharSet.Auto picks the
        /// character width of the two inline name buffers. Field order, buffer sizes and the
        /// character set together fix what getAddr writes and what ptrToStruct reads.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32809)]
        public class WIN32_FIND_DATAHelper
        {
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int dwFileAttributes;
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int ftCreationTime_dwLowDateTime;
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int ftCreationTime_dwHighDateTime;
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int ftLastAccessTime_dwLowDateTime;
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int ftLastAccessTime_dwHighDateTime;
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I4)]
            public int ftLastWriteTime_dwLowDateTime;
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            public int ftLastWriteTime_dwHighDateTime;
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int nFileSizeHigh;
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            public int nFileSizeLow;
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int dwReserved0;
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int dwReserved1;
            /// <summary>
            /// ByValTStr with SizeConst 260 reserves an inline buffer of 260 characters, terminator
            /// included, so a longer name is cut to fit when it is marshaled.
            /// </summary>
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst=260)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public string cFileName;
            /// <summary>
            /// The same inline form, with room for 14 characters including the terminator.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst=14)]
            [JavaFlags(32769)]
            public string cAlternateFileName;
            public WIN32_FIND_DATAHelper()
            {
            } // end of constructor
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
}
