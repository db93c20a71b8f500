/*
 * Keeps one record of ten signed-byte fields in two forms: public fields that callers read and
 * write, and a nested sequential-layout helper object that the interop layer marshals.
 * getUrtStruct pushes the public fields into the helper. copyToJavaStruct pulls a helper's values
 * into this wrapper's helper and then into the public fields. getAddr gives native code an address
 * holding the helper's marshaled bytes, and toJavaStruct builds a wrapper from either a native
 * address or an existing helper. A private status value is 1 while a copy runs and 0 otherwise,
 * and both copy methods skip their work while it is nonzero.
 */
namespace com.ms.win32 {
    using System;
    using global::com.ms.com;
    using global::com.ms.dll;
    using global::com.ms.win32;
    using global::com.ms.wfc.core;
    using java.awt;
    using java.awt.datatransfer;
    using java.awt.peer;
    using java.beans;
    using java.io;
    using java.lang;
    using System = global::System;
    using java.util;

    /// <summary>
    /// Implements IJavaStruct, and the JavaStruct attribute names the nested helper type.
    /// toJavaStruct casts whatever a native pointer is read into to that same helper type, so the
    /// two must stay in step.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.PANOSE+PANOSEHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class PANOSE : System.Object, global::com.ms.vjsharp.@struct.IJavaStruct {
        /// <summary>
        /// These public fields are the caller-facing copy. getAddr marshals only the helper, so an
        /// edit here reaches native memory only after getUrtStruct has copied it into the helper.
        /// </summary>
        public sbyte bFamilyType;
        public sbyte bSerifStyle;
        public sbyte bWeight;
        public sbyte bProportion;
        public sbyte bContrast;
        public sbyte bStrokeVariation;
        public sbyte bArmStyle;
        public sbyte bLetterform;
        public sbyte bMidline;
        public sbyte bXHeight;

        /// <summary>
        /// The single helper object this wrapper works on; getUrtStruct, copyToJavaStruct and
        /// getAddr all read or write this one instance rather than fresh copies.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private PANOSEHelper _helper_struct;

        /// <summary>
        /// Holds 0 when idle and 1 while a copy between the public fields and the helper is
        /// running; a copy call that finds it nonzero returns without copying.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;

        /// <summary>
        /// Zero until the first getAddr call, then the pinned address of the helper, which every
        /// later getAddr call reuses.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized]
        private IntPtr _addr_of_struct_fld;

