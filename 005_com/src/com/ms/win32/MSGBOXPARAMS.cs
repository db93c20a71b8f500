/*
 * Mirrors a message-box parameter block between Java-style public fields and a sequential-layout
 * helper object that the interop marshaler can write to native memory. getUrtStruct pushes the
 * public fields into the helper, converting the three strings with JavaStructMarshalHelper.
 * copyToJavaStruct pulls values back from a helper into both this object's helper and the public
 * fields. getAddr writes whatever the helper currently holds into a cached native block, so
 * getUrtStruct has to run after the public fields change and before getAddr if the native copy
 * should match them. toJavaStruct builds a wrapper from a helper or from a native pointer, and
 * _status_field guards both copy directions against reentry.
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
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MSGBOXPARAMS+MSGBOXPARAMSHelper")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class MSGBOXPARAMS : global::com.ms.vjsharp.@struct.IJavaStruct {
        /// <summary>
        /// Handle and callback values are plain 32-bit ints here and in the helper, which marshals
        /// them as I4.
        /// </summary>
        public int cbSize;

        public int hwndOwner;

        public int hInstance;

        /// <summary>
        /// Held as ordinary strings on this side; getUrtStruct converts them with
        /// marshalToSystemString and copyToJavaStruct converts them back with marshalToJavaString.
        /// </summary>
        public string lpszText;

        public string lpszCaption;

        public int dwStyle;

        public string lpszIcon;

        public int dwContextHelpId;

        public int lpfnMsgBoxCallback;

        public int dwLanguageId;

        /// <summary>
        /// A fresh instance presets cbSize to 40 and owns a new, empty helper; the other public
        /// fields keep their defaults of zero or null until a caller sets them.
        /// </summary>
        public MSGBOXPARAMS() {
            this.cbSize = 40;
            this._helper_struct = new MSGBOXPARAMSHelper();
            this._status_field = 0;
            // initStructHelper is virtual, so this call lets a subclass override see the helper
            // during construction; in this class it only stores the same helper again.
            this.initStructHelper(this._helper_struct);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public MSGBOXPARAMS(MSGBOXPARAMSHelper _obj) {
            this._helper_struct = _obj;
        }

        /// <summary>
        /// This is the object that is actually marshaled. getUrtStruct returns it by reference, so
        /// a caller holding the result sees any later writes to it.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private MSGBOXPARAMSHelper _helper_struct;

        /// <summary>
        /// 0 when idle and 1 while one of the copy methods is running; a call that finds 1 skips
        /// its copy, so a nested or reentrant call cannot copy over a transfer that is half
        /// finished.
        /// </summary>
        [global::System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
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
            // While another copy is in progress, the helper is returned as it stands instead of
            // being rewritten.
            if (this._status_field != 0) {
                return this._helper_struct;
            }
            this._status_field = 1;
            this._helper_struct.cbSize = this.cbSize;
            this._helper_struct.dwContextHelpId = this.dwContextHelpId;
            this._helper_struct.dwLanguageId = this.dwLanguageId;
            this._helper_struct.dwStyle = this.dwStyle;
            this._helper_struct.hInstance = this.hInstance;
            this._helper_struct.hwndOwner = this.hwndOwner;
            this._helper_struct.lpfnMsgBoxCallback = this.lpfnMsgBoxCallback;
            // Only the three string fields need conversion; the int fields are assigned unchanged.
            this._helper_struct.lpszCaption = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpszCaption);
            this._helper_struct.lpszIcon = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpszIcon);
            this._helper_struct.lpszText = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpszText);
            result_struct_helper_ = this._helper_struct;
            // Resetting to 0 lets the next call copy again; the flag only blocks calls made while
            // this copy is running.
            this._status_field = 0;
            return result_struct_helper_;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data) {
            if (_new_data is MSGBOXPARAMSHelper) {
                if (this._status_field != 0) {
                    return ;
                }
                this._status_field = 1;
                MSGBOXPARAMSHelper new_data_ = (MSGBOXPARAMSHelper)_new_data;
                // Values go into this object's own helper first and are then read back into the
                // public fields, so both sides end equal. When toJavaStruct passes the wrapper's
                // own helper, this first half assigns each field to itself, and only the second
                // half changes anything.
                this._helper_struct.cbSize = new_data_.cbSize;
                this._helper_struct.dwContextHelpId = new_data_.dwContextHelpId;
                this._helper_struct.dwLanguageId = new_data_.dwLanguageId;
                this._helper_struct.dwStyle = new_data_.dwStyle;
                this._helper_struct.hInstance = new_data_.hInstance;
                this._helper_struct.hwndOwner = new_data_.hwndOwner;
                this._helper_struct.lpfnMsgBoxCallback = new_data_.lpfnMsgBoxCallback;
                this._helper_struct.lpszCaption = new_data_.lpszCaption;
                this._helper_struct.lpszIcon = new_data_.lpszIcon;
                this._helper_struct.lpszText = new_data_.lpszText;
                this.cbSize = this._helper_struct.cbSize;
                this.dwContextHelpId = this._helper_struct.dwContextHelpId;
                this.dwLanguageId = this._helper_struct.dwLanguageId;
                this.dwStyle = this._helper_struct.dwStyle;
                this.hInstance = this._helper_struct.hInstance;
                this.hwndOwner = this._helper_struct.hwndOwner;
                this.lpfnMsgBoxCallback = this._helper_struct.lpfnMsgBoxCallback;
                // Strings are converted back from the helper's form; the int fields were copied
                // unchanged above.
                this.lpszCaption = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpszCaption);
                this.lpszIcon = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpszIcon);
                this.lpszText = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpszText);
                this._status_field = 0;
            }
            else {
                throw new global::java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MSGBOXPARAMS+MSGBOXPARAMSHelper");
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual global::System.IntPtr getAddr() {
            // A native block is allocated once, on the first call, and the same address is reused
            // afterwards. The block is never freed in this file, so it stays allocated for
            // as long as this object exists.
            bool first_alloc_ = this._addr_of_struct_fld.Equals(global::System.IntPtr.Zero);
            if (first_alloc_) {
                // The block size comes from Marshal.SizeOf on the helper type, so it follows the
                // helper's field list and packing.
                this._addr_of_struct_fld = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(global::System.Runtime.InteropServices.Marshal.SizeOf(typeof(MSGBOXPARAMSHelper)));
            }
            // The helper is rewritten into the native block on every call, so the pointer
            // reflects the latest helper values. After the first call, strings marshaled
            // earlier are released before they are overwritten.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, _addr_of_struct_fld, !first_alloc_);
            return _addr_of_struct_fld;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper) {
            this._helper_struct = (MSGBOXPARAMSHelper)_struct_helper;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            // This call runs first so the runtime's clone rules apply, for example throwing
            // CloneNotSupportedException, before the shallow copy is made. The copy shares
            // _helper_struct and the native address with the original.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString() {
            // The text comes from jloToString in the runtime's ObjectImpl, not from the CLR
            // default.
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static object toJavaStruct(object _obj) {
            // A null input yields null, not an empty wrapper.
            if (_obj == null) {
                return null;
            }
            // An IntPtr is read into a new helper by ptrToStruct, which is passed this class's
            // Java class object. Any other object is cast straight to the helper, so a wrong type
            // throws InvalidCastException.
            MSGBOXPARAMS rval_ = new MSGBOXPARAMS((MSGBOXPARAMSHelper)((_obj is global::System.IntPtr) ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(global::java.lang.Class.FromType(typeof(MSGBOXPARAMS)), (global::System.IntPtr)_obj) : _obj));
            // Fills the public fields from the helper that was just attached; passing the
            // wrapper's own helper works because copyToJavaStruct writes into the helper before
            // reading back from it.
            rval_.copyToJavaStruct(rval_._helper_struct);
            return rval_;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        public class MSGBOXPARAMSHelper {
            [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int cbSize;

            [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int hwndOwner;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)]
            public int hInstance;

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPTStr)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public string lpszText;

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPTStr)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public string lpszCaption;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)]
            public int dwStyle;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPTStr)]
            public string lpszIcon;

            [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int dwContextHelpId;

            [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int lpfnMsgBoxCallback;

            [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int dwLanguageId;

            public MSGBOXPARAMSHelper() {
            }

            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone() {
                // Shallow copy: the clone shares its string references with the original.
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
