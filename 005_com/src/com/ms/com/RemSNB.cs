/*
 * Holds two counts as public fields and mirrors them in RemSNBHelper, a class with an explicit
 * layout that matches the native two-integer record. getUrtStruct copies the public fields into
 * the helper, and getAddr pins the helper and returns its address. copyToJavaStruct and
 * toJavaStruct copy a helper, given directly or read from a native address, back into the public
 * fields. _status_field marks a copy that is under way, so a nested call does not copy again.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using java.lang;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;



namespace com.ms.com
{
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [JavaStruct("com.ms.com.RemSNB+RemSNBHelper")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public sealed class RemSNB : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        public int ulCntStr;

        public int ulCntChar;

        #region Private_Classes
        /// <summary>
        /// Explicit offsets give an 8-byte record: ulCntStr in bytes 0 to 3 and ulCntChar in bytes
        /// 4 to 7, each a 32-bit integer. Both fields are blittable, so getAddr can pin the object
        /// and hand out its address.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8039), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
        public sealed class RemSNBHelper
        {
            [FieldOffset(0)]
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
            public int ulCntStr;

            [FieldOffset(4)]
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public int ulCntChar;

            public RemSNBHelper() { }
            [JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public Object MemberwiseClone() { global::com.ms.vjsharp.lang.ObjectImpl.clone(this); return base.MemberwiseClone(); }
            [JavaFlags(0x408001)]
            public override String ToString() { return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this); }
        }
        #endregion  //Private_Classes

        #region Private_Fields
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        private RemSNBHelper _helper_struct;

        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        private int _status_field;

        /// <summary>
        /// Zero until the first getAddr call; afterwards it holds the pinned helper's address, and
        /// _gc_handle_fld holds the handle that keeps the helper fixed in memory.
        /// </summary>
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        private IntPtr _addr_of_struct_fld;

        [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        #endregion //Private_Fields

        #region Private_Methods
        public RemSNB()
        {
            _helper_struct = new RemSNBHelper();
            _status_field = 0;
            // The helper is stored again through initStructHelper, which casts it to RemSNBHelper.
            this.initStructHelper(_helper_struct);
        }

        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8004)]
        public RemSNB(RemSNBHelper _obj)
        {
            _helper_struct = _obj;
        }
        #endregion  //Private_Methods
        #region Public_Methods
        #region Public_IJavaStructMethods
        [JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public Object MemberwiseClone() { global::com.ms.vjsharp.lang.ObjectImpl.clone(this); return base.MemberwiseClone(); }
        [JavaFlags(0x408001)]
        public override String ToString() { return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this); }
        #endregion Public_IJavaStructMethods

        #region Public_Instance_Methods
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
        public void copyToJavaStruct(Object _new_data)
        {
            // Only a RemSNBHelper is accepted; null or any other type falls through to the
            // exception below.
            if (_new_data is RemSNBHelper)
            {
                // A nonzero status means a copy is already under way, so this call leaves
                // everything unchanged.
                if (_status_field != 0)
                    return;
                _status_field = 1;
                RemSNBHelper _pn = (RemSNBHelper)_new_data;
                // When _new_data is the helper itself, as toJavaStruct passes it, these two lines
                // leave it unchanged and only the public fields below change. Example: a helper
                // holding ulCntStr 2 and ulCntChar 10 sets the public fields to 2 and 10.
                _helper_struct.ulCntChar = _pn.ulCntChar;
                _helper_struct.ulCntStr = _pn.ulCntStr;

                this.ulCntChar = _helper_struct.ulCntChar;
                this.ulCntStr = _helper_struct.ulCntStr;

                _status_field = 0;
                return;
            }
            throw new IllegalArgumentException(@"_new_data doesn't match with com.ms.com.RemSNB+RemSNBHelper");
        }

        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
        public System.IntPtr getAddr()
        {
            // The first call pins the current helper and caches its address; later calls reuse
            // that address without pinning again.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                _gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct,
                System.Runtime.InteropServices.GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // Writes the helper's fields to the cached address, which is the pinned helper's own
            // memory, so the bytes at the returned pointer match the fields.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
        public Object getUrtStruct()
        {
            // A copy under way returns the helper as it stands.
            if (_status_field != 0)
                return _helper_struct;
            _status_field = 1;
            // The counts are plain integers, so they are copied without conversion.
            _helper_struct.ulCntChar = this.ulCntChar;
            _helper_struct.ulCntStr = this.ulCntStr;
            Object result = _helper_struct;
            _status_field = 0;
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8004)]
        public void initStructHelper(Object _struct_helper)
        {
            // Any object that is not a RemSNBHelper makes this cast throw InvalidCastException.
            _helper_struct = (RemSNBHelper)_struct_helper;
        }
        #endregion Public_Instance_Methods

        #region Public_Static_Methods
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static Object toJavaStruct(Object _obj)
        {
            // Null maps to null; a nint is read as a native record through
            // JavaStructMarshalHelper, and any other object must already be a RemSNBHelper.
            if (_obj == null)
                return null;
            global::com.ms.com.RemSNB _return_data = new global::com.ms.com.RemSNB((global::com.ms.com.RemSNB.RemSNBHelper)(_obj is nint ?
                JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(RemSNB)), ((nint)_obj))
                : _obj));
            // Fills the public fields from the helper so the returned object reflects the native
            // values.
            _return_data.copyToJavaStruct(_return_data._helper_struct);
            return _return_data;
        }
        #endregion Public_Static_Methods
        #endregion Public_Methods
    }
}
