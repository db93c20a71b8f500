/*
 * Represents the extended Win32 window-class record, with a cbSize field first and an hIconSm
 * field last, as a managed object. The public int fields hold the caller's values, and the nested
 * sequential-layout helper is the block marshaled to native memory. getUrtStruct pushes the public
 * fields into the helper, copyToJavaStruct pulls a helper's values into both the helper and the
 * public fields, and getAddr pins the helper and writes it to a fixed address. toJavaStruct builds
 * an instance from a helper or a native pointer, and _status_field makes a nested copy call return
 * early.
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
    [JavaStruct("com.ms.vjsharp.win32.WNDCLASSEX+WNDCLASSEXHelper")]
    [JavaFlags(4130)]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    internal class WNDCLASSEX : IJavaStruct
    {
        /// <summary>
        /// The default constructor sets this to 48. The helper's cbSize stays 0 until getUrtStruct
        /// copies the public value across.
        /// </summary>
        public int cbSize;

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

        public int hIconSm;

        /// <summary>
        /// This one helper object is what getUrtStruct returns and what getAddr pins, so all three
        /// paths work on the same storage.
        /// </summary>
        [NonSerialized] [JavaFlags(32898)] [EditorBrowsable(EditorBrowsableState.Never)] private WNDCLASSEXHelper _helper_struct;

        /// <summary>
        /// Equals 1 only while a copy between the public fields and the helper is running;
        /// otherwise it is 0.
        /// </summary>
        [NonSerialized] [JavaFlags(32898)] [EditorBrowsable(EditorBrowsableState.Never)] private int _status_field;

        /// <summary>
        /// Zero until the first getAddr call; afterwards that call's pinned address is reused.
        /// </summary>
        [NonSerialized] [JavaFlags(32898)] [EditorBrowsable(EditorBrowsableState.Never)] private IntPtr _addr_of_struct_fld;

        /// <summary>
        /// The pinned handle keeps the helper in place, so the stored address stays valid across
        /// calls.
        /// </summary>
        [NonSerialized] [JavaFlags(32898)] [EditorBrowsable(EditorBrowsableState.Never)] private GCHandle _gc_handle_fld;

        /// <summary>
        /// Twelve sequential I4 fields marshal to 12 × 4 = 48 bytes. That matches the value the
        /// default constructor puts in cbSize, and the order fixes the offsets: cbSize at 0, style
        /// at 4, and so on up to hIconSm at 44.
        /// </summary>
        [StructLayout(LayoutKind.Sequential,
            CharSet = CharSet.Unicode,
            Pack = 8)]
        [JavaFlags(36906)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal class WNDCLASSEXHelper
        {
            [MarshalAs(UnmanagedType.I4)] [JavaFlags(32769)] [EditorBrowsable(EditorBrowsableState.Never)]
            public int cbSize;

            [MarshalAs(UnmanagedType.I4)] [JavaFlags(32769)] [EditorBrowsable(EditorBrowsableState.Never)]
            public int style;

            [MarshalAs(UnmanagedType.I4)] [JavaFlags(32769)] [EditorBrowsable(EditorBrowsableState.Never)]
            public int lpfnWndProc;

            [MarshalAs(UnmanagedType.I4)] [JavaFlags(32769)] [EditorBrowsable(EditorBrowsableState.Never)]
            public int cbClsExtra;

            [MarshalAs(UnmanagedType.I4)] [JavaFlags(32769)] [EditorBrowsable(EditorBrowsableState.Never)]
            public int cbWndExtra;

            [MarshalAs(UnmanagedType.I4)] [JavaFlags(32769)] [EditorBrowsable(EditorBrowsableState.Never)]
            public int hInstance;

            [MarshalAs(UnmanagedType.I4)] [JavaFlags(32769)] [EditorBrowsable(EditorBrowsableState.Never)]
            public int hIcon;

            [MarshalAs(UnmanagedType.I4)] [JavaFlags(32769)] [EditorBrowsable(EditorBrowsableState.Never)]
            public int hCursor;

            [MarshalAs(UnmanagedType.I4)] [JavaFlags(32769)] [EditorBrowsable(EditorBrowsableState.Never)]
            public int hbrBackground;

            [MarshalAs(UnmanagedType.I4)] [JavaFlags(32769)] [EditorBrowsable(EditorBrowsableState.Never)]
            public int lpszMenuName;

            [MarshalAs(UnmanagedType.I4)] [JavaFlags(32769)] [EditorBrowsable(EditorBrowsableState.Never)]
            public int lpszClassName;

            [MarshalAs(UnmanagedType.I4)] [JavaFlags(32769)] [EditorBrowsable(EditorBrowsableState.Never)]
            public int hIconSm;

            public WNDCLASSEXHelper()
            {
            }


            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(4227077)]
            public virtual object MemberwiseClone()
            {
                ObjectImpl.clone(this);
                // The fields are all ints, so the shallow copy shares nothing with the original.
                return base.MemberwiseClone();
            }

            [JavaFlags(4227073)]
            public override string ToString()
            {
                return ObjectImpl.jloToString(this);
            }
        }


        [JavaFlags(4098)]
        public WNDCLASSEX()
        {
            // 48 is the marshaled size of the twelve-int helper.
            cbSize = 48;
            // A new helper starts with every field 0, including cbSize.
            _helper_struct = new WNDCLASSEXHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public WNDCLASSEX(WNDCLASSEXHelper _obj)
        {
            // Nothing is copied here and cbSize is not set to 48. toJavaStruct fills the public
            // fields from this helper by calling copyToJavaStruct next.
            _helper_struct = _obj;
        }


        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            // The clone refers to the same helper, pinned handle and address as the original.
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
            // Any type other than WNDCLASSEXHelper, null included, skips this block and throws.
            if (_new_data is WNDCLASSEXHelper)
            {
                // A nested call during an active copy does nothing.
                if (_status_field != 0)
                {
                    return;
                }

                _status_field = 1;
                WNDCLASSEXHelper source = (WNDCLASSEXHelper) _new_data;
                // The source values are written into this object's helper first, and the public
                // fields are then read back from that helper. When the source is the helper itself
                // the first pass changes nothing, and cbSize takes whatever value the source
                // holds.
                _helper_struct.cbClsExtra = source.cbClsExtra;
                _helper_struct.cbSize = source.cbSize;
                _helper_struct.cbWndExtra = source.cbWndExtra;
                _helper_struct.hCursor = source.hCursor;
                _helper_struct.hIcon = source.hIcon;
                _helper_struct.hIconSm = source.hIconSm;
                _helper_struct.hInstance = source.hInstance;
                _helper_struct.hbrBackground = source.hbrBackground;
                _helper_struct.lpfnWndProc = source.lpfnWndProc;
                _helper_struct.lpszClassName = source.lpszClassName;
                _helper_struct.lpszMenuName = source.lpszMenuName;
                _helper_struct.style = source.style;
                cbClsExtra = _helper_struct.cbClsExtra;
                cbSize = _helper_struct.cbSize;
                cbWndExtra = _helper_struct.cbWndExtra;
                hCursor = _helper_struct.hCursor;
                hIcon = _helper_struct.hIcon;
                hIconSm = _helper_struct.hIconSm;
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
                "_new_data doesn't match with com.ms.vjsharp.win32.WNDCLASSEX+WNDCLASSEXHelper");
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // The helper is pinned and its address stored on the first call only.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                _gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }

            // The helper's current values are written each time; values set on the public fields
            // since the last getUrtStruct are not included. Only ints are involved, so fDeleteOld
            // false leaves nothing to free.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            object result;
            // During an active copy the helper is returned as it is, without syncing from the
            // public fields.
            if (_status_field != 0)
            {
                result = _helper_struct;
            }
            else
            {
                _status_field = 1;
                // After this pass the helper matches the public fields, including cbSize, and the
                // same helper object is returned to the caller.
                _helper_struct.cbClsExtra = cbClsExtra;
                _helper_struct.cbSize = cbSize;
                _helper_struct.cbWndExtra = cbWndExtra;
                _helper_struct.hCursor = hCursor;
                _helper_struct.hIcon = hIcon;
                _helper_struct.hIconSm = hIconSm;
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
            // A helper of another type throws InvalidCastException here; null is stored as is.
            _helper_struct = (WNDCLASSEXHelper) _struct_helper;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            // Null input gives null output.
            if (_obj == null)
            {
                return null;
            }

            // An IntPtr is read from native memory by JavaStructMarshalHelper.ptrToStruct using
            // the WNDCLASSEX class and then cast; any other object is cast directly. Either way
            // the new instance adopts that helper.
            WNDCLASSEX javaStruct = new WNDCLASSEX((WNDCLASSEXHelper) (_obj is IntPtr
                ? JavaStructMarshalHelper.ptrToStruct(
                    java.lang.Class.FromType(typeof(WNDCLASSEX))
                    , (IntPtr) _obj)
                : _obj));
            // Handing the instance its own helper copies the helper's values, including its
            // cbSize, into the public fields.
            javaStruct.copyToJavaStruct(javaStruct._helper_struct);
            return javaStruct;
        }
    }
}
