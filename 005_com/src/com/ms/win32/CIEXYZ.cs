/*
 * Mirrors a structure of three ints for native calls by pairing public Java-side fields with a
 * nested CIEXYZHelper, the sequential-layout object that is actually marshaled. Values move
 * between the two copies only on explicit calls. getUrtStruct pushes the public fields into the
 * helper, copyToJavaStruct pulls helper values back into the fields, and getAddr pins the helper
 * and returns its address. toJavaStruct builds an instance from a helper or a native pointer.
 * While one copy has _status_field set to 1, the other copy methods skip their own copying.
 */
using System;

namespace com.ms.win32
{
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.CIEXYZ+CIEXYZHelper")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    public class CIEXYZ : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// Caller-facing values, separate from the marshaled data: they reach the helper only
        /// through getUrtStruct and are refreshed from it only by copyToJavaStruct.
        /// </summary>
        public int ciexyzX;
        public int ciexyzY;
        public int ciexyzZ;
        
        /// <summary>
        /// The default constructor creates this helper, while the helper constructor and
        /// toJavaStruct store the object passed in by reference without copying it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized]
        private CIEXYZHelper _helper_struct;
        
        /// <summary>
        /// 0 when idle and 1 while copyToJavaStruct or getUrtStruct is copying. While it is 1,
        /// copyToJavaStruct returns without copying and getUrtStruct hands back the helper
        /// unchanged.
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
        /// Starts with a fresh helper whose values are 0, matching the public fields' defaults.
        /// </summary>
        public CIEXYZ() : base()
        {
            this._helper_struct = new CIEXYZHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        
        /// <summary>
        /// Wraps an existing helper but leaves the public fields at 0; toJavaStruct follows this
        /// with copyToJavaStruct to fill them.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public CIEXYZ(CIEXYZHelper _obj) : base()
        {
            this._helper_struct = _obj;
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
        
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // A null argument also fails the is test, so null and any other type both throw
            // IllegalArgumentException.
            if (_new_data is CIEXYZHelper)
            {
                if (this._status_field != 0)
                {
                    return ;
                }
                this._status_field = 1;
                CIEXYZHelper _local_helper = ((CIEXYZHelper)_new_data);
                // Copies into this instance's own helper first and then into the public fields, so
                // afterwards both hold the same numbers. For example, a source with 5, 7 and 9
                // leaves helper and fields at 5, 7 and 9.
                this._helper_struct.ciexyzX = _local_helper.ciexyzX;
                this._helper_struct.ciexyzY = _local_helper.ciexyzY;
                this._helper_struct.ciexyzZ = _local_helper.ciexyzZ;
                this.ciexyzX = this._helper_struct.ciexyzX;
                this.ciexyzY = this._helper_struct.ciexyzY;
                this.ciexyzZ = this._helper_struct.ciexyzZ;
                this._status_field = 0;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.CIEXYZ+CIEXYZHelper");
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Pins the helper only on the first call. Later calls reuse that address, which
            // belongs to whichever helper was pinned then.
            if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // Writes the helper's current values to the address, not the public fields. Field
            // changes made since the last getUrtStruct call are therefore not in this memory.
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
                // Returns the same helper object, not a copy, after loading the public fields into
                // it.
                this._helper_struct.ciexyzX = this.ciexyzX;
                this._helper_struct.ciexyzY = this.ciexyzY;
                this._helper_struct.ciexyzZ = this.ciexyzZ;
                _local_struct = _helper_struct;
                this._status_field = 0;
            }
            return _local_struct;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = ((CIEXYZHelper)_struct_helper);
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            // An IntPtr is first read into a helper by JavaStructMarshalHelper.ptrToStruct for
            // this type's Java class. Any other argument must already be a CIEXYZHelper, or the
            // cast throws InvalidCastException.
            CIEXYZ _local_struct = new CIEXYZ(((CIEXYZHelper)((_obj is IntPtr) ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(CIEXYZ)), ((IntPtr)_obj)) : _obj)));
            _local_struct.copyToJavaStruct(_local_struct._helper_struct);
            return _local_struct;
        }
        
        /// <summary>
        /// Three 4-byte ints in declaration order make 12 bytes with no padding. Because the object
        /// holds only ints, getAddr can pin it and take its address.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
        public class CIEXYZHelper
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int ciexyzX;
            
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int ciexyzY;
            
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int ciexyzZ;
            
            public CIEXYZHelper() : base()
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
