/*
 * Holds process start-up settings as public fields and moves them to and from a nested helper
 * class whose sequential layout is what gets marshaled to native memory. getUrtStruct copies the
 * public fields into the helper, converting the three strings. getAddr writes the helper, as it
 * currently stands, into a native block it allocates once and returns that block's address. So
 * changes to the public fields reach native memory only if getUrtStruct runs before getAddr. In
 * the other direction, toJavaStruct builds an instance from a helper or a native pointer, and
 * copyToJavaStruct copies the helper back into the public fields. Both copy methods share
 * _status_field as a busy flag: it is 1 while a copy is under way and 0 otherwise.
 */
using System;
using System.ComponentModel;

namespace com.ms.win32
{
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.STARTUPINFO+STARTUPINFOHelper")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    public class STARTUPINFO : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// These public fields are the values callers read and write. They are kept apart from the
        /// helper and only sync with it when getUrtStruct or copyToJavaStruct runs, so the two sets
        /// can differ in between.
        /// </summary>
        public int cb;
        public string lpReserved;
        public string lpDesktop;
        public string lpTitle;
        public int dwX;
        public int dwY;
        public int dwXSize;
        public int dwYSize;
        public int dwXCountChars;
        public int dwYCountChars;
        public int dwFillAttribute;
        public int dwFlags;
        public short wShowWindow;
        public short cbReserved2;
        public int lpReserved2;
        public int hStdInput;
        public int hStdOutput;
        public int hStdError;
        /// <summary>
        /// This is the one helper instance that every copy method reads or fills and that getAddr
        /// writes to native memory. It is replaced only by the constructors and initStructHelper.
        /// </summary>
        [NonSerialized]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private STARTUPINFOHelper _helper_struct;
        /// <summary>
        /// This field is 0 when idle and 1 while a copy runs. getUrtStruct and copyToJavaStruct
        /// skip their copy when they find it nonzero, which stops a copy from starting inside
        /// another one.
        /// </summary>
        [NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// This is the cached address of the native block. IntPtr.Zero means no block has been
        /// allocated yet.
        /// </summary>
        [NonSerialized]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private System.IntPtr _addr_of_struct_fld;
        [NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        /// <summary>
        /// A new helper is created and then handed to initStructHelper, which stores that same
        /// reference again. After this, every field in both the object and its helper is zero or
        /// null.
        /// </summary>
        public STARTUPINFO()
        {
            _helper_struct = new STARTUPINFOHelper();
            _status_field = 0;
            this.initStructHelper(_helper_struct);
        }
        /// <summary>
        /// This constructor wraps an existing helper without copying anything, so the public fields
        /// stay at their defaults. toJavaStruct therefore calls copyToJavaStruct right after it, to
        /// fill them in.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public STARTUPINFO(STARTUPINFOHelper _obj)
        {
            _helper_struct = _obj;
        }
        /// <summary>
        /// This public virtual method hides the protected Object.MemberwiseClone. Its base call
        /// still reaches the runtime's shallow copy.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            // The runtime clone check runs first and may throw CloneNotSupportedException. The
            // shallow copy that follows shares _helper_struct and the cached native address with
            // the source object.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            // The string form is produced by the runtime library's object formatting rather than
            // by anything in this class.
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // The is test is false for null as well as for any other type, so both fall through to
            // the IllegalArgumentException.
            if (_new_data is STARTUPINFOHelper)
            {
                // If a copy is already under way, the call returns without changing anything and
                // without reporting it.
                if (_status_field == 0)
                {
                    _status_field = 1;
                    // The helper is copied field by field into this object's own helper rather
                    // than replacing the reference. That way the helper that getAddr writes to its
                    // native block is the one that was updated.
                    STARTUPINFOHelper _struct_helper = (STARTUPINFOHelper)_new_data;
                    _helper_struct.cb = _struct_helper.cb;
                    _helper_struct.cbReserved2 = _struct_helper.cbReserved2;
                    _helper_struct.dwFillAttribute = _struct_helper.dwFillAttribute;
                    _helper_struct.dwFlags = _struct_helper.dwFlags;
                    _helper_struct.dwX = _struct_helper.dwX;
                    _helper_struct.dwXCountChars = _struct_helper.dwXCountChars;
                    _helper_struct.dwXSize = _struct_helper.dwXSize;
                    _helper_struct.dwY = _struct_helper.dwY;
                    _helper_struct.dwYCountChars = _struct_helper.dwYCountChars;
                    _helper_struct.dwYSize = _struct_helper.dwYSize;
                    _helper_struct.hStdError = _struct_helper.hStdError;
                    _helper_struct.hStdInput = _struct_helper.hStdInput;
                    _helper_struct.hStdOutput = _struct_helper.hStdOutput;
                    _helper_struct.lpDesktop = _struct_helper.lpDesktop;
                    _helper_struct.lpReserved = _struct_helper.lpReserved;
                    _helper_struct.lpReserved2 = _struct_helper.lpReserved2;
                    _helper_struct.lpTitle = _struct_helper.lpTitle;
                    _helper_struct.wShowWindow = _struct_helper.wShowWindow;
                    // The numeric fields and lpReserved2 are copied unchanged. Only the three
                    // strings go through a conversion step.
                    this.cb = _helper_struct.cb;
                    this.cbReserved2 = _helper_struct.cbReserved2;
                    this.dwFillAttribute = _helper_struct.dwFillAttribute;
                    this.dwFlags = _helper_struct.dwFlags;
                    this.dwX = _helper_struct.dwX;
                    this.dwXCountChars = _helper_struct.dwXCountChars;
                    this.dwXSize = _helper_struct.dwXSize;
                    this.dwY = _helper_struct.dwY;
                    this.dwYCountChars = _helper_struct.dwYCountChars;
                    this.dwYSize = _helper_struct.dwYSize;
                    this.hStdError = _helper_struct.hStdError;
                    this.hStdInput = _helper_struct.hStdInput;
                    this.hStdOutput = _helper_struct.hStdOutput;
                    // The three strings are converted from system strings back into the string
                    // type that the public fields use.
                    this.lpDesktop = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpDesktop);
                    this.lpReserved = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpReserved);
                    this.lpReserved2 = _helper_struct.lpReserved2;
                    this.lpTitle = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpTitle);
                    this.wShowWindow = _helper_struct.wShowWindow;
                    // The flag is cleared only when the copy completes. An exception thrown
                    // partway through would leave it at 1, and later calls to both copy methods
                    // would then skip their work.
                    _status_field = 0;
                }
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.STARTUPINFO+STARTUPINFOHelper");
            }
            return;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr()
        {
            // A zero address means the native block has not been allocated yet. Later calls reuse
            // the first address.
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                // A native block sized for the helper is allocated once, so the address cached in
                // _addr_of_struct_fld stays valid across later calls. Nothing in this class
                // releases it, so the block stays allocated for the life of the process.
                _addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(STARTUPINFOHelper)));
            }
            // Passing false means the block's old contents are not freed before the write. That
            // matters on the first call, because a freshly allocated block holds uninitialized
            // memory. The values written are whatever the helper holds now, and this method does
            // not read the public fields.
            System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual object getUrtStruct()
        {
            STARTUPINFOHelper _return_field;
            // When a copy is already running, the helper is returned as it stands, without a
            // refresh.
            if (_status_field == 0)
            {
                _status_field = 1;
                _helper_struct.cb = this.cb;
                _helper_struct.cbReserved2 = this.cbReserved2;
                _helper_struct.dwFillAttribute = this.dwFillAttribute;
                _helper_struct.dwFlags = this.dwFlags;
                _helper_struct.dwX = this.dwX;
                _helper_struct.dwXCountChars = this.dwXCountChars;
                _helper_struct.dwXSize = this.dwXSize;
                _helper_struct.dwY = this.dwY;
                _helper_struct.dwYCountChars = this.dwYCountChars;
                _helper_struct.dwYSize = this.dwYSize;
                _helper_struct.hStdError = this.hStdError;
                _helper_struct.hStdInput = this.hStdInput;
                _helper_struct.hStdOutput = this.hStdOutput;
                // Strings go through marshalToSystemString so the helper holds values that the
                // LPTStr marshaling can turn into native string pointers.
                _helper_struct.lpDesktop = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpDesktop);
                _helper_struct.lpReserved = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpReserved);
                _helper_struct.lpReserved2 = this.lpReserved2;
                _helper_struct.lpTitle = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpTitle);
                _helper_struct.wShowWindow = this.wShowWindow;
                // The returned value is the live helper instance, not a copy. A caller that
                // changes it also changes what the next getAddr writes.
                _return_field = _helper_struct;
                _status_field = 0;
            }
            else
            {
                _return_field = _helper_struct;
            }
            return _return_field;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            // The cast throws InvalidCastException for any type other than the helper. A null
            // argument is stored as it is.
            _helper_struct = (STARTUPINFOHelper)_struct_helper;
            return;
        }
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            // A null input gives a null result, not an empty instance.
            if (_obj == null)
            {
                return null;
            }
            // An IntPtr is first read into a helper by ptrToStruct, using this class's type. Any
            // other object is cast straight to the helper, which throws InvalidCastException if it
            // is a different type.
            STARTUPINFO _javaStructObj = new STARTUPINFO((STARTUPINFOHelper)((_obj is System.IntPtr) ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(STARTUPINFO)), (System.IntPtr)_obj) : _obj));
            // Passing the object's own helper makes the first half of copyToJavaStruct copy each
            // helper field onto itself, with no effect. The second half then fills the public
            // fields from it.
            _javaStructObj.copyToJavaStruct(_javaStructObj._helper_struct);
            return _javaStructObj;
        }
        /// <summary>
        /// The field order below defines the native layout, so reordering or inserting fields
        /// changes every later offset. With 4-byte pointers the size is 68 bytes. With 8-byte
        /// pointers, cb is padded to offset 8, the three string pointers end at 32, the eight ints
        /// at 64, the two shorts at 68, and the four trailing ints at 84, which is rounded up to
        /// 88.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
        public class STARTUPINFOHelper
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int cb;
            /// <summary>
            /// LPTStr with CharSet.Auto marshals each string as a pointer to a native string whose
            /// character width depends on the platform.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public string lpReserved;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public string lpDesktop;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public string lpTitle;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int dwX;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int dwY;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int dwXSize;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int dwYSize;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int dwXCountChars;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int dwYCountChars;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int dwFillAttribute;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int dwFlags;
            /// <summary>
            /// wShowWindow and cbReserved2 are 2-byte fields, so together they take one 4-byte slot
            /// before lpReserved2.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public short wShowWindow;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public short cbReserved2;
            /// <summary>
            /// lpReserved2 is marshaled as a 4-byte integer, not as a pointer. Its size does not
            /// change with pointer width.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int lpReserved2;
            /// <summary>
            /// The three handle fields are marshaled as 4-byte integers. Their values pass through
            /// unchanged in both copy directions.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int hStdInput;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int hStdOutput;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int hStdError;
            /// <summary>
            /// Fields start at zero and null. Marshaling a fresh helper therefore writes zeros and
            /// null string pointers.
            /// </summary>
            public STARTUPINFOHelper()
            {
            }
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                // The runtime clone check runs before the shallow copy, just as in the outer
                // class, so it can throw CloneNotSupportedException first.
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString()
            {
                // This string form is likewise produced by the runtime library's object
                // formatting.
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
