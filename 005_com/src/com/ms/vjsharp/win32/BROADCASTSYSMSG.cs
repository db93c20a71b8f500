/*
 * Keeps three int values in public fields next to a helper object with a fixed sequential layout,
 * and copies values between the two. toJavaStruct turns a helper or a native pointer into a
 * wrapper and fills the public fields through copyToJavaStruct. getUrtStruct pushes the fields
 * back into the helper, and getAddr marshals that helper into memory pinned on first use. The
 * private _status_field flag makes either copy a no-op while another copy is under way.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace com.ms.vjsharp.win32
{
    using System.Runtime.InteropServices;

    [
        JavaFlags(0x1032), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), EditorBrowsable(EditorBrowsableState.Never),
        JavaStruct("com.ms.vjsharp.win32.BROADCASTSYSMSG+BROADCASTSYSMSGHelper"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")
    ]
    internal sealed class BROADCASTSYSMSG : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// Synced with _helper_struct only by copyToJavaStruct and getUrtStruct; getAddr marshals
        /// the helper, not these fields.
        /// </summary>
        public int uiMessage;
        public int wParam;
        public int lParam;
        [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
        private BROADCASTSYSMSGHelper _helper_struct;
        [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;
        [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;
        [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;

        [JavaFlags(0x1002)]
        public BROADCASTSYSMSG()
        {
            _helper_struct = new BROADCASTSYSMSGHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }

        [JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
        public BROADCASTSYSMSG(BROADCASTSYSMSGHelper _obj)
        {
            // The public fields stay zero until copyToJavaStruct runs, as toJavaStruct does right
            // after this constructor.
            _helper_struct = _obj;
        }

        [JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            // The shallow copy shares the helper, cached address and pin handle with the original.
            return base.MemberwiseClone();
        }

        [JavaFlags(0x408001)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public void copyToJavaStruct(object _new_data)
        {
            // Null fails this test too and throws.
            if (!(_new_data is BROADCASTSYSMSGHelper))
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.BROADCASTSYSMSG+BROADCASTSYSMSGHelper");
            }
            if (_status_field != 0)
            {
                return;
            }
            _status_field = 1;
            BROADCASTSYSMSGHelper helper1 = (BROADCASTSYSMSGHelper)_new_data;
            // The helper is updated first and the fields are then read from it; when called from
            // toJavaStruct, the source is the helper itself, so this block assigns each value to
            // itself.
            _helper_struct.lParam = helper1.lParam;
            _helper_struct.uiMessage = helper1.uiMessage;
            _helper_struct.wParam = helper1.wParam;
            lParam = _helper_struct.lParam;
            uiMessage = _helper_struct.uiMessage;
            wParam = _helper_struct.wParam;
            _status_field = 0;
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public IntPtr getAddr()
        {
            // The pin happens once; later calls reuse the cached address.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                _gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // Each call writes the helper's current three values, 12 bytes, to the pinned address.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public object getUrtStruct()
        {
            // During a copy, the helper comes back without taking the field values.
            if (_status_field != 0)
            {
                return _helper_struct;
            }
            _status_field = 1;
            _helper_struct.lParam = lParam;
            _helper_struct.uiMessage = uiMessage;
            _helper_struct.wParam = wParam;
            BROADCASTSYSMSGHelper helper2 = _helper_struct;
            _status_field = 0;
            return helper2;
        }

        [JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
        public void initStructHelper(object _struct_helper)
        {
            // A helper of another type throws InvalidCastException; null is stored.
            _helper_struct = (BROADCASTSYSMSGHelper)_struct_helper;
        }

        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            // An IntPtr is read through JavaStructMarshalHelper.ptrToStruct; any other object must
            // be a BROADCASTSYSMSGHelper, or the cast throws.
            BROADCASTSYSMSG gbroadcastsysmsg1 = new BROADCASTSYSMSG(!(_obj is IntPtr) ? (BROADCASTSYSMSGHelper)_obj : (BROADCASTSYSMSGHelper)@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(BROADCASTSYSMSG)), (IntPtr)_obj));
            gbroadcastsysmsg1.copyToJavaStruct(gbroadcastsysmsg1._helper_struct);
            return gbroadcastsysmsg1;
        }

        /// <summary>
        /// Three 4-byte ints at offsets 0, 4 and 8 give a 12-byte layout with no padding under
        /// Pack=8.
        /// </summary>
        [
            StructLayout(LayoutKind.Sequential, Pack=8, CharSet=CharSet.Unicode), JavaFlags(0x903A), EditorBrowsable(EditorBrowsableState.Never)
        ]
        internal sealed class BROADCASTSYSMSGHelper : object
        {
            [MarshalAs(UnmanagedType.I4), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public int uiMessage;
            [MarshalAs(UnmanagedType.I4), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public int wParam;
            [MarshalAs(UnmanagedType.I4), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public int lParam;

            [JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public object MemberwiseClone()
            {
                // Shallow copy of the three values, after ObjectImpl.clone runs on this helper.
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
