/*
 * Keeps a color-adjustment record in two forms: public short fields for callers, and a nested
 * COLORADJUSTMENTHelper with sequential layout that the interop marshaler copies to and from
 * unmanaged memory. getUrtStruct pushes the public fields into the helper, and copyToJavaStruct
 * pulls a helper's values into both the owned helper and the public fields. getAddr pins the
 * helper and marshals it to a fixed address. toJavaStruct builds a wrapper from either a helper
 * object or an unmanaged pointer. A private status flag stops one copy from starting while another
 * is running.
 */
namespace com.ms.win32 {
    using IntPtr = System.IntPtr;
    using GCHandle = System.Runtime.InteropServices.GCHandle;
    using GCHandleType = System.Runtime.InteropServices.GCHandleType;
    using LayoutKind = System.Runtime.InteropServices.LayoutKind;
    using Marshal = System.Runtime.InteropServices.Marshal;
    using MarshalAsAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
    using StructLayoutAttribute = System.Runtime.InteropServices.StructLayoutAttribute;
    using UnmanagedType = System.Runtime.InteropServices.UnmanagedType;
    using EditorBrowsableAttribute = System.ComponentModel.EditorBrowsableAttribute;
    using EditorBrowsableState = System.ComponentModel.EditorBrowsableState;
    using PermissionSetAttribute = System.Security.Permissions.PermissionSetAttribute;
    using SecurityAction = System.Security.Permissions.SecurityAction;

