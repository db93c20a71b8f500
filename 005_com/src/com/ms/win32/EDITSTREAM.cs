/*
 * Mirrors a three-int native structure: the public fields dwCookie, dwError and pfnCallback sit
 * beside an EDITSTREAMHelper with marshallable sequential layout. getUrtStruct copies the fields
 * into the helper, and copyToJavaStruct copies a helper back into both the helper and the fields.
 * getAddr pins the helper and writes it to its own address, and toJavaStruct creates an instance
 * from a helper or a native pointer. Field edits reach native memory only if getUrtStruct runs
 * before getAddr.
 */
namespace com.ms.win32 {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using global::com.ms.vjsharp.cor;
    
    
    [JavaStruct("com.ms.win32.EDITSTREAM+EDITSTREAMHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class EDITSTREAM : global::com.ms.vjsharp.@struct.IJavaStruct {
        
        public int dwCookie;
        
        public int dwError;
        
        /// <summary>
        /// Held as a plain 32-bit int and copied by value like the other two fields; nothing here
        /// calls it.
        /// </summary>
        public int pfnCallback;
        
        [NonSerialized()]
        [JavaFlags(32898)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private EDITSTREAMHelper _helper_struct;
        
        /// <summary>
        /// Set to 1 during a copy and reset to 0 afterwards. While it is 1, copyToJavaStruct skips
        /// its copy and getUrtStruct returns the helper unchanged.
        /// </summary>
        [NonSerialized()]
        [JavaFlags(32898)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private int _status_field;
        
        [NonSerialized()]
        [JavaFlags(32898)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private System.IntPtr _addr_of_struct_fld;
        
        /// <summary>
        /// The pin handle created on the first getAddr call; while it is held, the helper stays at
        /// a fixed address, so the cached pointer keeps pointing at it.
        /// </summary>
        [NonSerialized()]
        [JavaFlags(32898)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        
        public EDITSTREAM() {
            this._helper_struct = new EDITSTREAMHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        
        /// <summary>
        /// Wraps the caller's helper object without copying it; the public fields stay 0 until
        /// copyToJavaStruct runs.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public EDITSTREAM(EDITSTREAMHelper _obj) {
            this._helper_struct = _obj;
        }
        
        /// <summary>
        /// Returns the runtime's shallow copy, which shares the helper, the pin handle and the
        /// cached address with the original.
        /// </summary>
        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        [JavaFlags(4227073)]
        public override string ToString() {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        
        /// <summary>
        /// Throws IllegalArgumentException unless given an EDITSTREAMHelper. Each value passes
        /// through this instance's own helper before reaching the public field, so after the call
        /// the helper and the fields agree. When called with the instance's own helper, only the
        /// fields change.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data) {
            if (_new_data is EDITSTREAMHelper) {
                if (this._status_field != 0) {
                    return;
                }
                this._status_field = 1;
                EDITSTREAMHelper source = ((EDITSTREAMHelper)(_new_data));
                this._helper_struct.dwCookie = source.dwCookie;
                this._helper_struct.dwError = source.dwError;
                this._helper_struct.pfnCallback = source.pfnCallback;
                this.dwCookie = this._helper_struct.dwCookie;
                this.dwError = this._helper_struct.dwError;
                this.pfnCallback = this._helper_struct.pfnCallback;
                this._status_field = 0;
            }
            else {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t " +
                        "match with " +
                        "com.ms.win32.EDITSTREAM+EDITSTREAMHelper");
            }
        }
        
        /// <summary>
        /// Pins the helper on the first call, while the cached address is still zero, and reuses
        /// that address afterwards. Each call marshals the helper's current values onto it with
        /// StructureToPtr; the public fields are not read.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual System.IntPtr getAddr() {
            if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero)) {
                this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        
        /// <summary>
        /// Copies the three public fields into the helper and returns the helper object itself, so
        /// edits to the returned object change this instance's helper.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual object getUrtStruct() {
            EDITSTREAMHelper result;
            if (this._status_field != 0) {
                result = this._helper_struct;
            }
            else {
                this._status_field = 1;
                this._helper_struct.dwCookie = this.dwCookie;
                this._helper_struct.dwError = this.dwError;
                this._helper_struct.pfnCallback = this.pfnCallback;
                result = this._helper_struct;
                this._status_field = 0;
            }
            return result;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper) {
            this._helper_struct = ((EDITSTREAMHelper)(_struct_helper));
        }
        
        /// <summary>
        /// A null argument gives null. An IntPtr goes through JavaStructMarshalHelper.ptrToStruct,
        /// and any other object is cast to EDITSTREAMHelper, which throws InvalidCastException on a
        /// wrong type. copyToJavaStruct then fills the new instance's public fields.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static object toJavaStruct(object _obj) {
            if (_obj == null) {
                return null;
            }
            else {
                EDITSTREAM javaStruct = new EDITSTREAM(((EDITSTREAMHelper)((_obj is System.IntPtr) ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(EDITSTREAM)), ((System.IntPtr)(_obj))) : _obj)));
                javaStruct.copyToJavaStruct(javaStruct._helper_struct);
                return javaStruct;
            }
        }
        
        /// <summary>
        /// The native order follows the declaration order: dwCookie, dwError, pfnCallback, each a
        /// 4-byte int, for 12 bytes in all. With no string fields, CharSet.Auto does not change the
        /// layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=0x00000008)]
        [JavaFlags(32809)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
        [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
        public class EDITSTREAMHelper {
            
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public int dwCookie;
            
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public int dwError;
            
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public int pfnCallback;
            
            public EDITSTREAMHelper() {
            }
            
            [JavaFlags(4227077)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone() {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            
            [JavaFlags(4227073)]
            public override string ToString() {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
