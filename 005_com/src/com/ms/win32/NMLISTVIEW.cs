/*
 * Keeps a record made of a header, two point coordinates and several integers both as public
 * managed fields and as a sequential-layout helper that the marshaler can write to native memory.
 * Values go out through getUrtStruct, which fills the helper, and then getAddr, which marshals it
 * into a native block that is allocated once. Values come in through toJavaStruct, which obtains a
 * helper from a pointer or takes one as given, and then through copyToJavaStruct into the fields.
 * Only the header needs a nested wrapper conversion. A status flag shared by both copy methods
 * turns a call made during a copy into an early return.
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
    [JavaStruct("com.ms.win32.NMLISTVIEW+NMLISTVIEWHelper")]
    public class NMLISTVIEW : IJavaStruct
    {
        /// <summary>
        /// The only nested wrapper. Every other field is a plain integer that is copied directly.
        /// </summary>
        public NMHDR hdr;
        public int iItem;
        public int iSubItem;
        public int uNewState;
        public int uOldState;
        public int uChanged;
        /// <summary>
        /// The point is stored as two plain integers here and in the helper. x is declared before y
        /// in the helper, which fixes their native order.
        /// </summary>
        public int ptAction_x;
        public int ptAction_y;
        public int lParam;
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private NMLISTVIEWHelper _helper_struct;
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
        /// The new helper's header reference is null until getUrtStruct copies in a non-null hdr.
        /// </summary>
        public NMLISTVIEW()
        {
            _helper_struct = new NMLISTVIEWHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public NMLISTVIEW(NMLISTVIEWHelper _obj)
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
            if (_new_data is NMLISTVIEWHelper)
            {
                if (_status_field != 0)
                {
                    return;
                }

                _status_field = 1;
                NMLISTVIEWHelper helper = (NMLISTVIEWHelper)_new_data;
                _helper_struct.hdr = helper.hdr;
                _helper_struct.iItem = helper.iItem;
                _helper_struct.iSubItem = helper.iSubItem;
                _helper_struct.lParam = helper.lParam;
                _helper_struct.ptAction_x = helper.ptAction_x;
                _helper_struct.ptAction_y = helper.ptAction_y;
                _helper_struct.uChanged = helper.uChanged;
                _helper_struct.uNewState = helper.uNewState;
                _helper_struct.uOldState = helper.uOldState;
                // An existing hdr is refreshed in place, so shared references see the update. A
                // new header wrapper is created only when hdr is null.
                NMHDR temp_hdr = hdr;
                if (temp_hdr != null)
                    temp_hdr.copyToJavaStruct(_helper_struct.hdr);
                else
                    hdr = (NMHDR)NMHDR.toJavaStruct(_helper_struct.hdr);
                iItem = _helper_struct.iItem;
                iSubItem = _helper_struct.iSubItem;
                lParam = _helper_struct.lParam;
                ptAction_x = _helper_struct.ptAction_x;
                ptAction_y = _helper_struct.ptAction_y;
                uChanged = _helper_struct.uChanged;
                uNewState = _helper_struct.uNewState;
                uOldState = _helper_struct.uOldState;
                _status_field = 0;
                return;
            }

            throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMLISTVIEW+NMLISTVIEWHelper");
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual System.IntPtr getAddr()
        {
            // A native block sized for the helper is allocated on first use and that same address
            // is returned on every later call. The block is never released here.
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                // The size is taken from the helper instance's runtime type, so _helper_struct
                // must be non-null here or SizeOf throws.
                _addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(_helper_struct));
            }

            // This overwrites the native block with the helper's current values on each call. Any
            // data that native code wrote there is lost unless it was read first.
            System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual object getUrtStruct()
        {
            NMLISTVIEWHelper helper;
            if (_status_field != 0)
                return _helper_struct;

            _status_field = 1;
            NMLISTVIEW this_cast = this;
            NMHDR temp_hdr = hdr;
            {
                // A null hdr leaves the helper's header unchanged rather than setting it to null.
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
            _helper_struct.ptAction_x = ptAction_x;
            _helper_struct.ptAction_y = ptAction_y;
            _helper_struct.uChanged = uChanged;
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
            _helper_struct = (NMLISTVIEWHelper)_struct_helper;
        }

        [JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            else
            {
                NMLISTVIEWHelper temp_helper;
                temp_helper = (NMLISTVIEWHelper)((_obj is System.IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NMLISTVIEW)), (System.IntPtr)_obj) : _obj);
                NMLISTVIEW temp_struct = new NMLISTVIEW(temp_helper);
                // The wrapper was just built, so its flag is 0 and this copy always runs, filling
                // the public fields from the helper.
                temp_struct.copyToJavaStruct(temp_struct._helper_struct);
                return temp_struct;
            }
        }

        /// <summary>
        /// Sequential layout with 8-byte packing means this declaration order fixes the native
        /// offsets: header, then seven 4-byte integers. Adding, removing or reordering fields here
        /// changes what native code reads. The copy methods match fields by name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [JavaFlags(32809)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
        public class NMLISTVIEWHelper
        {
            /// <summary>
            /// Marshaled inline as an embedded structure rather than as a pointer.
            /// </summary>
            [MarshalAs(UnmanagedType.Struct)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public NMHDR.NMHDRHelper hdr;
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
            /// The coordinates are two separate 4-byte integers, so no nested point helper is
            /// involved in either direction.
            /// </summary>
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int ptAction_x;
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int ptAction_y;
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int lParam;

            public NMLISTVIEWHelper()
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
        } //  end of class NMLISTVIEWHelper
    } //  end of class NMLISTVIEW
} //  end of namespace com.ms.win32
