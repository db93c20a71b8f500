/*
 * Mirrors a structure of nine ints as three X, Y and Z triples named Red, Green and Blue,
 * flattened into separate public fields. A nested CIEXYZTRIPLEHelper holds the same nine values in
 * sequential layout for marshaling. getUrtStruct copies the public fields into the helper, and
 * copyToJavaStruct copies helper values back out. getAddr pins the helper and writes it to its own
 * address for native use. toJavaStruct accepts a helper or a native pointer and returns a
 * populated instance. _status_field marks a copy in progress, and the other copy methods then skip
 * their work.
 */
using System;

namespace com.ms.win32
{
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.CIEXYZTRIPLE+CIEXYZTRIPLEHelper")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    public class CIEXYZTRIPLE : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// The nine values are flattened as colour_axis names rather than nested objects. Each one
        /// pairs by name with the helper field of the same name, and the copy methods move every
        /// value individually.
        /// </summary>
        public int ciexyzRed_ciexyzX;
        public int ciexyzRed_ciexyzY;
        public int ciexyzRed_ciexyzZ;
        public int ciexyzGreen_ciexyzX;
        public int ciexyzGreen_ciexyzY;
        public int ciexyzGreen_ciexyzZ;
        public int ciexyzBlue_ciexyzX;
        public int ciexyzBlue_ciexyzY;
        public int ciexyzBlue_ciexyzZ;
        
        /// <summary>
        /// The helper object that native code sees. The default constructor creates it, while the
        /// other constructor and toJavaStruct adopt the object passed in by reference.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized]
        private CIEXYZTRIPLEHelper _helper_struct;
        
        /// <summary>
        /// Copy flag. It is set to 1 at the start of copyToJavaStruct and getUrtStruct and set back
        /// to 0 at their end, so outside those methods it reads 0.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized]
        private int _status_field;
        
        /// <summary>
        /// Stays IntPtr.Zero until the first getAddr call. From then on it holds the pinned
        /// helper's address and is reused rather than recomputed.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized]
        private IntPtr _addr_of_struct_fld;
        
