/*
 * Wraps a native record made of an NMHDR header, a 16-bit wVKey and a 32-bit flags value, so
 * managed code can read and fill it through public fields. A private helper with the native layout
 * sits between the public fields and unmanaged memory. copyToJavaStruct copies a helper's values
 * into the owned helper and then into the fields, getUrtStruct copies the fields back into the
 * helper, and getAddr marshals the helper to a cached unmanaged block. Field changes reach native
 * memory only when getUrtStruct runs before getAddr.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.NMTCKEYDOWN+NMTCKEYDOWNHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class NMTCKEYDOWN : IJavaStruct
    {
        /// <summary>
        /// Pack = 2 caps field alignment at two bytes, so flags is aligned to 2 rather than 4 after
        /// the 2-byte wVKey. Field order and packing together fix the native offsets.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [StructLayout(LayoutKind.Sequential, Pack = 2)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        public class NMTCKEYDOWNHelper
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public NMHDR.NMHDRHelper hdr;
            /// <summary>
            /// wVKey is a signed 16-bit value (I2). A native value of 40000 reads back here as
            /// 40000 - 65536 = -25536.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public short wVKey;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int flags;

            public NMTCKEYDOWNHelper()
            {
            }

            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            public virtual Object MemberwiseClone()
            {
                // The result of ObjectImpl.clone is discarded; base.MemberwiseClone makes the
                // shallow copy that is returned.
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override String ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }


        /// <summary>
        /// The owned helper, whose contents getAddr marshals to native memory; the public fields
        /// are synced into it only by getUrtStruct.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private NMTCKEYDOWN.NMTCKEYDOWNHelper _helper_struct;
        /// <summary>
        /// Busy flag: 0 when idle, 1 during a copy. While it is 1, copyToJavaStruct does nothing
        /// and getUrtStruct returns the helper without syncing it.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;

        /// <summary>
        /// Only hdr is a nested wrapper and may be null. wVKey and flags are plain values copied in
        /// both directions.
        /// </summary>
        public NMHDR hdr;

        public short wVKey;

        public int flags;
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;

        public NMTCKEYDOWN()
        {
            // A fresh helper is created and passed through initStructHelper; hdr stays null until
            // copyToJavaStruct runs.
            _helper_struct = new NMTCKEYDOWN.NMTCKEYDOWNHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public NMTCKEYDOWN(NMTCKEYDOWN.NMTCKEYDOWNHelper _obj)
        {
            // Adopts the helper as is, with no copy into the public fields; toJavaStruct follows
            // this with copyToJavaStruct.
            _helper_struct = _obj;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual Object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            // A shallow copy that shares the helper, hdr and the cached native address with this
            // object.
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
            // Any object other than this helper type, null included, raises
            // IllegalArgumentException.
            if (_new_data is NMTCKEYDOWN.NMTCKEYDOWNHelper)
            {
                // Re-entry guard: a copy already in progress makes this call a no-op.
                if (_status_field != 0)
                    return ;
                _status_field = 1;
                NMTCKEYDOWN.NMTCKEYDOWNHelper nmtckeydownhelper = (NMTCKEYDOWN.NMTCKEYDOWNHelper) _new_data;
                // The owned helper first takes all three source values. Called from toJavaStruct,
                // the source is the owned helper, so this step changes nothing.
                _helper_struct.flags = nmtckeydownhelper.flags;
                _helper_struct.hdr = nmtckeydownhelper.hdr;
                _helper_struct.wVKey = nmtckeydownhelper.wVKey;
                flags = _helper_struct.flags;
                NMHDR nmhdr = hdr;
                // An existing hdr wrapper is refreshed in place; a null one is replaced by a new
                // wrapper from NMHDR.toJavaStruct.
                if (nmhdr != null)
                    nmhdr.copyToJavaStruct(_helper_struct.hdr);
                else
                    hdr = (NMHDR) NMHDR.toJavaStruct(_helper_struct.hdr);
                wVKey = _helper_struct.wVKey;
                _status_field = 0;
            }
            else
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMTCKEYDOWN+NMTCKEYDOWNHelper");
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Native memory for the helper is allocated on the first call, and the address is kept
            // without being freed. Each call rewrites the native bytes from the helper but does not
            // read the public fields.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NMTCKEYDOWN.NMTCKEYDOWNHelper)));
            }
            // fDeleteOld is false, so the old contents of the block are overwritten without being
            // released first.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Object getUrtStruct()
        {
            // Example: with wVKey 13 and flags 0 on the wrapper, the helper ends up with wVKey 13
            // and flags 0 and is returned as the same object, not a copy.
            if (_status_field == 0)
            {
                _status_field = 1;
                _helper_struct.flags = flags;
                NMTCKEYDOWN.NMTCKEYDOWNHelper _local1 = _helper_struct;
                NMHDR _local2 = hdr;
                // A null hdr leaves the helper's header unchanged rather than clearing it.
                if (_local2 != null)
                    _local1.hdr = (NMHDR.NMHDRHelper) _local2.getUrtStruct();
                _helper_struct.wVKey = wVKey;
                NMTCKEYDOWN.NMTCKEYDOWNHelper _return = _helper_struct;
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
            // The cached native address stays in use.
            _helper_struct = (NMTCKEYDOWN.NMTCKEYDOWNHelper) _struct_helper;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static Object toJavaStruct(Object _obj)
        {
            // Accepts null, a native pointer or a helper object; null yields null.
            if (_obj == null)
                return null;
            // An IntPtr is read into an object by JavaStructMarshalHelper.ptrToStruct for this
            // wrapper's class, and the result must be the helper type or the cast throws. Any
            // other object is cast directly.
            NMTCKEYDOWN _local1 = new NMTCKEYDOWN((NMTCKEYDOWN.NMTCKEYDOWNHelper) (!(_obj is System.IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.NMTCKEYDOWN)), (System.IntPtr) _obj)));
            // Copying the helper onto itself fills wVKey, flags and a new hdr wrapper from it.
            _local1.copyToJavaStruct(_local1._helper_struct);
            return _local1;
        }
    }
}
