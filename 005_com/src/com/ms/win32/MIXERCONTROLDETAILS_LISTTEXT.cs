/*
 * Carries a list-item record of two 32-bit ints and a name string between managed code and native
 * memory. getUrtStruct copies the public fields dwParam1, dwParam2 and szName into a nested
 * sequential helper, converting the name with marshalToSystemString. copyToJavaStruct copies them
 * back, converting with marshalToJavaString. getAddr does not pin the helper. Because the helper
 * holds a string, it is not blittable, so its marshaled form, with the name as an inline character
 * buffer, is written into a separate unmanaged block. A shared status flag stops either copy from
 * running while another is in progress.
 */
#pragma warning disable 108
#pragma warning disable 162

namespace com.ms.win32
{
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MIXERCONTROLDETAILS_LISTTEXT+MIXERCONTROLDETAILS_LISTTEXTHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class MIXERCONTROLDETAILS_LISTTEXT : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// dwParam1 and dwParam2 are copied to and from the helper unchanged.
        /// </summary>
        public int dwParam1;

        public int dwParam2;

        /// <summary>
        /// The name as callers see it. In native memory it sits in a fixed 64-character buffer, so
        /// longer text is cut to fit.
        /// </summary>
        public string szName;

        /// <summary>
        /// The helper whose marshaled form getAddr writes into unmanaged memory.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private MIXERCONTROLDETAILS_LISTTEXTHelper _helper_struct;

        /// <summary>
        /// 1 during a copy, 0 otherwise. A non-zero value makes copyToJavaStruct return early and
        /// makes getUrtStruct return the helper without copying.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;

        /// <summary>
        /// Zero until getAddr allocates the unmanaged block. After that it holds the block's
        /// address for reuse.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.IntPtr _addr_of_struct_fld;

        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        /// <summary>
        /// The ints start at 0 and szName starts null, in both this object and the fresh helper.
        /// </summary>
        public MIXERCONTROLDETAILS_LISTTEXT()
        {
            this._helper_struct = new MIXERCONTROLDETAILS_LISTTEXT.MIXERCONTROLDETAILS_LISTTEXTHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Adopts the helper as it is. The public fields, szName included, stay at their defaults
        /// until copyToJavaStruct runs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public MIXERCONTROLDETAILS_LISTTEXT(MIXERCONTROLDETAILS_LISTTEXTHelper _obj)
        {
            this._helper_struct = _obj;
        }

        /// <summary>
        /// Shallow copy: the clone shares the helper and the same cached unmanaged address with the
        /// original.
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

        /// <summary>
        /// The ints are copied straight through. The name is copied to this object's helper and
        /// then converted by marshalToJavaString for the public field. An argument of the wrong
        /// type throws, and a call made while busy returns without copying.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (_new_data is MIXERCONTROLDETAILS_LISTTEXTHelper)
            {
                if (this._status_field != 0)
                    return ;
                this._status_field = 1;
                MIXERCONTROLDETAILS_LISTTEXTHelper __strct_helper = (MIXERCONTROLDETAILS_LISTTEXTHelper)_new_data;
                this._helper_struct.dwParam1 = __strct_helper.dwParam1;
                this._helper_struct.dwParam2 = __strct_helper.dwParam2;
                // The string reference is copied unchanged at this step. Conversion happens only
                // when the public szName is filled.
                this._helper_struct.szName = __strct_helper.szName;
                this.dwParam1 = this._helper_struct.dwParam1;
                this.dwParam2 = this._helper_struct.dwParam2;
                this.szName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.szName);
                this._status_field = 0;
                return ;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.MIXERCONTROLDETAILS_LISTTEXT+MIXERCONTROLDETAILS_LISTTEXTHelper");
            }
        }

        /// <summary>
        /// Writes the helper's current fields into unmanaged memory, with szName as an inline
        /// character buffer, and returns that address. The values are those of the last
        /// getUrtStruct, not of later edits to the public fields.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr()
        {
            // Native memory for the helper is allocated on the first call only, and the same
            // address is reused afterwards. It is kept for the object's lifetime and is not freed
            // here.
            if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                // The block size is Marshal.SizeOf of the helper: 4 + 4 bytes for the ints plus 64
                // characters for szName, each as wide as CharSet.Auto selects.
                this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(MIXERCONTROLDETAILS_LISTTEXTHelper)));
            }
            // With fDeleteOld false, the marshaler overwrites the block without cleaning up its
            // old contents. Neither the ints nor the inline name buffer own separate native
            // memory.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// Copies the ints directly and converts the name through marshalToSystemString before
        /// returning the helper. While busy, the helper is returned unchanged.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            MIXERCONTROLDETAILS_LISTTEXTHelper _urt_struct_fld;
            if (this._status_field != 0)
                _urt_struct_fld = this._helper_struct;
            else
            {
                this._status_field = 1;
                this._helper_struct.dwParam1 = this.dwParam1;
                this._helper_struct.dwParam2 = this.dwParam2;
                // The converted string is what the ByValTStr field later lays out in the
                // 64-character buffer.
                this._helper_struct.szName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.szName);
                _urt_struct_fld = this._helper_struct;
                this._status_field = 0;
            }
            return _urt_struct_fld;
        }

        /// <summary>
        /// Replaces the helper reference. The cast throws for any other type.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (MIXERCONTROLDETAILS_LISTTEXTHelper)_struct_helper;
        }

        /// <summary>
        /// null gives null, an IntPtr is read through ptrToStruct, and any other object must
        /// already be the helper. The following copy fills the ints and converts the name into the
        /// public szName.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
                return null;
            MIXERCONTROLDETAILS_LISTTEXT javaStruct = (new MIXERCONTROLDETAILS_LISTTEXT((MIXERCONTROLDETAILS_LISTTEXTHelper)(_obj is System.IntPtr
                        ? (global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MIXERCONTROLDETAILS_LISTTEXT)), (System.IntPtr)_obj)) : _obj)));
            javaStruct.copyToJavaStruct(javaStruct._helper_struct);
            return javaStruct;
        }


        /// <summary>
        /// Two ints followed by an inline name buffer in declaration order, with Pack = 1.
        /// CharSet.Auto decides the character width of that buffer.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        public class MIXERCONTROLDETAILS_LISTTEXTHelper
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public int dwParam1;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dwParam2;

            /// <summary>
            /// For ByValTStr, SizeConst counts characters, not bytes. The name must fit along with
            /// its terminator, or it is truncated, and reading it back stops at the first null
            /// character.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 64)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public string szName;

            public MIXERCONTROLDETAILS_LISTTEXTHelper()
            {
            }

            /// <summary>
            /// Shallow copy: the clone shares the same name string reference and copies the two
            /// ints.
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
