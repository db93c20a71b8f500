/*
 * Mirrors a serial-port control record as public fields, alongside a sequential-layout helper that
 * is marshalled to native memory, and defines bit masks for the packed flag word fBitFields.
 * getUrtStruct copies the public fields into the helper, and getAddr writes the helper into a
 * block of unmanaged memory that the object owns. copyToJavaStruct copies helper data back into
 * the helper and the public fields, and toJavaStruct builds an instance from a helper or a native
 * pointer. The finalizer releases the unmanaged block, and cloning clears the cached address so
 * that a clone allocates its own block.
 */
namespace com.ms.win32;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using global::com.ms.dll;
using global::com.ms.fx;
using global::com.ms.lang;
using global::com.ms.vjsharp.cor;
using global::com.ms.vjsharp.lang;
using global::com.ms.vjsharp.@struct;
using global::com.ms.win32;
using java.lang;
using System = global::System;

//-----------------------------------------------------------------------------------------
// This is a marshalled structure class
//-----------------------------------------------------------------------------------------
[JavaStruct("com.ms.win32.DCB+DCBHelper")]
[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"),PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
public class DCB : IJavaStruct {
    /// <summary>
    /// Public values that getUrtStruct mirrors into the helper and copyToJavaStruct refreshes;
    /// native code sees them only through the helper.
    /// </summary>
    public int DCBlength;
    public int BaudRate;
    /// <summary>
    /// Packed flag word; read or set its parts with the masks defined below.
    /// </summary>
    public int fBitFields;
    public short wReserved;
    public short XonLim;
    public short XoffLim;
    public sbyte ByteSize;
    public sbyte Parity;
    public sbyte StopBits;
    public char XonChar;
    public char XoffChar;
    public char ErrorChar;
    public char EofChar;
    public char EvtChar;
    public short wReserved1;
    /// <summary>
    /// Masks for fBitFields. Most are single bits, but fDtrControl (48, bits 4 and 5) and
    /// fRtsControl (12288, bits 12 and 13) cover two-bit fields that must be shifted after masking.
    /// Example: fBitFields 0x21 has fBinary set, and (0x21 &amp; fDtrControl) &gt;&gt; 4 gives 2.
    /// </summary>
    public const int fBinary = 1;
    public const int fParity = 2;
    public const int fOutxCtsFlow = 4;
    public const int fOutxDsrFlow = 8;
    public const int fDtrControl = 48;
    public const int fDsrSensitivity = 64;
    public const int fTXContinueOnXoff = 128;
    public const int fOutX = 256;
    public const int fInX = 512;
    public const int fErrorChar = 1024;
    public const int fNull = 2048;
    public const int fRtsControl = 12288;
    public const int fAbortOnError = 16384;
    /// <summary>
    /// Helper that getAddr marshals; every copy goes through it.
    /// </summary>
    [JavaFlags(0x8082)][NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private DCBHelper _helper_struct;
    /// <summary>
    /// Zero when idle and 1 while a copy between the public fields and the helper runs; nested copy
    /// calls return early while it is 1.
    /// </summary>
    [JavaFlags(0x8082)][NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private int _status_field;
    /// <summary>
    /// Unmanaged block from getAddr, IntPtr.Zero until then; the finalizer frees it, and a clone
    /// starts with Zero.
    /// </summary>
    [JavaFlags(0x8082)][NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private IntPtr _addr_of_struct_fld;
    [JavaFlags(0x8082)][NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private GCHandle _gc_handle_fld;/*com.ms.win32.DCB*/
    //-----------------------------------------------------------------------------------------
    // constructor - initializes helper
    //-----------------------------------------------------------------------------------------
    public DCB() {
        // The helper starts with all fields zero, and the status is set idle so the first copy
        // call runs.
        _helper_struct = new DCBHelper(); _status_field = 0;
        // initStructHelper is virtual, so a subclass override runs here before the constructor
        // finishes.
        initStructHelper(_helper_struct);
    }
    //-----------------------------------------------------------------------------------------
    // constructor with struct helper
    //-----------------------------------------------------------------------------------------
    [JavaFlags(0x8004)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public DCB(DCBHelper _obj) {
        // The public fields stay at their defaults until copyToJavaStruct runs, which toJavaStruct
        // does immediately after this constructor.
        _helper_struct = _obj;
    }
    //-----------------------------------------------------------------------------------------
    // clones the object
    //-----------------------------------------------------------------------------------------
    [JavaFlags(0x408005)]
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public virtual object MemberwiseClone() {
        // ObjectImpl.clone runs first, so an exception from it stops the clone before any copy is
        // made.
        ObjectImpl.clone(this);
        DCB _clone = (DCB)base.MemberwiseClone();
        // Without this reset, the shallow copy would share the unmanaged block, and the finalizers
        // of both objects would free the same address. With Zero, the clone allocates its own
        // block on its first getAddr call.
        _clone._addr_of_struct_fld = System.IntPtr.Zero;
        return _clone;
    }
    //-----------------------------------------------------------------------------------------
    // releases the native memory used by getAddr
    //-----------------------------------------------------------------------------------------
    ~DCB() {
        // Only a block that getAddr actually allocated is freed; an object whose getAddr was never
        // called holds Zero and frees nothing.
        if (!System.IntPtr.Zero.Equals(_addr_of_struct_fld))
            Marshal.FreeHGlobal(_addr_of_struct_fld);
    }
    //-----------------------------------------------------------------------------------------
    // returns the Java string form of the object
    //-----------------------------------------------------------------------------------------
    [JavaFlags(0x408001)]
    public override string ToString() {
         // Delegates to ObjectImpl.jloToString for the Java-style text form.
         return ObjectImpl.jloToString(this);
    }
    //-----------------------------------------------------------------------------------------
    // copies any changes made to the helper struct to *this
    //-----------------------------------------------------------------------------------------
    [JavaFlags(0x8001)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void copyToJavaStruct(Object _new_data) {
        // The is test fails for null and for any other type, and both cases end in the
        // IllegalArgumentException below.
        if (_new_data is DCBHelper) {
            // Re-entry guard: while another copy runs, this call changes nothing.
            if (_status_field !=0)
              return;
            _status_field = 1;
            DCBHelper _temp_struct = (DCBHelper)_new_data;
            // Every field is copied into the helper first, and the public fields are then read
            // back from the helper, so both hold the same values afterward. When the argument is
            // this object's own helper, as in toJavaStruct, the first half changes nothing. A
            // field added to the helper must be added to both halves here and to getUrtStruct.
            _helper_struct.BaudRate = _temp_struct.BaudRate;
            _helper_struct.ByteSize = _temp_struct.ByteSize;
            _helper_struct.DCBlength = _temp_struct.DCBlength;
            _helper_struct.EofChar = _temp_struct.EofChar;
            _helper_struct.ErrorChar = _temp_struct.ErrorChar;
            _helper_struct.EvtChar = _temp_struct.EvtChar;
            _helper_struct.Parity = _temp_struct.Parity;
            _helper_struct.StopBits = _temp_struct.StopBits;
            _helper_struct.XoffChar = _temp_struct.XoffChar;
            _helper_struct.XoffLim = _temp_struct.XoffLim;
            _helper_struct.XonChar = _temp_struct.XonChar;
            _helper_struct.XonLim = _temp_struct.XonLim;
            _helper_struct.fBitFields = _temp_struct.fBitFields;
            _helper_struct.wReserved = _temp_struct.wReserved;
            _helper_struct.wReserved1 = _temp_struct.wReserved1;
            BaudRate = _helper_struct.BaudRate;
            ByteSize = _helper_struct.ByteSize;
            DCBlength = _helper_struct.DCBlength;
            EofChar = _helper_struct.EofChar;
            ErrorChar = _helper_struct.ErrorChar;
            EvtChar = _helper_struct.EvtChar;
            Parity = _helper_struct.Parity;
            StopBits = _helper_struct.StopBits;
            XoffChar = _helper_struct.XoffChar;
            XoffLim = _helper_struct.XoffLim;
            XonChar = _helper_struct.XonChar;
            XonLim = _helper_struct.XonLim;
            fBitFields = _helper_struct.fBitFields;
            wReserved = _helper_struct.wReserved;
            wReserved1 = _helper_struct.wReserved1;
            // Back to idle so the next copy call runs.
            _status_field = 0;
        } else
            throw new IllegalArgumentException("_new_data doesn\'t match with "
                                               + "com.ms.win32.DCB+DCBHelper");
    }

    //-----------------------------------------------------------------------------------------
    // returns the marshalled address of the helper struct
    //-----------------------------------------------------------------------------------------
    [JavaFlags(0x8001)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual System.IntPtr getAddr() {
        // Native memory for the helper is allocated once, and its address is cached and reused
        // for this object's lifetime.
        if (System.IntPtr.Zero.Equals(_addr_of_struct_fld)) {
            // Marshal.SizeOf gives the helper's native size, which sets how many bytes
            // StructureToPtr writes below.
            _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(DCBHelper)));
        }
        // Writes the helper's fields, not the public ones, so changes to the public fields reach
        // this block only after getUrtStruct has copied them. Passing false means no previous
        // contents are freed first.
        Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
        return _addr_of_struct_fld;
    }

    //-----------------------------------------------------------------------------------------
    // copies *this to the helper struct
    //-----------------------------------------------------------------------------------------

    [JavaFlags(0x8001)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Object getUrtStruct() {
            // If a copy is already in progress, the helper is returned unchanged.
            if (_status_field !=0)
                return _helper_struct;
            _status_field = 1;
            _helper_struct.BaudRate = BaudRate;
            _helper_struct.ByteSize = ByteSize;
            _helper_struct.DCBlength = DCBlength;
            _helper_struct.EofChar = EofChar;
            _helper_struct.ErrorChar = ErrorChar;
            _helper_struct.EvtChar = EvtChar;
            _helper_struct.Parity = Parity;
            _helper_struct.StopBits = StopBits;
            _helper_struct.XoffChar = XoffChar;
            _helper_struct.XoffLim = XoffLim;
            _helper_struct.XonChar = XonChar;
            _helper_struct.XonLim = XonLim;
            _helper_struct.fBitFields = fBitFields;
            _helper_struct.wReserved = wReserved;
            _helper_struct.wReserved1 = wReserved1;
            // The helper itself is returned, not a copy, so callers and getAddr see the same
            // object.
            DCBHelper temp = _helper_struct;
            _status_field = 0;
            return temp;
    }

    //---------------------------------------------------------------------------------------
    // intializes the helper struct
    //---------------------------------------------------------------------------------------
    [JavaFlags(0x8004)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void initStructHelper(Object _struct_helper) {
        // An argument that is not a DCBHelper throws InvalidCastException; null leaves the helper
        // null.
        _helper_struct = (DCBHelper)(_struct_helper);
    }

    //---------------------------------------------------------------------------------------
    // This method returns java object for the given helper struct/ptr.
    // This method is for usage within the class framework.
    //---------------------------------------------------------------------------------------
    [JavaFlags(0x8009)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static Object toJavaStruct(Object _obj) {
            // Null in, null out.
            if (_obj == null)
                return null;
            // A native pointer is read into a new helper by JavaStructMarshalHelper.ptrToStruct;
            // any other object must already be a DCBHelper, or the cast throws.
            DCB _java_struct = new DCB((DCBHelper)(!(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.DCB)), (IntPtr)_obj)));
            // Fills the public fields from the helper, because the constructor above leaves them
            // untouched.
            _java_struct.copyToJavaStruct(_java_struct._helper_struct);
            return _java_struct;
    }
    //-------------------------------------------------------------------------------------
    // Marshalling helper class
    //-------------------------------------------------------------------------------------
    [StructLayout(LayoutKind.Sequential,Pack=8),JavaFlags(0x8029)]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"),PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class DCBHelper {
        /// <summary>
        /// Sequential layout makes the declaration order the native order. With one-byte chars the
        /// block is 28 bytes: three 4-byte ints (12), three shorts (18), three signed bytes (21),
        /// five chars (26) and a final short (28).
        /// </summary>
        [MarshalAs(UnmanagedType.I4),JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int DCBlength;
        [MarshalAs(UnmanagedType.I4),JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int BaudRate;
        [MarshalAs(UnmanagedType.I4),JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int fBitFields;
        [MarshalAs(UnmanagedType.I2),JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short wReserved;
        [MarshalAs(UnmanagedType.I2),JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short XonLim;
        [MarshalAs(UnmanagedType.I2),JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short XoffLim;
        [MarshalAs(UnmanagedType.I1),JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sbyte ByteSize;
        [MarshalAs(UnmanagedType.I1),JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sbyte Parity;
        [MarshalAs(UnmanagedType.I1),JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sbyte StopBits;
        /// <summary>
        /// These char fields have no MarshalAs, so they follow the layout's default ANSI character
        /// set and marshal as one byte each.
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public char XonChar;
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public char XoffChar;
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public char ErrorChar;
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public char EofChar;
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public char EvtChar;
        [MarshalAs(UnmanagedType.I2),JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short wReserved1;

        /// <summary>
        /// Same clone path as the outer class: ObjectImpl.clone runs first, then a shallow copy is
        /// made. The helper owns no unmanaged memory, so nothing needs to be reset.
        /// </summary>
        [JavaFlags(0x408005)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [JavaFlags(0x408001)]
        public override string ToString() {
             return ObjectImpl.jloToString(this);
        }

    }
}
