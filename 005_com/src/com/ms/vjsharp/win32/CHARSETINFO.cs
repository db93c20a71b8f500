/*
 * Mirrors a four-int native record in two forms: public Java-style fields that callers edit, and a
 * nested helper with sequential layout that is the form marshalled to and from unmanaged memory.
 * getUrtStruct pushes the public fields into the helper, and copyToJavaStruct pulls a helper's
 * values back into both the owned helper and the public fields. getAddr pins the helper once and
 * hands out its address, and toJavaStruct builds an instance from a native pointer or an existing
 * helper. A status flag is set to 1 for the length of each copy, so a nested copy returns early
 * instead of copying again.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
namespace com.ms.vjsharp.win32 {
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [global::com.ms.vjsharp.cor.JavaFlags(4146)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.vjsharp.win32.CHARSETINFO+CHARSETINFOHelper")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    internal sealed class CHARSETINFO : global::com.ms.vjsharp.@struct.IJavaStruct {

        /// <summary>
        /// Helper owned by this instance, and every copy in either direction goes through it.
        /// getAddr pins this exact object, so if it is replaced after getAddr has run, the cached
        /// address keeps pointing at the helper that was pinned first.
        /// </summary>
        [NonSerialized()]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private CHARSETINFOHelper _helper_struct;

        /// <summary>
        /// Holds 0 when idle and 1 while a copy runs. When copyToJavaStruct finds 1 it returns at
        /// once, and getUrtStruct returns the helper unchanged.
        /// </summary>
        [NonSerialized()]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;

        /// <summary>
        /// Address of the pinned helper. It stays IntPtr.Zero until the first getAddr call, and
        /// getAddr tests for that value so it pins only once.
        /// </summary>
        [NonSerialized()]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;

        /// <summary>
        /// Handle that keeps the helper pinned so the stored address stays valid; it is allocated
        /// on the first getAddr call.
        /// </summary>
        [NonSerialized()]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;
        /// <summary>
        /// Public copies of the native fields. They reach the native data only after getUrtStruct
        /// copies them into the helper, and copyToJavaStruct refreshes them from a helper.
        /// </summary>
        public int ciCharset;
        public int ciACP;
        public int fs_fsUsb;
        public int fs_fsCsb;

        /// <summary>
        /// Creates a zeroed helper, then initStructHelper stores that same object again, so
        /// afterwards _helper_struct refers to the new helper and the status is idle.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        public CHARSETINFO() {
            _helper_struct = new CHARSETINFOHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }


        /// <summary>
        /// Wraps the given helper without copying its values into the public fields, and leaves the
        /// status at its default 0. toJavaStruct calls copyToJavaStruct right after this to fill
        /// the fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public CHARSETINFO(CHARSETINFOHelper _obj) {
            _helper_struct = _obj;
        }

        /// <summary>
        /// Calls the runtime's clone hook first, then makes a shallow copy. The clone therefore
        /// shares this instance's helper, pinned address and handle rather than getting its own.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        public Object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override System.String ToString() {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public void copyToJavaStruct(Object _new_data) {
            // Any argument other than a helper, null included, is rejected with
            // IllegalArgumentException.
            if (_new_data is CHARSETINFOHelper) {
                // A copy already in progress wins, and this nested call changes nothing.
                if (_status_field != 0) {
                    return;
                }
                _status_field = 1;
                // Values go into the owned helper first and then from it into the public fields.
                // When the argument is the owned helper itself, as in toJavaStruct, the first four
                // assignments leave it unchanged.
                CHARSETINFOHelper _helper_fld1 = (CHARSETINFOHelper)_new_data;
                _helper_struct.ciACP = _helper_fld1.ciACP;
                _helper_struct.ciCharset = _helper_fld1.ciCharset;
                _helper_struct.fs_fsCsb = _helper_fld1.fs_fsCsb;
                _helper_struct.fs_fsUsb = _helper_fld1.fs_fsUsb;
                ciACP = _helper_struct.ciACP;
                ciCharset = _helper_struct.ciCharset;
                fs_fsCsb = _helper_struct.fs_fsCsb;
                fs_fsUsb = _helper_struct.fs_fsUsb;
                _status_field = 0;
            }
            else {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.CHARSETINFO+CHARSETINFOHelper");
            }

        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public IntPtr getAddr(){
            // Pins the helper on the first call only; later calls reuse the stored address.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero)) {
                _gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // Writes the helper's current values, not the public fields, so changes to the public
            // fields reach native memory only after getUrtStruct has run. The false argument means
            // no old contents are released first.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        /// <summary>
        /// Returns the owned helper itself, not a copy, after loading the public fields into it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Object getUrtStruct() {
            CHARSETINFOHelper _new_data;
            // While a copy is running, the helper is returned as it stands, without the public
            // fields.
            if (_status_field != 0) {
                _new_data = _helper_struct;
            }
            else {
                _status_field = 1;
                _helper_struct.ciACP = ciACP;
                _helper_struct.ciCharset = ciCharset;
                _helper_struct.fs_fsCsb = fs_fsCsb;
                _helper_struct.fs_fsUsb = fs_fsUsb;
                _new_data = _helper_struct;
                _status_field = 0;
            }
            return _new_data;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public void initStructHelper(Object _struct_helper) {
            _helper_struct = (CHARSETINFOHelper)_struct_helper;
        }

        /// <summary>
        /// Builds a new instance from native data or from a helper; null yields null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static Object toJavaStruct(Object _obj) {
            if (_obj == null) {
                return null;
            }
            // An IntPtr is read into a helper by the marshal helper for this struct type. Anything
            // else is taken to be a helper already, and a different type fails the cast below with
            // InvalidCastException.
            Object _new_obj_loc1 = _obj is System.IntPtr ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(CHARSETINFO)), (IntPtr)_obj) : _obj;
            CHARSETINFO _javastct_fld1 = new CHARSETINFO((CHARSETINFOHelper)_new_obj_loc1);
            // Copies the wrapped helper onto itself and into the public fields. If the pointer
            // read gave null, this is where IllegalArgumentException is thrown.
            _javastct_fld1.copyToJavaStruct(_javastct_fld1._helper_struct);
            return _javastct_fld1;
        }

        /// <summary>
        /// Native layout is the four 4-byte ints in declaration order, 16 bytes in all. There is no
        /// padding, because every field is 4 bytes wide.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        [global::com.ms.vjsharp.cor.JavaFlags(36922)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class CHARSETINFOHelper {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int ciCharset;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int ciACP;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int fs_fsUsb;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int fs_fsCsb;

            /// <summary>
            /// Applies the same clone and string behaviour as the outer class to the helper.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            public Object MemberwiseClone() {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override System.String ToString() {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
