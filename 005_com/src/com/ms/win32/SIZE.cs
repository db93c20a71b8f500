/*
 * Holds a Win32 width-and-height pair as a managed object with public cx and cy fields, paired
 * with a nested helper class of two 4-byte integers used for marshaling. getUrtStruct copies cx
 * and cy into the helper, and toJavaStruct builds a wrapper from a helper or a native pointer and
 * then calls copyToJavaStruct to copy the other way. getAddr pins the helper object in place,
 * instead of allocating memory, and returns that address. _status_field guards each copy so that a
 * nested call returns early.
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
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.SIZE+SIZEHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")] // 1st element is the number of interfaces, remaining elements are interface names
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class SIZE : IJavaStruct
    {
        /// <summary>
        /// These values reach the helper only when getUrtStruct runs, and they are refreshed from
        /// it only by copyToJavaStruct.
        /// </summary>
        public int cx;
        public int cy;
        /// <summary>
        /// getAddr pins this exact instance. If initStructHelper later swaps in another helper,
        /// getAddr still writes to the first helper's pinned address.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        private SIZE.SIZEHelper _helper_struct;
        /// <summary>
        /// Set to 1 during a copy and back to 0 afterward, and any nonzero value makes copy calls
        /// return early.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        private int _status_field;
        /// <summary>
        /// IntPtr.Zero means getAddr has not run yet.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        private IntPtr _addr_of_struct_fld;
        /// <summary>
        /// Pinned handle created on the first getAddr call, which no method in this class frees.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        public SIZE()
        {
            _helper_struct = new SIZE.SIZEHelper();
            _status_field = 0;
            // The virtual initStructHelper lets a subclass see the new helper during construction.
            initStructHelper(_helper_struct);
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SIZE(SIZE.SIZEHelper _obj)
        {
            // The helper's values are not copied here, so cx and cy stay 0 until copyToJavaStruct
            // runs.
            _helper_struct = _obj;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual Object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            // The shallow copy shares the helper and the pinned address, so getAddr on the clone
            // writes into the original's helper.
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
            // Null or any other type skips this branch and throws IllegalArgumentException.
            if ((_new_data is SIZE.SIZEHelper))
            {
                if (_status_field != 0)
                {
                    return;
                }
                _status_field = 1;
                SIZE.SIZEHelper _obj = (SIZE.SIZEHelper)_new_data;
                // For example, a helper holding 640 and 480 leaves both this helper and cx, cy at
                // 640 and 480.
                _helper_struct.cx = _obj.cx;
                _helper_struct.cy = _obj.cy;
                cx = _helper_struct.cx;
                cy = _helper_struct.cy;
                _status_field = 0;
                return;
            }
            throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.SIZE+SIZEHelper");
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                // Pinning keeps the helper from moving, so the address stays valid across calls,
                // and the address points into the helper object itself.
                _gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // Writes the current helper values at the pinned address. It does not call
            // getUrtStruct first.
            System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Object getUrtStruct()
        {
            SIZE.SIZEHelper __return_field;
            if (_status_field != 0)
            {
                // A nested call returns the helper without refreshing it from cx and cy.
                return _helper_struct;
            }
            _status_field = 1;
            _helper_struct.cx = cx;
            _helper_struct.cy = cy;
            // The same helper instance is handed out each time, so a later call overwrites what
            // earlier callers hold.
            __return_field = _helper_struct;
            _status_field = 0;
            return __return_field;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(Object _struct_helper)
        {
            // A non-null argument of the wrong type throws InvalidCastException.
            _helper_struct = (SIZE.SIZEHelper)_struct_helper;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Object toJavaStruct(Object _obj)
        {
            if (_obj == null) {
                return null;
            }

            // A pointer is read through ptrToStruct. Any other object must already be a
            // SIZEHelper, or the cast throws.
            SIZE _return_field = new SIZE((SIZE.SIZEHelper) (!(_obj is IntPtr) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(SIZE)), (IntPtr) _obj)));
            // Copies the helper's values into cx and cy before the wrapper is returned.
            _return_field.copyToJavaStruct(_return_field._helper_struct);
            return _return_field;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
        [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
        [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
        public class SIZEHelper {
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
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
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int cy;
        }
    }
}
