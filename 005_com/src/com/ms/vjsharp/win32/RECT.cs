/*
 * Mirrors a rectangle as a Java-visible class with four public int fields, backed by a nested
 * RECTHelper whose sequential layout is what native code reads. getUrtStruct pushes the public
 * fields into the helper, and copyToJavaStruct pulls helper values back into the public fields.
 * toJavaStruct builds a new RECT from a helper or a native pointer and then runs that pull.
 * getAddr pins the helper and writes it to the pinned address, so it carries only values last
 * pushed by getUrtStruct or copyToJavaStruct, while _status_field acts as a busy flag both copy
 * methods set while running.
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
    [JavaStructAttribute("com.ms.vjsharp.win32.RECT+RECTHelper")]
    [JavaInterfacesAttribute("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class RECT : IJavaStruct
    {
        /// <summary>
        /// The public coordinates are the Java-side copy; native code does not see them until
        /// getUrtStruct copies them into _helper_struct.
        /// </summary>
        public int left;

        public int top;

        public int right;

        public int bottom;

        /// <summary>
        /// Holds the marshalable layout; the object passed to initStructHelper or the helper
        /// constructor is kept by reference, so outside edits to it show up here.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private RECT.RECTHelper _helper_struct;

        /// <summary>
        /// Zero when idle and one while copyToJavaStruct or getUrtStruct is copying; a nonzero
        /// value makes copyToJavaStruct return early and getUrtStruct return the helper unchanged.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private int _status_field;

        /// <summary>
        /// Zero until the first getAddr call, which pins the helper and stores its address here for
        /// reuse by later calls.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private IntPtr _addr_of_struct_fld;

        /// <summary>
        /// Keeps the helper pinned so the address stored in _addr_of_struct_fld stays valid.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private GCHandle _gc_handle_fld;

        /// <summary>
        /// Starts with a fresh helper, so both the helper and the public coordinates are zero.
        /// </summary>
        public RECT()
        {
            this._helper_struct = new RECT.RECTHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Only the public fields receive the arguments; the helper stays zero until getUrtStruct,
        /// so new RECT(1, 2, 3, 4) followed by getUrtStruct yields a helper with left 1 and bottom
        /// 4.
        /// </summary>
        public RECT(int left, int top, int right, int bottom)
        {
            this._helper_struct = new RECT.RECTHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }

        /// <summary>
        /// Wraps an existing helper without copying its values into the public fields, which stay
        /// zero until copyToJavaStruct runs, as toJavaStruct does next.
        /// </summary>
        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RECT(RECT.RECTHelper _obj)
        {
            this._helper_struct = _obj;
        }

        /// <summary>
        /// ObjectImpl.clone runs first and its result is discarded, so an exception from it stops
        /// the copy; the shallow copy shares the helper object and pinned address with the
        /// original.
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
        /// Copies each helper field into this object's helper and then into the public fields,
        /// leaving both equal; a non-helper argument throws IllegalArgumentException, and a call
        /// while the busy flag is set does nothing.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (!(_new_data is RECT.RECTHelper))
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.RECT+RECTHelper");
            }
            if (this._status_field != 0)
            {
                return;
            }
            this._status_field = 1;
            RECT.RECTHelper helper = (RECT.RECTHelper)_new_data;
            this._helper_struct.bottom = helper.bottom;
            this._helper_struct.left = helper.left;
            this._helper_struct.right = helper.right;
            this._helper_struct.top = helper.top;
            this.bottom = this._helper_struct.bottom;
            this.left = this._helper_struct.left;
            this.right = this._helper_struct.right;
            this.top = this._helper_struct.top;
            this._status_field = 0;
        }

        /// <summary>
        /// Returns null for null input; an IntPtr is read from native memory through
        /// JavaStructMarshalHelper.ptrToStruct, and any other object is cast to RECTHelper, which
        /// throws for other types.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj != null)
            {
                RECT rect = new RECT((RECT.RECTHelper)(!(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(RECT)), (IntPtr)_obj)));
                // Passing the wrapper's own helper copies it onto itself, but also fills the
                // public fields that the helper constructor left at zero.
                rect.copyToJavaStruct(rect._helper_struct);
                return rect;
            }
            return null;
        }

        /// <summary>
        /// Pins the helper only on the first call; every call then rewrites the helper's current
        /// values into the pinned memory and returns the same address.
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
        /// Copies the public fields into the helper and returns that same helper object, not a
        /// copy, so later changes to it are visible through this wrapper.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            RECT.RECTHelper result;
            if (this._status_field != 0)
            {
                result = this._helper_struct;
            }
            else
            {
                this._status_field = 1;
                this._helper_struct.bottom = this.bottom;
                this._helper_struct.left = this.left;
                this._helper_struct.right = this.right;
                this._helper_struct.top = this.top;
                result = this._helper_struct;
                this._status_field = 0;
            }
            return result;
        }

        /// <summary>
        /// Swaps the helper reference without copying any values; the no-argument constructors call
        /// it with the helper they just created.
        /// </summary>
        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (RECT.RECTHelper)_struct_helper;
        }

        /// <summary>
        /// Sequential layout with four I4 fields puts left, top, right and bottom in that order as
        /// 32-bit values, 16 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
        [JavaFlags(32809)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class RECTHelper
        {
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int left;

            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int top;

            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int right;

            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int bottom;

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
