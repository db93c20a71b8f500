/*
 * Mirrors a two-field native parameter block, a callback value and an embedded rectangle, as a
 * managed object with public fields. Those fields are paired with a sequential, byte-packed helper
 * that serves as the marshalled form. getUrtStruct copies the public fields into the helper, and
 * getAddr writes the helper into a lazily allocated HGlobal block and returns its address.
 * copyToJavaStruct and toJavaStruct bring helper values back into the public fields. The RECT is
 * handed to its own conversion methods in each direction, and a status flag prevents re-entry
 * while a conversion runs.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.win32
{
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MCI_OVLY_RECT_PARMS+MCI_OVLY_RECT_PARMSHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class MCI_OVLY_RECT_PARMS : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// Gives the object its own empty helper so it can be marshalled right away. dwCallback
        /// starts at 0 and rc at null.
        /// </summary>
        public MCI_OVLY_RECT_PARMS()
        {
            _helper_struct = new MCI_OVLY_RECT_PARMSHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }

        /// <summary>
        /// Keeps the passed helper without reading it. dwCallback and rc stay at their defaults
        /// until copyToJavaStruct runs.
        /// </summary>
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8004)]
        public MCI_OVLY_RECT_PARMS(MCI_OVLY_RECT_PARMSHelper _obj)
        {
            _helper_struct = _obj;
        }

        /// <summary>
        /// Public virtual shallow copy. ObjectImpl.clone is called first and its result dropped.
        /// The clone shares the helper, the rc object and the native block with the original.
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
        /// Copies a helper into this object's helper and then into dwCallback and rc. Null or any
        /// other type throws IllegalArgumentException. The call is skipped while _status_field is
        /// 1.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (_new_data is MCI_OVLY_RECT_PARMSHelper)
            {
                if (_status_field == 0)
                {
                    _status_field = 1;
                    MCI_OVLY_RECT_PARMSHelper _native_data_struct = (MCI_OVLY_RECT_PARMSHelper)_new_data;
                    _helper_struct.dwCallback = _native_data_struct.dwCallback;
                    _helper_struct.rc = _native_data_struct.rc;
                    this.dwCallback = _helper_struct.dwCallback;
                    {
                        RECT rect;
                        rect = this.rc;
                        // If rc already exists it is updated in place from the nested helper,
                        // keeping outside references valid. Otherwise a new RECT is created
                        // through RECT.toJavaStruct.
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
                throw new global::java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_OVLY_RECT_PARMS+MCI_OVLY_RECT_PARMSHelper");
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Allocates native memory for the helper on the first call only. It is kept and never
            // freed, so the address stays the same across calls.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MCI_OVLY_RECT_PARMSHelper)));
            }
            // Writes the helper into the block on each call without freeing old contents first.
            // The nested rectangle is embedded inline, and there are no strings to allocate.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        /// <summary>
        /// Copies dwCallback and rc into the helper and returns the helper object itself. During an
        /// ongoing conversion it returns the helper untouched.
        /// </summary>
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        public virtual object getUrtStruct()
        {
            if (_status_field == 0)
            {
                _status_field = 1;
                _helper_struct.dwCallback = this.dwCallback;
                {
                    RECT rect;
                    rect = this.rc;
                    // A null rc leaves the helper's embedded rectangle at its previous value.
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
        /// Points the object at a different helper. A non-null argument of another type throws
        /// InvalidCastException.
        /// </summary>
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8004)]
        public virtual void initStructHelper(object _struct_helper)
        {
            _helper_struct = (MCI_OVLY_RECT_PARMSHelper)_struct_helper;
        }

        /// <summary>
        /// Creates an object from a helper or from an IntPtr, which
        /// JavaStructMarshalHelper.ptrToStruct first reads into a helper. Null returns null, and
        /// other types throw InvalidCastException.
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
                MCI_OVLY_RECT_PARMS javaStruct = new MCI_OVLY_RECT_PARMS((MCI_OVLY_RECT_PARMSHelper)(!(_obj is IntPtr) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(global::java.lang.Class.FromType(typeof(MCI_OVLY_RECT_PARMS)), (IntPtr)_obj)));
                // The helper-to-helper step copies each value onto itself, so only the public
                // fields and rc actually change.
                javaStruct.copyToJavaStruct(javaStruct._helper_struct);
                return javaStruct;
            }
        }

        /// <summary>
        /// Sequential with 1-byte packing: a 4-byte dwCallback followed directly by the rectangle,
        /// with no padding between them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8029)]
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
        public class MCI_OVLY_RECT_PARMSHelper
        {
            [MarshalAs(UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public int dwCallback;
            [MarshalAs(UnmanagedType.Struct)]
            [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public RECT.RECTHelper rc;
            public MCI_OVLY_RECT_PARMSHelper()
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
        /// Marshal-ready copy of dwCallback and rc, also reachable from shallow clones.
        /// </summary>
        [NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private MCI_OVLY_RECT_PARMSHelper _helper_struct;
        public int dwCallback;
        public RECT rc;
        /// <summary>
        /// 0 when no conversion is running and 1 during one. Nonzero makes both conversion methods
        /// skip.
        /// </summary>
        [NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// IntPtr.Zero until getAddr allocates the native block the first time.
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
