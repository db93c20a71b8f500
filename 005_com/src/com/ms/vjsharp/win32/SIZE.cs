/*
 * Wraps a two-integer record, cx and cy, as a class with public fields for direct use and a nested
 * sequential-layout helper that is the form marshalled to native code. getUrtStruct pushes the
 * public values into the held helper, and copyToJavaStruct pulls a helper's values into both the
 * held helper and the public fields. getAddr pins the held helper the first time it is called and
 * then writes the helper's values to that pinned address on every call. Public edits therefore
 * reach the address only after getUrtStruct. toJavaStruct turns a helper or a native pointer into
 * a filled wrapper.
 */
namespace com.ms.vjsharp.win32
{
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.vjsharp.win32.SIZE+SIZEHelper")]
    [global::com.ms.vjsharp.cor.JavaFlags(4130)]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class SIZE : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        public int cx;
        public int cy;
        /// <summary>
        /// Held by reference, so a shallow clone or the object passed to the second constructor
        /// shares this helper with the wrapper.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private SIZE.SIZEHelper _helper_struct;
        /// <summary>
        /// Set to 1 during a copy and back to 0 afterwards; while it is non-zero copyToJavaStruct
        /// copies nothing and getUrtStruct returns the helper without refreshing it.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// IntPtr.Zero means the helper is not pinned yet; any other value is the pinned address
        /// reused by getAddr.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.IntPtr _addr_of_struct_fld;
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        
        /// <summary>
        /// cx and cy both start at 0 in the wrapper and in its new helper; initStructHelper stores
        /// the same helper created on the line before it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        public SIZE()
        {
            this._helper_struct = new SIZE.SIZEHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        
        /// <summary>
        /// Stores the given helper without reading it, so cx and cy read 0 until copyToJavaStruct
        /// fills them, which toJavaStruct does immediately.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public SIZE(SIZE.SIZEHelper _obj)
        {
            this._helper_struct = _obj;
        }
        
        /// <summary>
        /// The value from ObjectImpl.clone is ignored; the returned copy is shallow and shares the
        /// helper and the cached pinned address with the original.
        /// </summary>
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
        
        /// <summary>
        /// Copies cx and cy from the source into the held helper and then from the helper into the
        /// public fields. A null or a non-helper argument throws IllegalArgumentException; a
        /// non-zero status makes the call return without copying.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if ((_new_data is SIZE.SIZEHelper))
            {
                if ((this._status_field != 0))
                {
                    return ;
                }
                this._status_field = 1;
                SIZE.SIZEHelper source = ((SIZE.SIZEHelper)(_new_data));
                // toJavaStruct passes the held helper as the source, so these two assignments are
                // self-copies in that case and only the two lines after them change anything.
                this._helper_struct.cx = source.cx;
                this._helper_struct.cy = source.cy;
                this.cx = this._helper_struct.cx;
                this.cy = this._helper_struct.cy;
                this._status_field = 0;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.vjsharp.win32.SIZE+SIZEHelper");
            }
        }
        
        /// <summary>
        /// The bytes written come from the helper, not from cx and cy, so run getUrtStruct first
        /// when the public fields have changed since the last sync.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual System.IntPtr getAddr()
        {
            // Pins only once; a helper swapped in later through initStructHelper is not what this
            // cached address points at.
            if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // Writes both fields, 8 bytes, to the pinned address without freeing anything already
            // stored there.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        
        /// <summary>
        /// Refreshes the helper from cx and cy and returns that same helper instance, so later
        /// changes to the returned object also change what getAddr writes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual object getUrtStruct()
        {
            SIZE.SIZEHelper current;
            if ((this._status_field != 0))
            {
                current = this._helper_struct;
            }
            else
            {
                this._status_field = 1;
                this._helper_struct.cx = this.cx;
                this._helper_struct.cy = this.cy;
                current = this._helper_struct;
                this._status_field = 0;
            }
            return current;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper)
        {
            // An argument of another type throws InvalidCastException; null is accepted and
            // stored.
            this._helper_struct = ((SIZE.SIZEHelper)(_struct_helper));
        }
        
        /// <summary>
        /// Null returns null, an IntPtr is read through JavaStructMarshalHelper.ptrToStruct, and
        /// any other object must already be a helper. For example, a helper holding cx 640 and cy
        /// 480 gives a new wrapper whose public cx and cy read 640 and 480 after the copy below.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            if ((_obj == null))
            {
                return null;
            }
            global::com.ms.vjsharp.win32.SIZE javaStruct = new global::com.ms.vjsharp.win32.SIZE(((SIZE.SIZEHelper)((_obj is System.IntPtr) ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.vjsharp.win32.SIZE)), ((System.IntPtr)(_obj))) : _obj)));
            javaStruct.copyToJavaStruct(javaStruct._helper_struct);
            return javaStruct;
        }
        
        /// <summary>
        /// Sequential layout places cx at offset 0 and cy at offset 4, 8 bytes in all; each field
        /// is marshalled as a 4-byte I4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Unicode, Pack=8)]
        [global::com.ms.vjsharp.cor.JavaFlags(36906)]
        internal class SIZEHelper
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int cx;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int cy;
            
            public SIZEHelper()
            {
            }
            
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
        }
    }
}
