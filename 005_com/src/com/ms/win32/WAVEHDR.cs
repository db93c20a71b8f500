/*
 * Moves eight int values between a wrapper with public fields and a nested helper class with a
 * packed native layout. Edits go into the public fields, and getUrtStruct pushes them into the
 * helper. getAddr pins the helper on its first call and on each call writes its bytes to the
 * pinned address, so getUrtStruct must run before getAddr for edits to appear. toJavaStruct wraps
 * a helper or a native pointer and pulls the helper's values into the public fields via
 * copyToJavaStruct. The helper and a status flag are shared by these methods, and the flag blocks
 * a copy from starting while another is running.
 */
#pragma warning disable 0618

namespace com.ms.win32
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Security;
    using System.Security.Permissions;
    /// <summary>
    /// The JavaStruct attribute points at the nested helper through its runtime name, with '+'
    /// separating the outer class from the nested one. Both PermissionSet attributes require full
    /// trust, one from linking callers and the other from subclasses.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.WAVEHDR+WAVEHDRHelper")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class WAVEHDR : global::com.ms.vjsharp.@struct.IJavaStruct 
    {
        /// <summary>
        /// Public copies of the eight values, all 32-bit ints, including lpData and lpNext. They
        /// reach the helper only through getUrtStruct and are refreshed from a helper only by
        /// copyToJavaStruct.
        /// </summary>
        public int lpData;
        public int dwBufferLength;
        public int dwBytesRecorded;
        public int dwUser;
        public int dwFlags;
        public int dwLoops;
        public int lpNext;
        public int reserved;
        /// <summary>
        /// The object whose sequential layout is marshaled. getUrtStruct, getAddr and
        /// copyToJavaStruct all work on it, and initStructHelper or the helper constructor swaps it
        /// out.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [NonSerialized]
        [EditorBrowsable (EditorBrowsableState.Never)]
        private global::com.ms.win32.WAVEHDR.WAVEHDRHelper  _helper_struct;
        /// <summary>
        /// Equals 1 during a copy between public fields and helper, 0 otherwise. When non-zero,
        /// copyToJavaStruct does nothing and getUrtStruct returns the helper without refreshing it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [NonSerialized]
        [EditorBrowsable (EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// Zero until getAddr first runs; from then on it holds the cached pinned address.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [NonSerialized]
        [EditorBrowsable (EditorBrowsableState.Never)]
        private System.IntPtr _addr_of_struct_fld;
        /// <summary>
        /// The handle from the first getAddr call; it pins the helper so that the cached address
        /// keeps pointing at it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [NonSerialized]
        [EditorBrowsable (EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        /// <summary>
        /// A new zeroed helper matches the zeroed public fields, and the flag starts idle.
        /// </summary>
        public WAVEHDR()
        {
            _helper_struct = new global::com.ms.win32.WAVEHDR.WAVEHDRHelper();
            _status_field = 0;
            // Being virtual, initStructHelper dispatches to a subclass override here, ahead of
            // that subclass's constructor body.
            initStructHelper(_helper_struct);
        }
        /// <summary>
        /// Keeps the given helper without copying. The public fields remain zero until
        /// copyToJavaStruct runs, which toJavaStruct calls right after this.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public WAVEHDR(global::com.ms.win32.WAVEHDR.WAVEHDRHelper _obj)
        {
            _helper_struct = _obj;
        }
        /// <summary>
        /// Hides the protected Object.MemberwiseClone behind a public virtual method. The result of
        /// ObjectImpl.clone is not used. The shallow copy returned shares the helper object, cached
        /// address and pin handle with this wrapper.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        override public System.String ToString()
        {
            // Formatting is left entirely to ObjectImpl.jloToString.
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(((object)this));
        }

        /// <summary>
        /// Copies the eight values from the given helper into this wrapper's helper, then into the
        /// public fields. Any argument that is not a WAVEHDRHelper, including null, throws
        /// IllegalArgumentException. A busy flag makes the call return without changes.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (_new_data is global::com.ms.win32.WAVEHDR.WAVEHDRHelper)
            {
                if (_status_field != 0)
                    return ;
                // Marks the copy as busy, so a nested call on this wrapper stops at the check
                // above.
                _status_field = 1;
                global::com.ms.win32.WAVEHDR.WAVEHDRHelper _local_new_data = (global::com.ms.win32.WAVEHDR.WAVEHDRHelper)_new_data;
                // These lines run in alphabetical field order, not declaration order. Each field
                // is copied once, so the order does not matter. If the argument is this wrapper's
                // own helper, as toJavaStruct passes, each field is copied onto itself.
                _helper_struct.dwBufferLength = _local_new_data.dwBufferLength;
                _helper_struct.dwBytesRecorded = _local_new_data.dwBytesRecorded;
                _helper_struct.dwFlags = _local_new_data.dwFlags;
                _helper_struct.dwLoops = _local_new_data.dwLoops;
                _helper_struct.dwUser = _local_new_data.dwUser;
                _helper_struct.lpData = _local_new_data.lpData;
                _helper_struct.lpNext = _local_new_data.lpNext;
                _helper_struct.reserved = _local_new_data.reserved;
                // The public fields are read from _helper_struct, so afterwards the public fields
                // and the helper hold identical values.
                this.dwBufferLength = _helper_struct.dwBufferLength;
                this.dwBytesRecorded = _helper_struct.dwBytesRecorded;
                this.dwFlags = _helper_struct.dwFlags;
                this.dwLoops = _helper_struct.dwLoops;
                this.dwUser = _helper_struct.dwUser;
                this.lpData = _helper_struct.lpData;
                this.lpNext = _helper_struct.lpNext;
                this.reserved = _helper_struct.reserved;
                // Clears the busy mark for the next copy.
                _status_field = 0;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with " + "com.ms.win32.WAVEHDR+WAVEHDRHelper");
            }

            return ;
        }

        /// <summary>
        /// Returns a native address holding the helper's current eight ints. The first call pins
        /// the helper and caches its address. Every call rewrites that memory from the helper with
        /// StructureToPtr, where false means nothing at the address is freed first. Public-field
        /// edits are not read here, so call getUrtStruct beforehand.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr()
        {
            // A zero address means nothing has been pinned yet for this wrapper.
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                // Pinning requires a blittable object; the helper contains only int fields in
                // sequential layout.
                _gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // With Pack=1 the block is 32 bytes: eight 4-byte ints back to back, lpData at offset
            // 0, dwBufferLength at 4, and so on to reserved at 28.
            System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        /// <summary>
        /// Fills the helper from the public fields and returns that same helper object, not a copy,
        /// so changing the result changes this wrapper's helper. During a running copy the helper
        /// is returned unrefreshed.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            global::com.ms.win32.WAVEHDR.WAVEHDRHelper _result;
            if (_status_field != 0)
                _result = _helper_struct;
            else
            {
                _status_field = 1;
                // Copies run in alphabetical order; each of the eight fields is written once, so
                // the order has no effect.
                _helper_struct.dwBufferLength = dwBufferLength;
                _helper_struct.dwBytesRecorded = dwBytesRecorded;
                _helper_struct.dwFlags = dwFlags;
                _helper_struct.dwLoops = dwLoops;
                _helper_struct.dwUser = dwUser;
                _helper_struct.lpData = lpData;
                _helper_struct.lpNext = lpNext;
                _helper_struct.reserved = reserved;
                _result = _helper_struct;
                _status_field = 0;
            }

            return _result;
        }

        /// <summary>
        /// Sets the helper to the given object. Another type makes the cast throw
        /// InvalidCastException, and null is kept as null. Any address already cached by getAddr is
        /// unaffected.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            _helper_struct = (global::com.ms.win32.WAVEHDR.WAVEHDRHelper)_struct_helper;
        }

        /// <summary>
        /// Produces a wrapper from a helper or a native pointer, and returns null for null. An
        /// IntPtr is read into a helper by JavaStructMarshalHelper.ptrToStruct, given this
        /// wrapper's Class. Any other object has to be a WAVEHDRHelper, or the cast throws
        /// InvalidCastException.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
                return null;
            System.Type _local_wrapper_type = typeof(global::com.ms.win32.WAVEHDR);
            object _wrapped_obj = !(_obj is System.IntPtr) ? _obj : (object)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(_local_wrapper_type), (System.IntPtr)_obj);
            WAVEHDR _result = new WAVEHDR((global::com.ms.win32.WAVEHDR.WAVEHDRHelper)_wrapped_obj);
            // A fresh wrapper's flag is 0, so this copy always runs and fills the public fields.
            _result.copyToJavaStruct(_result._helper_struct);
            return _result;
        }

        /// <summary>
        /// Native-layout twin of the public fields: eight 4-byte integers in declaration order with
        /// one-byte packing, as the MarshalAs I4 attributes state.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        public class WAVEHDRHelper 
        {
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
public int lpData;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
public int dwBufferLength;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
public int dwBytesRecorded;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
public int dwUser;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
public int dwFlags;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
public int dwLoops;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
public int lpNext;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
public int reserved;
            /// <summary>
            /// Used when the wrapper builds its own helper; all eight fields start at zero.
            /// </summary>
            public WAVEHDRHelper()
            {
            }

            /// <summary>
            /// Follows the wrapper's clone pattern. The helper has only int fields, so the shallow
            /// copy is fully independent of the original.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            override public System.String ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(((object)this));
            }

        }

    }

}
