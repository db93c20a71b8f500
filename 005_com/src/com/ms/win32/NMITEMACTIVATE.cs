/*
 * Keeps a record made of a header, a point and several integers in two forms: public managed
 * fields, and a sequential-layout helper object that the interop marshaler can place in native
 * memory. getUrtStruct copies the public fields into the helper. getAddr then marshals that helper
 * into a native block that it allocates once. toJavaStruct goes the other way: it takes a helper,
 * or reads one from a native pointer, and pulls its values into a new wrapper through
 * copyToJavaStruct. The header and the point are converted through their own wrappers' methods of
 * the same names. Both copy directions share one status flag, so a call that arrives while a copy
 * is running returns early instead of copying.
 */
#pragma warning disable 109


namespace com.ms.win32
{
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    using global::com.ms.vjsharp.@struct;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using g = global::com.ms.vjsharp.util.Hashtable;
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [JavaStruct("com.ms.win32.NMITEMACTIVATE+NMITEMACTIVATEHelper")]
    public class NMITEMACTIVATE : IJavaStruct
    {
        /// <summary>
        /// The public fields are the managed view of the record. Native code sees changes to them
        /// only after getUrtStruct copies them into _helper_struct, and they show native data only
        /// after copyToJavaStruct has run.
        /// </summary>
        public NMHDR hdr;
        public int iItem;
        public int iSubItem;
        public int uNewState;
        public int uOldState;
        public int uChanged;
        /// <summary>
        /// Held as a wrapper object. getUrtStruct and copyToJavaStruct convert it to and from the
        /// helper's embedded POINT.POINTHelper.
        /// </summary>
        public POINT ptAction;
        public int lParam;
        public int uKeyFlags;
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private NMITEMACTIVATEHelper _helper_struct;
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private int _status_field;
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private System.IntPtr _addr_of_struct_fld;
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        /// <summary>
        /// Starts with an empty helper whose embedded header and point references are null until
        /// getUrtStruct fills them from non-null fields.
        /// </summary>
        public NMITEMACTIVATE()
        {
            _helper_struct = new NMITEMACTIVATEHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }

        [JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public NMITEMACTIVATE(NMITEMACTIVATEHelper _obj)
        {
            _helper_struct = _obj;
        }

        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (_new_data is NMITEMACTIVATEHelper)
            {
                if (_status_field != 0)
                {
                    return;
                }

                _status_field = 1;
                NMITEMACTIVATEHelper helper = (NMITEMACTIVATEHelper)_new_data;
                _helper_struct.hdr = helper.hdr;
                _helper_struct.iItem = helper.iItem;
                _helper_struct.iSubItem = helper.iSubItem;
                _helper_struct.lParam = helper.lParam;
                _helper_struct.ptAction = helper.ptAction;
                _helper_struct.uChanged = helper.uChanged;
                _helper_struct.uKeyFlags = helper.uKeyFlags;
                _helper_struct.uNewState = helper.uNewState;
                _helper_struct.uOldState = helper.uOldState;
                // An existing header wrapper is updated in place, so other references to that
                // object see the new values. A new wrapper is built from the helper's header only
                // when hdr is null.
                NMHDR temp_hdr = hdr;
                if (temp_hdr != null)
                    temp_hdr.copyToJavaStruct(_helper_struct.hdr);
                else
                    hdr = (NMHDR)NMHDR.toJavaStruct(_helper_struct.hdr);
                iItem = _helper_struct.iItem;
                iSubItem = _helper_struct.iSubItem;
                lParam = _helper_struct.lParam;
                // The point follows the same rule as the header: it is updated in place if present
                // and created otherwise.
                POINT temp_ptAction = ptAction;
                if (temp_ptAction != null)
                    temp_ptAction.copyToJavaStruct((POINT.POINTHelper)_helper_struct.ptAction);
                else
                    ptAction = (POINT)POINT.toJavaStruct(_helper_struct.ptAction);
                uChanged = _helper_struct.uChanged;
                uKeyFlags = _helper_struct.uKeyFlags;
                uNewState = _helper_struct.uNewState;
                uOldState = _helper_struct.uOldState;
                _status_field = 0;
                return;
            }

            throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMITEMACTIVATE+NMITEMACTIVATEHelper");
        }

