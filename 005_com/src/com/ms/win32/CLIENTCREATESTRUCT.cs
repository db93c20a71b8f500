/*
 * Mirrors a structure of two ints, hWindowMenu and idFirstChild, for native calls. Public fields
 * hold the Java-side values, and a nested sequential-layout helper holds the marshaled copy.
 * getUrtStruct pushes the fields into the helper, and copyToJavaStruct pulls helper values back.
 * getAddr pins the helper and returns its address, and toJavaStruct wraps a helper or a native
 * pointer and fills the fields. Unlike the other structure mirrors in this set, this one also has
 * a constructor that sets both fields directly.
 */
using System;

namespace com.ms.win32
{
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.CLIENTCREATESTRUCT+CLIENTCREATESTRUCTHelper")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    public class CLIENTCREATESTRUCT : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// Caller-facing values. Native code sees them only after getUrtStruct has copied them into
        /// the helper.
        /// </summary>
        public int hWindowMenu;
        public int idFirstChild;
        
        /// <summary>
        /// The object whose layout native code sees. It is shared by reference with whatever
        /// constructor argument or toJavaStruct input supplied it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized]
        private CLIENTCREATESTRUCTHelper _helper_struct;
        
        /// <summary>
        /// Copy flag: 0 when idle, 1 during a copy. copyToJavaStruct returns early and getUrtStruct
        /// skips its refresh when it is nonzero.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized]
        private int _status_field;
        
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized]
        private IntPtr _addr_of_struct_fld;
        
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        
        /// <summary>
        /// Fresh helper with both values 0, matching the public fields' defaults.
        /// </summary>
        public CLIENTCREATESTRUCT() : base()
        {
            this._helper_struct = new CLIENTCREATESTRUCTHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        
        /// <summary>
        /// Sets only the public fields. For example, new CLIENTCREATESTRUCT(3, 1) leaves the fields
        /// at 3 and 1 but the helper at 0 and 0 until getUrtStruct copies them over.
        /// </summary>
        public CLIENTCREATESTRUCT(int hWindowMenu, int idFirstChild) : base()
        {
            this._helper_struct = new CLIENTCREATESTRUCTHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
            this.hWindowMenu = hWindowMenu;
            this.idFirstChild = idFirstChild;
        }
        
        /// <summary>
        /// Adopts the helper as is and leaves both public fields at 0. toJavaStruct calls
        /// copyToJavaStruct right after to load them.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public CLIENTCREATESTRUCT(CLIENTCREATESTRUCTHelper _obj) : base()
        {
            this._helper_struct = _obj;
        }
        
        /// <summary>
        /// Shallow copy, so the clone shares the same helper object, cached address and pin handle.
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
        
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // Null fails the is test as well, so null and any other type both end in
            // IllegalArgumentException.
            if (_new_data is CLIENTCREATESTRUCTHelper)
            {
                if (this._status_field != 0)
                {
                    return ;
                }
                this._status_field = 1;
                CLIENTCREATESTRUCTHelper _local_helper = ((CLIENTCREATESTRUCTHelper)_new_data);
                // Updates the helper first and the public fields second, so both end with the
                // source's two values.
                this._helper_struct.hWindowMenu = _local_helper.hWindowMenu;
                this._helper_struct.idFirstChild = _local_helper.idFirstChild;
                this.hWindowMenu = this._helper_struct.hWindowMenu;
                this.idFirstChild = this._helper_struct.idFirstChild;
                this._status_field = 0;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.CLIENTCREATESTRUCT+CLIENTCREATESTRUCTHelper");
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // The helper is pinned only once. The address cached on the first call is reused
            // afterwards, even if initStructHelper later installs a different helper.
            if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // Writes the helper's current two values to the cached address. Public fields changed
            // after the last getUrtStruct call are not included.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            object _local_struct;
            if (this._status_field != 0)
            {
                _local_struct = _helper_struct;
            }
            else
            {
                this._status_field = 1;
                // Loads both public fields into the helper and returns the helper itself, not a
                // copy.
                this._helper_struct.hWindowMenu = this.hWindowMenu;
                this._helper_struct.idFirstChild = this.idFirstChild;
                _local_struct = _helper_struct;
                this._status_field = 0;
            }
            return _local_struct;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            // Any object that is not a CLIENTCREATESTRUCTHelper throws InvalidCastException. A
            // null argument passes the cast and is stored.
            this._helper_struct = ((CLIENTCREATESTRUCTHelper)_struct_helper);
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            // Null returns null. An IntPtr is read through JavaStructMarshalHelper.ptrToStruct,
            // and anything else must already be a CLIENTCREATESTRUCTHelper.
            CLIENTCREATESTRUCT _local_struct = new CLIENTCREATESTRUCT(((CLIENTCREATESTRUCTHelper)((_obj is IntPtr) ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(CLIENTCREATESTRUCT)), ((IntPtr)_obj)) : _obj)));
            // Copies the adopted helper's values into the new instance's public fields.
            _local_struct.copyToJavaStruct(_local_struct._helper_struct);
            return _local_struct;
        }
        
        /// <summary>
        /// Two 4-byte ints in order, 8 bytes with no padding. Since it holds only ints, the helper
        /// can be pinned by getAddr.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
        public class CLIENTCREATESTRUCTHelper
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int hWindowMenu;
            
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int idFirstChild;
            
            public CLIENTCREATESTRUCTHelper() : base()
            {
            }
            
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
