/*
 * Holds a pair of int values, from and to, in two forms: public fields for callers and a nested
 * COLORMAPHelper laid out sequentially with Pack=1 for marshaling. getUrtStruct copies the public
 * fields into the helper, and copyToJavaStruct copies a helper into both the owned helper and the
 * public fields. getAddr pins the helper and writes it to a cached address. toJavaStruct wraps a
 * helper or an unmanaged pointer. A private status flag blocks a copy from starting while another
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
    /// Summary of COLORMAP.
    /// </summary>
    [JavaStruct("com.ms.win32.COLORMAP+COLORMAPHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")][PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    public class COLORMAP : IJavaStruct {

        // NOWARN Fields.
        public int from = 0;
        /// <summary>
        /// These public fields are synced with the helper only by the two copy methods, so a new
        /// field must be added to the helper and to both of them.
        /// </summary>
        public int to = 0;

        // Struct helper.
        [System.NonSerialized][JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)]
        private COLORMAPHelper _helper_struct = null; // NOWARN
        /// <summary>
        /// The flag is 1 only during a copy, and both copy methods test it first.
        /// </summary>
        [System.NonSerialized][JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field = 0; // NOWARN
        /// <summary>
        /// The address stays zero until getAddr first pins the helper.
        /// </summary>
        [System.NonSerialized][JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld = new IntPtr(); // NOWARN
        /// <summary>
        /// The handle keeps the pinned helper at one address while it stays allocated.
        /// </summary>
        [System.NonSerialized][JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld = new GCHandle(); // NOWARN

        /// <summary>
        /// Constructor: COLORMAP
        /// </summary>
        public COLORMAP() {
            // No size field is set here; a fresh helper starts with from and to at 0.
            this._helper_struct = new COLORMAPHelper();
            this._status_field = 0;
            this.initStructHelper(_helper_struct);
        }

        // NOWARN Constructor.
        [EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32772)]
        public COLORMAP(COLORMAPHelper _obj) {
            // The public fields stay 0 until copyToJavaStruct loads them from this helper.
            _helper_struct = _obj;
        }

        /// <summary>
        /// Method: MemberwiseClone
        /// </summary>
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public virtual System.Object MemberwiseClone() {
            // The shallow copy from base.MemberwiseClone is returned; the clone shares the same
            // helper and cached address, and ObjectImpl.clone's result is discarded.
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        // NOWARN: View.ToString()
        [JavaFlags(4227073)]
        public override System.String ToString() {
            return ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// A null argument or one of any other type throws IllegalArgumentException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
        public virtual void copyToJavaStruct(System.Object _new_data) {
            if (_new_data is COLORMAPHelper) {
                // A copy already running on this wrapper makes the call return without changes.
                if (_status_field != 0)
                    return;
                _status_field = 1;
                COLORMAPHelper _temp_helper = (COLORMAPHelper) (_new_data);
                // Argument into the owned helper, then owned helper into the public fields; for
                // from 3, to 7, both end up holding 3 and 7.
                this._helper_struct.from = _temp_helper.from;
                this._helper_struct.to = _temp_helper.to;
                this.from = this._helper_struct.from;
                this.to = this._helper_struct.to;
                _status_field = 0;
            }
            else 
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with " + "com.ms.win32.COLORMAP+COLORMAPHelper");
        }

        /// <summary>
        /// The public fields reach the address only after getUrtStruct has copied them into the
        /// helper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
        public virtual System.IntPtr getAddr() {
            // The helper is pinned only on the first call, so the pointer stays the same
            // afterwards.
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero)) {
                _gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // The helper's 8 bytes are written without cleaning up the old contents, because
            // fDeleteOld is false.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld; // NOWARN
        }

        /// <summary>
        /// Returns the owned helper itself after refreshing it from the public fields, unless a
        /// copy is already running.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
        public virtual System.Object getUrtStruct() {
            COLORMAPHelper _temp_helper;
            if (_status_field != 0) {
                _temp_helper = this._helper_struct;
            }
            else {
                _status_field = 1;
                // The @ prefix only escapes the identifier from; it is the same field as
                // this.from.
                this._helper_struct.from = this.@from;
                this._helper_struct.to = this.to;
                _temp_helper = this._helper_struct;
                _status_field = 0;
            }
            return _temp_helper;
        }

        [EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32772)]
        public virtual void initStructHelper(System.Object _struct_helper) {
            // Another type throws InvalidCastException; null is stored.
            _helper_struct = (COLORMAPHelper)_struct_helper;
        }

        [EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32777)]
        public static System.Object toJavaStruct(System.Object _obj) {
            // null maps to null.
            if (_obj == null)
                return null;
            // An IntPtr is read into a helper through JavaStructMarshalHelper.ptrToStruct, and any
            // other object is cast directly, which throws InvalidCastException for a non-helper.
            COLORMAP _impl = new COLORMAP((COLORMAPHelper)(_obj is IntPtr ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(COLORMAP)), (IntPtr)_obj) : _obj));
            // The wrapper's own helper fills its public fields.
            _impl.copyToJavaStruct(_impl._helper_struct);
            return _impl;
        }

        /// <summary>
        /// With Pack=1 and two 4-byte I4 fields, the layout is 8 bytes: from at offset 0, then to
        /// at offset 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1)]
        [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")][PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32809)]
        public class COLORMAPHelper {

            // NOWARN Fields.
            [MarshalAs(UnmanagedType.I4)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public int from = 0;

            [MarshalAs(UnmanagedType.I4)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public int to = 0;

            /// <summary>
            /// Constructor: COLORMAPHelper
            /// </summary>
            public COLORMAPHelper() {
            }

            /// <summary>
            /// Method: MemberwiseClone
            /// </summary>
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(4227077)]
            public virtual System.Object MemberwiseClone() {
                // Shallow copy from base.MemberwiseClone; the result of ObjectImpl.clone is
                // discarded.
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            // NOWARN: View.ToString()
            [JavaFlags(4227073)]
            public override System.String ToString() {
                return ObjectImpl.jloToString(this);
            }

        } // end of helper class com.ms.win32.COLORMAP.COLORMAPHelper (generate_setters_in_class)
    }
}
