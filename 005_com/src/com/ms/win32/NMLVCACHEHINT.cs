/*
 * Keeps a record made of a nested header plus an iFrom/iTo pair in step between public fields and
 * a sequential helper the marshaller can lay out. The header is synced by its own type:
 * copyToJavaStruct and getUrtStruct call into the NMHDR wrapper rather than copying its contents
 * here. toJavaStruct builds a wrapper from a helper or a native pointer, and getUrtStruct
 * refreshes the helper from the fields. getAddr copies that helper into a reusable native buffer.
 * A per-instance busy flag stops either sync from re-entering itself.
 */
using System;
using java.lang;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.NMLVCACHEHINT+NMLVCACHEHINTHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class NMLVCACHEHINT
        : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// hdr holds the wrapper for the nested header. It is null until copyToJavaStruct creates
        /// one, and while it is null getUrtStruct leaves the helper's header untouched.
        /// </summary>
        public NMHDR hdr;
        /// <summary>
        /// These ints are copied straight across in both directions. Example: iFrom 5 and iTo 9 are
        /// still 5 and 9 after a round trip through the helper.
        /// </summary>
        public int iFrom;
        public int iTo;
        /// <summary>
        /// This is the marshallable twin of the public fields. Its hdr is a nested header helper,
        /// not the NMHDR wrapper.
        /// </summary>
        [NonSerialized, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]

        private NMLVCACHEHINTHelper _helper_struct;
        /// <summary>
        /// It is 1 while a sync runs and 0 otherwise. A nonzero value makes both sync methods skip
        /// their copying.
        /// </summary>
        [NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

        private int _status_field;
        /// <summary>
        /// It stays zero until getAddr first allocates, and the block is reused after that.
        /// </summary>
        [NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]


        private System.IntPtr _addr_of_struct_fld;
        [NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        /// <summary>
        /// A fresh helper has a null hdr, and so does this object. Nothing nested exists until data
        /// is copied in or the caller assigns hdr.
        /// </summary>
        public NMLVCACHEHINT()
        {
            this._helper_struct = new NMLVCACHEHINTHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        /// <summary>
        /// Stores the helper without reading it. toJavaStruct calls copyToJavaStruct right after to
        /// fill hdr, iFrom and iTo.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]

        public NMLVCACHEHINT(NMLVCACHEHINTHelper _obj)
        {
            this._helper_struct = _obj;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]

        public virtual object MemberwiseClone()
        {
            // The Java-side clone check runs before the shallow copy, as
            // CloneNotSupportedException is declared. The copy shares hdr, the helper, and any
            // native address with the source.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]

        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

        public virtual void copyToJavaStruct(object _new_data)
        {
            // The type check comes before the busy flag, so null or a wrong type throws even
            // during a sync.
            if (!(_new_data is NMLVCACHEHINTHelper))
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMLVCACHEHINT+NMLVCACHEHINTHelper");
            }
            if (this._status_field != 0)
            {
                return;
            }
            // The flag is set before the nested header copy, so any re-entrant call on this object
            // returns at once.
            this._status_field = 1;
            NMLVCACHEHINTHelper source = (NMLVCACHEHINTHelper)_new_data;
            // The source's header helper reference is taken over rather than copied field by
            // field, so the two outer helpers share it afterwards.
            this._helper_struct.hdr = source.hdr;
            this._helper_struct.iFrom = source.iFrom;
            this._helper_struct.iTo = source.iTo;
            // An existing NMHDR wrapper is updated in place, which keeps its identity for anyone
            // holding it. A new wrapper is built from the header helper only when hdr is null.
            NMHDR header = this.hdr;
            if (header != null)
            {
                header.copyToJavaStruct(this._helper_struct.hdr);
            }
            else
            {
                this.hdr = (NMHDR)NMHDR.toJavaStruct(this._helper_struct.hdr);
            }
            this.iFrom = this._helper_struct.iFrom;
            this.iTo = this._helper_struct.iTo;
            this._status_field = 0;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]

        public virtual System.IntPtr getAddr()
        {
            // Native memory for the helper is allocated once, on the first call, and its address is
            // kept in a field. Every later call returns the same address, so native code may hold
            // it between calls.
            if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(NMLVCACHEHINTHelper)));
            }
            // Each call rewrites the native bytes from the helper, not from the public fields.
            // Call getUrtStruct first if the fields were changed since the last sync. Passing
            // false means the old native contents are overwritten without being freed first.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

        public virtual object getUrtStruct()
        {
            // During a sync the helper is returned without being refreshed.
            if (this._status_field != 0)
            {
                return this._helper_struct;
            }
            this._status_field = 1;
            NMLVCACHEHINTHelper helper = this._helper_struct;
            // While hdr is null, helper.hdr keeps what it held before: the header read by an
            // earlier copyToJavaStruct, or null on a new object.
            NMHDR header = this.hdr;
            if (header != null)
            {
                // The header's own getUrtStruct supplies the nested helper. Its result must be an
                // NMHDR.NMHDRHelper, or the cast throws.
                helper.hdr = (NMHDR.NMHDRHelper)header.getUrtStruct();
            }
            this._helper_struct.iFrom = this.iFrom;
            this._helper_struct.iTo = this.iTo;
            // The result is the same helper instance that getAddr writes, not a copy.
            NMLVCACHEHINTHelper result = this._helper_struct;
            this._status_field = 0;
            return (object)result;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]

        public virtual void initStructHelper(object _struct_helper)
        {
            // The helper is replaced outright, and a wrong type throws InvalidCastException.
            this._helper_struct = (NMLVCACHEHINTHelper)_struct_helper;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32777), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

        public static object toJavaStruct(object _obj)
        {
            // Null maps to null.
            if (_obj == null)
            {
                return null;
            }
            // An IntPtr is read into a new helper through ptrToStruct; any other object must
            // already be a helper. Example: native iFrom 10 and iTo 19 come back as iFrom 10 and
            // iTo 19, with hdr built by NMHDR.toJavaStruct because the new wrapper has none.
            NMLVCACHEHINT result = new NMLVCACHEHINT(_obj is System.IntPtr ? (NMLVCACHEHINTHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(global::java.lang.Class.FromType(typeof(NMLVCACHEHINT)), (System.IntPtr)_obj) : (NMLVCACHEHINTHelper)_obj);
            result.copyToJavaStruct(result._helper_struct);
            return (object)result;
        }
        /// <summary>
        /// Sequential layout with Pack=8 puts the embedded header first, then iFrom and iTo. Each
        /// field is aligned to its natural size, capped at eight bytes.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32809), System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public class NMLVCACHEHINTHelper
        {
            /// <summary>
            /// The header is marshalled inline as an embedded structure, not as a pointer, so its
            /// bytes sit at the start of this record.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public NMHDR.NMHDRHelper hdr;
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

            public int iFrom;
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

            public int iTo;
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]

            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]

            public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }

    }
}
