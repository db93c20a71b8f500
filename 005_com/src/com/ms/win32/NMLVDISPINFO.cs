/*
 * Keeps a record made of two nested parts, a header and an item, in step between wrapper objects
 * and a sequential helper the marshaller can lay out. It has no scalar fields of its own:
 * copyToJavaStruct and getUrtStruct only call into the NMHDR and LVITEM wrappers, which sync their
 * own contents. toJavaStruct builds a wrapper from a helper or a native pointer. getUrtStruct
 * pulls each nested wrapper's helper into this one, and getAddr writes that helper into a native
 * buffer allocated on first use. A per-instance busy flag stops either sync from re-entering
 * itself.
 */
using System;
using java.lang;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.NMLVDISPINFO+NMLVDISPINFOHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class NMLVDISPINFO
        : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// Both nested wrappers start null, and copyToJavaStruct creates them when data arrives.
        /// While either is null, getUrtStruct leaves the matching nested helper as it was.
        /// </summary>
        public NMHDR hdr;
        public LVITEM item;
        /// <summary>
        /// The helper holds the nested header and item helpers, which form the native record when
        /// marshalled inline.
        /// </summary>
        [NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

        private NMLVDISPINFOHelper _helper_struct;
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
        /// A new helper holds null for both nested helpers, which matches the null wrappers.
        /// </summary>
        public NMLVDISPINFO()
        {
            this._helper_struct = new NMLVDISPINFOHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        /// <summary>
        /// Stores the helper without reading it. toJavaStruct then calls copyToJavaStruct to build
        /// hdr and item from it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]

        public NMLVDISPINFO(NMLVDISPINFOHelper _obj)
        {
            this._helper_struct = _obj;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]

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
        [global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

        public virtual void copyToJavaStruct(object _new_data)
        {
            // The type check comes before the busy flag, so null or a wrong type throws even
            // during a sync.
            if (!(_new_data is NMLVDISPINFOHelper))
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMLVDISPINFO+NMLVDISPINFOHelper");
            }
            if (this._status_field != 0)
            {
                return;
            }
            // The flag is set before the nested copies, so a re-entrant call on this object
            // returns without copying.
            this._status_field = 1;
            NMLVDISPINFOHelper source = (NMLVDISPINFOHelper)_new_data;
            // The source's nested helper references are taken over rather than copied field by
            // field, so the two outer helpers share them afterwards.
            this._helper_struct.hdr = source.hdr;
            this._helper_struct.item = source.item;
            // An existing wrapper is updated in place, which keeps its identity; a null one is
            // replaced by a new wrapper built from the nested helper. Example: on an object from
            // toJavaStruct both wrappers are null, so both are built fresh.
            NMHDR header = this.hdr;
            if (header != null)
            {
                header.copyToJavaStruct(this._helper_struct.hdr);
            }
            else
            {
                this.hdr = (NMHDR)NMHDR.toJavaStruct(this._helper_struct.hdr);
            }
            // The item follows the same rule as the header, independently, so one may be updated
            // in place while the other is created.
            LVITEM listItem = this.item;
            if (listItem != null)
            {
                listItem.copyToJavaStruct(this._helper_struct.item);
            }
            else
            {
                this.item = (LVITEM)LVITEM.toJavaStruct(this._helper_struct.item);
            }
            this._status_field = 0;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

        public virtual System.IntPtr getAddr()
        {
            // Native memory for the helper is allocated once and the same address is returned
            // afterwards. Each call rewrites the bytes from the helper.
            if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(NMLVDISPINFOHelper)));
            }
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]

        public virtual object getUrtStruct()
        {
            // During a sync the helper is returned without being refreshed.
            if (this._status_field != 0)
            {
                return this._helper_struct;
            }
            this._status_field = 1;
            NMLVDISPINFOHelper helper = this._helper_struct;
            // Each nested wrapper supplies its helper through its own getUrtStruct. The casts
            // throw if either result has another type.
            NMHDR header = this.hdr;
            if (header != null)
            {
                helper.hdr = (NMHDR.NMHDRHelper)header.getUrtStruct();
            }
            NMLVDISPINFOHelper itemHelper = this._helper_struct;
            LVITEM listItem = this.item;
            if (listItem != null)
            {
                itemHelper.item = (LVITEM.LVITEMHelper)listItem.getUrtStruct();
            }
            // This object's helper itself is returned, and it is the same instance the next
            // getAddr writes.
            NMLVDISPINFOHelper result = this._helper_struct;
            this._status_field = 0;
            return (object)result;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32772), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

        public virtual void initStructHelper(object _struct_helper)
        {
            // The helper is replaced outright, and a wrong type throws InvalidCastException.
            this._helper_struct = (NMLVDISPINFOHelper)_struct_helper;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32777), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

        public static object toJavaStruct(object _obj)
        {
            // Null maps to null.
            if (_obj == null)
            {
                return null;
            }
            // An IntPtr is read into a new helper by ptrToStruct; any other input must already be
            // a helper. copyToJavaStruct then builds hdr and item from the nested helpers.
            NMLVDISPINFO result = new NMLVDISPINFO(_obj is System.IntPtr ? (NMLVDISPINFOHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(global::java.lang.Class.FromType(typeof(NMLVDISPINFO)), (System.IntPtr)_obj) : (NMLVDISPINFOHelper)_obj);
            result.copyToJavaStruct(result._helper_struct);
            return (object)result;
        }
        /// <summary>
        /// Sequential layout with Pack=8 embeds the header first, then the item, in declaration
        /// order.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32809), System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public class NMLVDISPINFOHelper
        {
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public NMHDR.NMHDRHelper hdr;
            /// <summary>
            /// The item is embedded inline after the header, so its offset depends on the header's
            /// size and the Pack=8 alignment.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            public LVITEM.LVITEMHelper item;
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
