/*
 * Mirrors a native drop structure made of 32-bit ints plus an embedded point. The object keeps
 * public fields alongside a DROPSTRUCTHelper with the marshallable sequential layout. getUrtStruct
 * pushes the public fields into the helper, asking the POINT for its own helper object.
 * copyToJavaStruct pulls helper values back, updating the existing POINT or creating one. getAddr
 * writes the helper to unmanaged memory, and toJavaStruct builds an instance from a helper or a
 * pointer.
 */
namespace com.ms.win32 {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using global::com.ms.vjsharp.cor;
    
    
    [JavaStruct("com.ms.win32.DROPSTRUCT+DROPSTRUCTHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class DROPSTRUCT : global::com.ms.vjsharp.@struct.IJavaStruct {
        
        public int hwndSource;
        
        public int hwndSink;
        
        public int wFmt;
        
        public int dwData;
        
        /// <summary>
        /// Starts null after the parameterless constructor; copyToJavaStruct fills it from the
        /// helper's ptDrop, and getUrtStruct reads it only when it is not null.
        /// </summary>
        public POINT ptDrop;
        
        public int dwControlData;
        
        [NonSerialized()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private DROPSTRUCTHelper _helper_struct;
        
        /// <summary>
        /// Set to 1 while a copy in either direction is running and 0 otherwise. When it sees 1,
        /// copyToJavaStruct returns early and getUrtStruct returns the helper as it stands, which
        /// also covers the nested POINT step.
        /// </summary>
        [NonSerialized()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private int _status_field;
        
        /// <summary>
        /// Zero until getAddr first allocates; after that, every call reuses the same unmanaged
        /// block.
        /// </summary>
        [NonSerialized()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private System.IntPtr _addr_of_struct_fld;
        
        [NonSerialized()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        
        /// <summary>
        /// Leaves ptDrop null in both the public field and the helper; only the int fields start at
        /// 0.
        /// </summary>
        public DROPSTRUCT() {
            this._helper_struct = new DROPSTRUCTHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        
        /// <summary>
        /// Stores the caller's helper object itself; the public fields keep their defaults until
        /// copyToJavaStruct runs, which toJavaStruct does right away.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public DROPSTRUCT(DROPSTRUCTHelper _obj) {
            this._helper_struct = _obj;
        }
        
        /// <summary>
        /// Gives the runtime's shallow copy: the clone shares the helper, the ptDrop POINT object
        /// and the cached unmanaged address with the original.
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
        /// Throws IllegalArgumentException unless given a DROPSTRUCTHelper. Copies the argument
        /// into this instance's own helper, then out to the public fields. The int fields are plain
        /// copies; ptDrop is the only field whose handling depends on whether an object already
        /// exists.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data) {
            if (_new_data is DROPSTRUCTHelper) {
                if (this._status_field != 0) {
                    return;
                }
                this._status_field = 1;
                DROPSTRUCTHelper source = ((DROPSTRUCTHelper)(_new_data));
                this._helper_struct.dwControlData = source.dwControlData;
                this._helper_struct.dwData = source.dwData;
                this._helper_struct.hwndSink = source.hwndSink;
                this._helper_struct.hwndSource = source.hwndSource;
                this._helper_struct.ptDrop = source.ptDrop;
                this._helper_struct.wFmt = source.wFmt;
                this.dwControlData = this._helper_struct.dwControlData;
                this.dwData = this._helper_struct.dwData;
                this.hwndSink = this._helper_struct.hwndSink;
                this.hwndSource = this._helper_struct.hwndSource;
                // An existing POINT is reused and refreshed from the helper's point, so anything
                // else holding that POINT sees the new values. A new POINT is made through
                // POINT.toJavaStruct only when ptDrop is null.
                POINT point = this.ptDrop;
                if (point != null) {
                    point.copyToJavaStruct(this._helper_struct.ptDrop);
                }
                else {
                    this.ptDrop = ((POINT)(POINT.toJavaStruct(this._helper_struct.ptDrop)));
                }
                this.wFmt = this._helper_struct.wFmt;
                this._status_field = 0;
            }
            else {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t " +
                        "match with " +
                        "com.ms.win32.DROPSTRUCT+DROPSTRUCTHelper");
            }
        }
        
        /// <summary>
        /// Allocates native memory for the helper on the first call and marshals the helper to that
        /// address on every call. The public fields are not synced into the helper here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual System.IntPtr getAddr() {
            if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero)) {
                // The block size comes from the marshalled size of DROPSTRUCTHelper, which counts
                // the point inline because ptDrop is marshalled as UnmanagedType.Struct.
                this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(DROPSTRUCTHelper)));
            }
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        
        /// <summary>
        /// Copies the public ints into the helper and returns the helper object itself. For ptDrop,
        /// a non-null POINT supplies whatever its getUrtStruct returns. A null ptDrop leaves the
        /// helper's previous point untouched rather than clearing it.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual object getUrtStruct() {
            DROPSTRUCTHelper result;
            if (this._status_field != 0) {
                result = this._helper_struct;
            }
            else {
                this._status_field = 1;
                this._helper_struct.dwControlData = this.dwControlData;
                this._helper_struct.dwData = this.dwData;
                this._helper_struct.hwndSink = this.hwndSink;
                this._helper_struct.hwndSource = this.hwndSource;
                POINT point = this.ptDrop;
                if (point != null) {
                    this._helper_struct.ptDrop = ((POINT.POINTHelper)(point.getUrtStruct()));
                }
                this._helper_struct.wFmt = this.wFmt;
                result = this._helper_struct;
                this._status_field = 0;
            }
            return result;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper) {
            this._helper_struct = ((DROPSTRUCTHelper)(_struct_helper));
        }
        
        /// <summary>
        /// A null argument gives null. An IntPtr is read into a helper through
        /// JavaStructMarshalHelper.ptrToStruct; any other object is cast, so a wrong type throws
        /// InvalidCastException. copyToJavaStruct then fills the public fields, creating ptDrop
        /// because the new instance has none yet.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static object toJavaStruct(object _obj) {
            if (_obj == null) {
                return null;
            }
            else {
                DROPSTRUCT javaStruct = new DROPSTRUCT(((DROPSTRUCTHelper)((_obj is System.IntPtr) ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(DROPSTRUCT)), ((System.IntPtr)(_obj))) : _obj)));
                javaStruct.copyToJavaStruct(javaStruct._helper_struct);
                return javaStruct;
            }
        }
        
        /// <summary>
        /// Sequential layout fixes the native order to the declaration order: four I4 fields, then
        /// the point inline, then dwControlData. Both window handles are kept as 32-bit ints.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=0x00000008)]
        [JavaFlags(32809)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
        [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
        public class DROPSTRUCTHelper {
            
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int hwndSource;
            
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int hwndSink;
            
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int wFmt;
            
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int dwData;
            
            [MarshalAs(UnmanagedType.Struct)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public POINT.POINTHelper ptDrop;
            
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int dwControlData;
            
            public DROPSTRUCTHelper() {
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
