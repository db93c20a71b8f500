/*
 * Holds the same window-class record as integer-only data. Every field, the two name fields
 * included, is a 32-bit int, so values move between the public fields and the nested helper by
 * plain assignment, with no string conversion. getUrtStruct copies the public fields into the
 * helper, copyToJavaStruct copies a helper back, and toJavaStruct builds an instance from a helper
 * or a native pointer. getAddr pins the helper in place instead of allocating unmanaged memory,
 * and a shared _status_field flag stops the copy methods from re-entering each other on one
 * instance.
 */
#pragma warning disable 109, 1591
using global::System;
using global::System.Runtime.InteropServices;
namespace com.ms.win32 {
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.WNDCLASS_I+WNDCLASS_IHelper")]
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [global::com.ms.vjsharp.cor.JavaFlags(4130)]
    internal class WNDCLASS_I : global::com.ms.vjsharp.@struct.IJavaStruct {
        public int style;
        public int lpfnWndProc;
        public int cbClsExtra;
        public int cbWndExtra;
        public int hInstance;
        public int hIcon;
        public int hCursor;
        public int hbrBackground;
        /// <summary>
        /// The two name fields are plain ints here and are copied unchanged in both directions;
        /// nothing in this class reads what they may refer to.
        /// </summary>
        public int lpszMenuName;
        public int lpszClassName;
        /// <summary>
        /// Pinned by getAddr, so its location is the address that native code receives.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private WNDCLASS_IHelper _helper_struct;
        /// <summary>
        /// 0 when idle and 1 during a copy; while it is 1, copyToJavaStruct does nothing and
        /// getUrtStruct returns the helper as it stands.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private int _status_field;
        /// <summary>
        /// Zero until getAddr first pins the helper; after that it holds the pinned object's
        /// address, reused on later calls.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private IntPtr _addr_of_struct_fld;
        /// <summary>
        /// Pin handle for the helper, set only by the first getAddr call; while it is held, the
        /// helper cannot move, and nothing in this class releases it.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private GCHandle _gc_handle_fld;
        /// <summary>
        /// Wraps an existing helper without copying; the public fields stay at their defaults until
        /// copyToJavaStruct fills them.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public WNDCLASS_I(WNDCLASS_IHelper _obj) : base() {
            _helper_struct = _obj;
        }

        /// <summary>
        /// Returns null for null input, and otherwise builds a record from a helper or from a
        /// native pointer to one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static object toJavaStruct(object _obj) {
            if (null == _obj) {
                return null;
            }
            // An IntPtr is read through ptrToStruct, looked up by this class's type; any other
            // argument must already be a helper, or the cast fails.
            global::com.ms.win32.WNDCLASS_I result = new global::com.ms.win32.WNDCLASS_I((WNDCLASS_I.WNDCLASS_IHelper)(_obj is global::System.IntPtr ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.WNDCLASS_I)), (nint)_obj) : _obj));
            // The source is the record's own helper, so the helper assignments are self-copies and
            // only the public fields actually change.
            result.copyToJavaStruct(result._helper_struct);
            return result;
        }

        /// <summary>
        /// Non-helper arguments, including null, raise IllegalArgumentException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data) {
            if (_new_data is global::com.ms.win32.WNDCLASS_I.WNDCLASS_IHelper) {
                // A copy already in progress on this instance turns this call into a no-op.
                if (_status_field != 0) {
                    return;
                }
                _status_field = 1;
                WNDCLASS_I.WNDCLASS_IHelper tmp = (WNDCLASS_I.WNDCLASS_IHelper)_new_data;
                {
                    // The incoming values go into the stored helper first, so the pinned helper
                    // object stays the same instance.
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
                    // With no conversions involved, each public field ends up equal to its helper
                    // field.
                    this.cbClsExtra = _helper_struct.cbClsExtra;
                    this.cbWndExtra = _helper_struct.cbWndExtra;
                    this.hCursor = _helper_struct.hCursor;
                    this.hIcon = _helper_struct.hIcon;
                    this.hInstance = _helper_struct.hInstance;
                    this.hbrBackground = _helper_struct.hbrBackground;
                    this.lpfnWndProc = _helper_struct.lpfnWndProc;
                    this.lpszClassName = _helper_struct.lpszClassName;
                    this.lpszMenuName = _helper_struct.lpszMenuName;
                    this.style = _helper_struct.style;
                }
                _status_field = 0;
            } else {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.WNDCLASS_I+WNDCLASS_IHelper");
            }
        }

        /// <summary>
        /// Pins the helper on the first call and returns the same address on every later call. A
        /// helper installed by initStructHelper afterwards is not pinned again; its values are
        /// written into the first helper's address.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual nint getAddr() {
            if (_addr_of_struct_fld.Equals(global::System.IntPtr.Zero)) {
                // Pinning is possible because every helper field is an int, so the object is
                // blittable, unlike the string-bearing helper in WNDCLASS.
                _gc_handle_fld = global::System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, global::System.Runtime.InteropServices.GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // Writes the helper's ten ints (40 bytes) to the pinned address; false means nothing
            // stored there before is freed first.
            global::System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        /// <summary>
        /// Copies the public fields into the helper and returns that same instance, so earlier
        /// returns see the new values too.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual object getUrtStruct() {
            // During a copy already in progress, the helper is returned without being refreshed.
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
                // The name fields are copied as ints, with no marshalToSystemString step as in
                // WNDCLASS.
                _helper_struct.lpszClassName = lpszClassName;
                _helper_struct.lpszMenuName = lpszMenuName;
                _helper_struct.style = style;
                _status_field = 0;
                return _helper_struct;
            }
        }

        /// <summary>
        /// Replaces the helper reference; a wrong type throws InvalidCastException, and null is
        /// stored as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper) {
            _helper_struct = (WNDCLASS_I.WNDCLASS_IHelper)_struct_helper;
        }

        /// <summary>
        /// The ObjectImpl.clone result is discarded; the shallow copy shares the helper, the cached
        /// address and the pin handle.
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

        /// <summary>
        /// Starts with an empty helper and an idle flag before initStructHelper stores that helper.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        public WNDCLASS_I() : base() {
            this._helper_struct = new WNDCLASS_I.WNDCLASS_IHelper();
            _status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Ten sequential I4 fields give a 40-byte record at offsets 0, 4, up to 36, and the
        /// character set has no effect because no field is a string.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 8)]
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(36906)]
        internal class WNDCLASS_IHelper {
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
            /// The name fields sit at offsets 32 and 36, menu name first.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int lpszMenuName;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int lpszClassName;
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

            public WNDCLASS_IHelper() : base() {
            }
        }
    }
}
