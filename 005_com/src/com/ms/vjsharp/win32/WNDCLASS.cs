/*
 * Represents a Win32 window-class record as a managed object. Its public int fields are the values
 * callers work with, and the nested sequential-layout helper, which has the same fields, is what
 * gets marshaled to native memory. getUrtStruct copies the public fields into the helper.
 * copyToJavaStruct copies a helper's values into both the helper and the public fields, and
 * getAddr pins the helper and writes it to its fixed address. toJavaStruct builds an instance from
 * either a helper object or a native pointer. _status_field wraps each copy so that a nested copy
 * call does nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;


namespace com.ms.vjsharp.win32
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [JavaStruct("com.ms.vjsharp.win32.WNDCLASS+WNDCLASSHelper")]
    [JavaFlags(4130)]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    internal class WNDCLASS : IJavaStruct
    {
        /// <summary>
        /// These values reach the helper only through getUrtStruct. getAddr marshals the helper as
        /// it currently stands.
        /// </summary>
        public int style;

        public int lpfnWndProc;

        public int cbClsExtra;

        public int cbWndExtra;

        public int hInstance;

        public int hIcon;

        public int hCursor;

        public int hbrBackground;

        public int lpszMenuName;

        public int lpszClassName;

        /// <summary>
        /// Holds the marshalable copy of the fields. It is set by either constructor or by
        /// initStructHelper, and getUrtStruct hands out this same object rather than a duplicate.
        /// </summary>
        [NonSerialized] [JavaFlags(32898)] [EditorBrowsable(EditorBrowsableState.Never)] private WNDCLASSHelper _helper_struct;

        /// <summary>
        /// Nonzero while a copy between the public fields and the helper is running. Both copy
        /// methods set it to 1 before copying and back to 0 afterwards.
        /// </summary>
        [NonSerialized] [JavaFlags(32898)] [EditorBrowsable(EditorBrowsableState.Never)] private int _status_field;

        /// <summary>
        /// Stays zero until the first getAddr call, which sets it; later calls reuse that address.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private IntPtr _addr_of_struct_fld;

        /// <summary>
        /// The pinned handle keeps the helper from moving, so the stored address stays valid.
        /// </summary>
        [NonSerialized] [JavaFlags(32898)] [EditorBrowsable(EditorBrowsableState.Never)] private GCHandle _gc_handle_fld;

        /// <summary>
        /// Sequential layout of ten I4 fields gives a native block of 40 bytes in declaration
        /// order: style at offset 0, lpfnWndProc at 4, and so on up to lpszClassName at 36.
        /// Reordering the fields changes those offsets.
        /// </summary>
        [StructLayout(LayoutKind.Sequential,
            CharSet = CharSet.Unicode,
            Pack = 8)]
        [JavaFlags(36906)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal class WNDCLASSHelper
        {
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int style;

            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int lpfnWndProc;

            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int cbClsExtra;

            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int cbWndExtra;

            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int hInstance;

            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int hIcon;

            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int hCursor;

            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int hbrBackground;

            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int lpszMenuName;

            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int lpszClassName;

            public WNDCLASSHelper()
            {
            }


            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(4227077)]
            public virtual object MemberwiseClone()
            {
                ObjectImpl.clone(this);
                // Every field is an int, so this shallow copy is fully independent of the
                // original.
                return base.MemberwiseClone();
            }

            [JavaFlags(4227073)]
            public override string ToString()
            {
                return ObjectImpl.jloToString(this);
            }
        }


        [JavaFlags(4098)]
        public WNDCLASS()
        {
            // Starts from a zeroed helper. initStructHelper then stores that same object again.
            _helper_struct = new WNDCLASSHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public WNDCLASS(WNDCLASSHelper _obj)
        {
            // The public fields keep their defaults here; toJavaStruct calls copyToJavaStruct
            // afterwards to fill them from this helper.
            _helper_struct = _obj;
        }


        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            // The copy shares the original's helper object, pinned handle and address, because
            // only references are copied.
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // Only a WNDCLASSHelper is accepted. Anything else, null included, falls through to
            // the IllegalArgumentException below.
            if (_new_data is WNDCLASSHelper)
            {
                if (_status_field != 0)
                {
                    return;
                }

                _status_field = 1;
                WNDCLASSHelper source = (WNDCLASSHelper) _new_data;
                // Values go first into this object's own helper and then from it into the public
                // fields, so all three end up equal. When the source is this object's own helper,
                // as in toJavaStruct, the first pass just reassigns each value to itself.
                _helper_struct.cbClsExtra = source.cbClsExtra;
                _helper_struct.cbWndExtra = source.cbWndExtra;
                _helper_struct.hCursor = source.hCursor;
                _helper_struct.hIcon = source.hIcon;
                _helper_struct.hInstance = source.hInstance;
                _helper_struct.hbrBackground = source.hbrBackground;
                _helper_struct.lpfnWndProc = source.lpfnWndProc;
                _helper_struct.lpszClassName = source.lpszClassName;
                _helper_struct.lpszMenuName = source.lpszMenuName;
                _helper_struct.style = source.style;
                cbClsExtra = _helper_struct.cbClsExtra;
                cbWndExtra = _helper_struct.cbWndExtra;
                hCursor = _helper_struct.hCursor;
                hIcon = _helper_struct.hIcon;
                hInstance = _helper_struct.hInstance;
                hbrBackground = _helper_struct.hbrBackground;
                lpfnWndProc = _helper_struct.lpfnWndProc;
                lpszClassName = _helper_struct.lpszClassName;
                lpszMenuName = _helper_struct.lpszMenuName;
                style = _helper_struct.style;
                _status_field = 0;
                return;
            }

            throw new java.lang.IllegalArgumentException(
                "_new_data doesn't match with com.ms.vjsharp.win32.WNDCLASS+WNDCLASSHelper");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual IntPtr getAddr()
        {
            // The helper is pinned on the first call only.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                _gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }

            // Every call rewrites the helper's current values at the pinned address. fDeleteOld is
            // false, and all the fields are ints, so there is nothing to release.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual object getUrtStruct()
        {
            object result;
            // If a copy is already running, the helper is returned without syncing.
            if (_status_field != 0)
            {
                result = _helper_struct;
            }
            else
            {
                _status_field = 1;
                // Because the returned object is the helper itself, changes made to it through the
                // returned reference also change this instance's helper.
                _helper_struct.cbClsExtra = cbClsExtra;
                _helper_struct.cbWndExtra = cbWndExtra;
                _helper_struct.hCursor = hCursor;
                _helper_struct.hIcon = hIcon;
                _helper_struct.hInstance = hInstance;
                _helper_struct.hbrBackground = hbrBackground;
                _helper_struct.lpfnWndProc = lpfnWndProc;
                _helper_struct.lpszClassName = lpszClassName;
                _helper_struct.lpszMenuName = lpszMenuName;
                _helper_struct.style = style;
                result = _helper_struct;
                _status_field = 0;
            }

            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper)
        {
            _helper_struct = (WNDCLASSHelper) _struct_helper;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }

            // An IntPtr is read from native memory by JavaStructMarshalHelper.ptrToStruct for the
            // WNDCLASS class. Any other object is cast directly, so a wrong type throws
            // InvalidCastException. Either way the resulting helper is adopted, not copied.
            WNDCLASS javaStruct = new WNDCLASS((WNDCLASSHelper) (_obj is IntPtr
                ? JavaStructMarshalHelper.ptrToStruct(
                    java.lang.Class.FromType(typeof(WNDCLASS))
                    , (IntPtr) _obj)
                : _obj));
            javaStruct.copyToJavaStruct(javaStruct._helper_struct);
            return javaStruct;
        }
    }
}
