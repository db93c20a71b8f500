/*
 * Holds seven values, two ints and five shorts, as public fields, backed by a nested helper whose
 * sequential, two-byte-packed layout is the form that gets marshaled. getUrtStruct copies the
 * public fields into the helper and returns it. copyToJavaStruct copies them back out, and
 * toJavaStruct uses it after wrapping a helper, either passed in or built from a native pointer.
 * getAddr pins the helper on its first call and marshals it to that address each time.
 * _status_field is a busy flag shared by the two copy methods; a copy that finds it set does
 * nothing.
 */
namespace com.ms.win32
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using vjmscor = global::com.ms.vjsharp.cor;
    using vjmsstruct = global::com.ms.vjsharp.@struct;
    using global::System.Security.Permissions;
    using global::System.Runtime.InteropServices;
    /// <summary>
    /// Implements IJavaStruct; the JavaStruct attribute names DLGTEMPLATEHelper as the marshaled
    /// counterpart.
    /// </summary>
    [vjmscor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")][vjmscor.JavaStruct("com.ms.win32.DLGTEMPLATE+DLGTEMPLATEHelper")][PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")][PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]public
        class DLGTEMPLATE : vjmsstruct.IJavaStruct
    {
        #region Methods
        /// <summary>
        /// All seven values start at 0: the new helper's fields default to zero, and nothing here
        /// sets the public ones.
        /// </summary>
        public DLGTEMPLATE()
        {
            this._helper_struct = new DLGTEMPLATEHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        } // end of DLGTEMPLATE()

        /// <summary>
        /// Keeps the given helper without reading it; the public fields stay 0 until
        /// copyToJavaStruct fills them, as toJavaStruct does next.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8004)]public DLGTEMPLATE(DLGTEMPLATEHelper _obj) : base()
        {
            this._helper_struct = _obj;
        } // end of DLGTEMPLATE(DLGTEMPLATEHelper)

        /// <summary>
        /// ObjectImpl.clone runs first and its result is dropped; the shallow copy returned shares
        /// this object's helper, pin handle and pinned address.
        /// </summary>
        [vjmscor.JavaFlags(0x408005)][vjmscor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        } // end of MemberwiseClone()

        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)]public virtual void copyToJavaStruct(object _new_data)
        {
            // Any argument that is not a helper, null included, ends in IllegalArgumentException.
            if (_new_data is DLGTEMPLATEHelper)
            {
                // A copy is already running, so this call leaves both the helper and the public
                // fields as they are.
                if (0 != this._status_field) return;
                this._status_field = 1;
                DLGTEMPLATEHelper newHelper = (DLGTEMPLATEHelper)_new_data;
                // Works in two stages: the argument's seven values go into this object's helper,
                // then the helper's values go into the public fields. The alphabetical order of
                // assignments has no effect on layout.
                this._helper_struct.cdit = newHelper.cdit;
                this._helper_struct.cx = newHelper.cx;
                this._helper_struct.cy = newHelper.cy;
                this._helper_struct.dwExtendedStyle = newHelper.dwExtendedStyle;
                this._helper_struct.style = newHelper.style;
                this._helper_struct.x = newHelper.x;
                this._helper_struct.y = newHelper.y;
                this.cdit = this._helper_struct.cdit;
                this.cx = this._helper_struct.cx;
                this.cy = this._helper_struct.cy;
                this.dwExtendedStyle = this._helper_struct.dwExtendedStyle;
                this.style = this._helper_struct.style;
                this.x = this._helper_struct.x;
                this.y = this._helper_struct.y;
                // Cleared only on normal completion; an exception before this point leaves the
                // flag at 1, and every later copy is then skipped.
                this._status_field = 0;
            }
            else 
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.DLGTEMPLATE+DLGTEMPLATEHelper");
            }
        } // end of copyToJavaStruct(object)

        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)]public virtual global::System.IntPtr getAddr()
        {
            // First call pins the helper and caches its address; later calls reuse that address,
            // so it stays the same across calls.
            if (this._addr_of_struct_fld.Equals(global::System.IntPtr.Zero))
            {
                this._gc_handle_fld = global::System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, global::System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // Marshals the helper's current contents, so public-field edits appear here only after
            // getUrtStruct has copied them into the helper.
            global::System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        } // end of getAddr()

        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)]public virtual object getUrtStruct()
        {
            object result;
            // Busy: hand back the helper without refreshing it.
            if (0 != this._status_field) result = this._helper_struct;
            else
            {
                this._status_field = 1;
                // Pushes all seven public values into the helper before returning it.
                this._helper_struct.cdit = this.cdit;
                this._helper_struct.cx = this.cx;
                this._helper_struct.cy = this.cy;
                this._helper_struct.dwExtendedStyle = this.dwExtendedStyle;
                this._helper_struct.style = this.style;
                this._helper_struct.x = this.x;
                this._helper_struct.y = this.y;
                // The helper itself is returned, so a caller that changes it can copy those
                // changes back with copyToJavaStruct.
                result = this._helper_struct;
                this._status_field = 0;
            }
            return result;
        } // end of getUrtStruct()

        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8004)]public virtual void initStructHelper(object _struct_helper)
        {
            // Throws InvalidCastException for a non-helper; null passes the cast and leaves the
            // helper null.
            this._helper_struct = (DLGTEMPLATEHelper)_struct_helper;
        } // end of initStructHelper(object)

        [vjmscor.JavaFlags(0x408001)]public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        } // end of ToString()

        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8009)]public static object toJavaStruct(object _obj)
        {
            if (null == _obj) return null;
            // A helper is used as given; an IntPtr is passed with DLGTEMPLATE's Class to
            // ptrToStruct, and the result is cast to the helper. Other types fail the cast.
            DLGTEMPLATE instance = new DLGTEMPLATE((DLGTEMPLATEHelper)(!(_obj is global::System.IntPtr) ? _obj : vjmsstruct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(DLGTEMPLATE)), (global::System.IntPtr)_obj)));
            // Copies the wrapped helper into the public fields so the new object reports its
            // values.
            instance.copyToJavaStruct(instance._helper_struct);
            return instance;
        } // end of toJavaStruct(object)
        #endregion

        #region Fields
        /// <summary>
        /// The public fields are what callers edit; they stay local until getUrtStruct copies them
        /// into the helper.
        /// </summary>
        public int style;
        
        public int dwExtendedStyle;
        
        public short cdit;
        
        public short x;
        
        public short y;
        
        public short cx;
        
        public short cy;
        
        #region lib private fields
        /// <summary>
        /// The marshaled object, pinned by getAddr and used by both copy methods.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][NonSerialized][vjmscor.JavaFlags(0x8082)]private DLGTEMPLATEHelper _helper_struct;
        
        /// <summary>
        /// 1 while a copy method is running, otherwise 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][NonSerialized][vjmscor.JavaFlags(0x8082)]private int _status_field;
        
        /// <summary>
        /// Zero until the first getAddr call, then the pinned helper's address.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][NonSerialized][vjmscor.JavaFlags(0x8082)]private IntPtr _addr_of_struct_fld;
        
        /// <summary>
        /// Keeps the helper pinned after the first getAddr call; this class never releases it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][NonSerialized][vjmscor.JavaFlags(0x8082)]private GCHandle _gc_handle_fld;
        #endregion
        #endregion

        #region Nested types
        /// <summary>
        /// Pack=2 with sequential layout places style at 0, dwExtendedStyle at 4, then cdit, x, y,
        /// cx and cy at 8, 10, 12, 14 and 16, for 18 bytes; under this packing the ints need only
        /// 2-byte alignment, so no padding appears.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8029)]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=2)][PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")][PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]public
                 class DLGTEMPLATEHelper
        {
            #region Methods
            public DLGTEMPLATEHelper()
            {
            } // end of DLGTEMPLATEHelper()

            /// <summary>
            /// Same clone pattern as the outer class; since every field is a value type, the copy
            /// carries its own values.
            /// </summary>
            [vjmscor.JavaFlags(0x408005)][vjmscor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            } // end of MemberwiseClone()

            [vjmscor.JavaFlags(0x408001)]public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            } // end of ToString()
            #endregion

            #region Fields
            [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int style;
            
            [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int dwExtendedStyle;
            
            [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I2)]
            public short cdit;
            
            [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I2)]
            public short x;
            
            [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I2)]
            public short y;
            
            [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I2)]
            public short cx;
            
            [EditorBrowsable(EditorBrowsableState.Never)][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I2)][vjmscor.JavaFlags(0x8001)]
            public short cy;
            #endregion
        }
        #endregion
    }
}
