/*
 * Mirrors a four-byte color entry as an internal Java-visible class whose public sbyte channels
 * are kept in step with a nested RGBQUADHelper laid out for native marshaling. getUrtStruct copies
 * the public fields into the helper, copyToJavaStruct copies helper values back out, and
 * toJavaStruct makes a new instance from a helper or a native pointer and then runs that
 * copy-back. getAddr pins the helper and writes it into the pinned memory. _status_field is a busy
 * flag set by both copy methods, and the only constructors take nothing or a ready helper.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.win32;
using System.Security.Permissions;

namespace com.ms.vjsharp.win32
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaStructAttribute("com.ms.vjsharp.win32.RGBQUAD+RGBQUADHelper")]
    [JavaInterfacesAttribute("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [JavaFlags(4130)]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    internal class RGBQUAD : IJavaStruct
    {
        /// <summary>
        /// Channels are signed bytes, so a value of 200 is held as -56; the bit pattern 0xC8 is the
        /// same, and the I1 marshaling in the helper passes that byte through unchanged.
        /// </summary>
        public sbyte rgbBlue;

        public sbyte rgbGreen;

        public sbyte rgbRed;

        public sbyte rgbReserved;

        /// <summary>
        /// Holds the marshalable copy; kept by reference, so changes made by whoever supplied it
        /// show up here.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private RGBQUADHelper _helper_struct;

        /// <summary>
        /// Set to one during either copy method; a nonzero value makes copyToJavaStruct skip its
        /// copy and getUrtStruct return the helper as it stands.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private int _status_field;

        /// <summary>
        /// Zero until getAddr first pins the helper; later calls reuse this address.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private IntPtr _addr_of_struct_fld;

        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private GCHandle _gc_handle_fld;

        /// <summary>
        /// Creates a zeroed helper and zeroed channels.
        /// </summary>
        [JavaFlags(4098)]
        public RGBQUAD()
        {
            this._helper_struct = new RGBQUADHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Keeps the given helper as is; the public channels stay zero until copyToJavaStruct fills
        /// them.
        /// </summary>
        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RGBQUAD(RGBQUADHelper _obj)
        {
            this._helper_struct = _obj;
        }

        /// <summary>
        /// ObjectImpl.clone runs first with its result discarded; the shallow copy then shares the
        /// helper and its pinned address with the original.
        /// </summary>
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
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

        /// <summary>
        /// Copies the four channels from the argument into this helper and then into the public
        /// fields; anything but an RGBQUADHelper throws IllegalArgumentException, and a call during
        /// another copy returns with nothing changed.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (!(_new_data is RGBQUADHelper))
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.RGBQUAD+RGBQUADHelper");
            }
            if (this._status_field != 0)
            {
                return;
            }
            this._status_field = 1;
            RGBQUADHelper helper = (RGBQUADHelper)_new_data;
            this._helper_struct.rgbBlue = helper.rgbBlue;
            this._helper_struct.rgbGreen = helper.rgbGreen;
            this._helper_struct.rgbRed = helper.rgbRed;
            this._helper_struct.rgbReserved = helper.rgbReserved;
            this.rgbBlue = this._helper_struct.rgbBlue;
            this.rgbGreen = this._helper_struct.rgbGreen;
            this.rgbRed = this._helper_struct.rgbRed;
            this.rgbReserved = this._helper_struct.rgbReserved;
            this._status_field = 0;
        }

        /// <summary>
        /// Null gives null, an IntPtr is read from native memory through
        /// JavaStructMarshalHelper.ptrToStruct, and any other object must cast to RGBQUADHelper or
        /// the cast throws.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj != null)
            {
                RGBQUAD quad = new RGBQUAD((RGBQUADHelper)(!(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(RGBQUAD)), (IntPtr)_obj)));
                // Copying the helper onto itself leaves it as is but fills the public channels
                // from it.
                quad.copyToJavaStruct(quad._helper_struct);
                return quad;
            }
            return null;
        }

        /// <summary>
        /// Pins on the first call only, then on every call writes the helper's current channels
        /// into the pinned memory, so public edits need getUrtStruct first to reach that address.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, fDeleteOld: false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// Pushes the public channels into the helper and returns the helper object itself, not a
        /// copy.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            RGBQUADHelper result;
            if (this._status_field != 0)
            {
                result = this._helper_struct;
            }
            else
            {
                this._status_field = 1;
                this._helper_struct.rgbBlue = this.rgbBlue;
                this._helper_struct.rgbGreen = this.rgbGreen;
                this._helper_struct.rgbRed = this.rgbRed;
                this._helper_struct.rgbReserved = this.rgbReserved;
                result = this._helper_struct;
                this._status_field = 0;
            }
            return result;
        }

        /// <summary>
        /// Replaces the helper reference without copying channel values.
        /// </summary>
        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (RGBQUADHelper)_struct_helper;
        }

        /// <summary>
        /// Four I1 fields in sequential order give blue, green, red, reserved, one byte each, four
        /// bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
        [JavaFlags(36906)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal class RGBQUADHelper
        {
            [MarshalAs(UnmanagedType.I1)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sbyte rgbBlue;

            [MarshalAs(UnmanagedType.I1)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sbyte rgbGreen;

            [MarshalAs(UnmanagedType.I1)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sbyte rgbRed;

            [MarshalAs(UnmanagedType.I1)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sbyte rgbReserved;

            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(4227077)]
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
        }
    }

}
