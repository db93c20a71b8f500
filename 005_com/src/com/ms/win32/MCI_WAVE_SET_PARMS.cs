/*
 * Holds the values of an MCI_WAVE_SET_PARMS record for interop. Callers read and write the public
 * int and short fields, while a nested Pack=1 helper class carries the same values in the order
 * native code reads them. getUrtStruct copies the public fields into the helper and returns it,
 * and getAddr pins that helper and writes it out for native calls. toJavaStruct goes the other
 * way: it builds a wrapper from a helper or a pointer and fills the public fields through
 * copyToJavaStruct. _status_field stops each copy from being re-entered.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
 
namespace com.ms.win32
{
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MCI_WAVE_SET_PARMS+MCI_WAVE_SET_PARMSHelper")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    public class MCI_WAVE_SET_PARMS : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// These public fields mirror the helper's fields one to one. getAddr writes only the
        /// helper, so getUrtStruct must run first for changes made here to appear in the native
        /// bytes.
        /// </summary>
        public int dwCallback;
        public int dwTimeFormat;
        public int dwAudio;
        public int wInput;
        public int wOutput;
        public short wFormatTag;
        public short wReserved2;
        public short nChannels;
        public short wReserved3;
        public int nSamplesPerSec;
        public int nAvgBytesPerSec;
        public short nBlockAlign;
        public short wReserved4;
        public short wBitsPerSample;
        public short wReserved5;
        /// <summary>
        /// The helper instance shared by getUrtStruct, getAddr and copyToJavaStruct. Only the
        /// constructors and initStructHelper replace it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082), NonSerialized]
        private MCI_WAVE_SET_PARMS.MCI_WAVE_SET_PARMSHelper _helper_struct;
        /// <summary>
        /// Holds 0 when idle and 1 while a copy between the public fields and the helper is
        /// running. A copy that starts while it is 1 is skipped, and the helper is left or returned
        /// unchanged.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082), NonSerialized, System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// Stays IntPtr.Zero until the first getAddr call, then holds the cached address of the
        /// pinned helper's data.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082), NonSerialized, System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;
        /// <summary>
        /// The pinning handle that keeps the helper from moving, so the address cached by getAddr
        /// keeps pointing at its data.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082), System.NonSerialized]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        /// <summary>
        /// Starts with a fresh helper whose fields are all zero, which matches the zeroed public
        /// fields. The initStructHelper call stores that same object again.
        /// </summary>
        public MCI_WAVE_SET_PARMS()
        {
            this._helper_struct = new MCI_WAVE_SET_PARMS.MCI_WAVE_SET_PARMSHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Adopts an existing helper as is, without copying its values into the public fields;
        /// toJavaStruct follows this with copyToJavaStruct to fill them. A null argument is stored
        /// as given.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x8004), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public MCI_WAVE_SET_PARMS(MCI_WAVE_SET_PARMS.MCI_WAVE_SET_PARMSHelper _obj)
        {
            this._helper_struct = _obj;
        }

        /// <summary>
        /// Returns a shallow copy made by base.MemberwiseClone; ObjectImpl.clone is called first
        /// and its result is discarded. The copy shares the same helper instance, status and cached
        /// address as the original.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x408005), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        /// <summary>
        /// Delegates the text form to ObjectImpl.jloToString.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// Copies a helper's values into this object's own helper, then from there into the public
        /// fields, so both end equal to the source. When toJavaStruct passes the object's own
        /// helper, the first pass copies each field onto itself and only the second pass changes
        /// anything.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // The is test is false for null as well as for any other type, so both raise
            // IllegalArgumentException before any state changes.
            if (!(_new_data is MCI_WAVE_SET_PARMS.MCI_WAVE_SET_PARMSHelper))
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_WAVE_SET_PARMS+MCI_WAVE_SET_PARMSHelper");
            }
            // If a copy is already in progress, all copying is skipped.
            if (this._status_field == 0)
            {
                this._status_field = 1;
                MCI_WAVE_SET_PARMS.MCI_WAVE_SET_PARMSHelper helper_struct = (MCI_WAVE_SET_PARMS.MCI_WAVE_SET_PARMSHelper) _new_data;
                this._helper_struct.dwAudio = helper_struct.dwAudio;
                this._helper_struct.dwCallback = helper_struct.dwCallback;
                this._helper_struct.dwTimeFormat = helper_struct.dwTimeFormat;
                this._helper_struct.nAvgBytesPerSec = helper_struct.nAvgBytesPerSec;
                this._helper_struct.nBlockAlign = helper_struct.nBlockAlign;
                this._helper_struct.nChannels = helper_struct.nChannels;
                this._helper_struct.nSamplesPerSec = helper_struct.nSamplesPerSec;
                this._helper_struct.wBitsPerSample = helper_struct.wBitsPerSample;
                this._helper_struct.wFormatTag = helper_struct.wFormatTag;
                this._helper_struct.wInput = helper_struct.wInput;
                this._helper_struct.wOutput = helper_struct.wOutput;
                this._helper_struct.wReserved2 = helper_struct.wReserved2;
                this._helper_struct.wReserved3 = helper_struct.wReserved3;
                this._helper_struct.wReserved4 = helper_struct.wReserved4;
                this._helper_struct.wReserved5 = helper_struct.wReserved5;
                // The second pass reads back from this object's helper rather than from the
                // argument, so the public fields match what the helper now holds.
                this.dwAudio = this._helper_struct.dwAudio;
                this.dwCallback = this._helper_struct.dwCallback;
                this.dwTimeFormat = this._helper_struct.dwTimeFormat;
                this.nAvgBytesPerSec = this._helper_struct.nAvgBytesPerSec;
                this.nBlockAlign = this._helper_struct.nBlockAlign;
                this.nChannels = this._helper_struct.nChannels;
                this.nSamplesPerSec = this._helper_struct.nSamplesPerSec;
                this.wBitsPerSample = this._helper_struct.wBitsPerSample;
                this.wFormatTag = this._helper_struct.wFormatTag;
                this.wInput = this._helper_struct.wInput;
                this.wOutput = this._helper_struct.wOutput;
                this.wReserved2 = this._helper_struct.wReserved2;
                this.wReserved3 = this._helper_struct.wReserved3;
                this.wReserved4 = this._helper_struct.wReserved4;
                this.wReserved5 = this._helper_struct.wReserved5;
                // Clearing the flag lets later copies run again.
                this._status_field = 0;
            }
        }

        /// <summary>
        /// Returns a native address that holds the helper's current values. On the first call it
        /// pins the helper with a GCHandle and caches the pinned address. On every call it writes
        /// the helper there with Marshal.StructureToPtr, passing false so nothing at that address
        /// is released first. The public fields are not read here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        public virtual IntPtr getAddr()
        {
            // IntPtr.Zero means no address has been cached yet, so the helper is pinned only once.
            if (this._addr_of_struct_fld == System.IntPtr.Zero)
            {
                this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// Copies the public fields into the helper and returns that same helper instance. Repeated
        /// calls therefore hand out one object whose values follow the latest call. If a copy is
        /// already running, the helper is returned as it stands.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        public virtual object getUrtStruct()
        {
            if (this._status_field == 0)
            {
                this._status_field = 1;
                this._helper_struct.dwAudio = this.dwAudio;
                this._helper_struct.dwCallback = this.dwCallback;
                this._helper_struct.dwTimeFormat = this.dwTimeFormat;
                this._helper_struct.nAvgBytesPerSec = this.nAvgBytesPerSec;
                this._helper_struct.nBlockAlign = this.nBlockAlign;
                this._helper_struct.nChannels = this.nChannels;
                this._helper_struct.nSamplesPerSec = this.nSamplesPerSec;
                this._helper_struct.wBitsPerSample = this.wBitsPerSample;
                this._helper_struct.wFormatTag = this.wFormatTag;
                this._helper_struct.wInput = this.wInput;
                this._helper_struct.wOutput = this.wOutput;
                this._helper_struct.wReserved2 = this.wReserved2;
                this._helper_struct.wReserved3 = this.wReserved3;
                this._helper_struct.wReserved4 = this.wReserved4;
                this._helper_struct.wReserved5 = this.wReserved5;
                this._status_field = 0;
            }
            return this._helper_struct;
        }

        /// <summary>
        /// Replaces the helper with the given object. The cast throws InvalidCastException for a
        /// non-null object of another type. An address already cached by getAddr still refers to
        /// whichever helper was pinned first.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8004)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (MCI_WAVE_SET_PARMS.MCI_WAVE_SET_PARMSHelper)_struct_helper;
        }

        /// <summary>
        /// Builds a wrapper from managed or native data. Null gives null, an IntPtr is read into a
        /// helper by JavaStructMarshalHelper.ptrToStruct, and any other object is cast to the
        /// helper type. The new wrapper adopts that helper, and copyToJavaStruct, called with the
        /// wrapper's own helper, fills the public fields from it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            MCI_WAVE_SET_PARMS wave_set_parms = new MCI_WAVE_SET_PARMS((MCI_WAVE_SET_PARMS.MCI_WAVE_SET_PARMSHelper) (!(_obj is IntPtr) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MCI_WAVE_SET_PARMS)), (System.IntPtr) _obj)));
            wave_set_parms.copyToJavaStruct(wave_set_parms._helper_struct);
            return wave_set_parms;
        }

        /// <summary>
        /// Sets the native layout: sequential with Pack=1, so no padding is inserted and field
        /// order alone decides the offsets. The 5 ints take 20 bytes, the next 4 shorts bring that
        /// to 28, where nSamplesPerSec starts, 2 more ints make 36, and the last 4 shorts end the
        /// record at 44 bytes. Reordering or retyping a field moves every offset after it.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, Pack=1), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8029)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
        public class MCI_WAVE_SET_PARMSHelper
        {
            /// <summary>
            /// Each MarshalAs gives the native width, matching the C# type: I4 for the 4-byte ints
            /// and I2 for the 2-byte shorts.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(0x8001), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4)]
            public int dwCallback;
            [global::com.ms.vjsharp.cor.JavaFlags(0x8001), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4)]
            public int dwTimeFormat;
            [global::com.ms.vjsharp.cor.JavaFlags(0x8001), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4)]
            public int dwAudio;
            [MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(0x8001), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            public int wInput;
            [global::com.ms.vjsharp.cor.JavaFlags(0x8001), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4)]
            public int wOutput;
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8001), MarshalAs(UnmanagedType.I2)]
            public short wFormatTag;
            /// <summary>
            /// The wReserved fields each take their 2 bytes in the layout and are copied both ways
            /// like the others.
            /// </summary>
            [MarshalAs(UnmanagedType.I2), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
            public short wReserved2;
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8001), MarshalAs(UnmanagedType.I2)]
            public short nChannels;
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I2), global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
            public short wReserved3;
            [MarshalAs(UnmanagedType.I4), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
            public int nSamplesPerSec;
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8001), MarshalAs(UnmanagedType.I4)]
            public int nAvgBytesPerSec;
            [global::com.ms.vjsharp.cor.JavaFlags(0x8001), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I2)]
            public short nBlockAlign;
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8001), MarshalAs(UnmanagedType.I2)]
            public short wReserved4;
            [MarshalAs(UnmanagedType.I2), global::com.ms.vjsharp.cor.JavaFlags(0x8001), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            public short wBitsPerSample;
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I2), global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
            public short wReserved5;

            /// <summary>
            /// Follows the outer MemberwiseClone pattern: ObjectImpl.clone is called and its result
            /// discarded, and the shallow copy comes from base.MemberwiseClone.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
            public override string ToString()
            {
                // The helper's text form also comes from ObjectImpl.jloToString.
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
