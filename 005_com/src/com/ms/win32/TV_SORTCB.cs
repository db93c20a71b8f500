/*
 * Mirrors a three-field record as public integer fields and keeps a nested helper that holds the
 * same fields in a fixed native layout. getUrtStruct copies the public fields into the helper, and
 * getAddr pins the helper and writes its marshaled bytes to the pinned address. toJavaStruct wraps
 * a helper read from a pointer or passed in, and copyToJavaStruct fills the public fields from it.
 * A status flag shared by both copy directions makes a nested call skip its copy.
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
    [JavaStruct("com.ms.win32.TV_SORTCB+TV_SORTCBHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class TV_SORTCB : IJavaStruct
    {
        //---------------------------- FIELDS --------------------------------------
        public int hParent;
        /// <summary>
        /// A plain 32-bit integer like the other two fields; nothing here converts it.
        /// </summary>
        public int lpfnCompare;
        public int lParam;

        /// <summary>
        /// The single helper instance that every copy method and getAddr works on.
        /// </summary>
        [NonSerialized(), JavaFlags(0x8082), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private TV_SORTCBHelper _helper_struct = new TV_SORTCBHelper();

        /// <summary>
        /// Holds 0 when idle and 1 while a copy runs; a nonzero value makes a call skip its copy.
        /// </summary>
        [NonSerialized(), JavaFlags(0x8082), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private int _status_field = 0;

        /// <summary>
        /// Stays zero until the first getAddr call pins the helper, then holds its saved address.
        /// </summary>
        [NonSerialized(), JavaFlags(0x8082), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;

        [NonSerialized(), JavaFlags(0x8082), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        //------------------------ CONSTRUCTORS ------------------------------------
        public TV_SORTCB()
            : base()
        {
            // Routes the initializer's helper through the virtual initStructHelper, so a subclass
            // override can replace it.
            initStructHelper(_helper_struct);
        }

        [JavaFlags(0x8004), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public TV_SORTCB(TV_SORTCBHelper _obj)
            : base()
        {
            // Uses the caller's helper, shared rather than copied; the public fields stay zero
            // until copyToJavaStruct runs.
            _helper_struct = _obj;
        }

        //----------------------- PUBLIC METHODS ------------------------------------
        [JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            // ObjectImpl.clone runs before the shallow copy; the clone shares the helper, the
            // address and the pinning handle.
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
            // Only this type's helper is accepted; null fails the test too.
            if (!(_new_data is TV_SORTCB.TV_SORTCBHelper))
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.TV_SORTCB+TV_SORTCBHelper");
            if (_status_field != 0)
                return;
            _status_field = 1;
            // From toJavaStruct the argument is the stored helper, so the first three assignments
            // are self-copies and the last three fill the public fields.
            TV_SORTCBHelper __helper_data = (TV_SORTCBHelper)_new_data;
            _helper_struct.hParent = __helper_data.hParent;
            _helper_struct.lParam = __helper_data.lParam;
            _helper_struct.lpfnCompare = __helper_data.lpfnCompare;
            hParent = _helper_struct.hParent;
            lParam = _helper_struct.lParam;
            lpfnCompare = _helper_struct.lpfnCompare;
            _status_field = 0;
        }

        [JavaFlags(0x8001), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                _gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // Writes three 4-byte values on each call, taken from the helper only, so call
            // getUrtStruct first after changing the public fields.
            System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [JavaFlags(0x8001), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            // A copy is under way, so the helper is returned unchanged.
            if (_status_field != 0)
                return _helper_struct;
            _status_field = 1;
            _helper_struct.hParent = hParent;
            _helper_struct.lParam = lParam;
            _helper_struct.lpfnCompare = lpfnCompare;
            // The stored helper itself is returned, not a copy.
            TV_SORTCBHelper __temp = _helper_struct;
            _status_field = 0;
            return __temp;
        }

        [JavaFlags(0x8004), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            _helper_struct = (TV_SORTCBHelper)_struct_helper;
        }

        [JavaFlags(0x8009), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            // Null yields null; an IntPtr is read by ptrToStruct for this class; anything else
            // must be a helper, or the cast throws.
            if (_obj == null)
                return null;
            object __refObj = (_obj is System.IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(TV_SORTCB)), (System.IntPtr)_obj) : _obj;

            TV_SORTCB __retVal = new TV_SORTCB((TV_SORTCB.TV_SORTCBHelper)__refObj);
            __retVal.copyToJavaStruct(__retVal._helper_struct);
            return __retVal;
        }

        /// <summary>
        /// Sequential layout with Pack = 1 and three I4 fields gives offsets 0, 4 and 8, for 12
        /// bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [JavaFlags(0x8029), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public class TV_SORTCBHelper
        {
            //---------------------------- FIELDS --------------------------------------
            [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [JavaFlags(0x8001), EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public int hParent;

            [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [JavaFlags(0x8001), EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public int lpfnCompare;

            [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [JavaFlags(0x8001), EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public int lParam;

            //---------------------- PUBLIC METHODS ------------------------------------
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(0x408005)]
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
