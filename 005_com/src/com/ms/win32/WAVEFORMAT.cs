/*
 * Moves five short and int values between a wrapper with public fields and a nested helper class
 * whose memory layout can be marshaled to native code. Callers edit the public fields, and
 * getUrtStruct copies them into the helper. getAddr pins that helper once and writes it to its
 * pinned address. toJavaStruct goes the other way: it builds a wrapper from a helper or a native
 * pointer and fills the public fields through copyToJavaStruct. All of these share one helper
 * instance and a status flag, and the flag stops a copy from starting while another one is
 * running.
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
    /// The JavaStruct attribute names the nested helper by its runtime name, where '+' joins the
    /// outer and nested class names. The two PermissionSet attributes demand full trust from code
    /// that links to this class and from classes that derive from it.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.WAVEFORMAT+WAVEFORMATHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class WAVEFORMAT : global::com.ms.vjsharp.@struct.IJavaStruct 
    {
        /// <summary>
        /// These are the editable copies of the values. They reach native memory only after
        /// getUrtStruct copies them into _helper_struct, and they are refreshed from a helper only
        /// through copyToJavaStruct.
        /// </summary>
        public short wFormatTag;
        public short nChannels;
        public int nSamplesPerSec;
        public int nAvgBytesPerSec;
        public short nBlockAlign;
        /// <summary>
        /// This is the object whose layout gets marshaled. getUrtStruct, getAddr and
        /// copyToJavaStruct all read or write it, and initStructHelper or the helper-taking
        /// constructor replaces it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [NonSerialized]
        [EditorBrowsable (EditorBrowsableState.Never)]
        private global::com.ms.win32.WAVEFORMAT.WAVEFORMATHelper  _helper_struct;
        /// <summary>
        /// Holds 0 when idle and 1 while values are being copied between the public fields and the
        /// helper. copyToJavaStruct returns without copying when it is non-zero, and getUrtStruct
        /// then returns the helper without refreshing it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [NonSerialized]
        [EditorBrowsable (EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// Stays IntPtr.Zero until the first getAddr call, then caches the pinned helper's address
        /// for every later call.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [NonSerialized]
        [EditorBrowsable (EditorBrowsableState.Never)]
        private System.IntPtr _addr_of_struct_fld;
        /// <summary>
        /// The pinning handle made by the first getAddr call; it keeps the helper from moving so
        /// the cached address stays valid.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [NonSerialized]
        [EditorBrowsable (EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        /// <summary>
        /// Starts with a new helper whose fields are all zero, which matches the zeroed public
        /// fields, and with the flag idle.
        /// </summary>
        public WAVEFORMAT()
        {
            _helper_struct = new global::com.ms.win32.WAVEFORMAT.WAVEFORMATHelper();
            _status_field = 0;
            // initStructHelper is virtual, so a subclass override runs here, before the subclass
            // constructor body.
            initStructHelper(_helper_struct);
        }
        /// <summary>
        /// Wraps an existing helper without copying it. The public fields stay zero until
        /// copyToJavaStruct runs, which toJavaStruct does right after calling this constructor.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public WAVEFORMAT(global::com.ms.win32.WAVEFORMAT.WAVEFORMATHelper _obj)
        {
            _helper_struct = _obj;
        }
        /// <summary>
        /// Hides the inherited protected MemberwiseClone with a public virtual method. The value
        /// returned by ObjectImpl.clone is discarded. The shallow copy from base.MemberwiseClone
        /// shares this wrapper's helper object, cached address and handle.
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
            // Delegates to ObjectImpl.jloToString; no field values are formatted in this class.
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(((object)this));
        }

        /// <summary>
        /// Copies a helper's values into this wrapper's own helper and then into the public fields,
        /// so both views end up equal. Any argument that is not a WAVEFORMATHelper, null included,
        /// throws IllegalArgumentException. While the flag is busy, the call returns without
        /// copying anything.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (_new_data is global::com.ms.win32.WAVEFORMAT.WAVEFORMATHelper)
            {
                if (_status_field != 0)
                    return ;
                // Marks the copy as running, so a nested call on the same wrapper stops at the
                // check above.
                _status_field = 1;
                global::com.ms.win32.WAVEFORMAT.WAVEFORMATHelper _local_new_data = (global::com.ms.win32.WAVEFORMAT.WAVEFORMATHelper)_new_data;
                // When _new_data is this wrapper's own helper, as it is when called from
                // toJavaStruct, these five assignments copy each field onto itself, and only the
                // public-field step below changes anything.
                _helper_struct.nAvgBytesPerSec = _local_new_data.nAvgBytesPerSec;
                _helper_struct.nBlockAlign = _local_new_data.nBlockAlign;
                _helper_struct.nChannels = _local_new_data.nChannels;
                _helper_struct.nSamplesPerSec = _local_new_data.nSamplesPerSec;
                _helper_struct.wFormatTag = _local_new_data.wFormatTag;
                this.nAvgBytesPerSec = _helper_struct.nAvgBytesPerSec;
                this.nBlockAlign = _helper_struct.nBlockAlign;
                this.nChannels = _helper_struct.nChannels;
                this.nSamplesPerSec = _helper_struct.nSamplesPerSec;
                this.wFormatTag = _helper_struct.wFormatTag;
                // Returns to idle so the next copyToJavaStruct or getUrtStruct call does its copy.
                _status_field = 0;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with " + "com.ms.win32.WAVEFORMAT+WAVEFORMATHelper");
            }

            return ;
        }

        /// <summary>
        /// Returns a native address holding the helper's current values. The first call pins the
        /// helper and caches its address. Every call then writes the helper there with
        /// StructureToPtr, passing false so nothing at that address is freed first. The public
        /// fields are not read here, so call getUrtStruct first if edits to them must appear at the
        /// address.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr()
        {
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                // A pinned handle needs a blittable object; the helper has only short and int
                // fields in sequential layout.
                _gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // With Pack=1 the native block is 14 bytes, with no padding: 2 for wFormatTag, 2 for
            // nChannels, 4 each for nSamplesPerSec and nAvgBytesPerSec, and 2 for nBlockAlign.
            System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        /// <summary>
        /// Copies the public fields into the helper and returns that same helper object, not a
        /// copy, so changes made to the result also change this wrapper's helper. If a copy is
        /// already running, the helper is returned as it stands.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            global::com.ms.win32.WAVEFORMAT.WAVEFORMATHelper _result;
            if (_status_field != 0)
                _result = _helper_struct;
            else
            {
                _status_field = 1;
                _helper_struct.nAvgBytesPerSec = nAvgBytesPerSec;
                _helper_struct.nBlockAlign = nBlockAlign;
                _helper_struct.nChannels = nChannels;
                _helper_struct.nSamplesPerSec = nSamplesPerSec;
                _helper_struct.wFormatTag = wFormatTag;
                _result = _helper_struct;
                _status_field = 0;
            }

            return _result;
        }

        /// <summary>
        /// Replaces the helper with the given object. An object of another type makes the cast
        /// throw InvalidCastException, and null is stored as it is. An address already cached by
        /// getAddr stays where it was.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            _helper_struct = (global::com.ms.win32.WAVEFORMAT.WAVEFORMATHelper)_struct_helper;
        }

        /// <summary>
        /// Builds a wrapper from a helper or from a native pointer, and returns null for null. An
        /// IntPtr is first turned into a helper by JavaStructMarshalHelper.ptrToStruct, given this
        /// wrapper's Class. Any other object is used directly and must be a WAVEFORMATHelper, or
        /// the cast throws InvalidCastException.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
                return null;
            System.Type _local_wrapper_type = typeof(global::com.ms.win32.WAVEFORMAT);
            object _wrapped_obj = !(_obj is System.IntPtr) ? _obj : (object)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(_local_wrapper_type), (System.IntPtr)_obj);
            WAVEFORMAT _result = new WAVEFORMAT((global::com.ms.win32.WAVEFORMAT.WAVEFORMATHelper)_wrapped_obj);
            // The new wrapper's flag is still 0, so this copy always runs and fills the public
            // fields.
            _result.copyToJavaStruct(_result._helper_struct);
            return _result;
        }

        /// <summary>
        /// The native-layout twin of the public fields. Fields marshal in declaration order with no
        /// padding, the shorts as 2-byte integers and the ints as 4-byte integers.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public class WAVEFORMATHelper 
        {
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
            [EditorBrowsable (EditorBrowsableState.Never)]
public short wFormatTag;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
            [EditorBrowsable (EditorBrowsableState.Never)]
public short nChannels;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [EditorBrowsable (EditorBrowsableState.Never)]
public int nSamplesPerSec;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [EditorBrowsable (EditorBrowsableState.Never)]
public int nAvgBytesPerSec;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
            [EditorBrowsable (EditorBrowsableState.Never)]
public short nBlockAlign;
            public WAVEFORMATHelper()
            {
            }

            /// <summary>
            /// Behaves like the wrapper's clone. The helper holds only value fields, so the shallow
            /// copy does not share any state with the original.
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
