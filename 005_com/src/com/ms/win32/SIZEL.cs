/*
 * Wraps a Win32 pair of 4-byte extents, cx and cy, in a managed object with public fields, backed
 * by a nested helper class that has the same two fields for marshaling. Outbound data goes through
 * getUrtStruct, which copies the public fields into the helper, and through getAddr, which pins
 * the helper and returns its address. Inbound data goes through toJavaStruct, which wraps a helper
 * or a pointer and calls copyToJavaStruct. A status flag makes a nested copy call return without
 * doing work.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using java.lang;
using com.ms.vjsharp.@struct;
using com.ms.win32;
using com.ms.win32;

namespace com.ms.win32
{
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.SIZEL+SIZELHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")] // 1st element is the number of interfaces, remaining elements are interface names
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class SIZEL : IJavaStruct
    {
        /// <summary>
        /// Only copyToJavaStruct writes these fields from the helper, and only getUrtStruct reads
        /// them into it.
        /// </summary>
        public int cx;
        public int cy;
        /// <summary>
        /// Marshaling copy that getAddr pins. Replacing it after the first getAddr leaves later
        /// writes going to the old helper's address.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        private SIZEL.SIZELHelper _helper_struct;
        /// <summary>
        /// Nonzero only while a copy is running. Both copy methods check it and return early.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// Zero until getAddr first pins the helper, and after that it is reused on every call.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;
        /// <summary>
        /// Created by the first getAddr call and not released by any method in this class.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        public SIZEL()
        {
            _helper_struct = new SIZEL.SIZELHelper();
            _status_field = 0;
            // Calling the virtual initStructHelper here gives a subclass override a look at the
            // new helper.
            initStructHelper(_helper_struct);
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SIZEL(SIZEL.SIZELHelper _obj)
        {
            // Adopts the helper without reading its values, so the public fields stay 0 until
            // copyToJavaStruct.
            _helper_struct = _obj;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual Object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            // The ObjectImpl.clone result is dropped. The returned shallow copy shares the helper,
            // so both objects marshal through one instance.
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(Object _new_data)
        {
            // The is test fails for null and for other types, which ends in
            // IllegalArgumentException.
            if ((_new_data is SIZEL.SIZELHelper))
            {
                // A nested call returns here and leaves cx and cy as they were.
                if (_status_field != 0)
                {
                    return;
                }
                _status_field = 1;
                SIZEL.SIZELHelper _obj = (SIZEL.SIZELHelper)_new_data;
                // When toJavaStruct passes the owned helper, these two lines assign each field to
                // itself, and the next two do the real update. For example, cx 100 and cy 50 end
                // up in both places.
                _helper_struct.cx = _obj.cx;
                _helper_struct.cy = _obj.cy;
                cx = _helper_struct.cx;
                cy = _helper_struct.cy;
                _status_field = 0;
                return;
            }
            throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.SIZEL+SIZELHelper");
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                // The helper is pinned instead of copied to allocated memory, so the returned
                // address points into the helper object.
                _gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // Writes the current helper values at that address. Changes to cx and cy land there
            // only after getUrtStruct.
            System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Object getUrtStruct()
        {
            SIZEL.SIZELHelper __return_field;
            if (_status_field != 0)
            {
                // Returns the helper unrefreshed when a copy is already in progress.
                return _helper_struct;
            }
            _status_field = 1;
            _helper_struct.cx = cx;
            _helper_struct.cy = cy;
            // Callers receive the owned helper instance, not a copy.
            __return_field = _helper_struct;
            _status_field = 0;
            return __return_field;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(Object _struct_helper)
        {
            // A wrong non-null type throws InvalidCastException.
            _helper_struct = (SIZEL.SIZELHelper)_struct_helper;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Object toJavaStruct(Object _obj)
        {
            if (_obj == null) {
                return null;
            }

            // A pointer is read through ptrToStruct using the SIZEL class. Any other value is cast
            // to SIZELHelper, and an object of another type throws.
            SIZEL _return_field = new SIZEL((SIZEL.SIZELHelper) (!(_obj is IntPtr) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(SIZEL)), (IntPtr) _obj)));
            // Fills cx and cy so the returned wrapper matches the helper.
            _return_field.copyToJavaStruct(_return_field._helper_struct);
            return _return_field;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8, CharSet=global::System.Runtime.InteropServices.CharSet.Auto)]
        [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
        [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
        public class SIZELHelper {
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            public virtual Object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override String ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }

            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int cx;
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int cy;
        }
    }
}
