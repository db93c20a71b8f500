/*
 * Holds a Win32 shell file-operation record as a managed object with public fields, paired with a
 * nested helper class that carries the native layout. Data goes out through getUrtStruct, which
 * copies the public fields into the helper and converts the title string, and through getAddr,
 * which writes the helper into unmanaged memory. Data comes in through toJavaStruct, which takes a
 * helper or a native pointer, wraps it and calls copyToJavaStruct to fill the public fields. The
 * public fields and the helper are separate copies, so a change to one is not seen in the other
 * until one of these methods runs. _status_field is 1 while a copy is in progress, and a nested
 * call returns early.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using java.lang;
using com.ms.vjsharp.@struct;
using com.ms.win32;
using com.ms.win32;

namespace com.ms.win32
{
    /// <summary>
    /// The JavaStruct attribute names the nested helper type that this class marshals through, and
    /// the two FullTrust demands apply to code that links to the class and to code that inherits
    /// from it.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.SHFILEOPSTRUCT+SHFILEOPSTRUCTHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class SHFILEOPSTRUCT : IJavaStruct
    {
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual Object MemberwiseClone()
        {
            // The result of ObjectImpl.clone is discarded, and the object returned is the base
            // shallow copy, so the clone shares the same _helper_struct instance and native
            // address as the original.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override String ToString()
        {
            // Formatting is handed to ObjectImpl.jloToString instead of the default .NET text.
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        public SHFILEOPSTRUCT()
        {
            // Each instance starts with its own empty helper, so public fields and helper fields
            // all begin at 0, false or null.
            _helper_struct = new SHFILEOPSTRUCT.SHFILEOPSTRUCTHelper();
            _status_field = 0;
            // initStructHelper stores the same helper again, but because it is virtual, a subclass
            // override runs here during construction.
            initStructHelper(_helper_struct);
        }

        /// <summary>
        /// Marshaling copy of the public fields, read and written by getUrtStruct, copyToJavaStruct
        /// and getAddr.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        private SHFILEOPSTRUCT.SHFILEOPSTRUCTHelper _helper_struct;
        /// <summary>
        /// 0 when idle and 1 while getUrtStruct or copyToJavaStruct is copying, so a nested call
        /// returns without copying.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        private int _status_field;
        /// <summary>
        /// Stays IntPtr.Zero until the first getAddr call, and after that holds the unmanaged block
        /// it allocated.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        private IntPtr _addr_of_struct_fld;
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SHFILEOPSTRUCT(SHFILEOPSTRUCT.SHFILEOPSTRUCTHelper _obj)
        {
            // Adopts the given helper as is, without copying its values into the public fields, so
            // toJavaStruct calls copyToJavaStruct right after this.
            _helper_struct = _obj;
        }

        public int hwnd;
        public int wFunc;
        public int pFrom;
        public int pTo;
        public short fFlags;
        public bool fAnyOperationsAborted;
        public int hNameMappings;
        /// <summary>
        /// The title is the only field that is converted on each copy, through
        /// JavaStructMarshalHelper. All other fields are copied unchanged.
        /// </summary>
        public String lpszProgressTitle;

        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(Object _new_data)
        {
            // Any other type, including null, fails the is test and reaches the
            // IllegalArgumentException below.
            if ((_new_data is SHFILEOPSTRUCT.SHFILEOPSTRUCTHelper))
            {
                // A call that arrives while another copy is running returns and leaves the public
                // fields unchanged.
                if (_status_field != 0)
                {
                    return;
                }
                _status_field = 1;
                SHFILEOPSTRUCT.SHFILEOPSTRUCTHelper _obj = (SHFILEOPSTRUCT.SHFILEOPSTRUCTHelper)_new_data;
                // Values go into the owned helper first and are then read back out. When
                // toJavaStruct passes the owned helper itself, these lines assign each field to
                // itself.
                _helper_struct.fAnyOperationsAborted = _obj.fAnyOperationsAborted;
                _helper_struct.fFlags = _obj.fFlags;
                _helper_struct.hNameMappings = _obj.hNameMappings;
                _helper_struct.hwnd = _obj.hwnd;
                _helper_struct.lpszProgressTitle = _obj.lpszProgressTitle;
                _helper_struct.pFrom = _obj.pFrom;
                _helper_struct.pTo = _obj.pTo;
                _helper_struct.wFunc = _obj.wFunc;
                fAnyOperationsAborted = _helper_struct.fAnyOperationsAborted;
                fFlags = _helper_struct.fFlags;
                hNameMappings = _helper_struct.hNameMappings;
                hwnd = _helper_struct.hwnd;
                // The native-side string is turned back into a Java-side String here, and all
                // other fields are plain copies.
                lpszProgressTitle = ((String)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpszProgressTitle));
                pFrom = _helper_struct.pFrom;
                pTo = _helper_struct.pTo;
                wFunc = _helper_struct.wFunc;
                _status_field = 0;
                return;
            }
            throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.SHFILEOPSTRUCT+SHFILEOPSTRUCTHelper");
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Native memory for the helper is allocated once and the same address is reused on
            // later calls. It is never freed here.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                // The size comes from the helper's marshaled layout. With Pack=1 that is 26 bytes
                // of fixed fields plus one pointer-sized slot for the title, so 30 bytes for
                // 4-byte pointers and 34 for 8-byte pointers.
                _addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(SHFILEOPSTRUCTHelper)));
            }
            // Each call writes the helper's current values. getAddr does not call getUrtStruct, so
            // changes to the public fields reach this memory only if getUrtStruct ran first.
            System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Object getUrtStruct()
        {
            SHFILEOPSTRUCT.SHFILEOPSTRUCTHelper _return_field;
            if (_status_field != 0)
            {
                // A nested call gets the helper as it stands, without the public fields being
                // copied in.
                return _helper_struct;
            }
            _status_field = 1;
            _helper_struct.fAnyOperationsAborted = fAnyOperationsAborted;
            _helper_struct.fFlags = fFlags;
            _helper_struct.hNameMappings = hNameMappings;
            _helper_struct.hwnd = hwnd;
            // The title is converted to a system string before it goes into the helper. The other
            // fields are assigned directly.
            _helper_struct.lpszProgressTitle = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(lpszProgressTitle);
            _helper_struct.pFrom = pFrom;
            _helper_struct.pTo = pTo;
            _helper_struct.wFunc = wFunc;
            // The caller receives the owned helper instance, not a copy, so a later getUrtStruct
            // overwrites what earlier callers hold.
            _return_field = _helper_struct;
            _status_field = 0;
            return _return_field;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(Object _struct_helper)
        {
            // A non-null argument of any other type throws InvalidCastException.
            _helper_struct = (SHFILEOPSTRUCT.SHFILEOPSTRUCTHelper)_struct_helper;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Object toJavaStruct(Object _obj)
        {
            // A null input yields null, and no wrapper is built.
            if (_obj == null) {
                return null;
            }

            // An IntPtr is read from native memory through ptrToStruct. Any other object is cast
            // to the helper type, and a wrong type throws InvalidCastException.
            SHFILEOPSTRUCT _return_field = new SHFILEOPSTRUCT((SHFILEOPSTRUCT.SHFILEOPSTRUCTHelper) (!(_obj is IntPtr) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(SHFILEOPSTRUCT)), (IntPtr) _obj)));
            // Fills the public fields from the adopted helper. For example, a helper with hwnd 5
            // and wFunc 2 gives a wrapper whose hwnd is 5 and whose wFunc is 2.
            _return_field.copyToJavaStruct(_return_field._helper_struct);
            return _return_field;
        }

        /// <summary>
        /// Sequential with Pack=1, so there is no padding. Offsets are hwnd 0, wFunc 4, pFrom 8,
        /// pTo 12, fFlags 16, fAnyOperationsAborted 18, hNameMappings 22 and lpszProgressTitle 26.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=global::System.Runtime.InteropServices.CharSet.Auto)]
        [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
        [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
        public class SHFILEOPSTRUCTHelper
        {
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual Object MemberwiseClone()
            {
                // As in the outer class, the clone result is discarded and a shallow base copy is
                // returned.
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override String ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int hwnd;
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int wFunc;
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int pFrom;
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int pTo;
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I2)]
            public short fFlags;
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.Bool)]
            public bool fAnyOperationsAborted;
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int hNameMappings;
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.LPTStr)]
            public String lpszProgressTitle;
        }
    }
}
