/*
 * Represents an eighteen-field native record as a class with public fields that callers set
 * directly, plus a nested sequential-layout helper that carries the same fields in native order
 * and is what gets marshalled. getUrtStruct copies every public field into the held helper, and
 * copyToJavaStruct copies a helper's fields into both the held helper and the public fields.
 * getAddr pins the held helper on first use and writes its current values to the pinned address on
 * each call, so public changes must go through getUrtStruct before they appear there. toJavaStruct
 * builds a wrapper from a helper object or a native pointer and fills its public fields. Adding or
 * removing a field means touching the public field list, the helper, both halves of
 * copyToJavaStruct and getUrtStruct, or the two sides drift apart.
 */
namespace com.ms.vjsharp.win32
{
    [global::com.ms.vjsharp.cor.JavaFlags(4130)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.vjsharp.win32.STARTUPINFO+STARTUPINFOHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    internal class STARTUPINFO : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// Neither constructor sets cb, so it reads 0 until a caller assigns it; the helper's
        /// marshalled size is 68 bytes.
        /// </summary>
        public int cb;
        public int lpReserved;
        public int lpDesktop;
        public int lpTitle;
        public int dwX;
        public int dwY;
        public int dwXSize;
        public int dwYSize;
        public int dwXCountChars;
        public int dwYCountChars;
        public int dwFillAttribute;
        public int dwFlags;
        /// <summary>
        /// wShowWindow and cbReserved2 are the only 16-bit fields; both are marshalled as I2 and
        /// sit together at offsets 48 and 50.
        /// </summary>
        public short wShowWindow;
        public short cbReserved2;
        public int lpReserved2;
        public int hStdInput;
        public int hStdOutput;
        public int hStdError;
        /// <summary>
        /// The helper is held by reference, so a shallow clone, or a helper passed to the second
        /// constructor, is shared with this wrapper.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private STARTUPINFO.STARTUPINFOHelper _helper_struct;
        /// <summary>
        /// 1 while the eighteen fields are being copied in either direction, 0 otherwise; a
        /// non-zero value makes copyToJavaStruct a no-op and makes getUrtStruct return the helper
        /// without copying.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// Zero until getAddr pins the helper; then the pinned address reused by every later
        /// getAddr call.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.IntPtr _addr_of_struct_fld;
        /// <summary>
        /// The pinning handle created together with the cached address in getAddr.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        
        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        public STARTUPINFO()
        {
            // Every field, cb included, starts at 0 in both the wrapper and this new helper;
            // initStructHelper then stores this same helper again.
            this._helper_struct = new STARTUPINFO.STARTUPINFOHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        
        /// <summary>
        /// Keeps the given helper without reading it, so all public fields read 0 until
        /// copyToJavaStruct runs, as toJavaStruct does right after constructing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public STARTUPINFO(STARTUPINFO.STARTUPINFOHelper _obj)
        {
            this._helper_struct = _obj;
        }
        
        /// <summary>
        /// ObjectImpl.clone's return value is dropped; base.MemberwiseClone yields a shallow copy
        /// that shares the helper, cached address and handle with the original.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        
        /// <summary>
        /// Copies all eighteen fields from a helper into the held helper, then from the held helper
        /// into the public fields, so the wrapper ends matching the source exactly. A null or any
        /// other type throws IllegalArgumentException; a non-zero status returns with nothing
        /// copied.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if ((_new_data is STARTUPINFO.STARTUPINFOHelper))
            {
                if ((this._status_field != 0))
                {
                    return ;
                }
                // Raising the status first means a call arriving during the copy finds it non-zero
                // and does nothing; it is lowered to 0 at the end.
                this._status_field = 1;
                STARTUPINFO.STARTUPINFOHelper source = ((STARTUPINFO.STARTUPINFOHelper)(_new_data));
                // Fields are copied in alphabetical rather than declaration order; each assignment
                // is independent, so the order does not change the result. When the source is the
                // held helper itself, as from toJavaStruct, this first block only assigns each
                // field to itself.
                this._helper_struct.cb = source.cb;
                this._helper_struct.cbReserved2 = source.cbReserved2;
                this._helper_struct.dwFillAttribute = source.dwFillAttribute;
                this._helper_struct.dwFlags = source.dwFlags;
                this._helper_struct.dwX = source.dwX;
                this._helper_struct.dwXCountChars = source.dwXCountChars;
                this._helper_struct.dwXSize = source.dwXSize;
                this._helper_struct.dwY = source.dwY;
                this._helper_struct.dwYCountChars = source.dwYCountChars;
                this._helper_struct.dwYSize = source.dwYSize;
                this._helper_struct.hStdError = source.hStdError;
                this._helper_struct.hStdInput = source.hStdInput;
                this._helper_struct.hStdOutput = source.hStdOutput;
                this._helper_struct.lpDesktop = source.lpDesktop;
                this._helper_struct.lpReserved = source.lpReserved;
                this._helper_struct.lpReserved2 = source.lpReserved2;
                this._helper_struct.lpTitle = source.lpTitle;
                this._helper_struct.wShowWindow = source.wShowWindow;
                // This second block is what actually fills the public fields; every helper field,
                // both shorts included, has a matching line here.
                this.cb = this._helper_struct.cb;
                this.cbReserved2 = this._helper_struct.cbReserved2;
                this.dwFillAttribute = this._helper_struct.dwFillAttribute;
                this.dwFlags = this._helper_struct.dwFlags;
                this.dwX = this._helper_struct.dwX;
                this.dwXCountChars = this._helper_struct.dwXCountChars;
                this.dwXSize = this._helper_struct.dwXSize;
                this.dwY = this._helper_struct.dwY;
                this.dwYCountChars = this._helper_struct.dwYCountChars;
                this.dwYSize = this._helper_struct.dwYSize;
                this.hStdError = this._helper_struct.hStdError;
                this.hStdInput = this._helper_struct.hStdInput;
                this.hStdOutput = this._helper_struct.hStdOutput;
                this.lpDesktop = this._helper_struct.lpDesktop;
                this.lpReserved = this._helper_struct.lpReserved;
                this.lpReserved2 = this._helper_struct.lpReserved2;
                this.lpTitle = this._helper_struct.lpTitle;
                this.wShowWindow = this._helper_struct.wShowWindow;
                this._status_field = 0;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.vjsharp.win32.STARTUPINFO+STARTUPINFOHelper");
            }
        }
        
        /// <summary>
        /// Writes the helper's values, not the public fields, so after setting public fields call
        /// getUrtStruct before this or the address holds the older values.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual System.IntPtr getAddr()
        {
            // Pinning happens only on the first call; replacing the helper later through
            // initStructHelper leaves this address on the instance pinned first.
            if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // Writes all 68 bytes of the helper to the pinned address without freeing anything
            // previously stored there.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        
        /// <summary>
        /// Copies all eighteen public fields into the held helper and returns that helper itself
        /// rather than a copy; during an in-progress copy it is returned without this refresh.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual object getUrtStruct()
        {
            STARTUPINFO.STARTUPINFOHelper current;
            if ((this._status_field != 0))
            {
                current = this._helper_struct;
            }
            else
            {
                this._status_field = 1;
                // Same alphabetical order as copyToJavaStruct; a field missing here would reach
                // native code with whatever the helper last held.
                this._helper_struct.cb = this.cb;
                this._helper_struct.cbReserved2 = this.cbReserved2;
                this._helper_struct.dwFillAttribute = this.dwFillAttribute;
                this._helper_struct.dwFlags = this.dwFlags;
                this._helper_struct.dwX = this.dwX;
                this._helper_struct.dwXCountChars = this.dwXCountChars;
                this._helper_struct.dwXSize = this.dwXSize;
                this._helper_struct.dwY = this.dwY;
                this._helper_struct.dwYCountChars = this.dwYCountChars;
                this._helper_struct.dwYSize = this.dwYSize;
                this._helper_struct.hStdError = this.hStdError;
                this._helper_struct.hStdInput = this.hStdInput;
                this._helper_struct.hStdOutput = this.hStdOutput;
                this._helper_struct.lpDesktop = this.lpDesktop;
                this._helper_struct.lpReserved = this.lpReserved;
                this._helper_struct.lpReserved2 = this.lpReserved2;
                this._helper_struct.lpTitle = this.lpTitle;
                this._helper_struct.wShowWindow = this.wShowWindow;
                current = this._helper_struct;
                this._status_field = 0;
            }
            return current;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = ((STARTUPINFO.STARTUPINFOHelper)(_struct_helper));
        }
        
        /// <summary>
        /// Null returns null. An IntPtr is read into a new helper by
        /// JavaStructMarshalHelper.ptrToStruct with this class's type; anything else is cast to the
        /// helper type and throws InvalidCastException if it is not one. The wrapper is then filled
        /// from its own helper, so a helper with cb 68 and dwFlags 1 gives a wrapper whose cb and
        /// dwFlags read 68 and 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            if ((_obj == null))
            {
                return null;
            }
            global::com.ms.vjsharp.win32.STARTUPINFO javaStruct = new global::com.ms.vjsharp.win32.STARTUPINFO(((STARTUPINFO.STARTUPINFOHelper)((_obj is System.IntPtr) ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.vjsharp.win32.STARTUPINFO)), ((System.IntPtr)(_obj))) : _obj)));
            javaStruct.copyToJavaStruct(javaStruct._helper_struct);
            return javaStruct;
        }
        
        /// <summary>
        /// Sequential layout with no padding needed: twelve 4-byte fields take offsets 0 to 44, the
        /// two 2-byte fields take 48 and 50, and the last four 4-byte fields take 52 to 64, for 12
        /// × 4 + 2 × 2 + 4 × 4 = 68 bytes.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Unicode, Pack=8)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(36906)]
        internal class STARTUPINFOHelper
        {
            /// <summary>
            /// First field, at offset 0; marshalled as a 4-byte I4 like every other int field here.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int cb;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int lpReserved;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int lpDesktop;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int lpTitle;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int dwX;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int dwY;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dwXSize;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dwYSize;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int dwXCountChars;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int dwYCountChars;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dwFillAttribute;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int dwFlags;
            /// <summary>
            /// Offset 48; a 2-byte I2, matching the short in the wrapper.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short wShowWindow;
            /// <summary>
            /// Offset 50, the second 2-byte field; together with wShowWindow it fills the 4 bytes
            /// before lpReserved2.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public short cbReserved2;
            /// <summary>
            /// Offset 52, 4-byte aligned because the two shorts before it add up to exactly 4
            /// bytes.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int lpReserved2;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int hStdInput;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int hStdOutput;
            /// <summary>
            /// Last field, at offset 64, ending the record at 68 bytes.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int hStdError;
            
            public STARTUPINFOHelper()
            {
            }
            
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