        /// <summary>
        /// Pins the helper so the address in the field above stays valid; it is allocated on the
        /// first getAddr call.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        /// <summary>
        /// Creates a zeroed helper and stores it, then stores it again through initStructHelper,
        /// which casts and assigns the same object. The status starts at 0 so the first copy call
        /// goes through, and all ten public fields start at zero to match the new helper.
        /// </summary>
        public PANOSE()
            : base() {
            PANOSEHelper helper = new PANOSEHelper();
            this._helper_struct = helper;
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);

        }

        /// <summary>
        /// Adopts an existing helper without reading its values, so the public fields stay zero
        /// until copyToJavaStruct runs, as toJavaStruct does right after this constructor;
        /// initStructHelper is not called here.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public PANOSE(PANOSEHelper _obj)
            : base() {
            this._helper_struct = _obj;

        }

        /// <summary>
        /// Calls ObjectImpl.clone and drops its result, then returns the runtime's shallow copy.
        /// The clone therefore shares this instance's helper object, pinned address and handle, and
        /// a getUrtStruct on either one writes into the same helper.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual System.Object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();

        }

        /// <summary>
        /// Delegates the text form to ObjectImpl.jloToString instead of using the runtime default.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString() {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);

        }

        /// <summary>
        /// Accepts only a PANOSEHelper; any other object, null included, throws
        /// IllegalArgumentException. Values go first into this wrapper's own helper and then from
        /// that helper into the public fields, so afterwards both agree. When passed the wrapper's
        /// own helper, as toJavaStruct does, the first half assigns each field to itself and only
        /// the public fields change.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(System.Object _new_data) {
            if (_new_data is PANOSEHelper) {
                int status = this._status_field;
                // A nonzero status means a copy on this instance is already under way; the call
                // then leaves everything unchanged.
                if (status != 0) {

                } else {
                    // Stays 1 while the twenty assignments below run and goes back to 0 after
                    // them.
                    this._status_field = 1;
                    PANOSEHelper source = (PANOSEHelper)_new_data;
                    this._helper_struct.bArmStyle = source.bArmStyle;
                    this._helper_struct.bContrast = source.bContrast;
                    this._helper_struct.bFamilyType = source.bFamilyType;
                    this._helper_struct.bLetterform = source.bLetterform;
                    this._helper_struct.bMidline = source.bMidline;
                    this._helper_struct.bProportion = source.bProportion;
                    this._helper_struct.bSerifStyle = source.bSerifStyle;
                    this._helper_struct.bStrokeVariation = source.bStrokeVariation;
                    this._helper_struct.bWeight = source.bWeight;
                    this._helper_struct.bXHeight = source.bXHeight;
                    // These read from the helper rather than from source, so the public fields get
                    // exactly what the helper now holds.
                    this.bArmStyle = this._helper_struct.bArmStyle;
                    this.bContrast = this._helper_struct.bContrast;
                    this.bFamilyType = this._helper_struct.bFamilyType;
                    this.bLetterform = this._helper_struct.bLetterform;
                    this.bMidline = this._helper_struct.bMidline;
                    this.bProportion = this._helper_struct.bProportion;
                    this.bSerifStyle = this._helper_struct.bSerifStyle;
                    this.bStrokeVariation = this._helper_struct.bStrokeVariation;
                    this.bWeight = this._helper_struct.bWeight;
                    this.bXHeight = this._helper_struct.bXHeight;
                    this._status_field = 0;

                }

            } else {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.PANOSE+PANOSEHelper");
            }

        }

        /// <summary>
        /// Returns an address holding the helper's marshaled bytes.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual nint getAddr() {
            // An IntPtr of zero marks "not yet pinned", so only the first call pins the helper and
            // records its address.
            if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero)) {
                this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();

            }
            // Runs on every call, so the returned address always holds the helper's current field
            // values. fDeleteOld is false, so nothing already at that address is released before
            // it is overwritten.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;

        }

        /// <summary>
        /// Returns the helper for marshaling, after first copying all ten public fields into it. If
        /// the status is already nonzero, the helper is returned as it stands, without that
        /// refresh.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual System.Object getUrtStruct() {
            System.Object result;
            int status = this._status_field;
            if (status != 0) {
                result = this._helper_struct;

            } else {
                this._status_field = 1;
                this._helper_struct.bArmStyle = this.bArmStyle;
                this._helper_struct.bContrast = this.bContrast;
                this._helper_struct.bFamilyType = this.bFamilyType;
                this._helper_struct.bLetterform = this.bLetterform;
                this._helper_struct.bMidline = this.bMidline;
                this._helper_struct.bProportion = this.bProportion;
                this._helper_struct.bSerifStyle = this.bSerifStyle;
                this._helper_struct.bStrokeVariation = this.bStrokeVariation;
                this._helper_struct.bWeight = this.bWeight;
                this._helper_struct.bXHeight = this.bXHeight;
                object helper = this._helper_struct;
                this._status_field = 0;
                result = helper;

            }
            return result;

        }

        /// <summary>
        /// Swaps in another helper without copying any values. A later getAddr keeps using the
        /// address pinned for the earlier helper, and a non-PANOSEHelper argument makes the cast
        /// throw InvalidCastException.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void initStructHelper(System.Object _struct_helper) {
            this._helper_struct = (PANOSEHelper)_struct_helper;

        }

        /// <summary>
        /// Turns a native result back into a wrapper. Null gives null. A boxed nint goes to
        /// JavaStructMarshalHelper.ptrToStruct and the result is cast to the helper type, while any
        /// other object is taken as a helper as is. Either way the new wrapper adopts that helper,
        /// and copyToJavaStruct fills its public fields from it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Object toJavaStruct(System.Object _obj) {
            System.Object result;
            if (_obj == null) {
                result = null;

            } else {
                System.Object helper;
                if (_obj is nint) {
                    helper = (PANOSE.PANOSEHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(PANOSE)), (IntPtr)_obj);

                } else {
                    helper = _obj;

                }
                // The cast runs before the constructor, so a non-nint argument that is not a
                // PANOSEHelper throws InvalidCastException and no wrapper is built.
                PANOSE wrapper = new PANOSE((PANOSEHelper)helper);
                wrapper.copyToJavaStruct(wrapper._helper_struct);
                result = wrapper;

            }
            return result;

        }

        /// <summary>
        /// Sequential layout of ten fields, each marshaled as a one-byte signed integer, so the
        /// native image is ten bytes (offsets 0 to 9) with no padding.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
        public class PANOSEHelper {
            /// <summary>
            /// Declaration order here sets each field's native offset, while the wrapper's copy
            /// methods match fields by name, so reordering these changes the native layout only.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sbyte bFamilyType;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sbyte bSerifStyle;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sbyte bWeight;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sbyte bProportion;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sbyte bContrast;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sbyte bStrokeVariation;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sbyte bArmStyle;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sbyte bLetterform;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sbyte bMidline;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sbyte bXHeight;
            /// <summary>
            /// Leaves every field at zero.
            /// </summary>
            public PANOSEHelper()
                : base() {

            }

            /// <summary>
            /// Same pattern as the wrapper: the ObjectImpl.clone result is dropped and the
            /// runtime's shallow copy is returned.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            public virtual System.Object MemberwiseClone() {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();

            }

            /// <summary>
            /// Delegates the text form to ObjectImpl.jloToString.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString() {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);

            }
        }
    }
}
