/*
 * Mirrors a six-field native record as a managed object: the public-facing int fields sit apart
 * from a nested, sequentially laid out helper that the interop marshaler can copy byte for byte.
 * getUrtStruct copies the outer fields into the helper, and getAddr then marshals that helper into
 * pinned memory and returns its address. copyToJavaStruct and toJavaStruct copy helper values back
 * out to the outer fields. The outer object and its helper share state through _helper_struct, and
 * _status_field marks that a copy is in progress. Callers that need a native pointer holding
 * current values should call getUrtStruct before getAddr.
 */
#pragma warning disable 108
#pragma warning disable 162

namespace com.ms.win32
{
    /// <summary>
    /// The JavaStruct attribute names the nested helper as the marshaled layout. The two FullTrust
    /// demands require full trust from any caller that links to this type and from any subclass.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MIXERCONTROLDETAILS+MIXERCONTROLDETAILSHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class MIXERCONTROLDETAILS : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// The default constructor sets this to 24: six 4-byte fields packed with Pack = 1 give 6 ×
        /// 4 = 24 bytes, which matches the helper's layout.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        internal int cbStruct;

        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        internal int dwControlID;

        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        internal int cChannels;

        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        internal int hwndOwner;

        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        internal int cbDetails;

        /// <summary>
        /// Like every field here, this is a 32-bit int, so any value stored in it must fit in 4
        /// bytes when marshaled.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        internal int paDetails;

        /// <summary>
        /// This helper is the object that crosses the interop boundary. getUrtStruct copies the
        /// outer fields into it, and copyToJavaStruct copies them back out of it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private MIXERCONTROLDETAILSHelper _helper_struct;

        /// <summary>
        /// Busy flag: 1 while a field copy is running, 0 otherwise. Both copy methods check it, so
        /// a nested call made during a copy either returns at once or hands back the helper without
        /// copying again.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;

        /// <summary>
        /// Cached address of the pinned helper. IntPtr.Zero means getAddr has not pinned anything
        /// yet.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.IntPtr _addr_of_struct_fld;

        /// <summary>
        /// Once getAddr allocates this handle, it keeps the helper pinned, so the cached address
        /// stays valid while the handle is held.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        /// <summary>
        /// cbStruct gets its fixed size, a fresh helper is created with all fields 0, and the flag
        /// starts clear.
        /// </summary>
        public MIXERCONTROLDETAILS()
        {
            this.cbStruct = 24;
            this._helper_struct = new MIXERCONTROLDETAILS.MIXERCONTROLDETAILSHelper();
            this._status_field = 0;
            // Stores the same helper again through the virtual initStructHelper, so a subclass
            // override sees the helper during construction.
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Wraps an existing helper without reading its values. cbStruct and the other outer fields
        /// stay 0 until copyToJavaStruct runs, which is what toJavaStruct does right after.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public MIXERCONTROLDETAILS(MIXERCONTROLDETAILSHelper _obj)
        {
            this._helper_struct = _obj;
        }

        /// <summary>
        /// Public virtual replacement for Object.MemberwiseClone. ObjectImpl.clone(this) is called
        /// first and its result is discarded; the returned value is a shallow copy, so the clone
        /// shares the same helper, cached address and GC handle with the original.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        /// <summary>
        /// The text comes from ObjectImpl.jloToString, not from Object.ToString.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// Copies a helper's values into this object in two passes: first into this object's own
        /// helper, then from that helper into the outer fields. Any argument that is not a helper,
        /// null included, throws IllegalArgumentException. If a copy is already in progress, the
        /// method returns without changing anything.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (_new_data is MIXERCONTROLDETAILSHelper)
            {
                if (this._status_field != 0)
                    return ;
                this._status_field = 1;
                MIXERCONTROLDETAILSHelper __strct_helper = (MIXERCONTROLDETAILSHelper)_new_data;
                this._helper_struct.cChannels = __strct_helper.cChannels;
                this._helper_struct.cbDetails = __strct_helper.cbDetails;
                this._helper_struct.cbStruct = __strct_helper.cbStruct;
                this._helper_struct.dwControlID = __strct_helper.dwControlID;
                this._helper_struct.hwndOwner = __strct_helper.hwndOwner;
                this._helper_struct.paDetails = __strct_helper.paDetails;
                // The outer fields are read back from this object's helper, not from the argument.
                // Both therefore end up equal, even when _new_data is this object's own helper, as
                // it is in toJavaStruct.
                this.cChannels = this._helper_struct.cChannels;
                this.cbDetails = this._helper_struct.cbDetails;
                this.cbStruct = this._helper_struct.cbStruct;
                this.dwControlID = this._helper_struct.dwControlID;
                this.hwndOwner = this._helper_struct.hwndOwner;
                this.paDetails = this._helper_struct.paDetails;
                this._status_field = 0;
                return ;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.MIXERCONTROLDETAILS+MIXERCONTROLDETAILSHelper");
            }
        }

