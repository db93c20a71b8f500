/*
 * Holds three int values, a size and two colors, in two forms: public fields for callers and a
 * nested COLORSCHEMEHelper laid out sequentially for marshaling. The default constructor fills
 * dwSize through DllLib.sizeOf. getUrtStruct copies the public fields into the helper, and
 * copyToJavaStruct copies a helper into both the owned helper and the public fields. getAddr pins
 * the helper and writes it to a cached address, and toJavaStruct wraps a helper or an unmanaged
 * pointer. A private status flag blocks nested copies.
 */
namespace com.ms.win32 {
    using CharSet = System.Runtime.InteropServices.CharSet;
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
    /// Summary of COLORSCHEME.
    /// </summary>
    [JavaStruct("com.ms.win32.COLORSCHEME+COLORSCHEMEHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")][PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    public class COLORSCHEME : IJavaStruct {

        // NOWARN Fields.
        public int dwSize = 0;
        /// <summary>
        /// All three public fields, dwSize included, travel to and from the helper only through the
        /// two copy methods, so a new field needs adding in both places.
        /// </summary>
        public int clrBtnHighlight = 0;
        public int clrBtnShadow = 0;

        // Struct helper.
        [System.NonSerialized][JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)]
        private COLORSCHEMEHelper _helper_struct = null; // NOWARN
        /// <summary>
        /// The flag is 1 only during a copy; while it is set, copyToJavaStruct returns at once and
        /// getUrtStruct hands back the helper unchanged.
        /// </summary>
        [System.NonSerialized][JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field = 0; // NOWARN
        /// <summary>
        /// The address is zero until the first getAddr call.
        /// </summary>
        [System.NonSerialized][JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld = new IntPtr(); // NOWARN
        /// <summary>
        /// The handle pins the helper so the cached address stays valid.
        /// </summary>
        [System.NonSerialized][JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld = new GCHandle(); // NOWARN

        /// <summary>
        /// Constructor: COLORSCHEME
        /// </summary>
        public COLORSCHEME() {
            // dwSize is computed on this instance before the helper exists, and only the public
            // field receives it; the helper's dwSize remains 0 until getUrtStruct copies it.
            this.dwSize = (global::com.ms.dll.DllLib.sizeOf(this));
            this._helper_struct = new COLORSCHEMEHelper();
            this._status_field = 0;
            // This re-stores the helper just created, since initStructHelper only assigns its
            // argument.
            this.initStructHelper(_helper_struct);
        }

        // NOWARN Constructor.
        [EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32772)]
        public COLORSCHEME(COLORSCHEMEHelper _obj) {
            // The wrapped helper is not copied, and the public fields, dwSize included, stay 0
            // until copyToJavaStruct runs.
            _helper_struct = _obj;
        }

        /// <summary>
        /// Method: MemberwiseClone
        /// </summary>
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public virtual System.Object MemberwiseClone() {
            // Returns the shallow copy from base.MemberwiseClone, which shares this helper;
            // ObjectImpl.clone's return value is not used.
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        // NOWARN: View.ToString()
        [JavaFlags(4227073)]
        public override System.String ToString() {
            return ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// Only a COLORSCHEMEHelper is accepted; null or any other object throws
        /// IllegalArgumentException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
        public virtual void copyToJavaStruct(System.Object _new_data) {
            if (_new_data is COLORSCHEMEHelper) {
                // Returns without changes if a copy is already running on this wrapper.
                if (_status_field != 0)
                    return;
                _status_field = 1;
                COLORSCHEMEHelper _temp_helper = (COLORSCHEMEHelper) (_new_data);
                // The argument goes into the owned helper, which then feeds the public fields. A
                // helper holding dwSize 12 leaves 12 in both.
                this._helper_struct.clrBtnHighlight = _temp_helper.clrBtnHighlight;
                this._helper_struct.clrBtnShadow = _temp_helper.clrBtnShadow;
                this._helper_struct.dwSize = _temp_helper.dwSize;
                this.clrBtnHighlight = this._helper_struct.clrBtnHighlight;
                this.clrBtnShadow = this._helper_struct.clrBtnShadow;
                this.dwSize = this._helper_struct.dwSize;
                _status_field = 0;
            }
            else 
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with " + "com.ms.win32.COLORSCHEME+COLORSCHEMEHelper");
        }

        /// <summary>
        /// The address holds the helper's values, not the public fields, so getUrtStruct must run
        /// first for field changes to show.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
        public virtual System.IntPtr getAddr() {
            // The helper is pinned on the first call only; every later call reuses the cached
            // pointer.
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero)) {
                _gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // The helper is marshaled over the pinned memory with fDeleteOld false, so the old
            // contents get no cleanup.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld; // NOWARN
        }

        /// <summary>
        /// Returns the owned helper itself, refreshed from the public fields when no copy is
        /// running.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
        public virtual System.Object getUrtStruct() {
            COLORSCHEMEHelper _temp_helper;
            if (_status_field != 0) {
                _temp_helper = this._helper_struct;
            }
            else {
                _status_field = 1;
                // Setting the flag first makes a nested copyToJavaStruct return without undoing
                // these writes.
                this._helper_struct.clrBtnHighlight = this.clrBtnHighlight;
                this._helper_struct.clrBtnShadow = this.clrBtnShadow;
                this._helper_struct.dwSize = this.dwSize;
                _temp_helper = this._helper_struct;
                _status_field = 0;
            }
            return _temp_helper;
        }

        [EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32772)]
        public virtual void initStructHelper(System.Object _struct_helper) {
            // Another type throws InvalidCastException; null is stored as is.
            _helper_struct = (COLORSCHEMEHelper)_struct_helper;
        }

        /// <summary>
        /// A null argument returns null. An IntPtr is turned into a helper by
        /// JavaStructMarshalHelper.ptrToStruct, and any other object must already be a helper or
        /// the cast throws.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32777)]
        public static System.Object toJavaStruct(System.Object _obj) {
            if (_obj == null)
                return null;
            COLORSCHEME _impl = new COLORSCHEME((COLORSCHEMEHelper)(_obj is IntPtr ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(COLORSCHEME)), (IntPtr)_obj) : _obj));
            // A new wrapper's flag is 0, so this loads the public fields from its helper.
            _impl.copyToJavaStruct(_impl._helper_struct);
            return _impl;
        }

        /// <summary>
        /// Three 4-byte I4 fields under Pack=8 give a 12-byte layout in declaration order: dwSize,
        /// clrBtnHighlight, clrBtnShadow.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=8, CharSet=CharSet.Auto)]
        [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")][PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32809)]
        public class COLORSCHEMEHelper {

            // NOWARN Fields.
            [MarshalAs(UnmanagedType.I4)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public int dwSize = 0;

            [MarshalAs(UnmanagedType.I4)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public int clrBtnHighlight = 0;

            [MarshalAs(UnmanagedType.I4)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public int clrBtnShadow = 0;

            /// <summary>
            /// Constructor: COLORSCHEMEHelper
            /// </summary>
            public COLORSCHEMEHelper() {
            }

            /// <summary>
            /// Method: MemberwiseClone
            /// </summary>
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(4227077)]
            public virtual System.Object MemberwiseClone() {
                // As in the outer class, base.MemberwiseClone supplies the shallow copy, and
                // ObjectImpl.clone's result is unused.
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            // NOWARN: View.ToString()
            [JavaFlags(4227073)]
            public override System.String ToString() {
                return ObjectImpl.jloToString(this);
            }

        } // end of helper class com.ms.win32.COLORSCHEME.COLORSCHEMEHelper (generate_setters_in_class)
    }
}
