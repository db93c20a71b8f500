/*
 * Wraps a fixed-layout file-attribute record for native calls and keeps two copies of its data:
 * public fields for callers, and a nested helper object whose sequential layout is what gets
 * marshaled. copyToJavaStruct moves data from a helper into the public fields. getUrtStruct moves
 * the public fields into the helper and returns it, and getAddr writes the helper into native
 * memory that it allocates once. toJavaStruct builds a wrapper from a helper or a native address
 * and fills its public fields straight away, while the three time fields are FILETIME wrappers
 * converted through their own helpers in both directions.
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
    /// Each instance owns one helper, and every conversion reads or writes that same object.
    /// getUrtStruct returns the helper itself, not a copy, so a caller's writes to it change this
    /// wrapper's helper.
    /// </summary>
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [JavaStruct("com.ms.win32.WIN32_FILE_ATTRIBUTE_DATA+WIN32_FILE_ATTRIBUTE_DATAHelper")]
    [PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust"), PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    public class WIN32_FILE_ATTRIBUTE_DATA : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// Public copy of the attribute bits. Only copyToJavaStruct and getUrtStruct move it to or
        /// from the helper, so setting it alone does not change native memory.
        /// </summary>
        public int dwFileAttributes;
        /// <summary>
        /// Each time field holds a FILETIME wrapper that may be null. When it is null, getUrtStruct
        /// leaves the helper's matching field as it was, and copyToJavaStruct creates a new wrapper
        /// for it.
        /// </summary>
        public global::com.ms.win32.FILETIME ftCreationTime;
        public global::com.ms.win32.FILETIME ftLastAccessTime;
        public global::com.ms.win32.FILETIME ftLastWriteTime;
        /// <summary>
        /// The size is held as two signed 32-bit halves that are copied separately and never
        /// combined here. A low half of 0x80000000 or more reads as a negative int.
        /// </summary>
        public int nFileSizeHigh;
        public int nFileSizeLow;
        /// <summary>
        /// The marshalable copy of the data, set by the constructors and replaced by
        /// initStructHelper.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private global::com.ms.win32.WIN32_FILE_ATTRIBUTE_DATA.WIN32_FILE_ATTRIBUTE_DATAHelper _helper_struct;
        /// <summary>
        /// Busy flag: 1 while copyToJavaStruct or getUrtStruct is moving data, 0 otherwise. While
        /// it is 1, copyToJavaStruct returns without copying and getUrtStruct returns the helper
        /// unchanged, so a nested call on the same object cannot act on half-written fields.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// Address of the native copy of the helper, zero until getAddr first runs. Once set it is
        /// reused, and each getAddr call writes the current helper to it.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private nint _addr_of_struct_fld;
        /// <summary>
        /// Not used by getAddr, which writes the helper to allocated native memory instead.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;
        /// <summary>
        /// The public FILETIME fields start null, so the first copyToJavaStruct creates them
        /// through FILETIME.toJavaStruct instead of refilling existing ones. initStructHelper only
        /// assigns the same new helper again.
        /// </summary>
        public WIN32_FILE_ATTRIBUTE_DATA()
        {
            this._helper_struct = new global::com.ms.win32.WIN32_FILE_ATTRIBUTE_DATA.WIN32_FILE_ATTRIBUTE_DATAHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public WIN32_FILE_ATTRIBUTE_DATA(global::com.ms.win32.WIN32_FILE_ATTRIBUTE_DATA.WIN32_FILE_ATTRIBUTE_DATAHelper _obj)
        {
            this._helper_struct = _obj;
        }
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
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (_new_data is global::com.ms.win32.WIN32_FILE_ATTRIBUTE_DATA.WIN32_FILE_ATTRIBUTE_DATAHelper)
            {
                // A nested call made while a copy is already running on this object is ignored.
                if (this._status_field != 0)
                {
                    return ;
                }
                this._status_field = 1;
                global::com.ms.win32.WIN32_FILE_ATTRIBUTE_DATA.WIN32_FILE_ATTRIBUTE_DATAHelper helpStruct = (global::com.ms.win32.WIN32_FILE_ATTRIBUTE_DATA.WIN32_FILE_ATTRIBUTE_DATAHelper) _new_data;
                // When toJavaStruct passes this wrapper's own helper, these six assignments copy
                // each field onto itself, and only the second half of the method has an effect.
                this._helper_struct.dwFileAttributes = helpStruct.dwFileAttributes;
                this._helper_struct.ftCreationTime = helpStruct.ftCreationTime;
                this._helper_struct.ftLastAccessTime = helpStruct.ftLastAccessTime;
                this._helper_struct.ftLastWriteTime = helpStruct.ftLastWriteTime;
                this._helper_struct.nFileSizeHigh = helpStruct.nFileSizeHigh;
                this._helper_struct.nFileSizeLow = helpStruct.nFileSizeLow;
                this.dwFileAttributes = this._helper_struct.dwFileAttributes;
                {
                    // An existing FILETIME wrapper is refilled through its own copyToJavaStruct,
                    // so the public field keeps pointing at the same object. Only a null field
                    // gets a new wrapper.
                    global::com.ms.win32.FILETIME temp_obj = this.ftCreationTime;
                    if (temp_obj != null)
                    {
                        temp_obj.copyToJavaStruct(this._helper_struct.ftCreationTime);
                    }
                    else
                    {
                        this.ftCreationTime = (global::com.ms.win32.FILETIME) global::com.ms.win32.FILETIME.toJavaStruct(this._helper_struct.ftCreationTime);
                    }
                }
                {
                    global::com.ms.win32.FILETIME temp_obj = this.ftLastAccessTime;
                    if (temp_obj != null)
                    {
                        temp_obj.copyToJavaStruct(this._helper_struct.ftLastAccessTime);
                    }
                    else
                    {
                        this.ftLastAccessTime = (global::com.ms.win32.FILETIME) global::com.ms.win32.FILETIME.toJavaStruct(this._helper_struct.ftLastAccessTime);
                    }
                }
                {
                    global::com.ms.win32.FILETIME temp_obj = this.ftLastWriteTime;
                    if (temp_obj != null)
                    {
                        temp_obj.copyToJavaStruct(this._helper_struct.ftLastWriteTime);
                    }
                    else
                    {
                        this.ftLastWriteTime = (global::com.ms.win32.FILETIME) global::com.ms.win32.FILETIME.toJavaStruct(this._helper_struct.ftLastWriteTime);
                    }
                }
                this.nFileSizeHigh = this._helper_struct.nFileSizeHigh;
                this.nFileSizeLow = this._helper_struct.nFileSizeLow;
                this._status_field = 0;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.WIN32_FILE_ATTRIBUTE_DATA+WIN32_FILE_ATTRIBUTE_DATAHelper");
            }
        }
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(global::com.ms.win32.WIN32_FILE_ATTRIBUTE_DATA.WIN32_FILE_ATTRIBUTE_DATAHelper)));
            }
            // Passing false means the block's previous contents are not released before they are
            // overwritten.
            Marshal.StructureToPtr((object) this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual object getUrtStruct()
        {
            global::com.ms.win32.WIN32_FILE_ATTRIBUTE_DATA.WIN32_FILE_ATTRIBUTE_DATAHelper return_obj;
            // If a conversion is already running on this object, the helper is returned as it is,
            // without copying.
            if (this._status_field == 0)
            {
                this._status_field = 1;
                this._helper_struct.dwFileAttributes = this.dwFileAttributes;
                {
                    global::com.ms.win32.WIN32_FILE_ATTRIBUTE_DATA.WIN32_FILE_ATTRIBUTE_DATAHelper tempHelper = this._helper_struct;
                    global::com.ms.win32.FILETIME temp_obj = this.ftCreationTime;
                    if (temp_obj == null)
                    {
                    }
                    else
                    {
                        tempHelper.ftCreationTime = (global::com.ms.win32.FILETIME.FILETIMEHelper) temp_obj.getUrtStruct();
                    }
                }
                {
                    global::com.ms.win32.WIN32_FILE_ATTRIBUTE_DATA.WIN32_FILE_ATTRIBUTE_DATAHelper tempHelper = this._helper_struct;
                    global::com.ms.win32.FILETIME temp_obj = this.ftLastAccessTime;
                    if (temp_obj == null)
                    {
                    }
                    else
                    {
                        tempHelper.ftLastAccessTime = (global::com.ms.win32.FILETIME.FILETIMEHelper) temp_obj.getUrtStruct();
                    }
                }
                {
                    global::com.ms.win32.WIN32_FILE_ATTRIBUTE_DATA.WIN32_FILE_ATTRIBUTE_DATAHelper tempHelper = this._helper_struct;
                    global::com.ms.win32.FILETIME temp_obj = this.ftLastWriteTime;
                    if (temp_obj == null)
                    {
                    }
                    else
                    {
                        tempHelper.ftLastWriteTime = (global::com.ms.win32.FILETIME.FILETIMEHelper) temp_obj.getUrtStruct();
                    }
                }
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
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (global::com.ms.win32.WIN32_FILE_ATTRIBUTE_DATA.WIN32_FILE_ATTRIBUTE_DATAHelper) _struct_helper;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            global::com.ms.win32.WIN32_FILE_ATTRIBUTE_DATA retval = new global::com.ms.win32.WIN32_FILE_ATTRIBUTE_DATA((global::com.ms.win32.WIN32_FILE_ATTRIBUTE_DATA.WIN32_FILE_ATTRIBUTE_DATAHelper) ((!(_obj is nint)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.WIN32_FILE_ATTRIBUTE_DATA)), (IntPtr) _obj)));
            // Copying its own helper onto itself leaves the helper as it is and fills the public
            // fields, so the wrapper is returned ready to read.
            retval.copyToJavaStruct(retval._helper_struct);
            return retval;
        }
        /// <summary>
        /// Native layout of the record. Sequential layout with Pack = 8 places the fields in
        /// declaration order, so reordering or adding fields changes what getAddr writes and what
        /// ptrToStruct reads. The three times are marshaled inline as nested structures.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, Pack = 8)]
        [JavaFlags(32809)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class WIN32_FILE_ATTRIBUTE_DATAHelper
        {
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int dwFileAttributes;
            [MarshalAs(UnmanagedType.Struct)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public global::com.ms.win32.FILETIME.FILETIMEHelper ftCreationTime;
            [MarshalAs(UnmanagedType.Struct)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public global::com.ms.win32.FILETIME.FILETIMEHelper ftLastAccessTime;
            [MarshalAs(UnmanagedType.Struct)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public global::com.ms.win32.FILETIME.FILETIMEHelper ftLastWriteTime;
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int nFileSizeHigh;
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int nFileSizeLow;
            public WIN32_FILE_ATTRIBUTE_DATAHelper()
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
