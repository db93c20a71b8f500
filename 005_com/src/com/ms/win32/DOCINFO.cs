/*
 * Carries two ints and three strings as public fields, backed by a nested helper with sequential
 * layout, 8-byte packing and CharSet.Auto, whose strings marshal as LPTStr pointers. getUrtStruct
 * copies the fields into the helper, converting each string with marshalToSystemString.
 * copyToJavaStruct copies them back with marshalToJavaString, and toJavaStruct uses it after
 * wrapping a helper or one read from a native pointer. Instead of pinning, getAddr reserves
 * unmanaged memory of the helper's marshaled size once and marshals the helper into it on each
 * call. _status_field marks a copy in progress so that a nested or concurrent copy is skipped.
 */
namespace com.ms.win32
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using vjmscor = global::com.ms.vjsharp.cor;
    using vjmsstruct = global::com.ms.vjsharp.@struct;
    using global::System.Runtime.InteropServices;
    using global::System.Security.Permissions;
    /// <summary>
    /// Implements IJavaStruct; the JavaStruct attribute names DOCINFOHelper as the marshaled
    /// counterpart.
    /// </summary>
    [vjmscor.JavaStruct("com.ms.win32.DOCINFO+DOCINFOHelper")][vjmscor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")][PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")][PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]public
        class DOCINFO : vjmsstruct.IJavaStruct
    {
        #region Methods
        public DOCINFO()
        {
            // Only the public field gets 20; the helper's cbSize stays 0 until getUrtStruct copies
            // it over. 20 is the helper's marshaled size with 4-byte pointers: two ints and three
            // string pointers, 5 × 4 bytes.
            this.cbSize = 20;
            this._helper_struct = new DOCINFOHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        } // end of DOCINFO()

        /// <summary>
        /// Used by toJavaStruct. cbSize is not preset here, so it takes whatever the wrapped helper
        /// holds once copyToJavaStruct runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8004)]public DOCINFO(DOCINFOHelper _obj) : base()
        {
            this._helper_struct = _obj;
        } // end of DOCINFO(DOCINFOHelper)

        /// <summary>
        /// ObjectImpl.clone is called and its result dropped; the shallow copy returned shares this
        /// object's helper and its unmanaged block address.
        /// </summary>
        [vjmscor.JavaFlags(0x408005)][vjmscor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        } // end of MemberwiseClone()

        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)]public virtual void copyToJavaStruct(object _new_data)
        {
            // Anything but a helper, null included, throws IllegalArgumentException.
            if (_new_data is DOCINFOHelper)
            {
                // Busy: another copy is running, so nothing is changed.
                if (0 != this._status_field) return;
                this._status_field = 1;
                DOCINFOHelper newHelper = (DOCINFOHelper)_new_data;
                // The strings are stored in the helper as they are; only the step from the helper
                // into the public fields converts them with marshalToJavaString.
                this._helper_struct.cbSize = newHelper.cbSize;
                this._helper_struct.fwType = newHelper.fwType;
                this._helper_struct.lpszDatatype = newHelper.lpszDatatype;
                this._helper_struct.lpszDocName = newHelper.lpszDocName;
                this._helper_struct.lpszOutput = newHelper.lpszOutput;
                this.cbSize = this._helper_struct.cbSize;
                this.fwType = this._helper_struct.fwType;
                this.lpszDatatype = vjmsstruct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpszDatatype);
                this.lpszDocName = vjmsstruct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpszDocName);
                this.lpszOutput = vjmsstruct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpszOutput);
                // Reached only if all steps succeed; if a string conversion throws, the flag stays
                // 1 and later copies do nothing.
                this._status_field = 0;
            }
            else 
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.DOCINFO+DOCINFOHelper");
            }
        } // end of copyToJavaStruct(object)

        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)]public virtual global::System.IntPtr getAddr()
        {
            if (this._addr_of_struct_fld.Equals(global::System.IntPtr.Zero))
            {
                // Allocated once and reused; the native memory is not freed here, so the address
                // stays fixed for as long as the object is used.
                this._addr_of_struct_fld = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(global::System.Runtime.InteropServices.Marshal.SizeOf(typeof(DOCINFOHelper)));
            }
            // Copies the helper, strings included, into that native memory on every call;
            // fDeleteOld is false, so string memory placed there by an earlier call is not freed
            // first.
            global::System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            // The same address is returned on every call, so native code that kept an earlier
            // result sees the contents written by the latest call.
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
                // The two ints are copied as they are; each string goes through
                // marshalToSystemString before it is stored in the helper.
                this._helper_struct.cbSize = this.cbSize;
                this._helper_struct.fwType = this.fwType;
                this._helper_struct.lpszDatatype = vjmsstruct.JavaStructMarshalHelper.marshalToSystemString(this.lpszDatatype);
                this._helper_struct.lpszDocName = vjmsstruct.JavaStructMarshalHelper.marshalToSystemString(this.lpszDocName);
                this._helper_struct.lpszOutput = vjmsstruct.JavaStructMarshalHelper.marshalToSystemString(this.lpszOutput);
                // Returns the helper itself, so changes made to it can be read back with
                // copyToJavaStruct.
                result = this._helper_struct;
                this._status_field = 0;
            }
            return result;
        } // end of getUrtStruct()

        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8004)]public virtual void initStructHelper(object _struct_helper)
        {
            // Throws InvalidCastException for a non-helper; null passes the cast and leaves the
            // helper null.
            this._helper_struct = (DOCINFOHelper)_struct_helper;
        } // end of initStructHelper(object)

        [vjmscor.JavaFlags(0x408001)]public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        } // end of ToString()

        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8009)]public static object toJavaStruct(object _obj)
        {
            if (null == _obj) return null;
            // A helper is used directly; an IntPtr is given with DOCINFO's Class to ptrToStruct,
            // whose result is cast to the helper. Any other type fails the cast.
            DOCINFO instance = new DOCINFO((DOCINFOHelper)(!(_obj is global::System.IntPtr) ? _obj : vjmsstruct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(DOCINFO)), (global::System.IntPtr)_obj)));
            // Fills the public fields from the wrapped helper, converting the three strings on the
            // way.
            instance.copyToJavaStruct(instance._helper_struct);
            return instance;
        } // end of toJavaStruct(object)
        #endregion

        #region Fields
        /// <summary>
        /// The public fields are what callers set; cbSize is the only one the default constructor
        /// gives a value.
        /// </summary>
        public int cbSize;
        
        public string lpszDocName;
        
        public string lpszOutput;
        
        public string lpszDatatype;
        
        public int fwType;
        
        #region lib private fields
        /// <summary>
        /// The object getAddr marshals into unmanaged memory and the copy methods move values
        /// through.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][NonSerialized][vjmscor.JavaFlags(0x8082)]private DOCINFOHelper _helper_struct;
        
        /// <summary>
        /// 0 when idle, 1 while a copy method runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][NonSerialized][vjmscor.JavaFlags(0x8082)]private int _status_field;
        
        /// <summary>
        /// Zero until getAddr reserves its block with AllocHGlobal; after that, the address of that
        /// block.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][NonSerialized][vjmscor.JavaFlags(0x8082)]private IntPtr _addr_of_struct_fld;
        
        [EditorBrowsable(EditorBrowsableState.Never)][NonSerialized][vjmscor.JavaFlags(0x8082)]private GCHandle _gc_handle_fld;
        #endregion
        #endregion

        #region Nested types
        /// <summary>
        /// Marshal.SizeOf, which getAddr uses, depends on pointer width. With 4-byte pointers the
        /// fields sit at 0, 4, 8, 12 and 16 for 20 bytes. With 8-byte pointers under Pack=8, the
        /// pointers align to 8, giving offsets 0, 8, 16, 24 and 32 and a size of 40.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8029)]
[global::System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, CharSet=global::System.Runtime.InteropServices.CharSet.Auto, Pack=8)][PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")][PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]public
                 class DOCINFOHelper
        {
            #region Methods
            public DOCINFOHelper()
            {
            } // end of DOCINFOHelper()

            /// <summary>
            /// Same clone pattern as the outer class; the copy holds references to the same three
            /// string objects.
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
            public int cbSize;
            
            /// <summary>
            /// LPTStr under CharSet.Auto follows the platform's default character width; each
            /// string is passed as a pointer in this position, between cbSize and lpszOutput.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPTStr)]
            public string lpszDocName;
            
            [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPTStr)]
            public string lpszOutput;
            
            [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPTStr)]
            public string lpszDatatype;
            
            [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8001)][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int fwType;
            #endregion
        }
        #endregion
    }
}
