/*
 * Keeps eleven header values (nine int, two short) in public fields next to a helper object with a
 * fixed sequential layout, and copies values between the two. Values come in through toJavaStruct.
 * It builds a wrapper from a helper or a native pointer, then calls copyToJavaStruct to fill the
 * public fields. Values go out through getUrtStruct, which pushes the public fields into the
 * helper and returns it, and through getAddr, which marshals the helper into pinned memory. The
 * private _status_field flag guards both copy directions while a copy is under way.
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
        JavaStruct("com.ms.vjsharp.win32.BITMAPINFOHEADER+BITMAPINFOHEADERHelper"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"),
        EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x1032), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")
    ]
    internal sealed class BITMAPINFOHEADER : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// These fields are separate from _helper_struct and are synced only by copyToJavaStruct
        /// (helper to fields) and getUrtStruct (fields to helper), so a write here stays invisible
        /// to getAddr until getUrtStruct runs.
        /// </summary>
        public int biSize;
        public int biWidth;
        public int biHeight;
        public short biPlanes;
        public short biBitCount;
        public int biCompression;
        public int biSizeImage;
        public int biXPelsPerMeter;
        public int biYPelsPerMeter;
        public int biClrUsed;
        public int biClrImportant;
        /// <summary>
        /// getUrtStruct hands out this same instance, not a copy, so callers that change it change
        /// what getAddr marshals.
        /// </summary>
        [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
        private BITMAPINFOHEADERHelper _helper_struct;
        /// <summary>
        /// Holds 1 while a copy between fields and helper runs, and 0 otherwise. While it is
        /// nonzero, copyToJavaStruct returns without copying and getUrtStruct returns the helper
        /// without refreshing it.
        /// </summary>
        [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// Stays IntPtr.Zero until the first getAddr call, which sets it.
        /// </summary>
        [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;
        /// <summary>
        /// Comes from the first getAddr call; the cached address is valid only while this handle
        /// keeps the helper pinned.
        /// </summary>
        [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;

        [JavaFlags(0x1002)]
        public BITMAPINFOHEADER()
        {
            // A fresh helper starts with every value at zero, matching the zeroed public fields.
            _helper_struct = new BITMAPINFOHEADERHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }

        [JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
        public BITMAPINFOHEADER(BITMAPINFOHEADERHelper _obj)
        {
            // Adopts the helper without reading it: the public fields stay zero until
            // copyToJavaStruct runs, as toJavaStruct does next, and _status_field keeps its
            // default of 0.
            _helper_struct = _obj;
        }

        [JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            // The shallow copy shares _helper_struct, the cached address and the pin handle with
            // the original, so both objects write to the same helper.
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
            // Null also fails this type test, so a null argument throws instead of returning.
            if (!(_new_data is BITMAPINFOHEADERHelper))
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.BITMAPINFOHEADER+BITMAPINFOHEADERHelper");
            }
            // A copy already in progress turns this call into a no-op.
            if (_status_field != 0)
            {
                return;
            }
            _status_field = 1;
            BITMAPINFOHEADERHelper helper1 = (BITMAPINFOHEADERHelper)_new_data;
            // The helper takes the incoming values first, and the public fields are then read back
            // from it. When _new_data is _helper_struct itself, as in toJavaStruct, this first
            // block assigns each value to itself.
            _helper_struct.biBitCount = helper1.biBitCount;
            _helper_struct.biClrImportant = helper1.biClrImportant;
            _helper_struct.biClrUsed = helper1.biClrUsed;
            _helper_struct.biCompression = helper1.biCompression;
            _helper_struct.biHeight = helper1.biHeight;
            _helper_struct.biPlanes = helper1.biPlanes;
            _helper_struct.biSize = helper1.biSize;
            _helper_struct.biSizeImage = helper1.biSizeImage;
            _helper_struct.biWidth = helper1.biWidth;
            _helper_struct.biXPelsPerMeter = helper1.biXPelsPerMeter;
            _helper_struct.biYPelsPerMeter = helper1.biYPelsPerMeter;
            biBitCount = _helper_struct.biBitCount;
            biClrImportant = _helper_struct.biClrImportant;
            biClrUsed = _helper_struct.biClrUsed;
            biCompression = _helper_struct.biCompression;
            biHeight = _helper_struct.biHeight;
            biPlanes = _helper_struct.biPlanes;
            biSize = _helper_struct.biSize;
            biSizeImage = _helper_struct.biSizeImage;
            biWidth = _helper_struct.biWidth;
            biXPelsPerMeter = _helper_struct.biXPelsPerMeter;
            biYPelsPerMeter = _helper_struct.biYPelsPerMeter;
            _status_field = 0;
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public IntPtr getAddr()
        {
            // The helper is pinned only once; later calls reuse the cached address.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                _gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // Each call writes the helper's current values to that address, so edits to the public
            // fields show up here only after a getUrtStruct call.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public object getUrtStruct()
        {
            // While a copy is under way, the helper is returned as it stands, possibly with only
            // part of its values updated.
            if (_status_field != 0)
            {
                return _helper_struct;
            }
            _status_field = 1;
            _helper_struct.biBitCount = biBitCount;
            _helper_struct.biClrImportant = biClrImportant;
            _helper_struct.biClrUsed = biClrUsed;
            _helper_struct.biCompression = biCompression;
            _helper_struct.biHeight = biHeight;
            _helper_struct.biPlanes = biPlanes;
            _helper_struct.biSize = biSize;
            _helper_struct.biSizeImage = biSizeImage;
            _helper_struct.biWidth = biWidth;
            _helper_struct.biXPelsPerMeter = biXPelsPerMeter;
            _helper_struct.biYPelsPerMeter = biYPelsPerMeter;
            BITMAPINFOHEADERHelper helper2 = _helper_struct;
            _status_field = 0;
            return helper2;
        }

        [JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
        public void initStructHelper(object _struct_helper)
        {
            // A cast of any other type throws InvalidCastException, while null passes the cast and
            // is stored.
            _helper_struct = (BITMAPINFOHEADERHelper)_struct_helper;
        }

        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            // Null input gives null, not a zeroed wrapper.
            if (_obj == null)
            {
                return null;
            }
            // An IntPtr is read through JavaStructMarshalHelper.ptrToStruct using this wrapper's
            // class. Any other object must already be a BITMAPINFOHEADERHelper, or the cast throws
            // InvalidCastException.
            BITMAPINFOHEADER header1 = new BITMAPINFOHEADER(!(_obj is IntPtr) ? (BITMAPINFOHEADERHelper)_obj : (BITMAPINFOHEADERHelper)@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(BITMAPINFOHEADER)), (IntPtr)_obj));
            header1.copyToJavaStruct(header1._helper_struct);
            return header1;
        }

        /// <summary>
        /// No field needs more than 4-byte alignment, so Pack=8 adds no padding. Offsets run biSize
        /// 0, biWidth 4, biHeight 8, biPlanes 12, biBitCount 14, biCompression 16 and so on up to
        /// biClrImportant at 36, for 40 bytes in all.
        /// </summary>
        [
            StructLayout(LayoutKind.Sequential, Pack=8, CharSet=CharSet.Unicode), JavaFlags(0x903A), EditorBrowsable(EditorBrowsableState.Never)
        ]
        internal sealed class BITMAPINFOHEADERHelper : object
        {
            [MarshalAs(UnmanagedType.I4), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public int biSize;
            [MarshalAs(UnmanagedType.I4), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public int biWidth;
            [MarshalAs(UnmanagedType.I4), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public int biHeight;
            [MarshalAs(UnmanagedType.I2), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public short biPlanes;
            [MarshalAs(UnmanagedType.I2), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public short biBitCount;
            [MarshalAs(UnmanagedType.I4), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public int biCompression;
            [MarshalAs(UnmanagedType.I4), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public int biSizeImage;
            [MarshalAs(UnmanagedType.I4), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public int biXPelsPerMeter;
            [MarshalAs(UnmanagedType.I4), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public int biYPelsPerMeter;
            [MarshalAs(UnmanagedType.I4), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public int biClrUsed;
            [MarshalAs(UnmanagedType.I4), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public int biClrImportant;

            [JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public object MemberwiseClone()
            {
                // Works like the outer class's clone: a shallow copy of the eleven values.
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
