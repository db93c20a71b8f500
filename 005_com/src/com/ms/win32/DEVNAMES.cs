/*
 * Holds four short values as public fields that callers edit, backed by a nested helper whose
 * sequential, one-byte-packed layout is the form that gets marshaled. getUrtStruct pushes the
 * public fields into the helper and hands out the helper itself. copyToJavaStruct and the static
 * toJavaStruct go the other way, filling the public fields from a helper or from a native pointer.
 * getAddr pins the helper on its first call and marshals it to the pinned address on every call.
 * _status_field is a busy flag shared by the two copy methods, so a copy that starts while another
 * is running is skipped.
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
    /// Implements IJavaStruct; the JavaStruct attribute names the nested DEVNAMESHelper as the type
    /// that carries the marshaled form.
    /// </summary>
    [vjmscor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")][vjmscor.JavaStruct("com.ms.win32.DEVNAMES+DEVNAMESHelper")][PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")][PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]public
        class DEVNAMES : vjmsstruct.IJavaStruct
    {
        #region Methods
        /// <summary>
        /// Starts with a new helper whose fields default to 0, so both sides hold zeros and the
        /// busy flag is clear.
        /// </summary>
        public DEVNAMES()
        {
            this._helper_struct = new DEVNAMESHelper();
            this._status_field = 0;
            // initStructHelper casts and stores the same helper a second time, so the reference is
            // unchanged.
            this.initStructHelper(this._helper_struct);
        } // end of DEVNAMES()

        /// <summary>
        /// Wraps an existing helper without reading it: the public fields stay 0 until
        /// copyToJavaStruct runs, which is what toJavaStruct does straight after.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8004)]public DEVNAMES(DEVNAMESHelper _obj) : base()
        {
            this._helper_struct = _obj;
        } // end of DEVNAMES(DEVNAMESHelper)

        /// <summary>
        /// Calls ObjectImpl.clone first and discards its result, then returns a shallow copy, so
        /// the clone shares this object's helper, pin handle and address.
        /// </summary>
        [vjmscor.JavaFlags(0x408005)][vjmscor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        } // end of MemberwiseClone()

        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)]public virtual void copyToJavaStruct(object _new_data)
        {
            // Only a helper is accepted; any other type, and null, throws
            // IllegalArgumentException.
            if (_new_data is DEVNAMESHelper)
            {
                // Busy flag set: another copy is under way, so this call returns without changing
                // anything.
                if (0 != this._status_field) return;
                this._status_field = 1;
                DEVNAMESHelper newHelper = (DEVNAMESHelper)_new_data;
                // Copies the argument into this object's own helper first, then the helper into
                // the public fields; when toJavaStruct passes this object's own helper, the first
                // four assignments copy each value onto itself.
                this._helper_struct.wDefault = newHelper.wDefault;
                this._helper_struct.wDeviceOffset = newHelper.wDeviceOffset;
                this._helper_struct.wDriverOffset = newHelper.wDriverOffset;
                this._helper_struct.wOutputOffset = newHelper.wOutputOffset;
                this.wDefault = this._helper_struct.wDefault;
                this.wDeviceOffset = this._helper_struct.wDeviceOffset;
                this.wDriverOffset = this._helper_struct.wDriverOffset;
                this.wOutputOffset = this._helper_struct.wOutputOffset;
                // Reset only when every step finishes; if a step throws, the flag stays 1 and
                // later copies are skipped.
                this._status_field = 0;
            }
            else 
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.DEVNAMES+DEVNAMESHelper");
            }
        } // end of copyToJavaStruct(object)

        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)]public virtual global::System.IntPtr getAddr()
        {
            // A zero address means the helper is not pinned yet; the first call pins it and caches
            // the address, so later calls return the same address.
            if (this._addr_of_struct_fld.Equals(global::System.IntPtr.Zero))
            {
                this._gc_handle_fld = global::System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, global::System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // Writes the helper as it stands, not the public fields; edits to the public fields
            // reach this memory only after getUrtStruct copies them in.
            global::System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        } // end of getAddr()

        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)]public virtual object getUrtStruct()
        {
            object result;
            // Busy: return the helper without refreshing it from the public fields.
            if (0 != this._status_field) result = this._helper_struct;
            else
            {
                this._status_field = 1;
                this._helper_struct.wDefault = this.wDefault;
                this._helper_struct.wDeviceOffset = this.wDeviceOffset;
                this._helper_struct.wDriverOffset = this.wDriverOffset;
                this._helper_struct.wOutputOffset = this.wOutputOffset;
                // Returns the helper itself, not a copy, so changes made to it can be read back
                // with copyToJavaStruct.
                result = this._helper_struct;
                this._status_field = 0;
            }
            return result;
        } // end of getUrtStruct()

        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8004)]public virtual void initStructHelper(object _struct_helper)
        {
            // The cast throws InvalidCastException for any other type; a null argument passes the
            // cast and leaves the helper null.
            this._helper_struct = (DEVNAMESHelper)_struct_helper;
        } // end of initStructHelper(object)

        [vjmscor.JavaFlags(0x408001)]public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        } // end of ToString()

        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8009)]public static object toJavaStruct(object _obj)
        {
            if (null == _obj) return null;
            // Takes either a helper or an IntPtr; for a pointer, ptrToStruct is given DEVNAMES's
            // Class and its result is cast to the helper. Any other type fails that cast.
            DEVNAMES instance = new DEVNAMES((DEVNAMESHelper)(!(_obj is global::System.IntPtr) ? _obj : vjmsstruct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(DEVNAMES)), (global::System.IntPtr)_obj)));
            // Fills the public fields from the wrapped helper so the returned object reads the
            // same values.
            instance.copyToJavaStruct(instance._helper_struct);
            return instance;
        } // end of toJavaStruct(object)
        #endregion

        #region Fields
        public short wDriverOffset;
        
        public short wDeviceOffset;
        
        public short wOutputOffset;
        
        public short wDefault;
        
        #region lib private fields
        /// <summary>
        /// The object whose layout is marshaled; getAddr pins it and both copy methods move values
        /// through it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][NonSerialized][vjmscor.JavaFlags(0x8082)]private DEVNAMESHelper _helper_struct;
        
        /// <summary>
        /// 0 when idle, 1 while copyToJavaStruct or getUrtStruct is copying.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][NonSerialized][vjmscor.JavaFlags(0x8082)]private int _status_field;
        
        /// <summary>
        /// Zero until getAddr first runs, then the pinned helper's address.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][NonSerialized][vjmscor.JavaFlags(0x8082)]private IntPtr _addr_of_struct_fld;
        
        /// <summary>
        /// Handle from the first getAddr call, kept so the pin lasts across calls; this class never
        /// frees it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][NonSerialized][vjmscor.JavaFlags(0x8082)]private GCHandle _gc_handle_fld;
        #endregion
        #endregion

        #region Nested types
        /// <summary>
        /// Sequential layout with Pack=1 puts the four I2 fields at offsets 0, 2, 4 and 6 in
        /// declaration order, 8 bytes in all; this declaration order sets the native layout.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8029)]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1)][PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")][PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]public
                 class DEVNAMESHelper
        {
            #region Methods
            public DEVNAMESHelper()
            {
            } // end of DEVNAMESHelper()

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
            [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I2)]
            public short wDriverOffset;
            
            [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I2)]
            public short wDeviceOffset;
            
            [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I2)]
            public short wOutputOffset;
            
            [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I2)]
            public short wDefault;
            #endregion
        }
        #endregion
    }
}
