/*
 * Holds a tree-view display-info notification in two forms. One is the public hdr and item objects
 * that callers use. The other is a sequentially laid out helper object that the interop marshaler
 * can move to and from native memory. toJavaStruct wraps a helper, or one read from a native
 * pointer, and then copyToJavaStruct pushes the helper's values out into hdr and item.
 * getUrtStruct goes the other way and refreshes the helper from hdr and item, and getAddr writes
 * the helper into a cached block of unmanaged memory. Both copy directions share _status_field as
 * a guard against being entered again while one is running.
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
    [JavaStruct("com.ms.win32.NMTVDISPINFO+NMTVDISPINFOHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class NMTVDISPINFO : IJavaStruct
    {
        /// <summary>
        /// Stays null after the default constructor until copyToJavaStruct builds it from the
        /// helper's hdr.
        /// </summary>
        public NMHDR hdr;
        public TV_ITEM item;
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private NMTVDISPINFO.NMTVDISPINFOHelper _helper_struct;
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        private int _status_field;
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        [JavaFlags(32898)]
        private IntPtr _addr_of_struct_fld;
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        [JavaFlags(32898)]
        private GCHandle _gc_handle_fld;

        public NMTVDISPINFO()
          : base()
        {
            this._helper_struct = new NMTVDISPINFO.NMTVDISPINFOHelper();
            this._status_field = 0;
            this.initStructHelper((object)this._helper_struct);
        }

        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public NMTVDISPINFO(NMTVDISPINFO.NMTVDISPINFOHelper _obj)
          : base()
        {
            // Keeps the caller's helper by reference and leaves hdr, item and the status flag at
            // null, null and 0. toJavaStruct relies on this and fills hdr and item right after.
            this._helper_struct = _obj;
        }

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            // The result of the base MemberwiseClone is a shallow copy, so the clone shares the
            // same helper, hdr, item and native address as the original.
            global::com.ms.vjsharp.lang.ObjectImpl.clone((object)this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string  ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object)this);
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // Any other argument, null included, takes the else branch and raises
            // IllegalArgumentException.
            if (_new_data is NMTVDISPINFO.NMTVDISPINFOHelper)
            {
                // A copy is already running on this object, so a call arriving now returns at once
                // without changing anything.
                if (this._status_field != 0)
                    return;
                this._status_field = 1;
                NMTVDISPINFO.NMTVDISPINFOHelper source = (NMTVDISPINFO.NMTVDISPINFOHelper)_new_data;
                // When toJavaStruct passes this object's own helper as the source, these two
                // assignments leave it unchanged.
                this._helper_struct.hdr = source.hdr;
                this._helper_struct.item = source.item;
                NMHDR nmhdr = this.hdr;
                NMTVDISPINFO.NMTVDISPINFOHelper headerSource = this._helper_struct;
                // An existing hdr is updated in place, so other holders of that object see the new
                // values. A new object is built only when hdr is null.
                if (nmhdr != null)
                    nmhdr.copyToJavaStruct((object)headerSource.hdr);
                else
                    this.hdr = (NMHDR)global::com.ms.win32.NMHDR.toJavaStruct((object)headerSource.hdr);
                TV_ITEM tvItem = this.item;
                NMTVDISPINFO.NMTVDISPINFOHelper itemSource = this._helper_struct;
                if (tvItem != null)
                {
                    tvItem.copyToJavaStruct((object)itemSource.item);
                }
                else
                {
                    this.item = (TV_ITEM)global::com.ms.win32.TV_ITEM.toJavaStruct((object)itemSource.item);
                }
                // Cleared only after both nested objects are done, so the guard spans the whole
                // copy.
                this._status_field = 0;
            }
            else
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMTVDISPINFO+NMTVDISPINFOHelper");
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Native memory for the helper is allocated once, on the first call, and the same
            // address is reused afterwards; it is never freed here, so it stays allocated while
            // this object lives.
            if (this._addr_of_struct_fld.Equals((object)IntPtr.Zero))
            {
                this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NMTVDISPINFO.NMTVDISPINFOHelper)));
            }
            // Every call writes current helper contents to that native address, so native code sees
            // changes made since the last call.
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
            NMTVDISPINFO.NMTVDISPINFOHelper headerTarget = this._helper_struct;
            NMHDR nmhdr = this.hdr;
            // A null hdr leaves the helper's hdr as it was instead of clearing it.
            if (nmhdr != null)
                headerTarget.hdr = (NMHDR.NMHDRHelper)nmhdr.getUrtStruct();
            NMTVDISPINFO.NMTVDISPINFOHelper itemTarget = this._helper_struct;
            TV_ITEM tvItem = this.item;
            if (tvItem != null)
                itemTarget.item = (TV_ITEM.TV_ITEMHelper)tvItem.getUrtStruct();
            NMTVDISPINFO.NMTVDISPINFOHelper result = this._helper_struct;
            this._status_field = 0;
            return (object)result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper)
        {
            // Any other type throws InvalidCastException from the cast; null is stored as is.
            this._helper_struct = (NMTVDISPINFO.NMTVDISPINFOHelper)_struct_helper;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
                return (object)null;
            // An IntPtr is read through ptrToStruct as native data. Any other object must already
            // be an NMTVDISPINFOHelper, or the cast on the next line fails.
            object @object = !(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(NMTVDISPINFO)), (IntPtr)_obj);
            NMTVDISPINFO nmtvdispinfo = new NMTVDISPINFO((NMTVDISPINFO.NMTVDISPINFOHelper)@object);
            // Source and target are the same helper here, so the call only fills hdr and item.
            // Both are still null, so each is created through its own toJavaStruct.
            nmtvdispinfo.copyToJavaStruct((object)nmtvdispinfo._helper_struct);
            return (object)nmtvdispinfo;
        }

        /// <summary>
        /// Keeps hdr then item in declaration order with at most 8-byte alignment. CharSet.Auto
        /// lets the marshaler pick the platform's character set.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
        [JavaFlags(32809)]
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class NMTVDISPINFOHelper
        {
            [MarshalAs(UnmanagedType.Struct)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public NMHDR.NMHDRHelper hdr;
            [MarshalAs(UnmanagedType.Struct)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public TV_ITEM.TV_ITEMHelper item;

            public NMTVDISPINFOHelper()
              : base()
            {
            }

            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(4227077)]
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
