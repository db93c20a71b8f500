/*
 * Mirrors a four-byte native colour quad as a wrapper with public signed-byte fields and a
 * sequential-layout helper used for marshalling. Values move from a helper or a native pointer
 * into the wrapper through toJavaStruct and copyToJavaStruct, and from the wrapper back to the
 * helper through getUrtStruct. getAddr then pins the helper and marshals it to the pinned address.
 * _status_field makes a copy skip while another copy is running. The static getBlue works on a
 * packed int and touches no instance state.
 */
namespace com.ms.win32 {
    #region Imports

    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    using global::com.ms.vjsharp.@struct;

    #endregion

    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), JavaStruct("com.ms.win32.RGBQUAD+RGBQUADHelper"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class RGBQUAD : IJavaStruct {
        #region Field Declarations

        /// <summary>
        /// These fields are signed bytes, so a stored byte of 200 (0xC8) reads as -56; masking with
        /// 255 recovers 200.
        /// </summary>
        public SByte rgbBlue;
        public SByte rgbGreen;
        public SByte rgbRed;
        public SByte rgbReserved;

        #endregion

        /// <summary>
        /// Four one-byte fields are laid out in the order Blue, Green, Red, Reserved, with no
        /// padding between them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=8), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32809)]
        public class RGBQUADHelper {
            /// <summary>
            /// I1 keeps each field at one byte in unmanaged memory.
            /// </summary>
            [MarshalAs(UnmanagedType.I1), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public SByte rgbBlue;
            [MarshalAs(UnmanagedType.I1), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public SByte rgbGreen;
            [EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I1), JavaFlags(32769)]
            public SByte rgbRed;
            [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I1)]
            public SByte rgbReserved;

            public RGBQUADHelper() {
            }

            /// <summary>
            /// The ObjectImpl.clone result is discarded; the returned shallow copy shares
            /// _helper_struct and the pinned address with the original.
            /// </summary>
            [JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual Object MemberwiseClone() {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(4227073)]
            public override String ToString() {
                return ObjectImpl.jloToString(this);
            }
        }

        #region Private Members

        /// <summary>
        /// This is the object getUrtStruct returns and getAddr pins and writes; it only matches the
        /// public fields after a copy method runs.
        /// </summary>
        [System.NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
        private RGBQUAD.RGBQUADHelper _helper_struct;
        /// <summary>
        /// Holds 0 when idle and 1 during a copy; a copy call that sees 1 does nothing.
        /// </summary>
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
        private int _status_field;
        [System.NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;
        /// <summary>
        /// Holds the pinning handle taken by getAddr. The helper stays pinned until this handle is
        /// freed.
        /// </summary>
        [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        #endregion

        #region Methods

        /// <summary>
        /// Keeps the low eight bits of a packed int and drops the rest. For example, 0x1234AB &amp;
        /// 255 = 0xAB = 171, so the result is always between 0 and 255.
        /// </summary>
        public static int getBlue(int rgbQuad) {
            return rgbQuad & 255;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// initStructHelper is virtual, so a derived override receives the new helper; all four
        /// channels start at 0.
        /// </summary>
        public RGBQUAD() {
            this._helper_struct = new RGBQUAD.RGBQUADHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Adopts a helper without reading it; the public fields stay 0 until copyToJavaStruct
        /// runs.
        /// </summary>
        [JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
        public RGBQUAD(RGBQUADHelper _obj) {
            this._helper_struct = _obj;
        }

        #endregion

        #region Methods

        [JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual Object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override String ToString() {
            return ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// Accepts only an RGBQUADHelper, and anything else throws IllegalArgumentException. Values
        /// pass into the helper first, then from it into the public fields, so both end up holding
        /// the source's values.
        /// </summary>
        [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(Object _new_data) {
            RGBQUAD.RGBQUADHelper g = null;
            if (_new_data is RGBQUAD.RGBQUADHelper) {
                if (this._status_field == 0) {
                    this._status_field = 1;
                    g = (RGBQUAD.RGBQUADHelper)_new_data;
                    this._helper_struct.rgbBlue = g.rgbBlue;
                    this._helper_struct.rgbGreen = g.rgbGreen;
                    this._helper_struct.rgbRed = g.rgbRed;
                    this._helper_struct.rgbReserved = g.rgbReserved;
                    this.rgbBlue = this._helper_struct.rgbBlue;
                    this.rgbGreen = this._helper_struct.rgbGreen;
                    this.rgbRed = this._helper_struct.rgbRed;
                    this.rgbReserved = this._helper_struct.rgbReserved;
                    this._status_field = 0;
                }
            } else
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.RGBQUAD+RGBQUADHelper");
        }

        [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr() {
            // The first call pins the helper and records its address; later calls reuse that
            // address.
            if (this._addr_of_struct_fld.Equals((System.IntPtr)0)) {
                this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // Each call writes the helper's current values, so edits to the public fields show up
            // here only after getUrtStruct.
            System.Runtime.InteropServices.Marshal.StructureToPtr((Object)this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// With the guard clear, copies all four public fields into the helper before returning it.
        /// With the guard set, returns the helper as it stands.
        /// </summary>
        [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Object getUrtStruct() {
            RGBQUAD.RGBQUADHelper a;
            if (this._status_field == 0) {
                this._status_field = 1;
                this._helper_struct.rgbBlue = this.rgbBlue;
                this._helper_struct.rgbGreen = this.rgbGreen;
                this._helper_struct.rgbRed = this.rgbRed;
                this._helper_struct.rgbReserved = this.rgbReserved;
                a = this._helper_struct;
                this._status_field = 0;
            } else
                a = this._helper_struct;
            return a;
        }

        [JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(Object _struct_helper) {
            this._helper_struct = (RGBQUAD.RGBQUADHelper)_struct_helper;
        }

        /// <summary>
        /// Returns null for null. An IntPtr is read through JavaStructMarshalHelper.ptrToStruct.
        /// Any other object must be an RGBQUADHelper, or the cast throws.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32777)]
        public static Object toJavaStruct(Object _obj) {
            if (_obj == null)
                return null;
            else {
                RGBQUAD a = new RGBQUAD((RGBQUAD.RGBQUADHelper)((!(_obj is IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(RGBQUAD)), (IntPtr)_obj)));
                // A self-copy that leaves the helper unchanged and fills the four public fields
                // from it.
                a.copyToJavaStruct(a._helper_struct);
                return a;
            }
        }

        #endregion
    }
}
