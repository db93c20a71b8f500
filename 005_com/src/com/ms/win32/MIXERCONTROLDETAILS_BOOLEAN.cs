/*
 * Wraps a single 32-bit value, fValue, for interop. The public field is what callers set and read,
 * and a nested one-field helper carries the value across the native boundary. getUrtStruct copies
 * fValue into the helper, and getAddr pins that helper and marshals it in place to produce a
 * pointer. copyToJavaStruct and toJavaStruct copy a helper's fValue back into the public field. A
 * status flag shared by these methods stops copying while a copy is already underway.
 */
#pragma warning disable 108
#pragma warning disable 162

namespace com.ms.win32
{
    /// <summary>
    /// Both permission demands ask for full trust, from linking callers and from subclasses alike.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MIXERCONTROLDETAILS_BOOLEAN+MIXERCONTROLDETAILS_BOOLEANHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class MIXERCONTROLDETAILS_BOOLEAN : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// Callers edit this public value, and it reaches native code only after getUrtStruct
        /// copies it into the helper. Any int is kept as it is; nothing here maps it to 0 or 1.
        /// </summary>
        public int fValue;

        /// <summary>
        /// Holds the marshaled copy of fValue. getAddr pins this object itself.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private MIXERCONTROLDETAILS_BOOLEANHelper _helper_struct;

        /// <summary>
        /// Set to 1 only while a copy in either direction is running. While it is non-zero,
        /// copyToJavaStruct does nothing and getUrtStruct returns the helper without copying.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;

        /// <summary>
        /// Zero until getAddr first pins the helper. After that, the same address is returned on
        /// every call.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.IntPtr _addr_of_struct_fld;

        /// <summary>
        /// Holds the pin on the helper from getAddr's first call onward.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        /// <summary>
        /// Starts with fValue 0 and a fresh helper whose fValue is also 0.
        /// </summary>
        public MIXERCONTROLDETAILS_BOOLEAN()
        {
            this._helper_struct = new MIXERCONTROLDETAILS_BOOLEAN.MIXERCONTROLDETAILS_BOOLEANHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Adopts the given helper as it is. The public fValue stays 0 until copyToJavaStruct reads
        /// from the helper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public MIXERCONTROLDETAILS_BOOLEAN(MIXERCONTROLDETAILS_BOOLEANHelper _obj)
        {
            this._helper_struct = _obj;
        }

        /// <summary>
        /// Shallow copy: the clone gets the same fValue and shares the helper, the pinned address
        /// and the handle.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// Example: given a helper with fValue 1, this sets its own helper's fValue to 1 and then
        /// the public fValue to 1. An argument of the wrong type throws IllegalArgumentException,
        /// and a call made while busy returns without copying.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (_new_data is MIXERCONTROLDETAILS_BOOLEANHelper)
            {
                if (this._status_field != 0)
                    return ;
                this._status_field = 1;
                MIXERCONTROLDETAILS_BOOLEANHelper __strct_helper = (MIXERCONTROLDETAILS_BOOLEANHelper)_new_data;
                // Reading the value back through this object's helper keeps both in step, even
                // when the argument is that same helper.
                this._helper_struct.fValue = __strct_helper.fValue;
                this.fValue = this._helper_struct.fValue;
                this._status_field = 0;
                return ;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.MIXERCONTROLDETAILS_BOOLEAN+MIXERCONTROLDETAILS_BOOLEANHelper");
            }
        }

        /// <summary>
        /// Pins the helper on the first call, then marshals its current 4 bytes into the pinned
        /// address on every call. Run getUrtStruct first so that a recent change to fValue is
        /// included.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual System.IntPtr getAddr()
        {
            if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// Example: with fValue 5, the helper's fValue becomes 5 and the helper is returned. While
        /// busy, the helper is returned unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual object getUrtStruct()
        {
            MIXERCONTROLDETAILS_BOOLEANHelper _urt_struct_fld;
            if (this._status_field != 0)
                _urt_struct_fld = this._helper_struct;
            else
            {
                this._status_field = 1;
                this._helper_struct.fValue = this.fValue;
                _urt_struct_fld = this._helper_struct;
                this._status_field = 0;
            }
            return _urt_struct_fld;
        }

        /// <summary>
        /// Swaps in a new helper. The cast throws for any other type.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (MIXERCONTROLDETAILS_BOOLEANHelper)_struct_helper;
        }

        /// <summary>
        /// null gives null, an IntPtr is read through ptrToStruct, and any other object must
        /// already be the helper. copyToJavaStruct then copies the helper's fValue into the public
        /// field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
                return null;
            MIXERCONTROLDETAILS_BOOLEAN javaStruct = (new MIXERCONTROLDETAILS_BOOLEAN((MIXERCONTROLDETAILS_BOOLEANHelper)(_obj is System.IntPtr
                        ? (global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MIXERCONTROLDETAILS_BOOLEAN)), (System.IntPtr)_obj)) : _obj)));
            javaStruct.copyToJavaStruct(javaStruct._helper_struct);
            return javaStruct;
        }


        /// <summary>
        /// One 4-byte int with Pack = 1, so the native record is exactly 4 bytes. Because there is
        /// no string field, no CharSet is needed.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        public class MIXERCONTROLDETAILS_BOOLEANHelper
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int fValue;

            public MIXERCONTROLDETAILS_BOOLEANHelper()
            {
            }

            /// <summary>
            /// Shallow copy of the single int field.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }

        }

    }

}
