/*
 * Moves seven short and int values between a wrapper with public fields and a nested helper class
 * packed for native marshaling. The wrapper's public fields are what callers edit, and
 * getUrtStruct copies them into the shared helper. getAddr pins that helper the first time it is
 * called and writes it to the pinned address on every call, so getUrtStruct has to come first.
 * toJavaStruct takes a helper or a native pointer and builds a wrapper whose public fields
 * copyToJavaStruct fills. A status flag guards both copy directions against re-entry.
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
    /// The JavaStruct attribute gives the nested helper type's runtime name, with '+' marking
    /// nesting. The permission attributes demand full trust from code that links to this class and
    /// from code that derives from it.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.WAVEFORMATEX+WAVEFORMATEXHelper")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class WAVEFORMATEX : global::com.ms.vjsharp.@struct.IJavaStruct 
    {
        /// <summary>
        /// The caller-facing copies of the seven values. Native code sees them only after
        /// getUrtStruct copies them into the helper, and they are refreshed from a helper only by
        /// copyToJavaStruct.
        /// </summary>
        public short wFormatTag;
        public short nChannels;
        public int nSamplesPerSec;
        public int nAvgBytesPerSec;
        public short nBlockAlign;
        public short wBitsPerSample;
        public short cbSize;
        /// <summary>
        /// The helper whose packed layout is marshaled. It is shared by getUrtStruct, getAddr and
        /// copyToJavaStruct, and replaced by initStructHelper or the helper constructor.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [NonSerialized]
        [EditorBrowsable (EditorBrowsableState.Never)]
        private global::com.ms.win32.WAVEFORMATEX.WAVEFORMATEXHelper  _helper_struct;
        /// <summary>
        /// Holds 1 while a field copy is running and 0 otherwise. A non-zero value makes
        /// copyToJavaStruct return early and makes getUrtStruct hand back the helper without
        /// refreshing it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [NonSerialized]
        [EditorBrowsable (EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// Remains zero until getAddr first pins the helper; after that it holds the address that
        /// every later getAddr call reuses.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [NonSerialized]
        [EditorBrowsable (EditorBrowsableState.Never)]
        private System.IntPtr _addr_of_struct_fld;
        /// <summary>
        /// Holds the pinning handle allocated by the first getAddr call, which stops the helper
        /// from being moved while the cached address refers to it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [NonSerialized]
        [EditorBrowsable (EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        /// <summary>
        /// Creates a zeroed helper to match the zeroed public fields, and leaves the flag idle.
        /// </summary>
        public WAVEFORMATEX()
        {
            _helper_struct = new global::com.ms.win32.WAVEFORMATEX.WAVEFORMATEXHelper();
            _status_field = 0;
            // This is a virtual call from a constructor, so an override in a subclass runs before
            // that subclass's constructor body.
            initStructHelper(_helper_struct);
        }
        /// <summary>
        /// Adopts the given helper as is. The public fields keep their default zeros until
        /// copyToJavaStruct runs, which toJavaStruct does straight after this constructor.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public WAVEFORMATEX(global::com.ms.win32.WAVEFORMATEX.WAVEFORMATEXHelper _obj)
        {
            _helper_struct = _obj;
        }
        /// <summary>
        /// Public virtual replacement for the protected Object.MemberwiseClone. The value returned
        /// by ObjectImpl.clone is ignored. The shallow copy returned here shares the same helper
        /// object, cached address and pinning handle with this wrapper.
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
            // Hands formatting to ObjectImpl.jloToString; this class formats no field values
            // itself.
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(((object)this));
        }

        /// <summary>
        /// Copies each of the seven values from the given helper into this wrapper's helper, then
        /// from there into the public fields. Any argument that is not a WAVEFORMATEXHelper, null
        /// included, throws IllegalArgumentException. If the flag shows a copy already running, the
        /// call returns with nothing changed.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (_new_data is global::com.ms.win32.WAVEFORMATEX.WAVEFORMATEXHelper)
            {
                if (_status_field != 0)
                    return ;
                // Sets the busy mark, so any nested call on this wrapper returns at the check
                // above.
                _status_field = 1;
                global::com.ms.win32.WAVEFORMATEX.WAVEFORMATEXHelper _local_new_data = (global::com.ms.win32.WAVEFORMATEX.WAVEFORMATEXHelper)_new_data;
                // Fields are copied in alphabetical order rather than declaration order; each is
                // copied exactly once, so the order has no effect. When the argument is this
                // wrapper's own helper, as from toJavaStruct, these lines leave it unchanged.
                _helper_struct.cbSize = _local_new_data.cbSize;
                _helper_struct.nAvgBytesPerSec = _local_new_data.nAvgBytesPerSec;
                _helper_struct.nBlockAlign = _local_new_data.nBlockAlign;
                _helper_struct.nChannels = _local_new_data.nChannels;
                _helper_struct.nSamplesPerSec = _local_new_data.nSamplesPerSec;
                _helper_struct.wBitsPerSample = _local_new_data.wBitsPerSample;
                _helper_struct.wFormatTag = _local_new_data.wFormatTag;
                // The public fields are filled from _helper_struct, not from the argument, so
                // after the call they match this wrapper's helper.
                this.cbSize = _helper_struct.cbSize;
                this.nAvgBytesPerSec = _helper_struct.nAvgBytesPerSec;
                this.nBlockAlign = _helper_struct.nBlockAlign;
                this.nChannels = _helper_struct.nChannels;
                this.nSamplesPerSec = _helper_struct.nSamplesPerSec;
                this.wBitsPerSample = _helper_struct.wBitsPerSample;
                this.wFormatTag = _helper_struct.wFormatTag;
                // Clears the busy mark so later copies run.
                _status_field = 0;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with " + "com.ms.win32.WAVEFORMATEX+WAVEFORMATEXHelper");
            }

            return ;
        }

        /// <summary>
        /// Returns a native address holding the helper's current values. The first call pins the
        /// helper and caches its address; every call then writes the helper there with
        /// StructureToPtr, with false meaning nothing at the address is freed first. The public
        /// fields are not read here, so edits to them show up only after getUrtStruct.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr()
        {
            // IntPtr.Zero means no pin exists yet.
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                // Pinning needs a blittable object; the helper holds only short and int fields in
                // sequential layout.
                _gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // With Pack=1 the native block is 18 bytes, with no padding: 2 for wFormatTag, 2 for
            // nChannels, 4 each for nSamplesPerSec and nAvgBytesPerSec, and 2 each for
            // nBlockAlign, wBitsPerSample and cbSize. cbSize is copied like any other value and
            // does not change that size.
            System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        /// <summary>
        /// Writes the public fields into the helper and returns that same helper object, not a
        /// copy, so changes to the result also change this wrapper's helper. While a copy is
        /// running, it returns the helper without refreshing it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            global::com.ms.win32.WAVEFORMATEX.WAVEFORMATEXHelper _result;
            if (_status_field != 0)
                _result = _helper_struct;
            else
            {
                _status_field = 1;
                _helper_struct.cbSize = cbSize;
                _helper_struct.nAvgBytesPerSec = nAvgBytesPerSec;
                _helper_struct.nBlockAlign = nBlockAlign;
                _helper_struct.nChannels = nChannels;
                _helper_struct.nSamplesPerSec = nSamplesPerSec;
                _helper_struct.wBitsPerSample = wBitsPerSample;
                _helper_struct.wFormatTag = wFormatTag;
                _result = _helper_struct;
                _status_field = 0;
            }

            return _result;
        }

        /// <summary>
        /// Stores the given object as the helper. Another type makes the cast throw
        /// InvalidCastException, and null is stored unchanged. An address that getAddr has already
        /// cached is left as it is.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            _helper_struct = (global::com.ms.win32.WAVEFORMATEX.WAVEFORMATEXHelper)_struct_helper;
        }

        /// <summary>
        /// Turns a helper or a native pointer into a wrapper, and returns null for null. An IntPtr
        /// is read into a helper by JavaStructMarshalHelper.ptrToStruct, given this wrapper's
        /// Class. Any other object must already be a WAVEFORMATEXHelper, or the cast throws
        /// InvalidCastException.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
                return null;
            System.Type _local_wrapper_type = typeof(global::com.ms.win32.WAVEFORMATEX);
            object _wrapped_obj = !(_obj is System.IntPtr) ? _obj : (object)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(_local_wrapper_type), (System.IntPtr)_obj);
            WAVEFORMATEX _result = new WAVEFORMATEX((global::com.ms.win32.WAVEFORMATEX.WAVEFORMATEXHelper)_wrapped_obj);
            // A newly built wrapper has its flag at 0, so this copy always fills the public
            // fields.
            _result.copyToJavaStruct(_result._helper_struct);
            return _result;
        }

        /// <summary>
        /// Native-layout counterpart of the public fields. Fields are laid out in declaration order
        /// with one-byte packing, and the MarshalAs attributes fix the shorts at 2 bytes and the
        /// ints at 4 bytes.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        public class WAVEFORMATEXHelper 
        {
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
public short wFormatTag;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
public short nChannels;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
public int nSamplesPerSec;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
public int nAvgBytesPerSec;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
public short nBlockAlign;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
public short wBitsPerSample;

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
public short cbSize;
            /// <summary>
            /// Parameterless constructor used when the wrapper creates its own helper; every field
            /// starts at zero.
            /// </summary>
            public WAVEFORMATEXHelper()
            {
            }

            /// <summary>
            /// Same pattern as the wrapper's clone. The helper holds only value fields, so the copy
            /// shares no state with the original.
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
