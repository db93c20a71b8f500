/*
 * Keeps three int values in public fields and a copy of them in a nested helper class whose
 * sequential layout is what gets marshaled. It also defines seven single-bit masks for reading and
 * setting flags packed into fBitFields. getUrtStruct copies the public fields into the helper, and
 * getAddr pins the helper and writes it to a fixed address. toJavaStruct builds an instance from a
 * helper or a pointer and fills the public fields through copyToJavaStruct. A status flag shared
 * by these copy paths stops a copy from running while another is under way.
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
    /// attribute ties the class to COMSTATHelper.
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.COMSTAT+COMSTATHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class COMSTAT : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        
        /// <summary>
        /// fBitFields packs several flags into one int; the constants below each select one bit of
        /// it.
        /// </summary>
        public int fBitFields;

        public int cbInQue;

        public int cbOutQue;

        /// <summary>
        /// Each mask selects one bit, from bit 0 (value 1) through bit 6 (value 64). Test a flag
        /// with (fBitFields &amp; mask) != 0 and set one with fBitFields |= mask. For example,
        /// fBitFields 9 is 1 + 8, so fCtsHold and fXoffHold are set and the other five flags are
        /// clear. Bits above 64 have no named mask here.
        /// </summary>
        public const int fCtsHold = 1;

        public const int fDsrHold = 2;

        public const int fRlsdHold = 4;

        public const int fXoffHold = 8;

        public const int fXoffSent = 16;

        public const int fEof = 32;

        public const int fTxim = 64;
        
        /// <summary>
        /// The helper is the object that gets marshaled. getUrtStruct returns this same instance,
        /// so outside changes to it flow into getAddr's next write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [global::System.NonSerialized()]
        private global::com.ms.win32.COMSTAT.COMSTATHelper _helper_struct;
        
        /// <summary>
        /// The flag is 1 while values are being moved between the helper and the public fields, and
        /// 0 otherwise. While it is 1, copyToJavaStruct does nothing and getUrtStruct returns the
        /// helper without a refresh.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [global::System.NonSerialized()]
        private int _status_field;
        
        /// <summary>
        /// This is zero until getAddr first pins the helper, and holds that address afterwards.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [global::System.NonSerialized()]
        private global::System.IntPtr _addr_of_struct_fld;
        
        /// <summary>
        /// This handle keeps the helper pinned. It is allocated only on the getAddr call that finds
        /// no cached address.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [global::System.NonSerialized()]
        private global::System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        
        /// <summary>
        /// The fresh helper starts with all three ints at 0. Passing it through the virtual
        /// initStructHelper lets a subclass override see it during construction.
        /// </summary>
        public COMSTAT() : 
                base()
        {
            this._helper_struct = new COMSTAT.COMSTATHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        
        /// <summary>
        /// Takes the helper as given, null included, and leaves the public fields at 0 until
        /// copyToJavaStruct fills them.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public COMSTAT(global::com.ms.win32.COMSTAT.COMSTATHelper _obj)
        {
            this._helper_struct = _obj;
        }
        
        /// <summary>
        /// Hides the inherited MemberwiseClone. An exception from ObjectImpl.clone prevents the
        /// copy. Otherwise the shallow copy shares the helper, cached address and handle with the
        /// original.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        /// <summary>
        /// The returned text is whatever ObjectImpl.jloToString builds.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        
        /// <summary>
        /// Moves a helper's three values into this object's helper, then into the public fields.
        /// Anything that is not a COMSTATHelper, null included, raises IllegalArgumentException.
        /// toJavaStruct passes the object's own helper, so only the public fields actually change.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if ((_new_data is COMSTAT.COMSTATHelper)) {
                // When another copy is in progress, this call returns with nothing changed.
                if ((this._status_field != 0)) {
                    return;
                }
                this._status_field = 1;
                global::com.ms.win32.COMSTAT.COMSTATHelper _cs_helper = ((global::com.ms.win32.COMSTAT.COMSTATHelper)(_new_data));
                this._helper_struct.cbInQue = _cs_helper.cbInQue;
                this._helper_struct.cbOutQue = _cs_helper.cbOutQue;
                this._helper_struct.fBitFields = _cs_helper.fBitFields;
                this.cbInQue = this._helper_struct.@cbInQue;
                this.cbOutQue = this._helper_struct.@cbOutQue;
                this.fBitFields = this._helper_struct.@fBitFields;
                // Resetting the flag allows the next copy in either direction.
                this._status_field = 0;
                return;
            }
            throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.COMSTAT+COMSTATHelper");
        }
        
        /// <summary>
        /// Pins the helper and caches its address on the first call, then marshals the helper there
        /// on every call. Values written are those in the helper, not in the public fields, so a
        /// change to cbInQue appears only after getUrtStruct has run.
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
        /// Updates the helper from the public fields and returns the helper itself, not a copy. For
        /// example, public fields fBitFields 1, cbInQue 10 and cbOutQue 0 produce the same three
        /// values in the helper.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual object getUrtStruct()
        {
            COMSTAT.COMSTATHelper _tmp_helper_struct;
            // During a copy already in progress, the helper is returned without a refresh from the
            // public fields.
            if ((this._status_field != 0)) {
                _tmp_helper_struct = this._helper_struct;
            }
            else {
                this._status_field = 1;
                this._helper_struct.cbInQue = this.cbInQue;
                this._helper_struct.cbOutQue = this.cbOutQue;
                this._helper_struct.fBitFields = this.fBitFields;
                _tmp_helper_struct = this._helper_struct;
                this._status_field = 0;
            }
            return _tmp_helper_struct;
        }
        
        /// <summary>
        /// Replaces the helper. An object of another type raises InvalidCastException; null is
        /// stored unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = ((global::com.ms.win32.COMSTAT.COMSTATHelper)(_struct_helper));
        }
        
        /// <summary>
        /// Returns null for null input. An IntPtr is read by JavaStructMarshalHelper.ptrToStruct
        /// for the COMSTAT type, and any other object is cast to COMSTATHelper, raising
        /// InvalidCastException if it is not one. The new instance then fills its public fields
        /// from its helper.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            if ((_obj == null)) {
                return null;
            }
            global::com.ms.win32.COMSTAT _new_java_obj = new global::com.ms.win32.COMSTAT(((global::com.ms.win32.COMSTAT.COMSTATHelper)(((!(_obj is System.IntPtr)) 
                            ? _obj
                            : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.COMSTAT)), ((System.IntPtr)(_obj)))))));
            _new_java_obj.copyToJavaStruct(_new_java_obj._helper_struct);
            return _new_java_obj;
        }
        
        /// <summary>
        /// Sequential layout of three 4-byte ints with no padding under Pack=8 gives 12 bytes:
        /// fBitFields at offset 0, cbInQue at 4 and cbOutQue at 8. Reordering these fields changes
        /// the native layout.
        /// </summary>
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
        public class COMSTATHelper
        {
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int fBitFields;
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int cbInQue;
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int cbOutQue;
            
            public COMSTATHelper() : 
                    base()
            {
            }
            
            /// <summary>
            /// ObjectImpl.clone runs first, then a shallow copy; with only int fields, the clone is
            /// independent of the original.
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
