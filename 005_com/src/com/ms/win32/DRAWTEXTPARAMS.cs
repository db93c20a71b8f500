/*
 * Mirrors a five-int native structure as a managed object. The object keeps public fields
 * alongside a hidden DRAWTEXTPARAMSHelper, which has the marshallable sequential layout.
 * getUrtStruct pushes the public fields into the helper, and copyToJavaStruct pulls a helper's
 * values back into both the helper and the public fields. getAddr writes the helper into pinned
 * memory and returns that address, while toJavaStruct builds an instance from a helper or a native
 * pointer. The public fields and the helper drift apart between calls, so getUrtStruct must run
 * before getAddr for field edits to reach native memory.
 */
namespace com.ms.win32 {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using global::com.ms.vjsharp.cor;
    
    
    [JavaStruct("com.ms.win32.DRAWTEXTPARAMS+DRAWTEXTPARAMSHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class DRAWTEXTPARAMS : global::com.ms.vjsharp.@struct.IJavaStruct {
        
        /// <summary>
        /// The parameterless constructor fills this with 20: the helper holds five I4 fields, and 5
        /// × 4 bytes = 20.
        /// </summary>
        public int cbSize;
        
        public int iTabLength;
        
        public int iLeftMargin;
        
        public int iRightMargin;
        
        public int uiLengthDrawn;
        
        /// <summary>
        /// The marshallable mirror of the public fields; every conversion reads or writes this
        /// object, and the helper-taking constructor shares the caller's object rather than copying
        /// it.
        /// </summary>
        [NonSerialized()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private DRAWTEXTPARAMSHelper _helper_struct;
        
        /// <summary>
        /// Set to 1 while a copy between the fields and the helper is in progress, and back to 0
        /// afterwards. A copyToJavaStruct call that sees 1 returns without copying, and a
        /// getUrtStruct call that sees 1 returns the helper unsynced.
        /// </summary>
        [NonSerialized()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private int _status_field;
        
        /// <summary>
        /// Zero until the first getAddr call, which caches the pinned helper's address here and
        /// reuses it on every later call.
        /// </summary>
        [NonSerialized()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private System.IntPtr _addr_of_struct_fld;
        
        [NonSerialized()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        
        public DRAWTEXTPARAMS() {
            this.cbSize = 20;
            this._helper_struct = new DRAWTEXTPARAMSHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        
        /// <summary>
        /// Wraps an existing helper without copying its values into the public fields and without
        /// setting cbSize; toJavaStruct calls copyToJavaStruct right after this to fill them.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public DRAWTEXTPARAMS(DRAWTEXTPARAMSHelper _obj) {
            this._helper_struct = _obj;
        }
        
        /// <summary>
        /// Returns the runtime's shallow copy, so the clone shares the helper object, the cached
        /// address and the pin handle with the original.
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
        /// Throws IllegalArgumentException for anything but a DRAWTEXTPARAMSHelper. Copies the
        /// argument into this instance's own helper first, then copies the helper into the public
        /// fields. When toJavaStruct passes the instance's own helper, the first five assignments
        /// copy each value onto itself, and only the public fields change.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data) {
            if (_new_data is DRAWTEXTPARAMSHelper) {
                if (this._status_field != 0) {
                    return;
                }
                this._status_field = 1;
                DRAWTEXTPARAMSHelper source = ((DRAWTEXTPARAMSHelper)(_new_data));
                this._helper_struct.cbSize = source.cbSize;
                this._helper_struct.iLeftMargin = source.iLeftMargin;
                this._helper_struct.iRightMargin = source.iRightMargin;
                this._helper_struct.iTabLength = source.iTabLength;
                this._helper_struct.uiLengthDrawn = source.uiLengthDrawn;
                this.cbSize = this._helper_struct.cbSize;
                this.iLeftMargin = this._helper_struct.iLeftMargin;
                this.iRightMargin = this._helper_struct.iRightMargin;
                this.iTabLength = this._helper_struct.iTabLength;
                this.uiLengthDrawn = this._helper_struct.uiLengthDrawn;
                this._status_field = 0;
            }
            else {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t " +
                        "match with " +
                        "com.ms.win32.DRAWTEXTPARAMS+DRAWTEXTPARAMSHelper");
            }
        }
        
        /// <summary>
        /// The first call, while the cached address is zero, pins the helper with a GCHandle. Each
        /// call then marshals the helper's current values onto that address with StructureToPtr;
        /// the public fields are not read here.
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
        /// Copies the public fields into the helper and returns the helper object itself, not a
        /// copy, so a caller that changes it changes this instance's helper.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual object getUrtStruct() {
            DRAWTEXTPARAMSHelper result;
            if (this._status_field != 0) {
                result = this._helper_struct;
            }
            else {
                this._status_field = 1;
                this._helper_struct.cbSize = this.cbSize;
                this._helper_struct.iLeftMargin = this.iLeftMargin;
                this._helper_struct.iRightMargin = this.iRightMargin;
                this._helper_struct.iTabLength = this.iTabLength;
                this._helper_struct.uiLengthDrawn = this.uiLengthDrawn;
                result = this._helper_struct;
                this._status_field = 0;
            }
            return result;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper) {
            this._helper_struct = ((DRAWTEXTPARAMSHelper)(_struct_helper));
        }
        
        /// <summary>
        /// A null argument gives null. An IntPtr is turned into a helper through
        /// JavaStructMarshalHelper.ptrToStruct; any other object is cast to DRAWTEXTPARAMSHelper,
        /// so a wrong type throws InvalidCastException. The new instance wraps that helper, and
        /// copyToJavaStruct then fills its public fields from it.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static object toJavaStruct(object _obj) {
            if (_obj == null) {
                return null;
            }
            else {
                DRAWTEXTPARAMS javaStruct = new DRAWTEXTPARAMS(((DRAWTEXTPARAMSHelper)((_obj is System.IntPtr) ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(DRAWTEXTPARAMS)), ((System.IntPtr)(_obj))) : _obj)));
                javaStruct.copyToJavaStruct(javaStruct._helper_struct);
                return javaStruct;
            }
        }
        
        /// <summary>
        /// Sequential layout makes the field declaration order the native order: cbSize,
        /// iTabLength, iLeftMargin, iRightMargin, uiLengthDrawn, each marshalled as a 4-byte int.
        /// Reordering these fields moves their offsets.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=0x00000008)]
        [JavaFlags(32809)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
        [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
        public class DRAWTEXTPARAMSHelper {
            
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int cbSize;
            
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int iTabLength;
            
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int iLeftMargin;
            
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int iRightMargin;
            
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int uiLengthDrawn;
            
            public DRAWTEXTPARAMSHelper() {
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
