/*
 * Holds a two-int record both as public fields and as a nested helper laid out for marshalling.
 * getUrtStruct copies the public fields into the helper, getAddr pins the helper and writes it to
 * the pinned address, and toJavaStruct builds an instance from a helper or native pointer and
 * copies its values out. Because the class is not sealed and its instance methods are virtual, a
 * subclass can replace any of these copy or marshal steps.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;

namespace com.ms.vjsharp.win32
{
    [JavaFlags(4130)]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaStruct("com.ms.vjsharp.win32.FILETIME+FILETIMEHelper")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    internal class FILETIME : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// Kept as two signed 32-bit halves; no code here combines them into one 64-bit value.
        /// </summary>
        public int dwLowDateTime;

        public int dwHighDateTime;

        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private FILETIME.FILETIMEHelper _helper_struct;

        /// <summary>
        /// Holds 1 only while a copy method is running; a copy that finds 1 is skipped.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;

        /// <summary>
        /// Zero until the first getAddr, then reused so the helper is pinned only once.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        [JavaFlags(32898)]
        private IntPtr _addr_of_struct_fld;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        [NonSerialized]
        private GCHandle _gc_handle_fld;

        [JavaFlags(4098)]
        public FILETIME()
        {
            this._helper_struct = new FILETIME.FILETIMEHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public FILETIME(FILETIME.FILETIMEHelper _obj)
        {
            this._helper_struct = _obj;
        }

        /// <summary>
        /// Returns a shallow copy, so the clone shares this helper and pinned address; the
        /// ObjectImpl.clone result is not used.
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

        /// <summary>
        /// Copies the argument's two values into this helper and then into the public fields. Any
        /// non-helper argument, null included, throws IllegalArgumentException.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (_new_data is FILETIME.FILETIMEHelper)
            {
                if (this._status_field == 0)
                {
                    this._status_field = 1;
                    FILETIMEHelper filetimeHelper = (FILETIME.FILETIMEHelper)_new_data;
                    this._helper_struct.dwHighDateTime = filetimeHelper.dwHighDateTime;
                    this._helper_struct.dwLowDateTime = filetimeHelper.dwLowDateTime;
                    this.dwHighDateTime = this._helper_struct.dwHighDateTime;
                    this.dwLowDateTime = this._helper_struct.dwLowDateTime;
                    this._status_field = 0;
                    return;
                }
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.FILETIME+FILETIMEHelper");
            }
        }

        /// <summary>
        /// Writes the helper's current values, not the public fields, to the pinned address, so
        /// getUrtStruct must run first for public-field edits to reach native code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual IntPtr getAddr()
        {
            if (System.IntPtr.Zero.Equals(this._addr_of_struct_fld))
            {
                this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// Refreshes the helper from the public fields and returns that same helper object; if a
        /// copy is already running (_status_field is 1), the helper is returned without refreshing.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            FILETIME.FILETIMEHelper filetimeHelper = null;
            if (this._status_field == 0)
            {
                this._status_field = 1;
                this._helper_struct.dwHighDateTime = this.dwHighDateTime;
                this._helper_struct.dwLowDateTime = this.dwLowDateTime;
                filetimeHelper = this._helper_struct;
                this._status_field = 0;
            }
            else
            {
                filetimeHelper = this._helper_struct;
            }
            return filetimeHelper;
        }

        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (FILETIME.FILETIMEHelper)_struct_helper;
        }

        /// <summary>
        /// Always constructs the base type, even when called for a subclass. An IntPtr goes through
        /// ptrToStruct, any other object is cast to the helper, and the self-copy then fills the
        /// public fields.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            FILETIME filetime = new FILETIME((FILETIME.FILETIMEHelper)((!(_obj is System.IntPtr)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(FILETIME)), (System.IntPtr)_obj)));
            filetime.copyToJavaStruct(filetime._helper_struct);
            return filetime;
        }

        /// <summary>
        /// Sequential layout: dwLowDateTime at offset 0 and dwHighDateTime at 4, 8 bytes in total.
        /// Swapping the declarations would swap the halves in native memory.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 8)]
        [JavaFlags(36906)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal class FILETIMEHelper
        {
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int dwLowDateTime;

            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            public int dwHighDateTime;

            public FILETIMEHelper()
            {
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
        }
    }
}