        /// <summary>
        /// The first call pins the helper with a GCHandle and caches its address. Every call then
        /// marshals the helper's current fields into that address. The pointer therefore shows
        /// whatever getUrtStruct last copied in, not edits made to the outer fields since.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr()
        {
            if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // fDeleteOld is false, and all six fields are ints, so no earlier native content has
            // to be released before the write.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// Pushes the six outer fields into the helper and returns that helper as an object ready
        /// for marshaling. If a copy is already running, the helper is returned as it stands,
        /// without copying again.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            MIXERCONTROLDETAILSHelper _urt_struct_fld;
            if (this._status_field != 0)
                _urt_struct_fld = this._helper_struct;
            else
            {
                this._status_field = 1;
                this._helper_struct.cChannels = this.cChannels;
                this._helper_struct.cbDetails = this.cbDetails;
                this._helper_struct.cbStruct = this.cbStruct;
                this._helper_struct.dwControlID = this.dwControlID;
                this._helper_struct.hwndOwner = this.hwndOwner;
                this._helper_struct.paDetails = this.paDetails;
                _urt_struct_fld = this._helper_struct;
                this._status_field = 0;
            }
            return _urt_struct_fld;
        }

        /// <summary>
        /// Replaces the helper reference. An argument of any other type fails the cast with
        /// InvalidCastException.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (MIXERCONTROLDETAILSHelper)_struct_helper;
        }

        /// <summary>
        /// null gives null. An IntPtr is read into a new helper by ptrToStruct. Any other object
        /// must already be the helper type, or the cast throws. The helper is then wrapped, and
        /// copyToJavaStruct fills the outer fields from it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
                return null;
            MIXERCONTROLDETAILS javaStruct = (new MIXERCONTROLDETAILS((MIXERCONTROLDETAILSHelper)(_obj is System.IntPtr
                        ? (global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MIXERCONTROLDETAILS)), (System.IntPtr)_obj)) : _obj)));
            javaStruct.copyToJavaStruct(javaStruct._helper_struct);
            return javaStruct;
        }


        /// <summary>
        /// Native image of the record: six ints in declaration order with no padding (Pack = 1), 24
        /// bytes in all. Because it is a class, it is passed by reference and getAddr can pin it.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        public class MIXERCONTROLDETAILSHelper
        {
            /// <summary>
            /// Each field marshals as a 4-byte signed int. The order of these declarations is the
            /// native field order, so reordering them changes the layout.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int cbStruct;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dwControlID;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int cChannels;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int hwndOwner;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int cbDetails;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int paDetails;

            /// <summary>
            /// Leaves every field at 0. cbStruct gets its preset value only in the outer default
            /// constructor.
            /// </summary>
            public MIXERCONTROLDETAILSHelper()
            {
            }

            /// <summary>
            /// Shallow copy, as in the outer class: the copy has the same six int values.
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
