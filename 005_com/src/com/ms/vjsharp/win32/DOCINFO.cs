/*
 * Keeps one record in two forms: public int fields that callers read and write, and a nested
 * helper object whose sequential layout is what gets marshalled. getUrtStruct pushes the public
 * fields into the helper, and getAddr pins that helper and writes it to the pinned address.
 * toJavaStruct builds an instance from a helper or a native pointer and pulls the values back into
 * the public fields. The two forms agree only after one of these copy methods runs, so an edit on
 * one side stays invisible to the other until then.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;

namespace com.ms.vjsharp.win32
{
    [JavaStruct("com.ms.vjsharp.win32.DOCINFO+DOCINFOHelper")]
    [JavaFlags(4146)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    internal sealed class DOCINFO : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// The parameterless constructor sets this to 20, the marshalled size of the helper: five
        /// 4-byte fields at offsets 0, 4, 8, 12 and 16.
        /// </summary>
        public int cbSize;

        public int lpszDocName;

        public int lpszOutput;

        public int lpszDatatype;

        public int fwType;

        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private DOCINFO.DOCINFOHelper _helper_struct;

        /// <summary>
        /// Holds 0 when idle. Each copy method sets it to 1 while it copies and back to 0
        /// afterwards, and a call that finds 1 skips the field copy.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;

        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;

        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;

        /// <summary>
        /// cbSize is set only on the public field, so the helper's cbSize stays 0 until
        /// getUrtStruct copies it across.
        /// </summary>
        [JavaFlags(4098)]
        public DOCINFO()
        {
            this.cbSize = 20;
            this._helper_struct = new DOCINFO.DOCINFOHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Stores the given helper without reading it, so the public fields stay 0 until
        /// copyToJavaStruct runs; _status_field keeps its default 0, so that copy is not skipped.
        /// </summary>
        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DOCINFO(DOCINFO.DOCINFOHelper _obj)
        {
            this._helper_struct = _obj;
        }

        /// <summary>
        /// The result of ObjectImpl.clone is dropped. The returned object is a shallow
        /// base.MemberwiseClone, so it shares this instance's helper object and its cached pinned
        /// address.
        /// </summary>
        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public object MemberwiseClone()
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
        /// Copies the argument's five values into this object's helper, then from the helper into
        /// the public fields. Any other argument, null included, throws IllegalArgumentException,
        /// and a helper passed while _status_field is 1 leaves everything unchanged.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void copyToJavaStruct(object _new_data)
        {
            if (_new_data is DOCINFO.DOCINFOHelper)
            {
                if (this._status_field == 0)
                {
                    this._status_field = 1;
                    DOCINFO.DOCINFOHelper docinfoHelper = (DOCINFO.DOCINFOHelper)_new_data;
                    this._helper_struct.cbSize = docinfoHelper.cbSize;
                    this._helper_struct.fwType = docinfoHelper.fwType;
                    this._helper_struct.lpszDatatype = docinfoHelper.lpszDatatype;
                    this._helper_struct.lpszDocName = docinfoHelper.lpszDocName;
                    this._helper_struct.lpszOutput = docinfoHelper.lpszOutput;
                    this.cbSize = this._helper_struct.cbSize;
                    this.fwType = this._helper_struct.fwType;
                    this.lpszDatatype = this._helper_struct.lpszDatatype;
                    this.lpszDocName = this._helper_struct.lpszDocName;
                    this.lpszOutput = this._helper_struct.lpszOutput;
                    this._status_field = 0;
                    return;
                }
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.DOCINFO+DOCINFOHelper");
            }
        }

        /// <summary>
        /// Reads only the helper, so call getUrtStruct first to get public-field edits into native
        /// memory. The first call pins the helper and caches its address, and every call rewrites
        /// the helper's values there; fDeleteOld is false because the int fields hold no native
        /// allocations to free.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IntPtr getAddr()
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
        /// Returns the helper object itself, not a copy, so later writes to it are seen by anyone
        /// holding the result; while _status_field is 1 it is returned without refreshing.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object getUrtStruct()
        {
            DOCINFO.DOCINFOHelper docinfoHelper = null;
            if (this._status_field == 0)
            {
                this._status_field = 1;
                this._helper_struct.cbSize = this.cbSize;
                this._helper_struct.fwType = this.fwType;
                this._helper_struct.lpszDatatype = this.lpszDatatype;
                this._helper_struct.lpszDocName = this.lpszDocName;
                this._helper_struct.lpszOutput = this.lpszOutput;
                docinfoHelper = this._helper_struct;
                this._status_field = 0;
            }
            else
            {
                docinfoHelper = this._helper_struct;
            }
            return docinfoHelper;
        }

        /// <summary>
        /// null maps to null. An IntPtr is read through JavaStructMarshalHelper.ptrToStruct and the
        /// result is cast to the helper; any other object is cast directly, so a foreign type
        /// throws InvalidCastException. Copying the wrapper's own helper into itself is the step
        /// that fills the public fields.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            DOCINFO docinfo = new DOCINFO((DOCINFO.DOCINFOHelper)((!(_obj is System.IntPtr)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(DOCINFO)), (System.IntPtr)_obj)));
            docinfo.copyToJavaStruct(docinfo._helper_struct);
            return docinfo;
        }

        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (DOCINFO.DOCINFOHelper)_struct_helper;
        }

        /// <summary>
        /// Field order fixes the native layout, 20 bytes in total, so reordering or retyping a
        /// field moves every later offset. CharSet has no effect because no field is a string or
        /// char.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 8)]
        [JavaFlags(36922)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class DOCINFOHelper
        {
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int cbSize;

            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I4)]
            public int lpszDocName;

            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int lpszOutput;

            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int lpszDatatype;

            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int fwType;

            public DOCINFOHelper()
            {
            }

            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(4227077)]
            public object MemberwiseClone()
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
