/*
 * Mirrors a seven-field native open-parameter block (callback, device id, three strings, style and
 * parent window value) as a managed object with public fields. Those fields are paired with a
 * sequential, byte-packed helper that is the marshalled form. getUrtStruct fills the helper from
 * the public fields, getAddr writes it to a lazily allocated HGlobal block, and copyToJavaStruct
 * and toJavaStruct copy helper values back into the public fields. There are no nested structures
 * here, so each integer field is a direct copy. The three strings pass through
 * JavaStructMarshalHelper in both directions, and a status flag keeps a running conversion from
 * starting again.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.win32
{
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MCI_OVLY_OPEN_PARMS+MCI_OVLY_OPEN_PARMSHelper")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class MCI_OVLY_OPEN_PARMS : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// Allocates a fresh helper so the object can be marshalled at once. All public fields
        /// start at 0 or null, and the initStructHelper call only stores the same helper again.
        /// </summary>
        public MCI_OVLY_OPEN_PARMS()
        {
            _helper_struct = new MCI_OVLY_OPEN_PARMSHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }

        /// <summary>
        /// Adopts the given helper as-is. The public fields remain at their defaults until
        /// copyToJavaStruct is called, which toJavaStruct does immediately.
        /// </summary>
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8004)]
        public MCI_OVLY_OPEN_PARMS(MCI_OVLY_OPEN_PARMSHelper _obj)
        {
            _helper_struct = _obj;
        }

        /// <summary>
        /// Exposes a public, overridable shallow copy. ObjectImpl.clone runs first and its return
        /// value is ignored. The clone shares this object's helper and native address, so
        /// marshalling either object overwrites the other's data.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// Reads a helper into this object, first into the private helper and then into the public
        /// fields. A null or wrongly typed argument throws IllegalArgumentException. When
        /// _status_field is already 1 the method does nothing.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (_new_data is MCI_OVLY_OPEN_PARMSHelper)
            {
                if (_status_field == 0)
                {
                    _status_field = 1;
                    MCI_OVLY_OPEN_PARMSHelper _native_data_struct = (MCI_OVLY_OPEN_PARMSHelper)_new_data;
                    // When _new_data is this object's own helper, as from toJavaStruct, these
                    // seven assignments change nothing.
                    _helper_struct.dwCallback = _native_data_struct.dwCallback;
                    _helper_struct.dwStyle = _native_data_struct.dwStyle;
                    _helper_struct.hWndParent = _native_data_struct.hWndParent;
                    _helper_struct.lpstrAlias = _native_data_struct.lpstrAlias;
                    _helper_struct.lpstrDeviceType = _native_data_struct.lpstrDeviceType;
                    _helper_struct.lpstrElementName = _native_data_struct.lpstrElementName;
                    _helper_struct.wDeviceID = _native_data_struct.wDeviceID;
                    this.dwCallback = _helper_struct.dwCallback;
                    this.dwStyle = _helper_struct.dwStyle;
                    this.hWndParent = _helper_struct.hWndParent;
                    // Each native-side string is converted back through JavaStructMarshalHelper.
                    // The four integers are plain assignments.
                    this.lpstrAlias = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpstrAlias);
                    this.lpstrDeviceType = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpstrDeviceType);
                    this.lpstrElementName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpstrElementName);
                    this.wDeviceID = _helper_struct.wDeviceID;
                    _status_field = 0;
                }
            }
            else
            {
                throw new global::java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_OVLY_OPEN_PARMS+MCI_OVLY_OPEN_PARMSHelper");
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Allocated on the first call only, and the native memory is never released, so the
            // same address is returned every time.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MCI_OVLY_OPEN_PARMSHelper)));
            }
            // The helper is written to that native address on every call without freeing what was
            // there. Strings marshalled as LPTStr may be allocated again on each call.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        /// <summary>
        /// Refreshes the helper from the public fields and returns the helper object itself, not a
        /// copy. Callers that keep it will see later refreshes. If a conversion is in progress, the
        /// helper comes back unrefreshed.
        /// </summary>
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        public virtual object getUrtStruct()
        {
            if (_status_field == 0)
            {
                _status_field = 1;
                _helper_struct.dwCallback = this.dwCallback;
                _helper_struct.dwStyle = this.dwStyle;
                _helper_struct.hWndParent = this.hWndParent;
                // The three public strings go through JavaStructMarshalHelper before being stored
                // for LPTStr marshalling.
                _helper_struct.lpstrAlias = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpstrAlias);
                _helper_struct.lpstrDeviceType = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpstrDeviceType);
                _helper_struct.lpstrElementName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpstrElementName);
                _helper_struct.wDeviceID = this.wDeviceID;
                _status_field = 0;
            }
            return _helper_struct;
        }

        /// <summary>
        /// Swaps in another helper for the public fields to pair with. A non-null argument of
        /// another type throws InvalidCastException.
        /// </summary>
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8004)]
        public virtual void initStructHelper(object _struct_helper)
        {
            _helper_struct = (MCI_OVLY_OPEN_PARMSHelper)_struct_helper;
        }

        /// <summary>
        /// Produces a new object from a helper or an IntPtr, and returns null for null. An IntPtr
        /// is first read through JavaStructMarshalHelper.ptrToStruct, using this type's Class to
        /// find the helper layout. Any other type throws InvalidCastException.
        /// </summary>
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            else
            {
                MCI_OVLY_OPEN_PARMS javaStruct = new MCI_OVLY_OPEN_PARMS((MCI_OVLY_OPEN_PARMSHelper)(!(_obj is IntPtr) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(global::java.lang.Class.FromType(typeof(MCI_OVLY_OPEN_PARMS)), (IntPtr)_obj)));
                // Copying the object's own helper onto itself leaves the helper as it is and only
                // fills in the public fields.
                javaStruct.copyToJavaStruct(javaStruct._helper_struct);
                return javaStruct;
            }
        }

        /// <summary>
        /// Native layout follows this class's field order, not the outer class's order. With Pack =
        /// 1 there is no padding. With 4-byte pointers Marshal.SizeOf gives 4+4+4+4+4+4+4 = 28
        /// bytes, and with 8-byte pointers 4+4+8+8+8+4+4 = 40 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8029)]
        [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        public class MCI_OVLY_OPEN_PARMSHelper
        {
            [MarshalAs(UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public int dwCallback;
            [MarshalAs(UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public int wDeviceID;
            /// <summary>
            /// The three string fields are marshalled as pointers to LPTStr strings. With
            /// CharSet.Auto these are Unicode on Windows NT-based systems.
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr)]
            [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public string lpstrDeviceType;
            [MarshalAs(UnmanagedType.LPTStr)]
            [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public string lpstrElementName;
            [MarshalAs(UnmanagedType.LPTStr)]
            [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public string lpstrAlias;
            [MarshalAs(UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public int dwStyle;
            /// <summary>
            /// Held as a 4-byte integer both here and in the public field, so its native slot is 4
            /// bytes wide whatever the pointer size.
            /// </summary>
            [MarshalAs(UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public int hWndParent;
            public MCI_OVLY_OPEN_PARMSHelper()
            { }

            [global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
            public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }

        }


        /// <summary>
        /// Marshal-ready copy of the public fields, shared with shallow clones.
        /// </summary>
        [NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private MCI_OVLY_OPEN_PARMSHelper _helper_struct;
        public int dwCallback;
        public int wDeviceID;
        public string lpstrDeviceType;
        public string lpstrElementName;
        public string lpstrAlias;
        public int dwStyle;
        public int hWndParent;
        /// <summary>
        /// 1 while a conversion runs and 0 otherwise. A nonzero value makes copyToJavaStruct and
        /// getUrtStruct skip their work.
        /// </summary>
        [NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// Remains IntPtr.Zero until the first getAddr call allocates the native block.
        /// </summary>
        [NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;
        [NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;
    }
}
