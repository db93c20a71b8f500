/*
 * Mirrors a native structure of two ints for Java-style code. The public cbSize and dwFlags fields
 * are what callers read and write, while a nested helper with sequential layout holds the copy
 * that gets marshaled. getUrtStruct pushes the public fields into the helper, and copyToJavaStruct
 * pulls helper values back into them. toJavaStruct builds an instance from a helper or a native
 * pointer, and getAddr pins the helper and writes it to its fixed address for native calls. A
 * status flag shared by both copy methods keeps a copy from running while another one is in
 * progress.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using java.lang;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.lang;


namespace com.ms.win32
{
    [JavaStruct("com.ms.win32.TOGGLEKEYS+TOGGLEKEYSHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class TOGGLEKEYS : IJavaStruct
    {
        public int cbSize;

        public int dwFlags;

        public TOGGLEKEYS()
        {
            // 8 is the byte size of the helper's two 4-byte int fields laid out one after the
            // other.
            this.cbSize = 8;
            // The helper must exist before any copy or address method runs, since each of them
            // dereferences it.
            this._helper_struct = new TOGGLEKEYSHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TOGGLEKEYS(TOGGLEKEYSHelper _obj)
        {
            // Only the helper is set here; the public fields stay 0 until copyToJavaStruct fills
            // them, which toJavaStruct does right after calling this.
            this._helper_struct = _obj;
        }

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

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // Any other argument, null included, ends in the IllegalArgumentException below.
            if (_new_data is TOGGLEKEYSHelper)
            {
                // While another copy is running the call returns and leaves every field unchanged.
                if (this._status_field != 0)
                {
                    return;
                }
                this._status_field = 1;
                TOGGLEKEYSHelper _ntv_struct_hlpr = (TOGGLEKEYSHelper)_new_data;
                // Values go into this object's helper first and then into the public fields; when
                // the argument is this object's own helper, as in toJavaStruct, these two lines
                // copy the helper onto itself.
                this._helper_struct.cbSize = _ntv_struct_hlpr.cbSize;
                this._helper_struct.dwFlags = _ntv_struct_hlpr.dwFlags;
                this.cbSize = this._helper_struct.cbSize;
                this.dwFlags = this._helper_struct.dwFlags;
                this._status_field = 0;
                return;
            }
            throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.TOGGLEKEYS+TOGGLEKEYSHelper");
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // The helper is pinned on the first call only, and the cached address is reused
            // afterwards.
            if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // Each call writes the helper's current values, not the public fields, which reach the
            // helper only through getUrtStruct; false keeps the marshaler from freeing the old
            // contents at the address first.
            Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            // During a copy, the helper is returned as it is, without syncing the public fields.
            if (this._status_field != 0)
            {
                return this._helper_struct;
            }
            this._status_field = 1;
            this._helper_struct.cbSize = this.cbSize;
            this._helper_struct.dwFlags = this.dwFlags;
            // The helper instance itself is returned, so writes made through it change this
            // object's helper.
            TOGGLEKEYSHelper _local_store = this._helper_struct;
            this._status_field = 0;
            return _local_store;
        }

        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            // An object of any other type makes the cast throw InvalidCastException.
            this._helper_struct = (TOGGLEKEYSHelper)_struct_helper;
        }

        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            object _helper_obj = _obj;
            // A pointer is read into a helper through ptrToStruct using this class's type; any
            // other value must already be a helper, or the cast throws.
            TOGGLEKEYSHelper _helper_str_hlpr = (TOGGLEKEYSHelper)(!(_helper_obj is IntPtr) ? (_helper_obj) : (object)JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(TOGGLEKEYS)), (IntPtr)_helper_obj));
            TOGGLEKEYS _java_struct = new TOGGLEKEYS(_helper_str_hlpr);
            _java_struct.copyToJavaStruct(_java_struct._helper_struct);
            return _java_struct;
        }

        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private TOGGLEKEYSHelper _helper_struct;

        /// <summary>
        /// 0 when idle and 1 while a copy method runs.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private int _status_field;

        /// <summary>
        /// Holds IntPtr.Zero until getAddr first pins the helper.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private IntPtr _addr_of_struct_fld;

        /// <summary>
        /// Holds the pin, which keeps the helper from moving while its address is in use.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private GCHandle _gc_handle_fld;

        /// <summary>
        /// Two ints at offsets 0 and 4 give the 8 bytes that the default constructor stores in
        /// cbSize.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=8)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32809)]
        public class TOGGLEKEYSHelper
        {
            public TOGGLEKEYSHelper()
            {
            }

            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int cbSize;

            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int dwFlags;

            [JavaFlags(4227077)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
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
