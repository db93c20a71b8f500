/*
 * Wraps a native record made of an NMHDR header, an item index, a TBBUTTON record, a text length
 * and a pszText value, so managed code can read and fill it through public fields. A private
 * helper with the native layout carries the data between the public fields and unmanaged memory.
 * copyToJavaStruct moves a helper's values into the owned helper and then out to the fields.
 * getUrtStruct moves the fields back into the helper, and getAddr marshals the helper to a cached
 * unmanaged block. Public changes reach native memory only if getUrtStruct runs before getAddr.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.NMTOOLBAR+NMTOOLBARHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class NMTOOLBAR : IJavaStruct
    {
        /// <summary>
        /// Sequential layout with Pack = 8 fixes the native offsets by declaration order, so
        /// reordering the helper's fields changes the bytes that getAddr writes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        public class NMTOOLBARHelper
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public NMHDR.NMHDRHelper hdr;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int iItem;
            /// <summary>
            /// tbButton is embedded inline between iItem and cchText, so its full size sits inside
            /// this record's block.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public TBBUTTON.TBBUTTONHelper tbButton;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int cchText;
            /// <summary>
            /// pszText is held as a 32-bit integer marshaled as I4, so it is a fixed four bytes
            /// wide. Both copy methods move it as a plain number and never read or write a string
            /// through it.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int pszText;

            public NMTOOLBARHelper()
            {
            }

            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            public virtual Object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                // The result of ObjectImpl.clone is discarded; base.MemberwiseClone makes the
                // shallow copy that is returned.
                return base.MemberwiseClone();
            }

            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override String ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }


        /// <summary>
        /// The owned helper that getAddr marshals; getUrtStruct writes the public fields into it.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private NMTOOLBAR.NMTOOLBARHelper _helper_struct;
        /// <summary>
        /// Busy flag: 0 when idle, 1 during a copy. While it is 1, copyToJavaStruct returns at once
        /// and getUrtStruct returns the helper without syncing it.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;

        /// <summary>
        /// hdr and tbButton are nested wrappers that may be null. iItem, cchText and pszText are
        /// plain values copied both ways.
        /// </summary>
        public NMHDR hdr;

        public int iItem;

        public TBBUTTON tbButton;

        public int cchText;

        public int pszText;
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;

        public NMTOOLBAR()
        {
            // A fresh helper is created and passed through initStructHelper; hdr and tbButton stay
            // null until copyToJavaStruct runs.
            _helper_struct = new NMTOOLBAR.NMTOOLBARHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public NMTOOLBAR(NMTOOLBAR.NMTOOLBARHelper _obj)
        {
            // Adopts the helper as is; the public fields stay at their defaults until
            // copyToJavaStruct, which toJavaStruct calls next.
            _helper_struct = _obj;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual Object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            // A shallow copy: the clone shares the helper, the nested wrappers and the cached
            // native address with this object.
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override String ToString()
        {
            // The text comes entirely from ObjectImpl.jloToString.
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(Object _new_data)
        {
            // Only this helper type is accepted; anything else, null included, raises
            // IllegalArgumentException.
            if (_new_data is NMTOOLBAR.NMTOOLBARHelper)
            {
                // Re-entry guard: nothing is copied while another copy is in progress.
                if (_status_field != 0)
                    return ;
                _status_field = 1;
                NMTOOLBAR.NMTOOLBARHelper nmtoolbarhelper = (NMTOOLBAR.NMTOOLBARHelper) _new_data;
                // The owned helper first takes every source value. Called from toJavaStruct, the
                // source is the owned helper, so these assignments change nothing.
                _helper_struct.cchText = nmtoolbarhelper.cchText;
                _helper_struct.hdr = nmtoolbarhelper.hdr;
                _helper_struct.iItem = nmtoolbarhelper.iItem;
                _helper_struct.pszText = nmtoolbarhelper.pszText;
                _helper_struct.tbButton = nmtoolbarhelper.tbButton;
                // The values then flow out to the public fields: plain values by assignment,
                // nested records by in-place update or by creation when null.
                cchText = _helper_struct.cchText;
                NMHDR nmhdr = hdr;
                if (nmhdr != null)
                    nmhdr.copyToJavaStruct(_helper_struct.hdr);
                else
                    hdr = (NMHDR) NMHDR.toJavaStruct(_helper_struct.hdr);
                iItem = _helper_struct.iItem;
                pszText = _helper_struct.pszText;
                // Updating an existing TBBUTTON wrapper in place keeps references held elsewhere
                // valid; a null one is replaced by a new wrapper from TBBUTTON.toJavaStruct.
                TBBUTTON tbbutton = tbButton;
                if (tbbutton != null)
                    tbbutton.copyToJavaStruct(_helper_struct.tbButton);
                else
                    tbButton = (TBBUTTON) TBBUTTON.toJavaStruct(_helper_struct.tbButton);
                // Clearing the flag allows later copies in either direction.
                _status_field = 0;
            }
            else
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMTOOLBAR+NMTOOLBARHelper");
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Native memory for the helper is allocated once, and it is never released here. Each
            // call overwrites the native bytes from the helper's current contents, not from the
            // public fields.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NMTOOLBAR.NMTOOLBARHelper)));
            }
            // fDeleteOld is false, so the block's earlier contents are overwritten without being
            // released first.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Object getUrtStruct()
        {
            // Example: with iItem 3 and cchText 0 on the wrapper, the helper ends up with iItem 3
            // and cchText 0, plus the current pszText, hdr and tbButton, and is returned as the
            // same object.
            if (_status_field == 0)
            {
                _status_field = 1;
                _helper_struct.cchText = cchText;
                NMTOOLBAR.NMTOOLBARHelper _local1 = _helper_struct;
                NMHDR _local2 = hdr;
                // A null nested wrapper leaves the matching helper member unchanged; the same
                // holds for tbButton below.
                if (_local2 != null)
                    _local1.hdr = (NMHDR.NMHDRHelper) _local2.getUrtStruct();
                _helper_struct.iItem = iItem;
                _helper_struct.pszText = pszText;
                NMTOOLBAR.NMTOOLBARHelper _local3 = _helper_struct;
                TBBUTTON _local4 = tbButton;
                if (_local4 != null)
                    _local3.tbButton = (TBBUTTON.TBBUTTONHelper) _local4.getUrtStruct();
                NMTOOLBAR.NMTOOLBARHelper _return = _helper_struct;
                _status_field = 0;
                return _return;
            }
            else
                return _helper_struct;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void initStructHelper(Object _struct_helper)
        {
            // Replaces the owned helper by a cast, so a wrong type throws InvalidCastException.
            // The cached native address is reused for the new helper.
            _helper_struct = (NMTOOLBAR.NMTOOLBARHelper) _struct_helper;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static Object toJavaStruct(Object _obj)
        {
            // Accepts null, a native pointer or a helper object; null yields null.
            if (_obj == null)
                return null;
            // An IntPtr is read into an object by JavaStructMarshalHelper.ptrToStruct for this
            // wrapper's class, and that object must be the helper type to pass the cast. Other
            // objects are cast directly, so a wrong type throws InvalidCastException here.
            NMTOOLBAR _local1 = new NMTOOLBAR((NMTOOLBAR.NMTOOLBARHelper) (!(_obj is System.IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.NMTOOLBAR)), (System.IntPtr) _obj)));
            // Copying the helper onto itself fills the plain fields and builds new hdr and
            // tbButton wrappers, since both start null.
            _local1.copyToJavaStruct(_local1._helper_struct);
            return _local1;
        }
    }
}
