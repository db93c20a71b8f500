/*
 * Mirrors a seven-field native record that includes two strings. It pairs a public-field wrapper
 * with an 8-byte-packed helper whose string fields marshal as LPTStr pointers. getUrtStruct copies
 * the public fields into the helper and passes each string through marshalToSystemString. getAddr
 * then writes that helper into a fixed unmanaged block. In the other direction, toJavaStruct and
 * copyToJavaStruct fill the public fields from a helper and pass each string through
 * marshalToJavaString. A status flag is 1 while either copy runs, and both copy methods skip their
 * copy while it is set.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
namespace com.ms.win32
{
    ///<remarks>Represents the Win32 struct SERIALKEYS. </remarks>
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    [JavaStruct("com.ms.win32.SERIALKEYS+SERIALKEYSHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class SERIALKEYS : IJavaStruct
    {
        /// <summary>
        /// With CharSet.Auto, the LPTStr fields below use the platform's default character width
        /// when marshaled.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [StructLayout(LayoutKind.Sequential, Pack=8, CharSet=CharSet.Auto)]
        [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
        [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
        public class SERIALKEYSHelper
        {
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int cbSize;
    
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int dwFlags;
    
            /// <summary>
            /// As LPTStr, the native record holds a pointer to separately allocated text rather
            /// than the characters themselves. The helper's marshaled size therefore counts only
            /// the pointer.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpszActivePort;
    
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpszPort;
    
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int iBaudRate;
    
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int iPortState;
    
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int iActive;
            public SERIALKEYSHelper ()
            {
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
        }
        /// <summary>
        /// These public fields are what callers use. They reach the helper only through
        /// getUrtStruct and are read back only through copyToJavaStruct.
        /// </summary>
        public int cbSize;
        public int dwFlags;
        /// <summary>
        /// The public string fields hold the wrapper-side form of the text. Each direction converts
        /// them through JavaStructMarshalHelper, never by plain assignment.
        /// </summary>
        public string lpszActivePort;
        public string lpszPort;
        public int iBaudRate;
        public int iPortState;
        public int iActive;
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private SERIALKEYSHelper _helper_struct;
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
        public SERIALKEYS ()
        {
            // Only this constructor presets cbSize. A wrapper built from a helper has cbSize 0
            // until copyToJavaStruct copies the helper's value in.
            this.cbSize = 28;
            this._helper_struct = new SERIALKEYSHelper();
            this._status_field = 0;
            // Assigns the helper just created once more, so _helper_struct stays that object.
            this.initStructHelper(this._helper_struct);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SERIALKEYS (SERIALKEYSHelper _obj)
        {
            // Wraps the given helper without copying from it. The public fields, strings included,
            // stay at their defaults until copyToJavaStruct runs.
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
            // Any other type throws IllegalArgumentException, and so does null.
            if (_new_data is SERIALKEYSHelper)
            {
                // A status of 1 means a copy is already running, so the call returns without
                // changing anything.
                if (this._status_field != 0)
                {
                }
                else
                {
                    this._status_field = 1;
                    SERIALKEYSHelper _helper = (SERIALKEYSHelper)_new_data;
                    // All seven values are first copied into the owned helper as they are, with
                    // strings copied by reference. When _new_data is the owned helper, as in
                    // toJavaStruct, these assignments leave it unchanged.
                    this._helper_struct.cbSize = _helper.cbSize;
                    this._helper_struct.dwFlags = _helper.dwFlags;
                    this._helper_struct.iActive = _helper.iActive;
                    this._helper_struct.iBaudRate = _helper.iBaudRate;
                    this._helper_struct.iPortState = _helper.iPortState;
                    this._helper_struct.lpszActivePort = _helper.lpszActivePort;
                    this._helper_struct.lpszPort = _helper.lpszPort;
                    // The integer fields go straight from the helper to the public fields.
                    this.cbSize = this._helper_struct.cbSize;
                    this.dwFlags = this._helper_struct.dwFlags;
                    this.iActive = this._helper_struct.iActive;
                    this.iBaudRate = this._helper_struct.iBaudRate;
                    this.iPortState = this._helper_struct.iPortState;
                    // Only the two strings are converted on the way out. A helper holding a port
                    // name therefore yields a public lpszPort that went through
                    // marshalToJavaString, not the same object.
                    this.lpszActivePort = JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpszActivePort);
                    this.lpszPort = JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpszPort);
                    // Resetting to 0 stops later copies from being skipped.
                    this._status_field = 0;
                }
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.SERIALKEYS+SERIALKEYSHelper");
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr ()
        {
            // Native memory is allocated only on the first call, so the address stays the same
            // across calls.
            if (this._addr_of_struct_fld.Equals((System.IntPtr) 0))
            {
                // The size comes from the helper's layout, in which each string field counts as a
                // pointer.
                this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(SERIALKEYSHelper)));
            }
            // Writes the helper as getUrtStruct last left it. The marshaler produces native text
            // for each string field and writes its pointer into the block.
            Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct ()
        {
            SERIALKEYSHelper _helper;
            // While a copy is running, the helper is returned unrefreshed.
            if (this._status_field != 0)
            {
                _helper = this._helper_struct;
            }
            else
            {
                this._status_field = 1;
                // The integers are copied directly. Setting cbSize to another value here passes
                // that value on to native code as it is.
                this._helper_struct.cbSize = this.cbSize;
                this._helper_struct.dwFlags = this.dwFlags;
                this._helper_struct.iActive = this.iActive;
                this._helper_struct.iBaudRate = this.iBaudRate;
                this._helper_struct.iPortState = this.iPortState;
                // Strings are converted on the way in, mirroring the conversion that
                // copyToJavaStruct applies on the way out.
                this._helper_struct.lpszActivePort = JavaStructMarshalHelper.marshalToSystemString(this.lpszActivePort);
                this._helper_struct.lpszPort = JavaStructMarshalHelper.marshalToSystemString(this.lpszPort);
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
            // without updating the public fields.
            this._helper_struct = (SERIALKEYSHelper)_struct_helper;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct (object _obj)
        {
            // A null input gives a null result.
            if (_obj == null)
                return null;
            // An IntPtr is read from native memory into a new helper through ptrToStruct. Any
            // other object must already be a SERIALKEYSHelper, or the cast throws
            // InvalidCastException.
            SERIALKEYS _struct = new SERIALKEYS((_obj is IntPtr) ? (SERIALKEYSHelper)JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(SERIALKEYS)), (IntPtr)_obj) : (SERIALKEYSHelper)_obj);
            // Copies the helper onto itself and then into the public fields, converting both
            // strings, so the returned wrapper shows the helper's values.
            _struct.copyToJavaStruct(_struct._helper_struct);
            return _struct;
        }
    }
}
