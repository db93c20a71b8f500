/*
 * Mirrors a four-byte color record (red, green, blue and an extra byte) as a managed object with
 * public sbyte fields, backed by a private sequential-layout helper that is the form passed to
 * native code. getUrtStruct copies the public fields into the helper, and getAddr pins the helper
 * once and writes it to the pinned address. toJavaStruct or copyToJavaStruct fill the helper and
 * then the public fields. A status flag set to 1 during each copy makes the copy methods skip
 * while one is in progress, and the finalizer frees the pin that getAddr took.
 */
using System;
using System.ComponentModel;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;

namespace com.ms.vjsharp.win32
{
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.vjsharp.win32.CRGB+CRGBHelper")]
    [global::com.ms.vjsharp.cor.JavaFlags(4146)]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    internal sealed class CRGB : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        // --- Instance Fields and Properties ---
        public sbyte bRed;
        /// <summary>
        /// The color bytes are signed, so a channel value above 127 reads as negative: byte 200
        /// shows as -56, and 255 shows as -1.
        /// </summary>
        public sbyte bGreen;
        public sbyte bBlue;
        public sbyte bExtra;

        // --- Constructors and Finalizers ---
        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        public CRGB()
        {
            // The default constructor creates its own helper so getAddr and getUrtStruct have one
            // to work on; initStructHelper then stores the same reference again.
            this._helper_struct = new CRGB.CRGBHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public CRGB(CRGB.CRGBHelper _obj)
        {
            // Wraps the given helper without copying it, so caller and object share it. The public
            // fields stay 0 until copyToJavaStruct runs, which toJavaStruct does right after.
            this._helper_struct = _obj;
        }
        /// <summary>
        /// IsAllocated is false for a GCHandle that was never allocated, so an object whose getAddr
        /// never ran frees nothing here.
        /// </summary>
        ~CRGB()
        {
            // Releases the pin that getAddr takes, so the helper can be collected.
            if (_gc_handle_fld.IsAllocated)
            {
                _gc_handle_fld.Free();
            }
        }

        // --- Methods ---
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        public new object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            // base.MemberwiseClone makes a shallow copy, so the clone holds the same helper and,
            // after getAddr, the same pinned address.
            return base.MemberwiseClone();
        }
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void copyToJavaStruct(object _new_data)
        {
            // A null argument also fails this test and throws, because is yields false for null.
            if (!(_new_data is CRGB.CRGBHelper))
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.CRGB+CRGBHelper");
            }

            if (_status_field != 0)
            {
                return;
            }

            _status_field = 1;
            CRGB.CRGBHelper _alias = ((CRGB.CRGBHelper)_new_data);
            // Each byte goes into this object's helper before the public fields are read back from
            // it. When the argument is that helper itself, as it is from toJavaStruct, these four
            // assignments leave it unchanged.
            _helper_struct.bBlue = _alias.bBlue;
            _helper_struct.bExtra = _alias.bExtra;
            _helper_struct.bGreen = _alias.bGreen;
            _helper_struct.bRed = _alias.bRed;

            bBlue = _helper_struct.bBlue;
            bExtra = _helper_struct.bExtra;
            bGreen = _helper_struct.bGreen;
            bRed = _helper_struct.bRed;

            _status_field = 0;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public System.IntPtr getAddr()
        {
            // The helper is pinned on the first call only, and that address is reused, so native
            // code always sees the same location. The pin is released when this object is
            // finalized.
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                _gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc((object)_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }

            // Only the helper is written, so edits to the public fields appear at this address
            // only after getUrtStruct has copied them in. With Pack=8 the four one-byte fields
            // still sit at offsets 0 to 3 in the order bRed, bGreen, bBlue, bExtra, 4 bytes in
            // all, since no field needs more than 1-byte alignment.
            System.Runtime.InteropServices.Marshal.StructureToPtr((object)_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public object getUrtStruct()
        {
            Object result = null;

            // While a copy is running, the helper is returned as it stands, without being
            // refreshed from the public fields.
            if (_status_field != 0)
            {
                result = _helper_struct;
            }
            else
            {
                _status_field = 1;
                _helper_struct.bBlue = bBlue;
                _helper_struct.bExtra = bExtra;
                _helper_struct.bGreen = bGreen;
                _helper_struct.bRed = bRed;
                result = _helper_struct;
                _status_field = 0;
            }

            return result;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void initStructHelper(object _struct_helper)
        {
            // The cast throws InvalidCastException for anything but a CRGBHelper; a null argument
            // leaves the helper null.
            _helper_struct = (CRGB.CRGBHelper)_struct_helper;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            // A null input gives a null result rather than a zeroed struct.
            if (_obj == null)
            {
                return null;
            }

            // An IntPtr is treated as a native address and converted by
            // JavaStructMarshalHelper.ptrToStruct using CRGB's class; any other value must already
            // be a CRGBHelper or the cast throws. The new object then copies its own helper into
            // its public fields.
            CRGB _t_struct = new CRGB((CRGB.CRGBHelper)(_obj is System.IntPtr ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(CRGB)), (System.IntPtr)_obj) : _obj));
            _t_struct.copyToJavaStruct(_t_struct._helper_struct);

            return (object)_t_struct;
        }

        // --- Nested Classes ---
        [global::com.ms.vjsharp.cor.JavaFlags(36922)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8, CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        internal sealed class CRGBHelper
        {
            // --- Instance Fields and Properties ---
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
            public sbyte bRed;
            /// <summary>
            /// Each helper byte is marshalled as a one-byte signed integer, declared in the same
            /// order as the public fields.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
            public sbyte bGreen;
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public sbyte bBlue;
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public sbyte bExtra;

            // --- Methods ---
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            public new object MemberwiseClone()
            {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString()
            {
                return ObjectImpl.jloToString(this);
            }
        }

        // --- Private Fields ---
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private CRGB.CRGBHelper _helper_struct;
        /// <summary>
        /// _status_field is 0 when idle and 1 while getUrtStruct or copyToJavaStruct is copying.
        /// </summary>
        [System.NonSerialized]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private int _status_field;
        /// <summary>
        /// _addr_of_struct_fld is zero until the first getAddr call and nonzero afterwards, and
        /// getAddr tests it to decide whether to pin.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private System.IntPtr _addr_of_struct_fld;
        /// <summary>
        /// _gc_handle_fld holds the pin taken in getAddr and is freed only in the finalizer.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
    }
}
