/*
 * Holds the same tree-view display-info notification as NMTVDISPINFO, but its item is a TV_ITEM_T.
 * Public hdr and item objects sit beside a marshallable helper that mirrors them. toJavaStruct and
 * copyToJavaStruct move data from the helper, or from a native pointer, out into hdr and item.
 * getUrtStruct rebuilds the helper from them, and getAddr copies that helper into unmanaged memory
 * kept for the object's lifetime. A status flag makes each direction return early if a copy is
 * already in progress.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ComponentModel;
using com.ms.win32;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using java.lang;

namespace com.ms.win32
{
    [JavaStruct("com.ms.win32.NMTVDISPINFO_T+NMTVDISPINFO_THelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class NMTVDISPINFO_T : IJavaStruct
    {
        /// <summary>
        /// Null until copyToJavaStruct creates it, or until a caller assigns it.
        /// </summary>
        public NMHDR hdr;
        public TV_ITEM_T item;
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        private NMTVDISPINFO_T.NMTVDISPINFO_THelper _helper_struct;
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private IntPtr _addr_of_struct_fld;
        [JavaFlags(32898)]
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;

        public NMTVDISPINFO_T()
          : base()
        {
            this._helper_struct = new NMTVDISPINFO_T.NMTVDISPINFO_THelper();
            this._status_field = 0;
            // Only re-stores the helper created just above. Its hdr and item start out null until
            // getUrtStruct or copyToJavaStruct supplies them.
            this.initStructHelper((object)this._helper_struct);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public NMTVDISPINFO_T(NMTVDISPINFO_T.NMTVDISPINFO_THelper _obj)
          : base()
        {
            // Stores the reference, not a copy, so later changes to the caller's helper affect
            // this wrapper too.
            this._helper_struct = _obj;
        }

        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone((object)this);
            // Shallow copy: the clone points at the same helper, nested objects and native block.
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string  ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object)this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // A wrong type or null throws IllegalArgumentException instead of being ignored.
            if (_new_data is NMTVDISPINFO_T.NMTVDISPINFO_THelper)
            {
                if (this._status_field != 0)
                    return;
                this._status_field = 1;
                NMTVDISPINFO_T.NMTVDISPINFO_THelper source = (NMTVDISPINFO_T.NMTVDISPINFO_THelper)_new_data;
                this._helper_struct.hdr = source.hdr;
                // Takes the nested helper references from the source. When the source is this
                // object's own helper, nothing changes.
                this._helper_struct.item = source.item;
                NMHDR nmhdr = this.hdr;
                NMTVDISPINFO_T.NMTVDISPINFO_THelper headerSource = this._helper_struct;
                if (nmhdr != null)
                    nmhdr.copyToJavaStruct((object)headerSource.hdr);
                else
                    this.hdr = (NMHDR)global::com.ms.win32.NMHDR.toJavaStruct((object)headerSource.hdr);
                TV_ITEM_T tvItemT = this.item;
                NMTVDISPINFO_T.NMTVDISPINFO_THelper itemSource = this._helper_struct;
                // An existing item object keeps its identity and is refreshed from the helper's
                // item. Only a null item is replaced by a new one from TV_ITEM_T.toJavaStruct.
                if (tvItemT != null)
                {
                    tvItemT.copyToJavaStruct((object)itemSource.item);
                }
                else
                {
                    this.item = (TV_ITEM_T)global::com.ms.win32.TV_ITEM_T.toJavaStruct((object)itemSource.item);
                }
                this._status_field = 0;
            }
            else
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMTVDISPINFO_T+NMTVDISPINFO_THelper");
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Allocated on first use and then reused; the native memory is kept in a field and not
            // released anywhere in this class.
            if (this._addr_of_struct_fld.Equals((object)IntPtr.Zero))
            {
                this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NMTVDISPINFO_T.NMTVDISPINFO_THelper)));
            }
            // Each call writes the current helper contents over the same block, so native code
            // sees any changes made since the last call.
            Marshal.StructureToPtr((object)this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            if (this._status_field != 0)
                return (object)this._helper_struct;
            this._status_field = 1;
            NMTVDISPINFO_T.NMTVDISPINFO_THelper headerTarget = this._helper_struct;
            NMHDR nmhdr = this.hdr;
            // A null hdr or item keeps whatever the helper already held rather than clearing that
            // part.
            if (nmhdr != null)
                headerTarget.hdr = (NMHDR.NMHDRHelper)nmhdr.getUrtStruct();
            NMTVDISPINFO_T.NMTVDISPINFO_THelper itemTarget = this._helper_struct;
            TV_ITEM_T tvItemT = this.item;
            if (tvItemT != null)
                itemTarget.item = (TV_ITEM_T.TV_ITEM_THelper)tvItemT.getUrtStruct();
            NMTVDISPINFO_T.NMTVDISPINFO_THelper result = this._helper_struct;
            this._status_field = 0;
            // Returns the field's own helper, so callers and getAddr work on the same instance.
            return (object)result;
        }

        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (NMTVDISPINFO_T.NMTVDISPINFO_THelper)_struct_helper;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
                return (object)null;
            // A native pointer becomes a helper through ptrToStruct. Any other non-null value must
            // already be an NMTVDISPINFO_THelper, or the cast on the next line throws.
            object @object = !(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(NMTVDISPINFO_T)), (IntPtr)_obj);
            NMTVDISPINFO_T nmtvdispinfoT = new NMTVDISPINFO_T((NMTVDISPINFO_T.NMTVDISPINFO_THelper)@object);
            // Runs with the wrapper's own helper as input, which creates hdr and item because both
            // are still null.
            nmtvdispinfoT.copyToJavaStruct((object)nmtvdispinfoT._helper_struct);
            return (object)nmtvdispinfoT;
        }

        /// <summary>
        /// No CharSet is given here, unlike NMTVDISPINFO's helper, so the attribute's default
        /// applies. Fields are laid out in order with at most 8-byte alignment.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        [JavaFlags(32809)]
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
        public class NMTVDISPINFO_THelper
        {
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.Struct)]
            public NMHDR.NMHDRHelper hdr;
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.Struct)]
            public TV_ITEM_T.TV_ITEM_THelper item;

            public NMTVDISPINFO_THelper()
              : base()
            {
            }

            [JavaFlags(4227077)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone((object)this);
                return base.MemberwiseClone();
            }

            [JavaFlags(4227073)]
            public override string  ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object)this);
            }
        }
    }
}
