/*
 * Holds a window-class record in two forms: public managed fields that callers edit, and a nested
 * sequential-layout helper that the interop marshaler can lay out in native memory. getUrtStruct
 * pushes the public fields into the helper, converting the two strings. copyToJavaStruct pulls
 * helper values back into the public fields, and getAddr writes the helper into a cached unmanaged
 * block and returns its address. toJavaStruct builds an instance from a helper or a native
 * pointer, and a shared _status_field flag makes either copy direction skip its work while a copy
 * is already running on this instance.
 */
#pragma warning disable 109, 1591
using global::System;
using global::System.Runtime.InteropServices;
namespace com.ms.win32 {
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.WNDCLASS+WNDCLASSHelper")]
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class WNDCLASS : global::com.ms.vjsharp.@struct.IJavaStruct {
        /// <summary>
        /// The ints keep the same width on both sides, so they move between these fields and the
        /// helper without conversion.
        /// </summary>
        public int style;
        public int lpfnWndProc;
        public int cbClsExtra;
        public int cbWndExtra;
        public int hInstance;
        public int hIcon;
        public int hCursor;
        public int hbrBackground;
        /// <summary>
        /// The two strings are the only fields whose values are converted when they cross to or
        /// from the helper.
        /// </summary>
        public string lpszMenuName;
        public string lpszClassName;
        /// <summary>
        /// The native-layout twin of the public fields; getAddr marshals exactly this object, so
        /// edits to the public fields reach native memory only after getUrtStruct copies them in.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private WNDCLASSHelper _helper_struct;
        /// <summary>
        /// Reentrancy flag: 0 when idle and 1 while a copy between the public fields and the helper
        /// is running; while it is 1, copyToJavaStruct returns without copying and getUrtStruct
        /// returns the helper unchanged.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private int _status_field;
        /// <summary>
        /// Zero until the first getAddr call, then the cached address of the unmanaged copy of the
        /// helper.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private IntPtr _addr_of_struct_fld;
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private GCHandle _gc_handle_fld;
        /// <summary>
        /// Wraps an existing helper without copying; the public fields keep their defaults until
        /// copyToJavaStruct fills them, which toJavaStruct does right after.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public WNDCLASS(WNDCLASSHelper _obj) : base() {
            _helper_struct = _obj;
        }

