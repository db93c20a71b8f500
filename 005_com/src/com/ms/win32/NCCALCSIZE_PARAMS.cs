/*
 * Mirrors a block of three rectangles and an int between public fields and a sequential-layout
 * helper that the marshaler can place in native memory. The rectangles are RECT wrappers on the
 * public side and RECT helpers inside this helper. The copy methods delegate the rectangles to
 * RECT's own getUrtStruct, copyToJavaStruct or toJavaStruct. getAddr writes the current helper
 * into a cached native block, and _status_field blocks reentry while either copy runs.
 */
namespace com.ms.win32 {
    using global::System;
    using global::System.Drawing;
    using global::System.Drawing.Imaging;
    using global::System.Runtime.InteropServices;
    using global::System.Diagnostics;
    using global::com.ms.vjsharp;
    using global::System.Security.Permissions;
    using global::com.ms.vjsharp.cor;
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.NCCALCSIZE_PARAMS+NCCALCSIZE_PARAMSHelper")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class NCCALCSIZE_PARAMS : global::com.ms.vjsharp.@struct.IJavaStruct {
        /// <summary>
        /// The public rectangles start null in both constructors. getUrtStruct skips a null
        /// rectangle, and copyToJavaStruct creates one when the field is null.
        /// </summary>
        public RECT rgrc0;

        public RECT rgrc1;

        public RECT rgrc2;

        /// <summary>
        /// A plain int here and in the helper, marshaled as I4.
        /// </summary>
        public int lppos;

        /// <summary>
        /// Creates its own empty helper, whose three rectangle slots start null.
        /// </summary>
        public NCCALCSIZE_PARAMS() {
            this._helper_struct = new NCCALCSIZE_PARAMSHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public NCCALCSIZE_PARAMS(NCCALCSIZE_PARAMSHelper _obj) {
            this._helper_struct = _obj;
        }

        [global::System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private NCCALCSIZE_PARAMSHelper _helper_struct;

        /// <summary>
        /// 0 when idle and 1 while getUrtStruct or copyToJavaStruct runs; a nested call that finds
        /// 1 returns without copying.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private int _status_field;

        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private global::System.IntPtr _addr_of_struct_fld;

        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private global::System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual object getUrtStruct() {
            object result_struct_helper_ = null;
            if (this._status_field != 0) {
                return this._helper_struct;
            }
            this._status_field = 1;
            this._helper_struct.lppos = this.lppos;
            if (this.rgrc0 != null) {
                // The rectangle's own getUrtStruct produces the nested value, and the returned
                // object is stored in the slot as it is.
                this._helper_struct.rgrc0 = (RECT.RECTHelper)this.rgrc0.getUrtStruct();
            }
            if (this.rgrc1 != null) {
                this._helper_struct.rgrc1 = (RECT.RECTHelper)this.rgrc1.getUrtStruct();
            }
            if (this.rgrc2 != null) {
                this._helper_struct.rgrc2 = (RECT.RECTHelper)this.rgrc2.getUrtStruct();
            }
            result_struct_helper_ = this._helper_struct;
            this._status_field = 0;
            return result_struct_helper_;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data) {
            // Takes only an NCCALCSIZE_PARAMSHelper; other types and null throw
            // IllegalArgumentException.
            if (_new_data is NCCALCSIZE_PARAMSHelper) {
                if (this._status_field != 0) {
                    return ;
                }
                this._status_field = 1;
                NCCALCSIZE_PARAMSHelper new_data_ = (NCCALCSIZE_PARAMSHelper)_new_data;
                this._helper_struct.lppos = new_data_.lppos;
                // Nested helper references are stored as they are, so this helper and the source
                // share the same RECT helper objects.
                this._helper_struct.rgrc0 = new_data_.rgrc0;
                this._helper_struct.rgrc1 = new_data_.rgrc1;
                this._helper_struct.rgrc2 = new_data_.rgrc2;
                this.lppos = this._helper_struct.lppos;
                // An existing RECT is updated in place, so code already holding that RECT object
                // sees the new values; a null field gets a new RECT built from the nested helper.
                if (this.rgrc0 != null) {
                    ((RECT)this.rgrc0).copyToJavaStruct(this._helper_struct.rgrc0);
                }
                else {
                    this.rgrc0 = (RECT)RECT.toJavaStruct(this._helper_struct.rgrc0);
                }
                if (this.rgrc1 != null) {
                    ((RECT)this.rgrc1).copyToJavaStruct(this._helper_struct.rgrc1);
                }
                else {
                    this.rgrc1 = (RECT)RECT.toJavaStruct(this._helper_struct.rgrc1);
                }
                if (this.rgrc2 != null) {
                    ((RECT)this.rgrc2).copyToJavaStruct(this._helper_struct.rgrc2);
                }
                else {
                    this.rgrc2 = (RECT)RECT.toJavaStruct(this._helper_struct.rgrc2);
                }
                // Reset so that later calls copy again.
                this._status_field = 0;
            }
            else {
                throw new global::java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NCCALCSIZE_PARAMS+NCCALCSIZE_PARAMSHelper");
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual global::System.IntPtr getAddr() {
            // Native memory sized for the helper is allocated on first use and the address is
            // cached.
            if (this._addr_of_struct_fld.Equals(global::System.IntPtr.Zero)) {
                this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(NCCALCSIZE_PARAMSHelper)));
            }
            // Re-marshals the whole helper, nested rectangles included, into the native block each
            // time the address is requested.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper) {
            // Stores the helper by a cast; an object of a different type throws
            // InvalidCastException.
            this._helper_struct = (NCCALCSIZE_PARAMSHelper)_struct_helper;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            // The runtime's clone check runs before the shallow copy, and the copy shares the
            // helper, the native address and the same three RECT objects with the original.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString() {
            // The text comes from jloToString in the runtime's ObjectImpl.
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static object toJavaStruct(object _obj) {
            // A null input gives null. An IntPtr is read into a new helper by ptrToStruct with
            // this class's Java class object, and any other object is cast to the helper, so a
            // wrong type throws InvalidCastException.
            if (_obj == null) {
                return null;
            }
            NCCALCSIZE_PARAMS rval_ = new NCCALCSIZE_PARAMS((NCCALCSIZE_PARAMSHelper)((_obj is global::System.IntPtr) ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(global::java.lang.Class.FromType(typeof(NCCALCSIZE_PARAMS)), (global::System.IntPtr)_obj) : _obj));
            // Passing the wrapper's own helper makes the helper-to-helper assignments no-ops. The
            // RECT fields, all null on a new wrapper, are each built by RECT.toJavaStruct.
            rval_.copyToJavaStruct(rval_._helper_struct);
            return rval_;
        }

        /// <summary>
        /// Sequential layout with Pack 8 fixes the native order as rgrc0, rgrc1, rgrc2, lppos. The
        /// rectangle fields are marked UnmanagedType.Struct, so they are marshaled as embedded
        /// structures.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public class NCCALCSIZE_PARAMSHelper {
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public RECT.RECTHelper rgrc0;

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public RECT.RECTHelper rgrc1;

            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public RECT.RECTHelper rgrc2;

            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int lppos;

            public NCCALCSIZE_PARAMSHelper() {
            }

            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone() {
                // Shallow copy: the clone shares the three RECT helper objects with the original.
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString() {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