        [JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr()
        {
            // Native memory is allocated once, on the first call, and the address is reused
            // afterwards. It is never freed in this class, so it stays allocated for as long as
            // this wrapper lives.
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                _addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(NMITEMACTIVATEHelper)));
            }

            // Every call re-marshals the current helper contents into the native block, overwriting
            // anything native code wrote there earlier. Call getUrtStruct first if field changes
            // must reach native code.
            System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual object getUrtStruct()
        {
            NMITEMACTIVATEHelper helper;
            if (_status_field != 0)
                return _helper_struct;

            _status_field = 1;
            NMITEMACTIVATE this_cast = this;
            NMHDR temp_hdr = hdr;
            {
                // A null hdr leaves the helper's header as it was, which is null for a new
                // wrapper; it does not clear it.
                if (temp_hdr == null)
                {
                }
                else
                {
                    this_cast._helper_struct.hdr = (NMHDR.NMHDRHelper)temp_hdr.getUrtStruct();
                }
            }

            _helper_struct.iItem = iItem;
            _helper_struct.iSubItem = iSubItem;
            _helper_struct.lParam = lParam;
            NMITEMACTIVATE temp_this = this;
            POINT temp_temp_ptAction = ptAction;
            {
                // A null ptAction likewise leaves the helper's embedded point unchanged.
                if (temp_temp_ptAction == null)
                {
                }
                else
                {
                    temp_this._helper_struct.ptAction = (POINT.POINTHelper)temp_temp_ptAction.getUrtStruct();
                }
            }

            _helper_struct.uChanged = uChanged;
            _helper_struct.uKeyFlags = uKeyFlags;
            _helper_struct.uNewState = uNewState;
            _helper_struct.uOldState = uOldState;
            helper = _helper_struct;
            _status_field = 0;
            return helper;
        }

        [JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            _helper_struct = (NMITEMACTIVATEHelper)_struct_helper;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            else
            {
                NMITEMACTIVATEHelper temp_helper;
                temp_helper = (NMITEMACTIVATEHelper)((_obj is System.IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NMITEMACTIVATE)), (System.IntPtr)_obj) : _obj);
                NMITEMACTIVATE temp_struct = new NMITEMACTIVATE(temp_helper);
                temp_struct.copyToJavaStruct(temp_struct._helper_struct);
                return temp_struct;
            }
        }

        /// <summary>
        /// With sequential layout and 8-byte packing, the order of the fields in this class sets
        /// the native layout; the order in the wrapper does not. Reordering or retyping these
        /// fields changes the offsets that native code reads. The copy methods handle fields by
        /// name, so their own order does not matter.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [JavaFlags(32809)]
        public class NMITEMACTIVATEHelper
        {
            /// <summary>
            /// Marshaled inline as a nested structure, not as a pointer to one.
            /// </summary>
            [MarshalAs(UnmanagedType.Struct)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public NMHDR.NMHDRHelper hdr;
            /// <summary>
            /// Each integer field is marshaled as a 4-byte signed value.
            /// </summary>
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int iItem;
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int iSubItem;
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int uNewState;
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int uOldState;
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int uChanged;
            /// <summary>
            /// Embedded point helper, placed between uChanged and lParam. The wrapper's ptAction
            /// object is converted to and from this field.
            /// </summary>
            [MarshalAs(UnmanagedType.Struct)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public POINT.POINTHelper ptAction;
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int lParam;
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int uKeyFlags;

            public NMITEMACTIVATEHelper()
            {
            }

            [JavaFlags(4227077)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(4227073)]
            public override string ToString()
            {
                return ObjectImpl.jloToString(this);
            }
        } //  end of class NMITEMACTIVATEHelper
    } //  end of class NMITEMACTIVATE
} //  end of namespace com.ms.win32
