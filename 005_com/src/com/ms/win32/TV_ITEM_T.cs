/*
 * Mirrors a ten-field record whose text field is a managed string, and keeps a nested helper
 * object that holds the same fields in a fixed native layout. getUrtStruct copies the public
 * fields into the helper, converting the text through
 * JavaStructMarshalHelper.marshalToSystemString. getAddr then marshals that helper into unmanaged
 * memory that is allocated once and reused. toJavaStruct wraps a helper read from a pointer or
 * passed in, and copyToJavaStruct fills the public fields from it, converting the text back with
 * marshalToJavaString. A status flag shared by both copy directions makes a nested call skip its
 * copy.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using java.lang;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
    /// <summary>
    /// Both PermissionSet attributes demand full trust, from linking callers and from any derived
    /// class.
    /// </summary>
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [JavaStruct("com.ms.win32.TV_ITEM_T+TV_ITEM_THelper")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class TV_ITEM_T : IJavaStruct
    {
        //---------------------------- FIELDS --------------------------------------
        public int mask;
        public int hItem;
        public int state;
        public int stateMask;
        /// <summary>
        /// Unlike the nine integer fields, this one is a string, and it passes through a conversion
        /// in each copy direction.
        /// </summary>
        public string pszText;
        public int cchTextMax;
        public int iImage;
        public int iSelectedImage;
        public int cChildren;
        public int lParam;

        /// <summary>
        /// The one helper instance that every copy method and getAddr works on.
        /// </summary>
        [NonSerialized(), EditorBrowsableAttribute(EditorBrowsableState.Never), JavaFlags(0x8082)]
        TV_ITEM_THelper _helper_struct = new TV_ITEM_THelper();

        /// <summary>
        /// Holds 0 when idle and 1 while a copy runs; a call that finds it nonzero skips copying,
        /// so a nested call cannot overwrite a half-finished copy.
        /// </summary>
        [NonSerialized(), EditorBrowsableAttribute(EditorBrowsableState.Never), JavaFlags(0x8082)]
        private int _status_field;

        /// <summary>
        /// Stays zero until the first getAddr call, then holds the address of the AllocHGlobal
        /// block, which every later call reuses.
        /// </summary>
        [NonSerialized(), EditorBrowsableAttribute(EditorBrowsableState.Never), JavaFlags(0x8082)]
        private System.IntPtr _addr_of_struct_fld;

        [NonSerialized(), EditorBrowsableAttribute(EditorBrowsableState.Never), JavaFlags(0x8082)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        //------------------------ CONSTRUCTORS ------------------------------------
        public TV_ITEM_T()
            : base()
        {
            // Routes the field initializer's helper through the virtual initStructHelper, so a
            // subclass override can see or replace it.
            initStructHelper(_helper_struct);
        }

        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8004)]
        public TV_ITEM_T(TV_ITEM_THelper _obj)
            : base()
        {
            // Replaces the initializer's fresh helper with the caller's object, shared rather than
            // copied; the public fields, pszText included, keep their defaults until
            // copyToJavaStruct runs.
            _helper_struct = _obj;
        }

        //----------------------- PUBLIC METHODS ------------------------------------
        [JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            // ObjectImpl.clone runs first, so anything it throws stops cloning before a copy
            // exists. The copy is shallow: the clone shares the helper and the same unmanaged
            // address.
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(0x408001)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }

        [JavaFlags(0x8001)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // Anything other than this type's helper, null included, is rejected before the status
            // flag changes.
            if (!(_new_data is TV_ITEM_T.TV_ITEM_THelper))
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.TV_ITEM_T+TV_ITEM_THelper");
            if (_status_field != 0)
                return;
            _status_field = 1;
            // The copy runs in two passes: the argument goes into the stored helper, then the
            // helper goes into the public fields. When the argument is the stored helper itself,
            // as it is from toJavaStruct, the first pass is a self-assignment.
            TV_ITEM_THelper __helper_data = (TV_ITEM_THelper)_new_data;
            _helper_struct.cChildren = __helper_data.cChildren;
            _helper_struct.cchTextMax = __helper_data.cchTextMax;
            _helper_struct.hItem = __helper_data.hItem;
            _helper_struct.iImage = __helper_data.iImage;
            _helper_struct.iSelectedImage = __helper_data.iSelectedImage;
            _helper_struct.lParam = __helper_data.lParam;
            _helper_struct.mask = __helper_data.mask;
            _helper_struct.pszText = __helper_data.pszText;
            _helper_struct.state = __helper_data.state;
            _helper_struct.stateMask = __helper_data.stateMask;
            cChildren = _helper_struct.cChildren;
            cchTextMax = _helper_struct.cchTextMax;
            hItem = _helper_struct.hItem;
            iImage = _helper_struct.iImage;
            iSelectedImage = _helper_struct.iSelectedImage;
            lParam = _helper_struct.lParam;
            mask = _helper_struct.mask;
            // The text goes through marshalToJavaString instead of a plain assignment.
            pszText = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.pszText);
            state = _helper_struct.state;
            stateMask = _helper_struct.stateMask;
            _status_field = 0;
        }

        /// <summary>
        /// Allocates native memory for the helper on the first call and keeps that address.
        /// StructureToPtr is called with false, so memory from an earlier string conversion is not
        /// freed before the new text is written.
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // A zero address means no native memory is allocated yet; later calls reuse the same
            // address.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                // The block is sized by Marshal.SizeOf of the helper, which counts the text field
                // as one pointer. With Pack = 1 that gives 40 bytes in a 32-bit process and 44 in
                // a 64-bit one.
                _addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(TV_ITEM_THelper)));
            }
            // Reads only the helper, so call getUrtStruct first after changing the public fields.
            // The text field is written as a pointer to a newly converted native string.
            System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [JavaFlags(0x8001)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            // A copy is under way, so the helper is returned as it stands.
            if (_status_field != 0)
                return _helper_struct;
            _status_field = 1;
            _helper_struct.cChildren = cChildren;
            _helper_struct.cchTextMax = cchTextMax;
            _helper_struct.hItem = hItem;
            _helper_struct.iImage = iImage;
            _helper_struct.iSelectedImage = iSelectedImage;
            _helper_struct.lParam = lParam;
            _helper_struct.mask = mask;
            // The text goes through marshalToSystemString rather than a direct assignment, the
            // reverse of the step in copyToJavaStruct.
            _helper_struct.pszText = JavaStructMarshalHelper.marshalToSystemString(pszText);
            _helper_struct.state = state;
            _helper_struct.stateMask = stateMask;
            // This is the stored helper itself, not a copy, so changes the caller makes to it
            // reach the next getAddr.
            TV_ITEM_THelper __temp = _helper_struct;
            _status_field = 0;
            return __temp;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never), JavaFlags(0x8004)]
        public virtual void initStructHelper(object _struct_helper)
        {
            // Throws InvalidCastException for any other type; a null argument is stored as null.
            _helper_struct = (TV_ITEM_THelper)_struct_helper;
        }

        [JavaFlags(0x8009)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            // Null yields null. An IntPtr is read by JavaStructMarshalHelper.ptrToStruct for this
            // class; any other object must be a helper, or the cast below throws.
            if (_obj == null)
                return null;
            object __refObj = (_obj is System.IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(TV_ITEM_T)), (System.IntPtr)_obj) : _obj;
            TV_ITEM_T __retVal = new TV_ITEM_T((TV_ITEM_T.TV_ITEM_THelper)__refObj);
            // Fills the new wrapper's public fields, including the converted text, from its own
            // helper.
            __retVal.copyToJavaStruct(__retVal._helper_struct);
            return __retVal;
        }

        /// <summary>
        /// Sequential layout with Pack = 1 places the fields back to back in declaration order.
        /// With CharSet.Auto, the LPTStr text field is marshaled as a wide string on current
        /// Windows versions.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]

        [JavaFlags(0x8029)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public class TV_ITEM_THelper
        {
            //---------------------------- FIELDS --------------------------------------
            [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(0x8001)]
            public int mask;

            [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(0x8001)]
            public int hItem;

            [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(0x8001)]
            public int state;

            [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(0x8001)]
            public int stateMask;

            /// <summary>
            /// LPTStr is a pointer to a null-terminated native string, placed fifth at offset 16.
            /// </summary>
            [MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(0x8001)]
            public System.String pszText;

            [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(0x8001)]
            public int cchTextMax;

            [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(0x8001)]
            public int iImage;

            [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(0x8001)]
            public int iSelectedImage;

            [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(0x8001)]
            public int cChildren;

            [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(0x8001)]
            public int lParam;

            //---------------------- PUBLIC METHODS ------------------------------------
            [JavaFlags(0x408005)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(0x408001)]
            public override string ToString()
            {
                return ObjectImpl.jloToString(this);
            }
        }
    }
}
