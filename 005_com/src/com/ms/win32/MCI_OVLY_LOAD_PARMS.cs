/*
 * Mirrors a native parameter block of a callback value, a file name string and a nested rectangle
 * as a managed object with public fields. Those fields are paired with a sequential, byte-packed
 * helper class, and the helper is what actually gets marshalled. getUrtStruct copies the public
 * fields into the helper, and getAddr writes the helper into a lazily allocated HGlobal block and
 * returns its address. copyToJavaStruct and the static toJavaStruct go the other way, from helper
 * to public fields. The nested RECT goes through its own getUrtStruct and copyToJavaStruct, and a
 * private status flag stops a conversion from re-entering on the same object.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.win32
{
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MCI_OVLY_LOAD_PARMS+MCI_OVLY_LOAD_PARMSHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class MCI_OVLY_LOAD_PARMS : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// Creates an empty helper so getUrtStruct and getAddr always have an object to fill. The
        /// initStructHelper call stores that same helper again. Public fields start at 0 and null.
        /// </summary>
        public MCI_OVLY_LOAD_PARMS()
        {
            _helper_struct = new MCI_OVLY_LOAD_PARMSHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }

        /// <summary>
        /// Wraps an existing helper without reading from it. The public fields keep their defaults
        /// until copyToJavaStruct runs, which toJavaStruct does straight after.
        /// </summary>
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8004)]
        public MCI_OVLY_LOAD_PARMS(MCI_OVLY_LOAD_PARMSHelper _obj)
        {
            _helper_struct = _obj;
        }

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
        /// Copies a helper's values into this object's helper and then into the public fields. Any
        /// argument that is not a MCI_OVLY_LOAD_PARMSHelper, including null, throws
        /// IllegalArgumentException. While a conversion is already running on this object
        /// (_status_field is 1), the call returns without copying anything.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (_new_data is MCI_OVLY_LOAD_PARMSHelper)
            {
                if (_status_field == 0)
                {
                    _status_field = 1;
                    MCI_OVLY_LOAD_PARMSHelper _native_data_struct = (MCI_OVLY_LOAD_PARMSHelper)_new_data;
                    _helper_struct.dwCallback = _native_data_struct.dwCallback;
                    _helper_struct.lpfilename = _native_data_struct.lpfilename;
                    _helper_struct.rc = _native_data_struct.rc;
                    this.dwCallback = _helper_struct.dwCallback;
                    // The helper's string is turned back into the public string through
                    // JavaStructMarshalHelper.
                    this.lpfilename = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpfilename);
                    {
                        RECT rect;
                        rect = this.rc;
                        // An existing RECT is updated in place from the nested helper, so code
                        // holding that RECT sees the new values. A new RECT is built only when rc
                        // is null.
                        if (rect != null)
                        {
                            rect.copyToJavaStruct(_helper_struct.rc);
                        }
                        else
                        {
                            this.rc = (RECT)RECT.toJavaStruct(_helper_struct.rc);
                        }
                    }
                    _status_field = 0;
                }
            }
            else
            {
                throw new global::java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_OVLY_LOAD_PARMS+MCI_OVLY_LOAD_PARMSHelper");
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Native memory for the helper is allocated once and kept for the life of this object,
            // so every call returns the same address. It is never freed here.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MCI_OVLY_LOAD_PARMSHelper)));
            }
            // Each call writes the current helper values to the native address; false means the
            // old contents are not freed first. Call getUrtStruct before this if the public fields
            // have changed.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        /// <summary>
        /// Pushes the public fields into the helper and returns that same helper instance rather
        /// than a copy. If a conversion is already running, the helper is returned unchanged.
        /// </summary>
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        public virtual object getUrtStruct()
        {
            if (_status_field == 0)
            {
                _status_field = 1;
                _helper_struct.dwCallback = this.dwCallback;
                // The public string is converted through JavaStructMarshalHelper before it is
                // stored for LPTStr marshalling.
                _helper_struct.lpfilename = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpfilename);
                {
                    RECT rect;
                    rect = this.rc;
                    // With rc null, the helper's nested rectangle is left as it was, so an earlier
                    // value survives.
                    if (rect != null)
                    {
                        _helper_struct.rc = (RECT.RECTHelper)rect.getUrtStruct();
                    }
                }
                _status_field = 0;
            }
            return _helper_struct;
        }

        /// <summary>
        /// Replaces the helper paired with the public fields. An argument of any other non-null
        /// type fails the cast with InvalidCastException.
        /// </summary>
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8004)]
        public virtual void initStructHelper(object _struct_helper)
        {
            _helper_struct = (MCI_OVLY_LOAD_PARMSHelper)_struct_helper;
        }

        /// <summary>
        /// Builds a new object from a helper or from an IntPtr to native memory, and returns null
        /// for null. An IntPtr is first read into a helper through
        /// JavaStructMarshalHelper.ptrToStruct. Any other type fails the cast.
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
                MCI_OVLY_LOAD_PARMS javaStruct = new MCI_OVLY_LOAD_PARMS((MCI_OVLY_LOAD_PARMSHelper)(!(_obj is IntPtr) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(global::java.lang.Class.FromType(typeof(MCI_OVLY_LOAD_PARMS)), (IntPtr)_obj)));
                // Passing the object's own helper makes the helper-to-helper copy a no-op, so only
                // the public fields get filled.
                javaStruct.copyToJavaStruct(javaStruct._helper_struct);
                return javaStruct;
            }
        }

        /// <summary>
        /// Fields are marshalled in this class's declaration order with 1-byte packing, so no
        /// padding is inserted: dwCallback, then one string pointer, then the rectangle inline.
        /// CharSet.Auto makes the LPTStr string Unicode on Windows NT-based systems.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8029)]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
        public class MCI_OVLY_LOAD_PARMSHelper
        {
            [MarshalAs(UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public int dwCallback;
            [MarshalAs(UnmanagedType.LPTStr)]
            [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public string lpfilename;
            [MarshalAs(UnmanagedType.Struct)]
            [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public RECT.RECTHelper rc;
            public MCI_OVLY_LOAD_PARMSHelper()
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
        /// Holds the marshal-ready copy of the public fields. Shallow clones share it.
        /// </summary>
        [NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private MCI_OVLY_LOAD_PARMSHelper _helper_struct;
        public int dwCallback;
        public string lpfilename;
        public RECT rc;
        /// <summary>
        /// 0 when idle and set to 1 for the length of copyToJavaStruct or getUrtStruct. Any nonzero
        /// value makes both skip their copying.
        /// </summary>
        [NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// IntPtr.Zero until getAddr first allocates the block.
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
