/*
 * Wraps a native record made of an NMHDR header and two SYSTEMTIME values, so managed code can
 * read and fill it through ordinary objects. Each wrapper owns a sequential-layout helper object
 * that mirrors the native layout, while the public fields hold nested wrapper objects.
 * copyToJavaStruct pulls values from a helper into the owned helper and then into the public
 * fields. getUrtStruct pushes the public fields back into the owned helper, and getAddr writes the
 * owned helper to unmanaged memory. Changed public fields reach native memory only when
 * getUrtStruct runs before getAddr.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.NMSELCHANGE+NMSELCHANGEHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class NMSELCHANGE : IJavaStruct
    {
        /// <summary>
        /// Sequential layout with Pack = 8 makes Marshal.SizeOf and StructureToPtr place the three
        /// nested records in declaration order. Reordering these fields would shift every native
        /// offset.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        public class NMSELCHANGEHelper
        {
            /// <summary>
            /// Each nested field is marshaled as an embedded struct (UnmanagedType.Struct), so its
            /// bytes sit inside this record's block rather than behind a pointer.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public NMHDR.NMHDRHelper nmhdr;
            /// <summary>
            /// stSelStart precedes stSelEnd in the native layout even though the copy methods
            /// handle stSelEnd first; only this declaration order affects the bytes.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public SYSTEMTIME.SYSTEMTIMEHelper stSelStart;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public SYSTEMTIME.SYSTEMTIMEHelper stSelEnd;

            public NMSELCHANGEHelper()
            {
            }

            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            public virtual Object MemberwiseClone()
            {
                // The result of ObjectImpl.clone is discarded; the returned copy comes from
                // base.MemberwiseClone, which is shallow, so nested helper objects are shared with
                // the original.
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override String ToString()
            {
                // The text comes entirely from ObjectImpl.jloToString; no field is formatted here.
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }


        /// <summary>
        /// Owned helper instance. getAddr writes its current values to the cached native address.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private NMSELCHANGE.NMSELCHANGEHelper _helper_struct;
        /// <summary>
        /// Busy flag: 0 when idle, 1 while copyToJavaStruct or getUrtStruct is copying. While it is
        /// 1, copyToJavaStruct returns without copying and getUrtStruct returns the helper without
        /// syncing it, so a re-entrant call cannot copy a half-updated record.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// Zero until getAddr first allocates native memory for the helper. Afterwards it is reused
        /// for the life of the object.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;

        /// <summary>
        /// The public fields hold nested wrappers and may be null. copyToJavaStruct creates any
        /// that are null, while getUrtStruct skips null ones and leaves the helper's matching value
        /// as it was.
        /// </summary>
        public NMHDR nmhdr;

        public SYSTEMTIME stSelStart;

        public SYSTEMTIME stSelEnd;

        public NMSELCHANGE()
        {
            // A fresh helper is created and routed through initStructHelper; the public nested
            // fields stay null until copyToJavaStruct fills them.
            _helper_struct = new NMSELCHANGE.NMSELCHANGEHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public NMSELCHANGE(NMSELCHANGE.NMSELCHANGEHelper _obj)
        {
            // Adopts the given helper without filling the public fields; toJavaStruct follows this
            // with copyToJavaStruct so they match. _status_field keeps its default of 0.
            _helper_struct = _obj;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual Object MemberwiseClone()
        {
            // A shallow copy: the clone shares _helper_struct, the nested wrappers and the cached
            // native address with this object.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(Object _new_data)
        {
            // Only the matching helper type is accepted; any other object, including null, raises
            // IllegalArgumentException.
            if (_new_data is NMSELCHANGE.NMSELCHANGEHelper)
            {
                // Re-entry guard: while a copy is already in progress, this call does nothing.
                if (_status_field != 0)
                    return ;
                _status_field = 1;
                NMSELCHANGE.NMSELCHANGEHelper nmselchangehelper = (NMSELCHANGE.NMSELCHANGEHelper) _new_data;
                // First the source helper's nested values go into the owned helper. When
                // toJavaStruct calls this, the source is the owned helper itself, so these
                // assignments change nothing and only the steps below matter.
                _helper_struct.nmhdr = nmselchangehelper.nmhdr;
                _helper_struct.stSelEnd = nmselchangehelper.stSelEnd;
                _helper_struct.stSelStart = nmselchangehelper.stSelStart;
                // Each existing nested wrapper is updated in place, which keeps references held
                // elsewhere valid. A null field gets a new wrapper built by toJavaStruct.
                NMHDR nmhdr = this.nmhdr;
                if (nmhdr != null)
                    nmhdr.copyToJavaStruct(_helper_struct.nmhdr);
                else
                    this.nmhdr = (NMHDR) NMHDR.toJavaStruct(_helper_struct.nmhdr);
                SYSTEMTIME systemtime = stSelEnd;
                if (systemtime != null)
                    systemtime.copyToJavaStruct(_helper_struct.stSelEnd);
                else
                    stSelEnd = (SYSTEMTIME) SYSTEMTIME.toJavaStruct(_helper_struct.stSelEnd);
                SYSTEMTIME systemtime1 = stSelStart;
                if (systemtime1 != null)
                    systemtime1.copyToJavaStruct(_helper_struct.stSelStart);
                else
                    stSelStart = (SYSTEMTIME) SYSTEMTIME.toJavaStruct(_helper_struct.stSelStart);
                // Clearing the flag allows later copies in either direction.
                _status_field = 0;
            }
            else
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMSELCHANGE+NMSELCHANGEHelper");
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Native memory for the helper is allocated once and the address is cached. It is never
            // freed here, so it stays allocated while this wrapper is in use.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NMSELCHANGE.NMSELCHANGEHelper)));
            }
            // fDeleteOld is false, so the block's previous contents are overwritten without first
            // being released. Changes to the public fields appear here only after getUrtStruct has
            // pushed them into the helper.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Object getUrtStruct()
        {
            // Pushes each non-null nested wrapper's helper, taken from its own getUrtStruct, into
            // the owned helper. It then returns the owned helper itself, not a copy, so later
            // changes to it show through the returned reference.
            if (_status_field == 0)
            {
                _status_field = 1;
                // Each local reads the helper and one public field once; when the field is null,
                // that helper member is left unchanged.
                NMSELCHANGE.NMSELCHANGEHelper _local1 = _helper_struct;
                NMHDR _local2 = nmhdr;
                if (_local2 != null)
                    _local1.nmhdr = (NMHDR.NMHDRHelper) _local2.getUrtStruct();
                NMSELCHANGE.NMSELCHANGEHelper _local3 = _helper_struct;
                SYSTEMTIME _local4 = stSelEnd;
                if (_local4 != null)
                    _local3.stSelEnd = (SYSTEMTIME.SYSTEMTIMEHelper) _local4.getUrtStruct();
                NMSELCHANGE.NMSELCHANGEHelper _local5 = _helper_struct;
                SYSTEMTIME _local6 = stSelStart;
                if (_local6 != null)
                    _local5.stSelStart = (SYSTEMTIME.SYSTEMTIMEHelper) _local6.getUrtStruct();
                NMSELCHANGE.NMSELCHANGEHelper _return = _helper_struct;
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
            // Replaces the owned helper by a cast: a helper of another type throws
            // InvalidCastException, and null is stored as is. The cached native address is kept,
            // so the next getAddr writes the new helper into the same block.
            _helper_struct = (NMSELCHANGE.NMSELCHANGEHelper) _struct_helper;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static Object toJavaStruct(Object _obj)
        {
            // Accepts null, a native pointer or a helper object; null yields null.
            if (_obj == null)
                return null;
            // An IntPtr is first read into an object by JavaStructMarshalHelper.ptrToStruct for
            // this wrapper's class. Any other object is cast straight to the helper type, so a
            // wrong type throws InvalidCastException here rather than IllegalArgumentException.
            NMSELCHANGE _local1 = new NMSELCHANGE((NMSELCHANGE.NMSELCHANGEHelper) (!(_obj is System.IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.NMSELCHANGE)), (System.IntPtr) _obj)));
            // Copying the helper onto itself fills the public fields from it, building every
            // nested wrapper because all start null.
            _local1.copyToJavaStruct(_local1._helper_struct);
            return _local1;
        }
    }
}