        /// <summary>
        /// Holds the pin taken by the first getAddr call. While the pin is allocated the garbage
        /// collector cannot move the helper, which keeps the cached address pointing at it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        
        /// <summary>
        /// All nine public fields and all nine helper fields start at 0, so the two copies agree
        /// before any sync call.
        /// </summary>
        public CIEXYZTRIPLE() : base()
        {
            this._helper_struct = new CIEXYZTRIPLEHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        
        /// <summary>
        /// Adopts the given helper without reading it, so the public fields stay 0 until
        /// copyToJavaStruct runs. Unlike the default constructor, this one does not go through
        /// initStructHelper, though both end up assigning the helper field.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public CIEXYZTRIPLE(CIEXYZTRIPLEHelper _obj) : base()
        {
            this._helper_struct = _obj;
        }
        
        /// <summary>
        /// base.MemberwiseClone makes a shallow copy, so the clone shares this instance's helper
        /// object and carries the same cached address and pin handle. Writes made through one
        /// instance's getUrtStruct are then seen by the other.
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
            // The is test fails for null as well as for a wrong type, so both throw
            // IllegalArgumentException.
            if (_new_data is CIEXYZTRIPLEHelper)
            {
                // During another copy the call returns quietly and both sets of values stay as
                // they are.
                if (this._status_field != 0)
                {
                    return ;
                }
                this._status_field = 1;
                CIEXYZTRIPLEHelper _local_helper = ((CIEXYZTRIPLEHelper)_new_data);
                // Copies all nine values, Blue then Green then Red, first into this instance's
                // helper and then into the public fields. The order does not affect the result
                // because every assignment targets its own field. When the source is this
                // instance's own helper, as in toJavaStruct, the first nine assignments leave the
                // helper unchanged.
                this._helper_struct.ciexyzBlue_ciexyzX = _local_helper.ciexyzBlue_ciexyzX;
                this._helper_struct.ciexyzBlue_ciexyzY = _local_helper.ciexyzBlue_ciexyzY;
                this._helper_struct.ciexyzBlue_ciexyzZ = _local_helper.ciexyzBlue_ciexyzZ;
                this._helper_struct.ciexyzGreen_ciexyzX = _local_helper.ciexyzGreen_ciexyzX;
                this._helper_struct.ciexyzGreen_ciexyzY = _local_helper.ciexyzGreen_ciexyzY;
                this._helper_struct.ciexyzGreen_ciexyzZ = _local_helper.ciexyzGreen_ciexyzZ;
                this._helper_struct.ciexyzRed_ciexyzX = _local_helper.ciexyzRed_ciexyzX;
                this._helper_struct.ciexyzRed_ciexyzY = _local_helper.ciexyzRed_ciexyzY;
                this._helper_struct.ciexyzRed_ciexyzZ = _local_helper.ciexyzRed_ciexyzZ;
                this.ciexyzBlue_ciexyzX = this._helper_struct.ciexyzBlue_ciexyzX;
                this.ciexyzBlue_ciexyzY = this._helper_struct.ciexyzBlue_ciexyzY;
                this.ciexyzBlue_ciexyzZ = this._helper_struct.ciexyzBlue_ciexyzZ;
                this.ciexyzGreen_ciexyzX = this._helper_struct.ciexyzGreen_ciexyzX;
                this.ciexyzGreen_ciexyzY = this._helper_struct.ciexyzGreen_ciexyzY;
                this.ciexyzGreen_ciexyzZ = this._helper_struct.ciexyzGreen_ciexyzZ;
                this.ciexyzRed_ciexyzX = this._helper_struct.ciexyzRed_ciexyzX;
                this.ciexyzRed_ciexyzY = this._helper_struct.ciexyzRed_ciexyzY;
                this.ciexyzRed_ciexyzZ = this._helper_struct.ciexyzRed_ciexyzZ;
                this._status_field = 0;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.CIEXYZTRIPLE+CIEXYZTRIPLEHelper");
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Pinning happens once. A helper installed later by initStructHelper is not pinned,
            // and the cached address stays with the first helper.
            if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // Passing false tells Marshal.StructureToPtr not to free any old contents at the
            // address before writing. The values written come from the helper, so public-field
            // edits appear here only after getUrtStruct has run.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            object _local_struct;
            // A nonzero flag means a copy is in progress, so the helper is returned without being
            // refreshed from the public fields.
            if (this._status_field != 0)
            {
                _local_struct = _helper_struct;
            }
            else
            {
                this._status_field = 1;
                // Loads the nine public fields into the helper and returns that same helper
                // object. Callers that modify the returned object are modifying this instance's
                // helper.
                this._helper_struct.ciexyzBlue_ciexyzX = this.ciexyzBlue_ciexyzX;
                this._helper_struct.ciexyzBlue_ciexyzY = this.ciexyzBlue_ciexyzY;
                this._helper_struct.ciexyzBlue_ciexyzZ = this.ciexyzBlue_ciexyzZ;
                this._helper_struct.ciexyzGreen_ciexyzX = this.ciexyzGreen_ciexyzX;
                this._helper_struct.ciexyzGreen_ciexyzY = this.ciexyzGreen_ciexyzY;
                this._helper_struct.ciexyzGreen_ciexyzZ = this.ciexyzGreen_ciexyzZ;
                this._helper_struct.ciexyzRed_ciexyzX = this.ciexyzRed_ciexyzX;
                this._helper_struct.ciexyzRed_ciexyzY = this.ciexyzRed_ciexyzY;
                this._helper_struct.ciexyzRed_ciexyzZ = this.ciexyzRed_ciexyzZ;
                _local_struct = _helper_struct;
                this._status_field = 0;
            }
            return _local_struct;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            // Any object that is not a CIEXYZTRIPLEHelper makes the cast throw
            // InvalidCastException. A null argument passes the cast and is stored.
            this._helper_struct = ((CIEXYZTRIPLEHelper)_struct_helper);
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            // A null argument gives a null result before any pointer is read.
            if (_obj == null)
            {
                return null;
            }
            // An IntPtr argument is converted through JavaStructMarshalHelper.ptrToStruct using
            // this type's Java class, and any other argument is cast directly. Either way the
            // resulting helper object is adopted, not copied.
            CIEXYZTRIPLE _local_struct = new CIEXYZTRIPLE(((CIEXYZTRIPLEHelper)((_obj is IntPtr) ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(CIEXYZTRIPLE)), ((IntPtr)_obj)) : _obj)));
            // Passes the adopted helper to copyToJavaStruct, which fills the nine public fields
            // from it.
            _local_struct.copyToJavaStruct(_local_struct._helper_struct);
            return _local_struct;
        }
        
        /// <summary>
        /// Nine 4-byte ints in declaration order, Red X Y Z, then Green, then Blue, make 36 bytes.
        /// With only int fields, Pack=8 adds no padding.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
        public class CIEXYZTRIPLEHelper
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int ciexyzRed_ciexyzX;
            
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int ciexyzRed_ciexyzY;
            
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int ciexyzRed_ciexyzZ;
            
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int ciexyzGreen_ciexyzX;
            
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int ciexyzGreen_ciexyzY;
            
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int ciexyzGreen_ciexyzZ;
            
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int ciexyzBlue_ciexyzX;
            
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int ciexyzBlue_ciexyzY;
            
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int ciexyzBlue_ciexyzZ;
            
            public CIEXYZTRIPLEHelper() : base()
            {
            }
            
            /// <summary>
            /// Shallow copy. The nine ints are duplicated, and the copy is independent of the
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
            /// The string comes from ObjectImpl.jloToString rather than from the default object
            /// formatting.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
