/*
 * Holds a four-byte CRGB value both as public sbyte fields and as a nested CRGBHelper with
 * sequential layout for native code. getUrtStruct pushes the public fields into the helper and
 * returns it, and copyToJavaStruct pulls a helper's bytes back into the public fields. getAddr
 * pins the helper on first use and marshals it to that address on every call. toJavaStruct turns
 * null, an IntPtr or a helper into a wrapper, and _status_field blocks both copy methods while a
 * copy is underway.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@reflect;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
    [JavaStruct("com.ms.win32.CRGB+CRGBHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class CRGB : IJavaStruct
    {
        /// <summary>
        /// Shared by reference with the caller when the wrapper is built by the second constructor
        /// or by toJavaStruct.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private CRGBHelper _helper_struct;
        /// <summary>
        /// 1 only during a copy; while it is nonzero, copyToJavaStruct skips its work and
        /// getUrtStruct returns the helper unrefreshed.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld = IntPtr.Zero;
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;
        /// <summary>
        /// Signed bytes, so a native channel value above 127 appears negative: byte 200 (0xC8)
        /// reads as -56, and assigning -56 writes 200 back.
        /// </summary>
        public sbyte bRed;
        public sbyte bGreen;
        public sbyte bBlue;
        public sbyte bExtra;

        public CRGB() : base()
        {
            _helper_struct = new CRGBHelper();
            _status_field = 0;
            this.initStructHelper(_helper_struct);
        }

        /// <summary>
        /// Keeps the given helper without filling the public fields, which stay 0 until
        /// copyToJavaStruct runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public CRGB(CRGBHelper _obj) : base()
        {
            _helper_struct = _obj;
        }

        /// <summary>
        /// The shallow copy shares the helper and any pinned address with the original.
        /// </summary>
        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        new public virtual Object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(Object _new_data)
        {
            // Null or any object that is not a CRGBHelper falls to the else branch and throws
            // IllegalArgumentException.
            if (_new_data is CRGBHelper)
            {
                if (_status_field == 0)
                {
                    _status_field = 1;
                    CRGBHelper tmp_helper = (CRGBHelper)_new_data;
                    _helper_struct.bBlue = tmp_helper.bBlue;
                    _helper_struct.bExtra = tmp_helper.bExtra;
                    _helper_struct.bGreen = tmp_helper.bGreen;
                    _helper_struct.bRed = tmp_helper.bRed;
                    // The public fields are set from this wrapper's helper after it is updated, so
                    // both forms end equal.
                    this.bBlue = _helper_struct.bBlue;
                    this.bExtra = _helper_struct.bExtra;
                    this.bGreen = _helper_struct.bGreen;
                    this.bRed = _helper_struct.bRed;
                    _status_field = 0;
                }
            }
            else throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.CRGB+CRGBHelper");
        }

        /// <summary>
        /// Marshals the helper, not the public fields, so getUrtStruct must run first for field
        /// edits to reach the returned address.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual IntPtr getAddr()
        {
            if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                // Pinned once and cached; later calls write the four bytes into the same location.
                this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// Returns the wrapper's own helper object after copying the public bytes into it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual Object getUrtStruct()
        {
            Object retVal;
            if (_status_field != 0) retVal = _helper_struct;
            else
            {
                _status_field = 1;
                _helper_struct.bBlue = this.bBlue;
                _helper_struct.bExtra = this.bExtra;
                _helper_struct.bGreen = this.bGreen;
                _helper_struct.bRed = this.bRed;
                retVal = _helper_struct;
                _status_field = 0;
            }
            return retVal;
        }

        /// <summary>
        /// Any object that is not a CRGBHelper throws InvalidCastException here; null is accepted.
        /// </summary>
        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(Object _struct_helper)
        {
            _helper_struct = (CRGBHelper)_struct_helper;
        }

        /// <summary>
        /// Null gives null; an IntPtr is read through JavaStructMarshalHelper.ptrToStruct, any
        /// other object is used as is, and the result must cast to CRGBHelper; copyToJavaStruct
        /// then fills the new wrapper's public fields.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        static public Object toJavaStruct(Object _obj)
        {
            if (_obj == null)
            {
                return (Object)null;
            }
            else
            {
                Object _new_obj = _obj is IntPtr ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(CRGB)), (IntPtr)_obj) : _obj;
                CRGB ret_obj = new CRGB((CRGBHelper)_new_obj);
                ret_obj.copyToJavaStruct(ret_obj._helper_struct);
                return ret_obj;
            }
        }

        /// <summary>
        /// The declaration order bRed, bGreen, bBlue, bExtra sets the native byte order, and four
        /// I1 fields make 4 bytes with no padding.
        /// </summary>
        [JavaFlags(32809)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
        [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public class CRGBHelper
        {
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I1)]
            public sbyte bRed;
            [MarshalAs(UnmanagedType.I1)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public sbyte bGreen;
            [MarshalAs(UnmanagedType.I1)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sbyte bBlue;
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I1)]
            public sbyte bExtra;

            public CRGBHelper() : base()
            {
            }

            [JavaFlags(4227077)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            new public virtual Object MemberwiseClone()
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
