namespace com.ms.win32
{
    /// <summary>
    /// This class is a wrapper for a native data structure.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.UDACCEL+UDACCELHelper")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class UDACCEL : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// nSec is the seconds to wait before this step applies. It is mirrored into the helper
        /// only by getUrtStruct or copyToJavaStruct.
        /// </summary>
        public int nSec;
        /// <summary>
        /// nInc is the amount added at each step of this acceleration entry.
        /// </summary>
        public int nInc;
        /// <summary>
        /// This is an internal member. It is not intended to be used in application code.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private UDACCELHelper _helper_struct;
        /// <summary>
        /// This is an internal member. It is not intended to be used in application code.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// This is an internal member. It is not intended to be used in application code.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private System.IntPtr _addr_of_struct_fld;
        /// <summary>
        /// This is an internal member. It is not intended to be used in application code.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        public UDACCEL()
        {
            // Every instance made this way owns a fresh helper, starting with both values zero.
            this._helper_struct = new UDACCELHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// This is an internal member. It is not intended to be used in application code.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public UDACCEL(UDACCELHelper _obj)
        {
            // This constructor does not reset the status field and does not copy into the public
            // fields. toJavaStruct fills the public fields right after calling it.
            this._helper_struct = _obj;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public new virtual object MemberwiseClone()
        {
            // The runtime's clone check runs first, so its rules for clone apply before the
            // shallow copy. The copy shares the same helper and pinned address as the source
            // object.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// This is an internal member. It is not intended to be used in application code.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (_new_data is UDACCELHelper)
            {
                // Status 1 marks a copy in progress. A call made while it is set returns at once
                // and copies nothing.
                if (this._status_field != 0)
                {
                    return;
                }
                this._status_field = 1;
                UDACCELHelper _helper = (UDACCELHelper)_new_data;
                this._helper_struct.nInc = _helper.nInc;
                this._helper_struct.nSec = _helper.nSec;
                // The public fields are read back from the helper, not from the argument, so both
                // always hold the same values when the copy ends.
                this.nInc = this._helper_struct.nInc;
                this.nSec = this._helper_struct.nSec;
                this._status_field = 0;
            }
            else
            {
                // Any argument that is not a UDACCELHelper, including null, is rejected here.
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.UDACCEL+UDACCELHelper");
            }
        }

        /// <summary>
        /// This is an internal member. It is not intended to be used in application code.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr()
        {
            // The helper is pinned once and its address is cached. The handle is never freed in
            // this class, so the helper stays pinned for the life of this object.
            if (this._addr_of_struct_fld.Equals((object)System.IntPtr.Zero))
            {
                // Pinning keeps the helper at a fixed address while native code holds the returned
                // pointer.
                this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // Rewrites the pinned block on every call, so native code always sees the current
            // helper values, not only the values from the first call.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// This is an internal member. It is not intended to be used in application code.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            UDACCELHelper result;
            // A nonzero status means a copy is already in progress, as in copyToJavaStruct. The
            // helper is then returned as it stands, without overwriting it from the public fields.
            if (this._status_field != 0)
            {
                result = this._helper_struct;
            }
            else
            {
                this._status_field = 1;
                // The public fields are the source of truth here. They are pushed into the helper
                // before the helper is handed out.
                this._helper_struct.nInc = this.nInc;
                this._helper_struct.nSec = this.nSec;
                result = this._helper_struct;
                this._status_field = 0;
            }
            return result;
        }

        /// <summary>
        /// This is an internal member. It is not intended to be used in application code.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (UDACCELHelper)_struct_helper;
        }

        /// <summary>
        /// This is an internal member. It is not intended to be used in application code.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            // A null input maps to a null result, not to an empty structure.
            if (_obj == null)
            {
                return null;
            }
            else
            {
                UDACCELHelper _sh;
                UDACCEL _ms;
                if (_obj is System.IntPtr)
                {
                    System.IntPtr _ptr = (System.IntPtr)_obj;
                    // An IntPtr input is read as native memory in the helper layout. Any other
                    // input must already be a UDACCELHelper, or the cast throws.
                    _sh = (UDACCELHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(UDACCEL)), _ptr);
                }
                else
                {
                    _sh = (UDACCELHelper)_obj;
                }
                _ms = new UDACCEL(_sh);
                // Passing the instance's own helper makes the public fields match the helper's
                // values. For example, a helper with nSec 2 and nInc 5 yields an object whose nSec
                // is 2 and nInc is 5.
                _ms.copyToJavaStruct(_ms._helper_struct);
                return _ms;
            }
        }

        /// <summary>
        /// Sequential layout with Pack 1 gives the native form: nSec, then nInc, each a 4-byte
        /// integer, 8 bytes in all. The field order here must not change.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        public class UDACCELHelper
        {
            /// <summary>
            /// This is an internal member. It is not intended to be used in application code.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int nSec;
            /// <summary>
            /// This is an internal member. It is not intended to be used in application code.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int nInc;

            public UDACCELHelper()
            {
            }

            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public new virtual object MemberwiseClone()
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