        /// <summary>
        /// Builds a managed record from either a helper instance or a native pointer to one, and
        /// returns null for null input; any other type fails the helper cast.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj) {
            if (null == _obj) {
                return null;
            }
            // An IntPtr is read through ptrToStruct, looked up by this class's type, to produce a
            // helper; any other argument must already be a helper.
            global::com.ms.win32.WNDCLASS result = new global::com.ms.win32.WNDCLASS((WNDCLASS.WNDCLASSHelper)(_obj is global::System.IntPtr ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.WNDCLASS)), (nint)_obj) : _obj));
            // The record's own helper is passed as the source, so the helper-to-helper assignments
            // are self-copies and the real effect is filling the public fields from it.
            result.copyToJavaStruct(result._helper_struct);
            return result;
        }

        /// <summary>
        /// Accepts only a helper; anything else, including null (which fails the type test), raises
        /// IllegalArgumentException.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data) {
            if (_new_data is global::com.ms.win32.WNDCLASS.WNDCLASSHelper) {
                // If a copy is already running on this instance, this call does nothing, so a
                // nested call cannot overwrite fields in the middle of a copy.
                if (_status_field != 0) {
                    return;
                }
                _status_field = 1;
                WNDCLASS.WNDCLASSHelper tmp = (WNDCLASS.WNDCLASSHelper)_new_data;
                {
                    // First the incoming values replace the stored helper's values, so the stored
                    // helper, not the argument, stays the one that getAddr marshals.
                    _helper_struct.cbClsExtra = tmp.cbClsExtra;
                    _helper_struct.cbWndExtra = tmp.cbWndExtra;
                    _helper_struct.hCursor = tmp.hCursor;
                    _helper_struct.hIcon = tmp.hIcon;
                    _helper_struct.hInstance = tmp.hInstance;
                    _helper_struct.hbrBackground = tmp.hbrBackground;
                    _helper_struct.lpfnWndProc = tmp.lpfnWndProc;
                    _helper_struct.lpszClassName = tmp.lpszClassName;
                    _helper_struct.lpszMenuName = tmp.lpszMenuName;
                    _helper_struct.style = tmp.style;
                    // Then the public fields are refreshed from the stored helper, which leaves
                    // both forms holding the same values.
                    this.cbClsExtra = _helper_struct.cbClsExtra;
                    this.cbWndExtra = _helper_struct.cbWndExtra;
                    this.hCursor = _helper_struct.hCursor;
                    this.hIcon = _helper_struct.hIcon;
                    this.hInstance = _helper_struct.hInstance;
                    this.hbrBackground = _helper_struct.hbrBackground;
                    this.lpfnWndProc = _helper_struct.lpfnWndProc;
                    // Helper strings pass through marshalToJavaString instead of plain assignment.
                    this.lpszClassName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpszClassName);
                    this.lpszMenuName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpszMenuName);
                    this.style = _helper_struct.style;
                }
                // Clearing the flag lets later calls copy in either direction again.
                _status_field = 0;
            } else {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.WNDCLASS+WNDCLASSHelper");
            }
        }

        /// <summary>
        /// Returns a native address that holds the current helper values; call getUrtStruct first
        /// if edits to the public fields must be included.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual nint getAddr() {
            // Native memory for the helper is allocated only once and its address is cached. Later
            // calls reuse the same address, and it is never freed in the code shown, so it stays
            // allocated for the life of this object.
            if (_addr_of_struct_fld.Equals(global::System.IntPtr.Zero)) {
                // The block is Marshal.SizeOf of the helper: eight 4-byte ints (32 bytes) plus two
                // string pointers, which gives 40 bytes in a 32-bit process and 48 in a 64-bit
                // one.
                _addr_of_struct_fld = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(global::System.Runtime.InteropServices.Marshal.SizeOf(typeof(WNDCLASSHelper)));
            }
            // The current helper values are re-marshaled into the native block on every call. The
            // final argument is false, so nothing previously stored there is freed first.
            global::System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            // The same address comes back on every call, so anyone holding it sees the values
            // written by the latest call.
            return _addr_of_struct_fld;
        }

        /// <summary>
        /// Copies the public fields into the helper and returns that same helper instance, not a
        /// new one, so each call overwrites the values seen through earlier returns.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object getUrtStruct() {
            // While a copy is already running, the helper is returned as it stands, without being
            // refreshed.
            if (_status_field != 0) {
                return _helper_struct;
            }
            _status_field = 1;
            {
                _helper_struct.cbClsExtra = cbClsExtra;
                _helper_struct.cbWndExtra = cbWndExtra;
                _helper_struct.hCursor = hCursor;
                _helper_struct.hIcon = hIcon;
                _helper_struct.hInstance = hInstance;
                _helper_struct.hbrBackground = hbrBackground;
                _helper_struct.lpfnWndProc = lpfnWndProc;
                // Strings go through marshalToSystemString; the ints are assigned directly.
                _helper_struct.lpszClassName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(lpszClassName);
                _helper_struct.lpszMenuName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(lpszMenuName);
                _helper_struct.style = style;
                _status_field = 0;
                return _helper_struct;
            }
        }

        /// <summary>
        /// Replaces the helper reference; the cast throws InvalidCastException for any other type,
        /// and a null argument is stored as null.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper) {
            _helper_struct = (WNDCLASS.WNDCLASSHelper)_struct_helper;
        }

        /// <summary>
        /// The value from ObjectImpl.clone is discarded, and the returned copy is shallow, so it
        /// shares the original's helper object and cached native address.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        public new virtual object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        /// <summary>
        /// The text comes from ObjectImpl.jloToString instead of the default object form.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString() {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// Starts with an empty helper and an idle flag; the initStructHelper call stores the same
        /// helper again.
        /// </summary>
        public WNDCLASS() : base() {
            this._helper_struct = new WNDCLASS.WNDCLASSHelper();
            _status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Sequential layout fixes the field order, and the automatic character set makes the
        /// LPTStr strings use the platform's default character width.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 8)]
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        public class WNDCLASSHelper {
            /// <summary>
            /// The eight ints are 4-byte I4 values in declaration order and occupy offsets 0
            /// through 31.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int style;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int lpfnWndProc;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int cbClsExtra;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int cbWndExtra;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int hInstance;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int hIcon;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int hCursor;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int hbrBackground;
            /// <summary>
            /// The strings follow from offset 32, menu name first, each marshaled as a pointer to a
            /// null-terminated string.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)]
            [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public string lpszMenuName;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)]
            [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public string lpszClassName;
            /// <summary>
            /// Same shallow-clone pattern as the outer class, with the clone result discarded.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            public new virtual object MemberwiseClone() {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString() {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }

            public WNDCLASSHelper() : base() {
            }
        }
    }
}
