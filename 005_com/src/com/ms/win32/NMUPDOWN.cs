/*
 * Mirrors a native record of a header followed by two integers, using a wrapper with public fields
 * and a sequentially laid out helper that the interop marshaler can copy to and from native
 * memory. getUrtStruct pushes the public fields, the nested header included through its own
 * getUrtStruct, into the single helper instance and returns it. copyToJavaStruct pulls a helper's
 * values back into the public fields, and toJavaStruct builds a wrapper from either a helper or a
 * native pointer. getAddr marshals the helper as it currently stands into one lazily allocated
 * unmanaged block, so getUrtStruct must run first for recent field edits to reach native memory.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using java.io;
using java.lang;
using com.ms.dll;
using com.ms.win32;
using com.ms.com;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.lang;
namespace com.ms.win32 {
    [JavaStruct("com.ms.win32.NMUPDOWN+NMUPDOWNHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class NMUPDOWN : IJavaStruct {

        public NMHDR hdr;

        public int iPos;

        public int iDelta;
        /// <summary>
        /// The one helper this wrapper copies through; getUrtStruct hands out this same instance,
        /// so callers share it rather than receive a copy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        [JavaFlags(32898)]
        private NMUPDOWNHelper _helper_struct;

        /// <summary>
        /// Re-entry flag: 1 while a copy in either direction is running, 0 otherwise; a call that
        /// finds 1 returns at once instead of copying again.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        [JavaFlags(32898)]
        private int _status_field;

        /// <summary>
        /// Native block for getAddr; zero means not yet allocated, and once set it is reused by
        /// every later getAddr call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        [JavaFlags(32898)]
        private System.IntPtr _addr_of_struct_fld;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        [JavaFlags(32898)]
        private GCHandle _gc_handle_fld;

        public NMUPDOWN() {
            _helper_struct = new NMUPDOWNHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }

        /// <summary>
        /// Wraps an existing helper without filling the public fields from it; toJavaStruct follows
        /// this with copyToJavaStruct to do that.
        /// </summary>
        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public NMUPDOWN(NMUPDOWNHelper _obj)
                : base() {
            _helper_struct = _obj;
        }

        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual System.Object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override System.String ToString() {
            return ObjectImpl.jloToString(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual void copyToJavaStruct(System.Object _new_data) {
            // Any argument that is not this helper type, null included, ends in
            // IllegalArgumentException.
            if (_new_data is NMUPDOWNHelper) {
                if (_status_field != 0)
                    return;
                _status_field = 1;
                NMUPDOWNHelper source = (NMUPDOWNHelper)_new_data;
                // Values land in this wrapper's own helper first; when toJavaStruct passes that
                // same helper as source these three lines change nothing, and only the field
                // updates below matter.
                _helper_struct.hdr = source.hdr;
                _helper_struct.iDelta = source.iDelta;
                _helper_struct.iPos = source.iPos;
                // An existing header object is updated in place, so references to it held
                // elsewhere see the new values; only when none exists is a new one built from the
                // helper's header.
                NMHDR _tmp = hdr;
                if (null != _tmp)
                    _tmp.copyToJavaStruct(_helper_struct.hdr);
                else {
                    {
                        hdr = (NMHDR)NMHDR.toJavaStruct(_helper_struct.hdr);
                    }
                }
                iDelta = _helper_struct.iDelta;
                iPos = _helper_struct.iPos;
                _status_field = 0;
            } else {
                throw (new IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMUPDOWN+NMUPDOWNHelper"));
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual System.IntPtr getAddr() {
            // The first call allocates Marshal.SizeOf(helper) bytes, which includes the header
            // laid out inline; later calls skip this and overwrite the same block.
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero)) {
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NMUPDOWNHelper)));
            }
            // fDeleteOld is false because the native block holds no earlier contents that need
            // releasing.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual System.Object getUrtStruct() {
            // While a copy is already in progress the helper is returned as it stands, without
            // refreshing it from the fields.
            if (_status_field != 0)
                return _helper_struct;
            _status_field = 1;
            {
                NMHDR _tmp_hdr = hdr;
                // A null header leaves whatever the helper already held in its header slot.
                if (null != _tmp_hdr)
                    _helper_struct.hdr = (NMHDR.NMHDRHelper)_tmp_hdr.getUrtStruct();
            }
            _helper_struct.iDelta = iDelta;
            _helper_struct.iPos = iPos;
            NMUPDOWNHelper _tmp_helper_struct = _helper_struct;
            _status_field = 0;
            return _tmp_helper_struct;
        }

        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(System.Object _struct_helper) {
            _helper_struct = (NMUPDOWNHelper)_struct_helper;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static System.Object toJavaStruct(System.Object _obj) {
            if (null == _obj)
                return null;
            // A native pointer is first turned into a helper by
            // JavaStructMarshalHelper.ptrToStruct; anything else must already be the helper type,
            // or the cast throws InvalidCastException.
            NMUPDOWN _tmp = new NMUPDOWN((NMUPDOWNHelper)((_obj is System.IntPtr) ? (JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NMUPDOWN)), (System.IntPtr)_obj)) : _obj));
            // Passing the wrapper's own helper fills the public fields from it.
            _tmp.copyToJavaStruct(_tmp._helper_struct);
            return _tmp;
        }

        /// <summary>
        /// The declaration order here, not the wrapper's, fixes the native layout: header, then
        /// iPos, then iDelta, sequential with 8-byte packing.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32809)]
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
        public class NMUPDOWNHelper {

            /// <summary>
            /// Marshaled inline as a nested structure, so its bytes sit directly inside this record
            /// rather than behind a pointer.
            /// </summary>
            [MarshalAs(UnmanagedType.Struct)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public NMHDR.NMHDRHelper hdr;

            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int iPos;

            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int iDelta;

            public NMUPDOWNHelper() {
            }

            [JavaFlags(4227077)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual System.Object MemberwiseClone() {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(4227073)]
            public override System.String ToString() {
                return ObjectImpl.jloToString(this);
            }
        }
    }
}
