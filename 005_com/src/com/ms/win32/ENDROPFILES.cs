using System;
using com.ms.win32;
using System.ComponentModel;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.lang;

namespace com.ms.win32
{
    /// <summary>
    /// Structure type 'com.ms.win32.ENDROPFILES' with a marshalling-correct helper.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.ENDROPFILES+ENDROPFILESHelper"), global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class ENDROPFILES : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// Marshalling-correct helper class for com.ms.win32.ENDROPFILES.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 8), global::com.ms.vjsharp.cor.JavaFlags(0x8029), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public class ENDROPFILESHelper
        {
            /// <summary>
            /// The header is laid out inline at the start of the native structure, ahead of the
            /// other fields.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), global::com.ms.vjsharp.cor.JavaFlags(0x8001), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public NMHDR.NMHDRHelper nmhdr;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(0x8001), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public int hDrop;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(0x8001), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public int cp;

            /// <summary>
            /// Marshalled as a 4-byte Win32 BOOL, not a 1-byte value.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool), global::com.ms.vjsharp.cor.JavaFlags(0x8001), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public bool fProtected;

            /// <summary>
            /// Constructs a new instance.
            /// </summary>
            public ENDROPFILESHelper()
            {
            }

            /// <summary>
            /// Creates a new object that is a copy of the current instance.
            /// </summary>
            /// <returns> A new object that is a copy of this instance.</returns>
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
            public virtual object MemberwiseClone()
            {
                // The result of this call is discarded. The copy comes from base.MemberwiseClone,
                // which is shallow, so the clone shares any nested header object with the
                // original.
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            /// <summary>
            /// Converts the current instance to a <see cref="System.String"/>.
            /// </summary>
            /// <returns>A <see cref="System.String"/> that represents the current instance.</returns>
            [global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
            public override System.String ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }

        public NMHDR nmhdr;

        public int hDrop;

        public int cp;

        public bool fProtected;

        /// <summary>
        /// Strongly typed reference to the struct type.
        /// </summary>
        [System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(0x8082), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private global::com.ms.win32.ENDROPFILES.ENDROPFILESHelper _helper_struct;

        /// <summary>
        /// Used internally for to check that the object is currently converting fields, preventing circular reference.
        /// </summary>
        [System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(0x8082), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;

        /// <summary>
        /// Pointer of the structure
        /// </summary>
        [System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(0x8082), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.IntPtr _addr_of_struct_fld;

        /// <summary>
        /// GCHandle field; getAddr does not use it.
        /// </summary>
        [System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(0x8082), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        /// <summary>
        /// Constructs a new instance.
        /// </summary>
        public ENDROPFILES()
        {
            this._helper_struct = new global::com.ms.win32.ENDROPFILES.ENDROPFILESHelper();
            this._status_field = 0;
            // initStructHelper is virtual, so an override runs before any subclass constructor
            // body.
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Constructs a new instance.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x8004), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public ENDROPFILES(global::com.ms.win32.ENDROPFILES.ENDROPFILESHelper _obj)
        {
            // Unlike the default constructor, this one leaves the public fields at their defaults
            // until copyToJavaStruct runs.
            this._helper_struct = _obj;
        }

        /// <summary>
        /// Converts the current instance to a <see cref="System.String"/>.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents the current instance.</returns>
        [global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
        public override System.String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns> A new object that is a copy of this instance.</returns>
        /// <exception cref="CloneNotSupportedException"></exception>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
        public virtual object MemberwiseClone()
        {
            // The copy is shallow, so the clone shares the helper, the native address and the
            // header object with the original.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        /// <summary>
        /// Copies essential data from a helper structure to the current instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        public virtual void copyToJavaStruct(System.Object _new_data)
        {
            // A null argument also fails this type test, so null throws IllegalArgumentException
            // rather than NullReferenceException.
            if (!(_new_data is global::com.ms.win32.ENDROPFILES.ENDROPFILESHelper))
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.ENDROPFILES+ENDROPFILESHelper");
            // While a conversion is running, a nested call returns here without copying anything.
            // This breaks cycles between nested structures. The flag goes back to 0 only at the
            // end of the method.
            if (this._status_field != 0) return;
            this._status_field = 1;
            global::com.ms.win32.ENDROPFILES.ENDROPFILESHelper _helper6 = (global::com.ms.win32.ENDROPFILES.ENDROPFILESHelper)_new_data;
            // The source is copied into this instance's own helper first, and the public fields
            // are then filled from that helper. When toJavaStruct passes in this instance's own
            // helper, these four assignments copy each value onto itself.
            this._helper_struct.cp = _helper6.cp;
            this._helper_struct.fProtected = _helper6.fProtected;
            this._helper_struct.hDrop = _helper6.hDrop;
            this._helper_struct.nmhdr = _helper6.nmhdr;
            global::com.ms.win32.NMHDR _local_nmhdr37;
            this.cp = this._helper_struct.cp;
            this.fProtected = this._helper_struct.fProtected;
            this.hDrop = this._helper_struct.hDrop;
            _local_nmhdr37 = this.nmhdr;
            // An existing NMHDR object is refilled in place, so other references to it see the new
            // values. A new one is created only when the field is null.
            if (_local_nmhdr37 == (System.Object)null)
            {
                this.nmhdr = (global::com.ms.win32.NMHDR)global::com.ms.win32.NMHDR.toJavaStruct(this._helper_struct.nmhdr);
            }
            else
            {
                _local_nmhdr37.copyToJavaStruct(this._helper_struct.nmhdr);
            }
            this._status_field = 0;
        }

        /// <summary>
        /// Initializes a marshalling-correct helper structure for this instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8004)]
        public virtual void initStructHelper(System.Object _struct_helper)
        {
            this._helper_struct = (global::com.ms.win32.ENDROPFILES.ENDROPFILESHelper)_struct_helper;
        }

        /// <summary>
        /// Returns the address of a marshalling-correct helper structure.
        /// </summary>
        /// <returns></returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        public virtual System.IntPtr getAddr()
        {
            // Native memory for the helper is allocated only on the first call. Later calls reuse
            // the stored address.
            if (this._addr_of_struct_fld == (System.IntPtr)0)
            {
                this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(global::com.ms.win32.ENDROPFILES.ENDROPFILESHelper)));
            }
            // This rewrites that native memory from the helper's current field values on every
            // call. With false, whatever the block held before is not released before it is
            // overwritten.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// Returns a marshalling-correct helper structure for this instance.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x8001), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual System.Object getUrtStruct()
        {
            // When reentered during a conversion, this returns the helper as it stands, without
            // refreshing it from the public fields.
            if (this._status_field != 0)
                return this._helper_struct;
            this._status_field = 1;
            this._helper_struct.cp = this.cp;
            this._helper_struct.fProtected = this.fProtected;
            this._helper_struct.hDrop = this.hDrop;
            global::com.ms.win32.NMHDR _local_nmhdr40;
            _local_nmhdr40 = this.nmhdr;
            // When nmhdr is null, the helper keeps whatever header it already held instead of
            // being cleared.
            if (!(_local_nmhdr40 == (System.Object)null))
            {
                this._helper_struct.nmhdr = (global::com.ms.win32.NMHDR.NMHDRHelper)_local_nmhdr40.getUrtStruct();
            }
            global::com.ms.win32.ENDROPFILES.ENDROPFILESHelper _local__helper_struct41;
            // The helper is captured before the flag is reset, so the value returned is the one
            // filled above.
            _local__helper_struct41 = this._helper_struct;
            this._status_field = 0;
            return _local__helper_struct41;
        }

        /// <summary>
        /// Presents an instance of the struct variant of this as a struct object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
        public static System.Object toJavaStruct(System.Object _obj)
        {
            if (_obj == null)
                return null;
            // Accepts either a helper object or a native pointer, which is first read into a
            // helper. Any other type fails the cast with InvalidCastException.
            global::com.ms.win32.ENDROPFILES.ENDROPFILESHelper _helper7 = (global::com.ms.win32.ENDROPFILES.ENDROPFILESHelper)(!(_obj is System.IntPtr) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.ENDROPFILES)), (System.IntPtr)_obj));
            global::com.ms.win32.ENDROPFILES _struct8 = new global::com.ms.win32.ENDROPFILES(_helper7);
            // Passing the instance its own helper fills the public fields, including a newly built
            // NMHDR, from the helper's values.
            _struct8.copyToJavaStruct(_struct8._helper_struct);
            return _struct8;
        }
    }
}
