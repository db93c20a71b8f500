/*
 * Holds an eight-int record in public fields and keeps a second copy in a nested helper class,
 * whose sequential layout is what native code sees. To send data out, getUrtStruct copies the
 * public fields into the helper, then getAddr pins the helper and writes it to its pinned address.
 * To bring data back, toJavaStruct builds an instance around a helper taken from an object or read
 * from a pointer, and copyToJavaStruct moves the helper's values into the public fields. A status
 * flag shared by both directions blocks a second copy while one is under way. getAddr writes only
 * what the helper holds, so getUrtStruct must run first for field changes to reach native memory.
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
    /// Code that links to this class, and any class that inherits from it, must hold full trust
    /// under code access security. The JavaStruct attribute names the nested helper class as this
    /// type's layout partner.
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.COMPAREITEMSTRUCT+COMPAREITEMSTRUCTHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class COMPAREITEMSTRUCT : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        
        /// <summary>
        /// The public fields are the managed view of the record. They change only by direct
        /// assignment or by copyToJavaStruct, and they reach the helper only through getUrtStruct.
        /// </summary>
        public int CtlType;
        
        public int CtlID;
        
        public int hwndItem;
        
        public int itemID1;
        
        public int itemData1;
        
        public int itemID2;
        
        public int itemData2;
        
        public int dwLocaleId;
        
        /// <summary>
        /// This is the layout twin of the public fields. It is replaced by initStructHelper or by
        /// the helper-taking constructor. getUrtStruct hands out this same instance rather than a
        /// copy, so its callers share it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [global::System.NonSerialized()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::com.ms.win32.COMPAREITEMSTRUCT.COMPAREITEMSTRUCTHelper _helper_struct;
        
        /// <summary>
        /// The flag is 0 when idle and 1 while copyToJavaStruct or getUrtStruct is moving values
        /// between the helper and the public fields. While it is nonzero, copyToJavaStruct returns
        /// without copying and getUrtStruct returns the helper as it stands.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [global::System.NonSerialized()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;
        
        /// <summary>
        /// This stays IntPtr.Zero until the first getAddr call stores the pinned helper's address
        /// here. Later calls reuse that address instead of pinning again.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [global::System.NonSerialized()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::System.IntPtr _addr_of_struct_fld;
        
        /// <summary>
        /// This handle keeps the helper pinned so its address stays fixed. It is allocated by the
        /// first getAddr call, while the cached address is still zero.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [global::System.NonSerialized()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        
        /// <summary>
        /// The object starts with a fresh helper whose fields are all 0, matching the zero public
        /// fields. The helper is assigned and then passed through the virtual initStructHelper, so
        /// a subclass override also sees it during construction.
        /// </summary>
        public COMPAREITEMSTRUCT() : 
                base()
        {
            this._helper_struct = new COMPAREITEMSTRUCT.COMPAREITEMSTRUCTHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        
        /// <summary>
        /// Wraps an existing helper without copying its values into the public fields, which stay 0
        /// until copyToJavaStruct runs, as toJavaStruct does right after this call. The status flag
        /// keeps its default of 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public COMPAREITEMSTRUCT(global::com.ms.win32.COMPAREITEMSTRUCT.COMPAREITEMSTRUCTHelper _obj)
        {
            this._helper_struct = _obj;
        }
        
        /// <summary>
        /// Hides the inherited MemberwiseClone with a public virtual method. ObjectImpl.clone runs
        /// first and its result is dropped, so an exception from it stops the copy. The copy itself
        /// is shallow, so the clone shares the helper, the cached address and the handle with the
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
        /// The text comes entirely from ObjectImpl.jloToString; no field values are formatted here.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        
        /// <summary>
        /// Pulls values from a helper in two steps: the argument's eight fields go into this
        /// object's own helper, then from there into the public fields. Any argument that is not a
        /// COMPAREITEMSTRUCTHelper, null included, fails the type test and raises
        /// IllegalArgumentException. Passing this object's own helper, as toJavaStruct does, makes
        /// the first step copy each field onto itself, so only the public fields change.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if ((_new_data is COMPAREITEMSTRUCT.COMPAREITEMSTRUCTHelper)) {
                // If a copy is already in progress, both sets of fields are left untouched.
                if ((this._status_field != 0)) {
                    return;
                }
                this._status_field = 1;
                global::com.ms.win32.COMPAREITEMSTRUCT.COMPAREITEMSTRUCTHelper _cs_helper = ((global::com.ms.win32.COMPAREITEMSTRUCT.COMPAREITEMSTRUCTHelper)(_new_data));
                this._helper_struct.CtlID = _cs_helper.CtlID;
                this._helper_struct.CtlType = _cs_helper.CtlType;
                this._helper_struct.dwLocaleId = _cs_helper.dwLocaleId;
                this._helper_struct.hwndItem = _cs_helper.hwndItem;
                this._helper_struct.itemData1 = _cs_helper.itemData1;
                this._helper_struct.itemData2 = _cs_helper.itemData2;
                this._helper_struct.itemID1 = _cs_helper.itemID1;
                this._helper_struct.itemID2 = _cs_helper.itemID2;
                this.CtlID = this._helper_struct.@CtlID;
                this.CtlType = this._helper_struct.@CtlType;
                this.dwLocaleId = this._helper_struct.@dwLocaleId;
                this.hwndItem = this._helper_struct.@hwndItem;
                this.itemData1 = this._helper_struct.@itemData1;
                this.itemData2 = this._helper_struct.@itemData2;
                this.itemID1 = this._helper_struct.@itemID1;
                this.itemID2 = this._helper_struct.@itemID2;
                // Clearing the flag allows later copies in either direction.
                this._status_field = 0;
                return;
            }
            throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.COMPAREITEMSTRUCT+COMPAREITEMSTRUCTHelper");
        }
        
        /// <summary>
        /// Returns a native address holding the helper's current values. On the first call the
        /// helper is pinned and its address cached; every call then marshals the helper into that
        /// address. fDeleteOld is false because the int fields own no native memory that would need
        /// freeing. Public fields changed since the last getUrtStruct call are not written.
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
        /// Brings the helper up to date from the public fields and returns this object's own
        /// helper, not a copy. For example, after itemID1 is set to 5, a call here sets the
        /// helper's itemID1 to 5, and a following getAddr writes 5 at offset 12.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual object getUrtStruct()
        {
            COMPAREITEMSTRUCT.COMPAREITEMSTRUCTHelper _tmp_helper_struct;
            // During an ongoing copy the helper is returned without a refresh, so the public
            // fields do not overwrite values still in transit.
            if ((this._status_field != 0)) {
                _tmp_helper_struct = this._helper_struct;
            }
            else {
                this._status_field = 1;
                this._helper_struct.CtlID = this.CtlID;
                this._helper_struct.CtlType = this.CtlType;
                this._helper_struct.dwLocaleId = this.dwLocaleId;
                this._helper_struct.hwndItem = this.hwndItem;
                this._helper_struct.itemData1 = this.itemData1;
                this._helper_struct.itemData2 = this.itemData2;
                this._helper_struct.itemID1 = this.itemID1;
                this._helper_struct.itemID2 = this.itemID2;
                _tmp_helper_struct = this._helper_struct;
                this._status_field = 0;
            }
            return _tmp_helper_struct;
        }
        
        /// <summary>
        /// Swaps in a new helper. An object of another type fails the cast with
        /// InvalidCastException; a null argument is stored as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = ((global::com.ms.win32.COMPAREITEMSTRUCT.COMPAREITEMSTRUCTHelper)(_struct_helper));
        }
        
        /// <summary>
        /// Builds a new instance from either a helper object or an IntPtr, and returns null for
        /// null. A pointer is first read by JavaStructMarshalHelper.ptrToStruct for this class's
        /// type. Anything else is cast straight to the helper, so an object of another type raises
        /// InvalidCastException. The new instance then copies its helper into its public fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            if ((_obj == null)) {
                return null;
            }
            global::com.ms.win32.COMPAREITEMSTRUCT _new_java_obj = new global::com.ms.win32.COMPAREITEMSTRUCT(((global::com.ms.win32.COMPAREITEMSTRUCT.COMPAREITEMSTRUCTHelper)(((!(_obj is System.IntPtr)) 
                            ? _obj
                            : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.COMPAREITEMSTRUCT)), ((System.IntPtr)(_obj)))))));
            _new_java_obj.copyToJavaStruct(_new_java_obj._helper_struct);
            return _new_java_obj;
        }
        
        /// <summary>
        /// This class defines the native layout: fields sit in declaration order and each is
        /// marshaled as a 4-byte I4. With only 4-byte members, Pack=8 adds no padding, so the block
        /// is 32 bytes, with CtlType at offset 0 and dwLocaleId at offset 28. Reordering these
        /// fields changes the native layout; the outer class's field order does not affect it.
        /// </summary>
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
        public class COMPAREITEMSTRUCTHelper
        {
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int CtlType;
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int CtlID;
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int hwndItem;
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int itemID1;
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int itemData1;
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int itemID2;
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int itemData2;
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int dwLocaleId;
            
            public COMPAREITEMSTRUCTHelper() : 
                    base()
            {
            }
            
            /// <summary>
            /// Works like the outer clone: ObjectImpl.clone runs first, then a shallow copy is
            /// made. Because the helper has only int fields, the shallow copy is fully independent
            /// of the original.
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
