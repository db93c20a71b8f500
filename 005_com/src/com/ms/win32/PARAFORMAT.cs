/*
 * Keeps one record of nine integer fields plus a fixed 32-slot integer tab array in two forms:
 * public fields for callers and a nested sequential-layout helper that the interop layer marshals.
 * getUrtStruct pushes the public fields into the helper, and copyToJavaStruct pulls a helper's
 * values through this wrapper's helper into the public fields. getAddr writes the helper's
 * marshaled bytes into an unmanaged block, and toJavaStruct rebuilds a wrapper from a native
 * pointer or a helper. A private status set to 1 during each copy makes a copy request that finds
 * it nonzero return early. The tab array moves between the two forms by reference, not element by
 * element.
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
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.PARAFORMAT+PARAFORMATHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    public class PARAFORMAT : global::com.ms.vjsharp.@struct.IJavaStruct {
        /// <summary>
        /// These public fields are the caller-facing copy. getAddr marshals only the helper, so
        /// edits here reach native memory only after getUrtStruct.
        /// </summary>
        public int cbSize;
        public int dwMask;
        public short wNumbering;
        public short wReserved;
        public int dxStartIndent;
        public int dxRightIndent;
        public int dxOffset;
        public short wAlignment;
        public short cTabCount;
        /// <summary>
        /// Null until a caller assigns it, because neither constructor creates the array. After any
        /// copy the wrapper and helper hold the same array object, so element edits show in both at
        /// once.
        /// </summary>
        public int[] rgxTabs;

        /// <summary>
        /// The single helper this wrapper reads and writes; all copies and getAddr work on this one
        /// object.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private PARAFORMATHelper _helper_struct;

        /// <summary>
        /// Holds 0 when idle and 1 while a copy between the public fields and the helper is
        /// running; a copy call that sees nonzero does nothing.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;

        /// <summary>
        /// Zero until the first getAddr call, then the unmanaged block that every later call
        /// reuses.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized]
        private IntPtr _addr_of_struct_fld;

        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        /// <summary>
        /// Presets cbSize on the public side only, because the new helper's cbSize stays 0 until
        /// getUrtStruct copies it across. getAddr called straight after construction therefore
        /// writes 0 into the native cbSize slot.
        /// </summary>
        public PARAFORMAT()
            : base() {
            // With the helper layout below, the fields add up to 4+4+2+2+4+4+4+2+2+(32×4) = 156
            // bytes, the same figure as this preset.
            this.cbSize = 156;
            PARAFORMATHelper helper = new PARAFORMATHelper();
            this._helper_struct = helper;
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);

        }

        /// <summary>
        /// Adopts an existing helper without reading it and without presetting cbSize, which comes
        /// from the helper once copyToJavaStruct runs, as toJavaStruct does next.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public PARAFORMAT(PARAFORMATHelper _obj)
            : base() {
            this._helper_struct = _obj;

        }

        /// <summary>
        /// Drops the ObjectImpl.clone result and returns the runtime's shallow copy, which shares
        /// the helper, the unmanaged address and the rgxTabs array with this instance.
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
        /// Accepts only a PARAFORMATHelper; anything else, null included, throws
        /// IllegalArgumentException. Values go into this wrapper's helper first and then from that
        /// helper into the public fields. When given the wrapper's own helper, as toJavaStruct
        /// does, only the public fields change.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(System.Object _new_data) {
            if (_new_data is PARAFORMATHelper) {
                int status = this._status_field;
                // A nonzero status means a copy on this instance is under way, and the call
                // returns with nothing changed.
                if (status != 0) {

                } else {
                    // Stays 1 while the twenty assignments below run, and is reset to 0 after
                    // them.
                    this._status_field = 1;
                    PARAFORMATHelper source = (PARAFORMATHelper)_new_data;
                    this._helper_struct.cTabCount = source.cTabCount;
                    this._helper_struct.cbSize = source.cbSize;
                    this._helper_struct.dwMask = source.dwMask;
                    this._helper_struct.dxOffset = source.dxOffset;
                    this._helper_struct.dxRightIndent = source.dxRightIndent;
                    this._helper_struct.dxStartIndent = source.dxStartIndent;
                    // Copies the array reference, so this helper and source now share one tab
                    // array.
                    this._helper_struct.rgxTabs = source.rgxTabs;
                    this._helper_struct.wAlignment = source.wAlignment;
                    this._helper_struct.wNumbering = source.wNumbering;
                    this._helper_struct.wReserved = source.wReserved;
                    // These read back from the helper rather than from source, so the public
                    // fields match what the helper now holds.
                    this.cTabCount = this._helper_struct.cTabCount;
                    this.cbSize = this._helper_struct.cbSize;
                    this.dwMask = this._helper_struct.dwMask;
                    this.dxOffset = this._helper_struct.dxOffset;
                    this.dxRightIndent = this._helper_struct.dxRightIndent;
                    this.dxStartIndent = this._helper_struct.dxStartIndent;
                    this.rgxTabs = this._helper_struct.rgxTabs;
                    this.wAlignment = this._helper_struct.wAlignment;
                    this.wNumbering = this._helper_struct.wNumbering;
                    this.wReserved = this._helper_struct.wReserved;
                    this._status_field = 0;

                }

            } else {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.PARAFORMAT+PARAFORMATHelper");
            }

        }

        /// <summary>
        /// Allocates a native buffer on the first call and reuses that address afterward. Each call rewrites
        /// the current helper contents there before returning it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual nint getAddr() {
            // A zero IntPtr means no block yet; the size comes from Marshal.SizeOf on the helper
            // type, which is 156 bytes for the layout below.
            if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero)) {
                this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(PARAFORMATHelper)));

            }
            // Runs on every call, overwriting the block with the helper's current values.
            // fDeleteOld is false, so nothing previously written there is released first.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;

        }

        /// <summary>
        /// Returns the helper for marshaling, after first copying all ten public fields into it. If
        /// the status is already nonzero, the helper is returned unrefreshed.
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
                this._helper_struct.cTabCount = this.cTabCount;
                this._helper_struct.cbSize = this.cbSize;
                this._helper_struct.dwMask = this.dwMask;
                this._helper_struct.dxOffset = this.dxOffset;
                this._helper_struct.dxRightIndent = this.dxRightIndent;
                this._helper_struct.dxStartIndent = this.dxStartIndent;
                // Shares the caller's array with the helper instead of copying its elements.
                this._helper_struct.rgxTabs = this.rgxTabs;
                this._helper_struct.wAlignment = this.wAlignment;
                this._helper_struct.wNumbering = this.wNumbering;
                this._helper_struct.wReserved = this.wReserved;
                object helper = this._helper_struct;
                this._status_field = 0;
                result = helper;

            }
            return result;

        }

        /// <summary>
        /// Swaps in another helper without copying values; a non-PARAFORMATHelper argument makes
        /// the cast throw InvalidCastException.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void initStructHelper(System.Object _struct_helper) {
            this._helper_struct = (PARAFORMATHelper)_struct_helper;

        }

        /// <summary>
        /// Turns a native result back into a wrapper. Null gives null. A boxed nint goes to
        /// JavaStructMarshalHelper.ptrToStruct and is cast to the helper type, while any other
        /// object is used as a helper directly. The wrapper then adopts it, and copyToJavaStruct
        /// fills the public fields, cbSize included, from it.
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
                    helper = (PARAFORMAT.PARAFORMATHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(PARAFORMAT)), (IntPtr)_obj);

                } else {
                    helper = _obj;

                }
                // The cast is evaluated before the constructor, so a wrong argument type throws
                // InvalidCastException before any wrapper exists.
                PARAFORMAT wrapper = new PARAFORMAT((PARAFORMATHelper)helper);
                wrapper.copyToJavaStruct(wrapper._helper_struct);
                result = wrapper;

            }
            return result;

        }

        /// <summary>
        /// Sequential layout with these offsets: cbSize 0, dwMask 4, wNumbering 8, wReserved 10,
        /// dxStartIndent 12, dxRightIndent 16, dxOffset 20, wAlignment 24, cTabCount 26, rgxTabs 28
        /// to 155. No field needs more than 4-byte alignment, so Pack 8 adds no padding.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        public class PARAFORMATHelper {
            /// <summary>
            /// Declaration order fixes the native offsets above, while the copy methods match by
            /// name, so reordering changes only the native layout.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int cbSize;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dwMask;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short wNumbering;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short wReserved;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dxStartIndent;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dxRightIndent;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dxOffset;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short wAlignment;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short cTabCount;

            /// <summary>
            /// Marshaled inline as 32 four-byte integers (128 bytes) rather than as a pointer to
            /// the array.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 32)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int[] rgxTabs;
            /// <summary>
            /// Leaves the numeric fields at zero and rgxTabs null.
            /// </summary>
            public PARAFORMATHelper()
                : base() {

            }

            /// <summary>
            /// Drops the ObjectImpl.clone result and returns the runtime's shallow copy, which
            /// shares rgxTabs with the original.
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
