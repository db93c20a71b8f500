/*
 * Mirrors a three-field native record as a managed class with public fields, and keeps a second,
 * sequential-layout helper object that the interop marshaler lays out for native code. Going out,
 * getUrtStruct copies the public fields into the helper, and getAddr writes the helper into a
 * fixed block of unmanaged memory. Coming in, toJavaStruct wraps either a helper or a native
 * pointer, and copyToJavaStruct copies the helper's values back into the public fields. A status
 * flag is 1 while either copy runs, and both copy methods skip their copy while it is 1.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
namespace com.ms.win32
{
    ///<remarks>Represents the Win32 struct SECURITY_ATTRIBUTES. </remarks>
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    [JavaStruct("com.ms.win32.SECURITY_ATTRIBUTES+SECURITY_ATTRIBUTESHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class SECURITY_ATTRIBUTES : IJavaStruct
    {
        /// <summary>
        /// Holds the same three values with sequential layout, 8-byte packing and explicit marshal
        /// types, so that Marshal.SizeOf and StructureToPtr can size and write it. The outer class
        /// hands this object, not itself, to the marshaler in getAddr and getUrtStruct.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [StructLayout(LayoutKind.Sequential, Pack=8)]
        [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
        [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
        public class SECURITY_ATTRIBUTESHelper
        {
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int nLength;
    
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int lpSecurityDescriptor;
    
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.Bool)]
            public bool bInheritHandle;
            public SECURITY_ATTRIBUTESHelper ()
            {
            }
            /// <summary>
            /// Declared virtual without override, so it hides object.MemberwiseClone instead of
            /// overriding it. It calls ObjectImpl.clone on this instance first and then returns the
            /// runtime's shallow copy.
            /// </summary>
            public virtual object MemberwiseClone ()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            public override string ToString ()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
        /// <summary>
        /// These public fields are what callers read and write. They are separate from the helper's
        /// fields and are brought into step only by getUrtStruct or copyToJavaStruct.
        /// </summary>
        public int nLength;
        public int lpSecurityDescriptor;
        public bool bInheritHandle;
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private SECURITY_ATTRIBUTESHelper _helper_struct;
        /// <summary>
        /// Is 0 when idle and 1 while a copy between the public fields and the helper is running.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// Stays zero until the first getAddr call allocates the native block.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;
        public SECURITY_ATTRIBUTES ()
        {
            // Only this constructor presets nLength. A wrapper built from a helper keeps nLength
            // at 0 until copyToJavaStruct copies the helper's value in.
            this.nLength = 12;
            this._helper_struct = new SECURITY_ATTRIBUTESHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SECURITY_ATTRIBUTES (SECURITY_ATTRIBUTESHelper _obj)
        {
            // Wraps the given helper without copying from it, so the public fields stay at their
            // defaults; toJavaStruct therefore calls copyToJavaStruct right after this.
            this._helper_struct = _obj;
        }
        public virtual object MemberwiseClone ()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        public override string ToString ()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct (object _new_data)
        {
            // Any other type throws IllegalArgumentException, and so does null, because the is
            // test is false for null.
            if (_new_data is SECURITY_ATTRIBUTESHelper)
            {
                // A status of 1 means a copy is already running, so this call returns without
                // changing anything.
                if (this._status_field != 0)
                {
                }
                else
                {
                    this._status_field = 1;
                    SECURITY_ATTRIBUTESHelper _helper = (SECURITY_ATTRIBUTESHelper)_new_data;
                    // The values go first into the owned helper and then from it into the public
                    // fields, so all three end equal to _new_data. For example, a helper holding
                    // true, 0 and 12 leaves bInheritHandle true, lpSecurityDescriptor 0 and
                    // nLength 12.
                    this._helper_struct.bInheritHandle = _helper.bInheritHandle;
                    this._helper_struct.lpSecurityDescriptor = _helper.lpSecurityDescriptor;
                    this._helper_struct.nLength = _helper.nLength;
                    this.bInheritHandle = this._helper_struct.bInheritHandle;
                    this.lpSecurityDescriptor = this._helper_struct.lpSecurityDescriptor;
                    this.nLength = this._helper_struct.nLength;
                    // Resetting to 0 stops later copies from being skipped.
                    this._status_field = 0;
                }
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.SECURITY_ATTRIBUTES+SECURITY_ATTRIBUTESHelper");
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr ()
        {
            // Native memory for the helper is allocated only on the first call and the same address
            // is reused afterwards, so it stays fixed for native code.
            if (this._addr_of_struct_fld.Equals((System.IntPtr) 0))
            {
                // The size comes from the helper's marshaled layout, not from this outer class.
                this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(SECURITY_ATTRIBUTESHelper)));
            }
            // Each call writes the helper's current contents to that native address. Public field
            // changes reach it only after getUrtStruct has refreshed the helper.
            Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct ()
        {
            SECURITY_ATTRIBUTESHelper _helper;
            // While a copy is running, the helper is returned as it stands, without a refresh.
            if (this._status_field != 0)
            {
                _helper = this._helper_struct;
            }
            else
            {
                this._status_field = 1;
                // The public fields overwrite the helper, so any value written straight into the
                // helper is lost here.
                this._helper_struct.bInheritHandle = this.bInheritHandle;
                this._helper_struct.lpSecurityDescriptor = this.lpSecurityDescriptor;
                this._helper_struct.nLength = this.nLength;
                _helper = this._helper_struct;
                this._status_field = 0;
            }
            // Returns the owned helper object itself, so the caller and this wrapper share it.
            return _helper;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper (object _struct_helper)
        {
            // The cast throws InvalidCastException for any other type. The helper is replaced
            // without copying any values into the public fields.
            this._helper_struct = (SECURITY_ATTRIBUTESHelper)_struct_helper;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct (object _obj)
        {
            // A null input gives a null result.
            if (_obj == null)
                return null;
            // An IntPtr is read from native memory into a new helper through ptrToStruct. Any
            // other object must already be a helper, or the cast throws InvalidCastException.
            SECURITY_ATTRIBUTES _struct = new SECURITY_ATTRIBUTES((_obj is IntPtr) ? (SECURITY_ATTRIBUTESHelper)JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(SECURITY_ATTRIBUTES)), (IntPtr)_obj) : (SECURITY_ATTRIBUTESHelper)_obj);
            // Copies the helper onto itself and then into the public fields, so the returned
            // wrapper shows the helper's values.
            _struct.copyToJavaStruct(_struct._helper_struct);
            return _struct;
        }
    }
}
