/*
 * Keeps a nine-field native record in two forms: public int fields that callers edit, and a nested
 * helper with sequential, 1-byte-packed layout that is marshalled to unmanaged memory.
 * getUrtStruct loads the public fields into the helper and returns it. getAddr pins the helper on
 * first use and writes it to its own address, and copyToJavaStruct takes a helper's values back
 * into the owned helper and then the public fields. toJavaStruct turns a native pointer or a
 * helper into a new instance by that last path. Each copy sets a status flag to 1 and clears it
 * afterwards, and a copy that finds it set returns early.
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
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.vjsharp.win32.CHOOSECOLOR+CHOOSECOLORHelper")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    internal sealed class CHOOSECOLOR : global::com.ms.vjsharp.@struct.IJavaStruct {

        /// <summary>
        /// Helper owned by this instance and pinned by getAddr. Every transfer between the public
        /// fields and native memory passes through this object.
        /// </summary>
        [NonSerialized()]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private CHOOSECOLORHelper _helper_struct;

        /// <summary>
        /// Set to 1 only for the length of a copy. A second copy that starts while it is 1 returns
        /// early in copyToJavaStruct, or returns the helper untouched in getUrtStruct.
        /// </summary>
        [NonSerialized()]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;

        /// <summary>
        /// Stays IntPtr.Zero until getAddr first pins the helper, then holds that address for all
        /// later calls.
        /// </summary>
        [NonSerialized()]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;

        /// <summary>
        /// Pin handle created on the first getAddr call; it keeps the helper's address fixed while
        /// the address is handed out.
        /// </summary>
        [NonSerialized()]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;
        /// <summary>
        /// Public mirror of the helper fields. Edits here take effect natively only after
        /// getUrtStruct, and copyToJavaStruct overwrites them from a helper.
        /// </summary>
        public int lStructSize;
        /// <summary>
        /// Handles and pointers are held as plain 4-byte ints in both forms, matching the I4
        /// marshalling on the helper fields.
        /// </summary>
        public int hwndOwner;
        public int hInstance;
        public int rgbResult;
        public int lpCustColors;
        public int Flags;
        public int lCustData;
        public int lpfnHook;
        public int lpTemplateName;

        /// <summary>
        /// lStructSize is preset to 36 because the helper holds nine fields of 4 bytes each with
        /// Pack = 1: 9 × 4 = 36. The value sits in the public field only; the helper created next
        /// starts with 0 until getUrtStruct copies it across.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        public CHOOSECOLOR() {
            lStructSize = 36;
            _helper_struct = new CHOOSECOLORHelper();
            this._status_field = 0;
            // Stores the just-created helper again through the cast in initStructHelper, so the
            // instance ends up owning that helper.
            this.initStructHelper(this._helper_struct);
        }


        /// <summary>
        /// Keeps the given helper as is, without setting lStructSize or the other public fields,
        /// which stay 0 until copyToJavaStruct fills them. The status keeps its default 0, so that
        /// copy proceeds.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public CHOOSECOLOR(CHOOSECOLORHelper _obj) {
            _helper_struct = _obj;
        }

        /// <summary>
        /// Runs the runtime's clone hook, then makes a shallow copy. The clone shares the same
        /// helper object, pinned address and handle as this instance.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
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
            // Only a helper is accepted; null or any other object raises IllegalArgumentException.
            if (_new_data is CHOOSECOLORHelper) {
                // Returns without copying when another copy is in progress.
                if (_status_field != 0) {
                    return;
                }
                _status_field = 1;
                // All nine values go into the owned helper first, then from it into the public
                // fields. If the argument is the owned helper, as in toJavaStruct, the helper step
                // copies each field onto itself and only the public fields change.
                CHOOSECOLORHelper _helper_fld1 = (CHOOSECOLORHelper)_new_data;
                _helper_struct.Flags = _helper_fld1.Flags;
                _helper_struct.hInstance = _helper_fld1.hInstance;
                _helper_struct.hwndOwner = _helper_fld1.hwndOwner;
                _helper_struct.lCustData = _helper_fld1.lCustData;
                _helper_struct.lStructSize = _helper_fld1.lStructSize;
                _helper_struct.lpCustColors = _helper_fld1.lpCustColors;
                _helper_struct.lpTemplateName = _helper_fld1.lpTemplateName;
                _helper_struct.lpfnHook = _helper_fld1.lpfnHook;
                _helper_struct.rgbResult = _helper_fld1.rgbResult;
                Flags = _helper_struct.Flags;
                hInstance = _helper_struct.hInstance;
                hwndOwner = _helper_struct.hwndOwner;
                lCustData = _helper_struct.lCustData;
                lStructSize = _helper_struct.lStructSize;
                lpCustColors = _helper_struct.lpCustColors;
                lpTemplateName = _helper_struct.lpTemplateName;
                lpfnHook = _helper_struct.lpfnHook;
                rgbResult = _helper_struct.rgbResult;
                _status_field = 0;
            }
            else {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.CHOOSECOLOR+CHOOSECOLORHelper");
            }

        }

        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IntPtr getAddr(){
            // The zero address marks the helper as not yet pinned, so pinning happens once per
            // instance.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero)) {
                _gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // Copies the helper's current values, not the public fields, to the pinned address.
            // Without a prior getUrtStruct, edits to the public fields, lStructSize's preset 36
            // included, are not in what native code sees; false means nothing old is released
            // first.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        /// <summary>
        /// Hands out the owned helper itself, not a copy, so later changes to it are visible to
        /// whoever holds the returned object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public Object getUrtStruct() {
            CHOOSECOLORHelper _new_data;
            // During a copy, the helper is returned without loading the public fields.
            if (_status_field != 0) {
                _new_data = _helper_struct;
            }
            else {
                // Loads every public field, including lStructSize, into the helper under the
                // status flag, then clears the flag.
                _status_field = 1;
                _helper_struct.Flags = Flags;
                _helper_struct.hInstance = hInstance;
                _helper_struct.hwndOwner = hwndOwner;
                _helper_struct.lCustData = lCustData;
                _helper_struct.lStructSize = lStructSize;
                _helper_struct.lpCustColors = lpCustColors;
                _helper_struct.lpTemplateName = lpTemplateName;
                _helper_struct.lpfnHook = lpfnHook;
                _helper_struct.rgbResult = rgbResult;
                _new_data = _helper_struct;
                _status_field = 0;
            }
            return _new_data;
        }

        /// <summary>
        /// Casts the argument to the helper type, so any other type throws InvalidCastException;
        /// null is stored as is.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void initStructHelper(Object _struct_helper) {
            _helper_struct = (CHOOSECOLORHelper)_struct_helper;
        }

        /// <summary>
        /// Produces a new instance from a native pointer or a helper, and returns null for null
        /// input.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static Object toJavaStruct(Object _obj) {
            if (_obj == null) {
                return null;
            }
            // A pointer is read into a helper through the struct marshal helper for this type. Any
            // other object is passed on unchanged, and one that is not a helper fails the cast on
            // the next line.
            Object _new_obj_loc1 = _obj is System.IntPtr ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(CHOOSECOLOR)), (IntPtr)_obj) : _obj;
            CHOOSECOLOR _javastct_fld1 = new CHOOSECOLOR((CHOOSECOLORHelper)_new_obj_loc1);
            // Fills the public fields from the wrapped helper. A null helper from the pointer read
            // makes this call throw IllegalArgumentException.
            _javastct_fld1.copyToJavaStruct(_javastct_fld1._helper_struct);
            return _javastct_fld1;
        }

        /// <summary>
        /// Sequential layout with Pack = 1: nine 4-byte ints in declaration order, 36 bytes, which
        /// matches the value the outer constructor puts in lStructSize.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        [global::com.ms.vjsharp.cor.JavaFlags(36922)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class CHOOSECOLORHelper {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int lStructSize;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int hwndOwner;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int hInstance;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int rgbResult;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int lpCustColors;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int Flags;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int lCustData;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int lpfnHook;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int lpTemplateName;

            /// <summary>
            /// Applies the same clone hook and shallow copy as the outer class to the helper
            /// itself.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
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
