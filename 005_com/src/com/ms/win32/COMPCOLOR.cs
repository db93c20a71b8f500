/*
 * Holds three int values in public fields and mirrors them in a nested helper class laid out for
 * native code. getUrtStruct copies the public fields into the helper and returns it, and getAddr
 * pins that helper and marshals it to a fixed address. toJavaStruct goes the other way: it wraps a
 * helper taken from an object or read from a pointer, then calls copyToJavaStruct to fill the
 * public fields. A shared status flag stops one copy from starting while another is in progress.
 * Calling getAddr without getUrtStruct first writes the helper's older values.
 */
namespace com.ms.win32
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.ComponentModel;
    using global::System.Security.Permissions;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.@struct;
    using global::com.ms.vjsharp.lang;
    
    
    /// <summary>
    /// Code that links to this class or inherits from it must hold full trust. The JavaStruct
    /// attribute names COMPCOLORHelper as the layout partner.
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.COMPCOLOR+COMPCOLORHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class COMPCOLOR : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        
        /// <summary>
        /// The three public fields form the managed view. They are copied into the helper only by
        /// getUrtStruct and filled from it only by copyToJavaStruct.
        /// </summary>
        public int crText;
        
        public int crBackground;
        
        public int dwEffects;
        
        /// <summary>
        /// This helper is the copy that gets marshaled. getUrtStruct returns this same reference,
        /// so a caller's changes to it also change what getAddr writes later.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [global::System.NonSerialized()]
        private global::com.ms.win32.COMPCOLOR.COMPCOLORHelper _helper_struct;
        
        /// <summary>
        /// The flag is 1 only while one of the two copy methods is moving values and 0 otherwise. A
        /// nonzero value makes copyToJavaStruct skip its copy and makes getUrtStruct skip its
        /// refresh.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [global::System.NonSerialized()]
        private int _status_field;
        
        /// <summary>
        /// This is zero until the first getAddr call and holds the pinned helper's address
        /// afterwards.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [global::System.NonSerialized()]
        private global::System.IntPtr _addr_of_struct_fld;
        
        /// <summary>
        /// This handle pins the helper. It is taken only when the cached address is still zero, so
        /// the helper is pinned once.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [global::System.NonSerialized()]
        private global::System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        
        /// <summary>
        /// The new helper's three ints start at 0, the same as the public fields. Routing it
        /// through the virtual initStructHelper lets a subclass override observe the helper at
        /// construction time.
        /// </summary>
        public COMPCOLOR() : 
                base()
        {
            this._helper_struct = new COMPCOLOR.COMPCOLORHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        
        /// <summary>
        /// Stores the given helper, or null, without reading its values; the public fields remain 0
        /// until copyToJavaStruct is called.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public COMPCOLOR(global::com.ms.win32.COMPCOLOR.COMPCOLORHelper _obj)
        {
            this._helper_struct = _obj;
        }
        
        /// <summary>
        /// Hides the inherited MemberwiseClone. ObjectImpl.clone runs first and an exception from
        /// it ends the call before base.MemberwiseClone. The result is shallow, so the original and
        /// the clone share one helper and one pinned address.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        /// <summary>
        /// Delegates entirely to ObjectImpl.jloToString.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        
        /// <summary>
        /// Copies a helper's three values into this object's helper and then into the public
        /// fields. A null argument or any other type raises IllegalArgumentException. When the
        /// argument is this object's own helper, as in toJavaStruct, the first step leaves the
        /// values unchanged and only the public fields are refreshed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if ((_new_data is COMPCOLOR.COMPCOLORHelper)) {
                // A copy already in progress makes this call return without changing anything.
                if ((this._status_field != 0)) {
                    return;
                }
                this._status_field = 1;
                global::com.ms.win32.COMPCOLOR.COMPCOLORHelper _cs_helper = ((global::com.ms.win32.COMPCOLOR.COMPCOLORHelper)(_new_data));
                this._helper_struct.crBackground = _cs_helper.crBackground;
                this._helper_struct.crText = _cs_helper.crText;
                this._helper_struct.dwEffects = _cs_helper.dwEffects;
                this.crBackground = this._helper_struct.@crBackground;
                this.crText = this._helper_struct.@crText;
                this.dwEffects = this._helper_struct.@dwEffects;
                // Resetting the flag to 0 lets the next copy in either direction proceed.
                this._status_field = 0;
                return;
            }
            throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.COMPCOLOR+COMPCOLORHelper");
        }
        
        /// <summary>
        /// On the first call the helper is pinned and its address cached. Every call then marshals
        /// the helper into that address and returns it. Only the helper's values are written, so
        /// changes to crText and the other public fields appear only after getUrtStruct.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual global::System.IntPtr getAddr()
        {
            if (this._addr_of_struct_fld.Equals(global::System.IntPtr.Zero)) {
                this._gc_handle_fld = global::System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, global::System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            global::System.Runtime.InteropServices.Marshal.StructureToPtr(((object)(this._helper_struct)), this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        
        /// <summary>
        /// Refreshes the helper from the public fields and returns the helper itself. For example,
        /// with crText 255 and dwEffects 0, the helper's crText becomes 255 and its dwEffects
        /// becomes 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual object getUrtStruct()
        {
            COMPCOLOR.COMPCOLORHelper _tmp_helper_struct;
            // During a copy in progress, the helper is returned as it is, without a refresh.
            if ((this._status_field != 0)) {
                _tmp_helper_struct = this._helper_struct;
            }
            else {
                this._status_field = 1;
                this._helper_struct.crBackground = this.crBackground;
                this._helper_struct.crText = this.crText;
                this._helper_struct.dwEffects = this.dwEffects;
                _tmp_helper_struct = this._helper_struct;
                this._status_field = 0;
            }
            return _tmp_helper_struct;
        }
        
        /// <summary>
        /// Replaces the helper. A wrong type raises InvalidCastException, and null is stored
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = ((global::com.ms.win32.COMPCOLOR.COMPCOLORHelper)(_struct_helper));
        }
        
        /// <summary>
        /// Returns null for null input. An IntPtr is read through
        /// JavaStructMarshalHelper.ptrToStruct for the COMPCOLOR type; any other object is cast
        /// directly to COMPCOLORHelper. The resulting instance then copies its helper into its
        /// public fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            if ((_obj == null)) {
                return null;
            }
            global::com.ms.win32.COMPCOLOR _new_java_obj = new global::com.ms.win32.COMPCOLOR(((global::com.ms.win32.COMPCOLOR.COMPCOLORHelper)(((!(_obj is System.IntPtr)) 
                            ? _obj
                            : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.COMPCOLOR)), ((System.IntPtr)(_obj)))))));
            _new_java_obj.copyToJavaStruct(_new_java_obj._helper_struct);
            return _new_java_obj;
        }
        
        /// <summary>
        /// Fields are laid out sequentially as 4-byte ints with no padding under Pack=8, giving 12
        /// bytes: crText at offset 0, crBackground at 4 and dwEffects at 8. CharSet.Auto has no
        /// effect here because the class has no string or char fields.
        /// </summary>
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8, CharSet=global::System.Runtime.InteropServices.CharSet.Auto)]
        public class COMPCOLORHelper
        {
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int crText;
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int crBackground;
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int dwEffects;
            
            public COMPCOLORHelper() : 
                    base()
            {
            }
            
            /// <summary>
            /// ObjectImpl.clone runs first, then a shallow copy is made; since the helper holds
            /// only ints, the copy shares nothing with the original.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