    using ObjectImpl = global::com.ms.vjsharp.lang.ObjectImpl;
    using IJavaStruct = global::com.ms.vjsharp.@struct.IJavaStruct;
    using JavaInterfacesAttribute = global::com.ms.vjsharp.cor.JavaInterfacesAttribute;
    using JavaStructAttribute = global::com.ms.vjsharp.cor.JavaStructAttribute;
    using JavaFlagsAttribute = global::com.ms.vjsharp.cor.JavaFlagsAttribute;
    using JavaThrownExceptionsAttribute = global::com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
    using Class = java.lang.Class;
    /// <summary>
    /// Summary of COLORADJUSTMENT.
    /// </summary>
    [JavaStruct("com.ms.win32.COLORADJUSTMENT+COLORADJUSTMENTHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")][PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    public class COLORADJUSTMENT : IJavaStruct {

        // NOWARN Fields.
        public short caSize = 0;
        /// <summary>
        /// The public fields reach the helper only through getUrtStruct and are refreshed from it
        /// only through copyToJavaStruct, so adding a field means adding it to the helper and to
        /// both copy methods.
        /// </summary>
        public short caFlags = 0;
        public short caIlluminantIndex = 0;
        public short caRedGamma = 0;
        public short caGreenGamma = 0;
        public short caBlueGamma = 0;
        public short caReferenceBlack = 0;
        public short caReferenceWhite = 0;
        public short caContrast = 0;
        public short caBrightness = 0;
        public short caColorfulness = 0;
        public short caRedGreenTint = 0;

        // Struct helper.
        [System.NonSerialized][JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)]
        private COLORADJUSTMENTHelper _helper_struct = null; // NOWARN
        /// <summary>
        /// _status_field is 1 only while a copy method is moving values between the public fields
        /// and the helper. Both copy methods check it first, so a nested call during a copy does
        /// not start a second one.
        /// </summary>
        [System.NonSerialized][JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field = 0; // NOWARN
        /// <summary>
        /// The cached address is zero until the first getAddr call, which pins the helper; later
        /// calls reuse that address.
        /// </summary>
        [System.NonSerialized][JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld = new IntPtr(); // NOWARN
        /// <summary>
        /// Holds the pinning handle from getAddr, which keeps the helper at a fixed address while
        /// the handle stays allocated.
        /// </summary>
        [System.NonSerialized][JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld = new GCHandle(); // NOWARN

        /// <summary>
        /// Constructor: COLORADJUSTMENT
        /// </summary>
        public COLORADJUSTMENT() {
            // 24 is the size of the helper's layout: twelve 2-byte shorts, 12 × 2 = 24, with no
            // padding under Pack=8. Only the public field gets this value; the helper's caSize
            // stays 0 until getUrtStruct copies it across.
            this.caSize = 24;
            this._helper_struct = new COLORADJUSTMENTHelper();
            this._status_field = 0;
            // initStructHelper only stores its argument, so this reassigns the helper just
            // created.
            this.initStructHelper(_helper_struct);
        }

        // NOWARN Constructor.
        [EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32772)]
        public COLORADJUSTMENT(COLORADJUSTMENTHelper _obj) {
            // Wraps an existing helper without copying it. The public fields keep their initial
            // zeros, including caSize, until copyToJavaStruct loads them, as toJavaStruct does
            // right after this call.
            _helper_struct = _obj;
        }

        /// <summary>
        /// Method: MemberwiseClone
        /// </summary>
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public virtual System.Object MemberwiseClone() {
            // The result of ObjectImpl.clone is discarded. The returned object is the shallow copy
            // from base.MemberwiseClone, so the clone shares this instance's helper and cached
            // address.
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        // NOWARN: View.ToString()
        [JavaFlags(4227073)]
        public override System.String ToString() {
            return ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// Any argument that is not a COLORADJUSTMENTHelper, null included, fails the is test and
        /// throws IllegalArgumentException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
        public virtual void copyToJavaStruct(System.Object _new_data) {
            if (_new_data is COLORADJUSTMENTHelper) {
                if (_status_field != 0)
                    return;
                _status_field = 1;
                COLORADJUSTMENTHelper _temp_helper = (COLORADJUSTMENTHelper) (_new_data);
                // Copies the argument into the owned helper first. When the argument is the owned
                // helper itself, as in toJavaStruct, these assignments leave it unchanged.
                this._helper_struct.caBlueGamma = _temp_helper.caBlueGamma;
                this._helper_struct.caBrightness = _temp_helper.caBrightness;
                this._helper_struct.caColorfulness = _temp_helper.caColorfulness;
                this._helper_struct.caContrast = _temp_helper.caContrast;
                this._helper_struct.caFlags = _temp_helper.caFlags;
                this._helper_struct.caGreenGamma = _temp_helper.caGreenGamma;
                this._helper_struct.caIlluminantIndex = _temp_helper.caIlluminantIndex;
                this._helper_struct.caRedGamma = _temp_helper.caRedGamma;
                this._helper_struct.caRedGreenTint = _temp_helper.caRedGreenTint;
                this._helper_struct.caReferenceBlack = _temp_helper.caReferenceBlack;
                this._helper_struct.caReferenceWhite = _temp_helper.caReferenceWhite;
                this._helper_struct.caSize = _temp_helper.caSize;
                // The owned helper is then copied into the public fields. For example, an argument
                // with caRedGamma 20000 leaves 20000 in both the helper and the public field.
                this.caBlueGamma = this._helper_struct.caBlueGamma;
                this.caBrightness = this._helper_struct.caBrightness;
                this.caColorfulness = this._helper_struct.caColorfulness;
                this.caContrast = this._helper_struct.caContrast;
                this.caFlags = this._helper_struct.caFlags;
                this.caGreenGamma = this._helper_struct.caGreenGamma;
                this.caIlluminantIndex = this._helper_struct.caIlluminantIndex;
                this.caRedGamma = this._helper_struct.caRedGamma;
                this.caRedGreenTint = this._helper_struct.caRedGreenTint;
                this.caReferenceBlack = this._helper_struct.caReferenceBlack;
                this.caReferenceWhite = this._helper_struct.caReferenceWhite;
                this.caSize = this._helper_struct.caSize;
                _status_field = 0;
            }
            else 
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with " + "com.ms.win32.COLORADJUSTMENT+COLORADJUSTMENTHelper");
        }

        /// <summary>
        /// Writes the helper, not the public fields, so values set on the public fields appear at
        /// the address only after getUrtStruct has copied them in.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
        public virtual System.IntPtr getAddr() {
            // Pinning happens only on the first call, so the same pointer is returned on every
            // later call.
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero)) {
                _gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // With fDeleteOld false, no cleanup runs on the old contents before the helper's 24
            // bytes are written over them.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld; // NOWARN
        }

        /// <summary>
        /// Returns the owned helper itself, not a copy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
        public virtual System.Object getUrtStruct() {
            COLORADJUSTMENTHelper _temp_helper;
            // While a copy is running, the helper is returned as it stands and the public fields
            // are not read.
            if (_status_field != 0) {
                _temp_helper = this._helper_struct;
            }
            else {
                _status_field = 1;
                this._helper_struct.caBlueGamma = this.caBlueGamma;
                this._helper_struct.caBrightness = this.caBrightness;
                this._helper_struct.caColorfulness = this.caColorfulness;
                this._helper_struct.caContrast = this.caContrast;
                this._helper_struct.caFlags = this.caFlags;
                this._helper_struct.caGreenGamma = this.caGreenGamma;
                this._helper_struct.caIlluminantIndex = this.caIlluminantIndex;
                this._helper_struct.caRedGamma = this.caRedGamma;
                this._helper_struct.caRedGreenTint = this.caRedGreenTint;
                this._helper_struct.caReferenceBlack = this.caReferenceBlack;
                this._helper_struct.caReferenceWhite = this.caReferenceWhite;
                this._helper_struct.caSize = this.caSize;
                _temp_helper = this._helper_struct;
                _status_field = 0;
            }
            // Changes a caller makes to the returned helper change this wrapper's helper directly.
            // The public fields see them only after copyToJavaStruct.
            return _temp_helper;
        }

        [EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32772)]
        public virtual void initStructHelper(System.Object _struct_helper) {
            // An object of another type throws InvalidCastException, while null is stored as is.
            _helper_struct = (COLORADJUSTMENTHelper)_struct_helper;
        }

        /// <summary>
        /// A null argument gives null. An IntPtr is first turned into a helper by
        /// JavaStructMarshalHelper.ptrToStruct; any other object must already be a
        /// COLORADJUSTMENTHelper or the cast throws InvalidCastException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32777)]
        public static System.Object toJavaStruct(System.Object _obj) {
            if (_obj == null)
                return null;
            COLORADJUSTMENT _impl = new COLORADJUSTMENT((COLORADJUSTMENTHelper)(_obj is IntPtr ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(COLORADJUSTMENT)), (IntPtr)_obj) : _obj));
            // A new wrapper's flag is 0, so passing its own helper fills the public fields from
            // it.
            _impl.copyToJavaStruct(_impl._helper_struct);
            return _impl;
        }

        /// <summary>
        /// The unmanaged layout follows declaration order, not the order used in the copy methods,
        /// so reordering these fields changes the bytes native code reads.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=8)]
        [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")][PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32809)]
        public class COLORADJUSTMENTHelper {

            // NOWARN Fields.
            [MarshalAs(UnmanagedType.I2)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public short caSize = 0;

            /// <summary>
            /// Each field is marshaled as a 2-byte signed integer (I2), matching its short type.
            /// </summary>
            [MarshalAs(UnmanagedType.I2)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public short caFlags = 0;

            [MarshalAs(UnmanagedType.I2)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public short caIlluminantIndex = 0;

            [MarshalAs(UnmanagedType.I2)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public short caRedGamma = 0;

            [MarshalAs(UnmanagedType.I2)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public short caGreenGamma = 0;

            [MarshalAs(UnmanagedType.I2)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public short caBlueGamma = 0;

            [MarshalAs(UnmanagedType.I2)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public short caReferenceBlack = 0;

            [MarshalAs(UnmanagedType.I2)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public short caReferenceWhite = 0;

            [MarshalAs(UnmanagedType.I2)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public short caContrast = 0;

            [MarshalAs(UnmanagedType.I2)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public short caBrightness = 0;

            [MarshalAs(UnmanagedType.I2)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public short caColorfulness = 0;

            [MarshalAs(UnmanagedType.I2)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public short caRedGreenTint = 0;

            /// <summary>
            /// Constructor: COLORADJUSTMENTHelper
            /// </summary>
            public COLORADJUSTMENTHelper() {
            }

            /// <summary>
            /// Method: MemberwiseClone
            /// </summary>
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(4227077)]
            public virtual System.Object MemberwiseClone() {
                // As in the outer class, ObjectImpl.clone's result is unused and
                // base.MemberwiseClone supplies a shallow copy.
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            // NOWARN: View.ToString()
            [JavaFlags(4227073)]
            public override System.String ToString() {
                return ObjectImpl.jloToString(this);
            }

        } // end of helper class com.ms.win32.COLORADJUSTMENT.COLORADJUSTMENTHelper (generate_setters_in_class)
    }
}
