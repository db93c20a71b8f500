/*
 * Keeps a low and high integer pair in two forms: public fields for callers and a nested helper
 * with fixed sequential layout that the interop layer marshals. getUrtStruct pushes the public
 * pair into the helper, and copyToJavaStruct pulls a helper's pair through this wrapper's helper
 * into the public fields. getAddr pins the helper once and writes its marshaled bytes to that
 * address on each call, and toJavaStruct builds a wrapper from a native pointer or an existing
 * helper. A private status value, 1 during a copy and 0 otherwise, makes a copy call that finds it
 * nonzero return without copying.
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
    /// Implements IJavaStruct, and the JavaStruct attribute names the nested helper type that
    /// toJavaStruct casts native data into.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.PBRANGE+PBRANGEHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class PBRANGE : global::com.ms.vjsharp.@struct.IJavaStruct {
        /// <summary>
        /// The public pair is the caller-facing copy. Nothing here checks that iLow is at most
        /// iHigh, and edits reach the helper only through getUrtStruct.
        /// </summary>
        public int iLow;
        public int iHigh;

        /// <summary>
        /// The one helper this wrapper reads and writes; copies and getAddr all act on this object.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private PBRANGEHelper _helper_struct;

        /// <summary>
        /// Holds 0 when idle and 1 while a copy runs; a copy call that sees nonzero leaves
        /// everything unchanged.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;

        /// <summary>
        /// Zero until the first getAddr call, then the pinned helper's address, which later calls
        /// reuse.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;

        /// <summary>
        /// Keeps the helper pinned so the address above stays valid; it is allocated on the first
        /// getAddr call.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        /// <summary>
        /// Creates a zeroed helper, stores it directly and again through initStructHelper, and
        /// starts the status at 0; both public fields begin at zero.
        /// </summary>
        public PBRANGE()
            : base() {
            PBRANGEHelper helper = new PBRANGEHelper();
            this._helper_struct = helper;
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);

        }

        /// <summary>
        /// Adopts an existing helper without reading it; the public pair stays zero until
        /// copyToJavaStruct runs, as toJavaStruct does next.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public PBRANGE(PBRANGEHelper _obj)
            : base() {
            this._helper_struct = _obj;

        }

        /// <summary>
        /// Drops the ObjectImpl.clone result and returns the runtime's shallow copy, which shares
        /// the helper, pinned address and handle with this instance.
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

        /// <summary>
        /// Accepts only a PBRANGEHelper; anything else, null included, throws
        /// IllegalArgumentException. Values pass source to helper to public fields, so for a source
        /// of iLow 10 and iHigh 90, both the helper and the public pair end up as 10 and 90.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(System.Object _new_data) {
            if (_new_data is PBRANGEHelper) {
                int status = this._status_field;
                // A nonzero status means a copy on this instance is under way, and the call does
                // nothing.
                if (status != 0) {

                } else {
                    this._status_field = 1;
                    PBRANGEHelper source = (PBRANGEHelper)_new_data;
                    this._helper_struct.iHigh = source.iHigh;
                    this._helper_struct.iLow = source.iLow;
                    this.iHigh = this._helper_struct.iHigh;
                    this.iLow = this._helper_struct.iLow;
                    this._status_field = 0;

                }

            } else {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.PBRANGE+PBRANGEHelper");
            }

        }

        /// <summary>
        /// Returns an address holding the helper's eight marshaled bytes.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual nint getAddr() {
            // A zero IntPtr marks "not yet pinned", so only the first call pins the helper and
            // records its address.
            if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero)) {
                this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();

            }
            // Runs on every call, so the bytes reflect the helper's current pair. Public-field
            // edits appear only after getUrtStruct, and fDeleteOld false means nothing at the
            // address is released first.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;

        }

        /// <summary>
        /// Returns the helper for marshaling after copying the public pair into it. If the status
        /// is already nonzero, the helper is returned as it stands.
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
                this._helper_struct.iHigh = this.iHigh;
                this._helper_struct.iLow = this.iLow;
                object helper = this._helper_struct;
                this._status_field = 0;
                result = helper;

            }
            return result;

        }

        /// <summary>
        /// Swaps in another helper without copying values. A later getAddr keeps writing to the
        /// address pinned for the earlier helper, and a non-PBRANGEHelper argument makes the cast
        /// throw InvalidCastException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public virtual void initStructHelper(System.Object _struct_helper) {
            this._helper_struct = (PBRANGEHelper)_struct_helper;

        }

        /// <summary>
        /// Null gives null. A boxed nint goes to JavaStructMarshalHelper.ptrToStruct and is cast to
        /// the helper type, while any other object is used as a helper directly. The new wrapper
        /// adopts that helper, and copyToJavaStruct fills its public pair from it.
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
                    helper = (PBRANGE.PBRANGEHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(PBRANGE)), (IntPtr)_obj);

                } else {
                    helper = _obj;

                }
                // The cast runs before the constructor, so a wrong argument type throws
                // InvalidCastException before any wrapper exists.
                PBRANGE wrapper = new PBRANGE((PBRANGEHelper)helper);
                wrapper.copyToJavaStruct(wrapper._helper_struct);
                result = wrapper;

            }
            return result;

        }

        /// <summary>
        /// Pack 1 with two four-byte fields gives iLow at offset 0 and iHigh at offset 4, eight
        /// bytes in all, with no padding.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
        public class PBRANGEHelper {
            /// <summary>
            /// Declaration order fixes the offsets above; the copy methods match by name, so
            /// reordering changes only the native layout.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int iLow;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int iHigh;

            /// <summary>
            /// Leaves both fields at zero.
            /// </summary>
            public PBRANGEHelper()
                : base() {

            }

            /// <summary>
            /// Drops the ObjectImpl.clone result and returns the runtime's shallow copy.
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
