/*
 * Mirrors a three-integer native record as a class whose public int fields callers edit directly,
 * paired with a nested sequential-layout helper that is the form actually marshalled. getUrtStruct
 * copies the public fields into the held helper, and copyToJavaStruct copies a helper's values
 * into both the held helper and the public fields. getAddr pins the held helper once and then
 * writes the helper's current values to the pinned address on each call, so after changing public
 * fields a caller needs getUrtStruct before getAddr for the change to reach that address.
 * toJavaStruct builds a wrapper from a helper or a native pointer and fills its public fields from
 * it.
 */
namespace com.ms.vjsharp.win32
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.vjsharp.win32.SECURITY_ATTRIBUTES+SECURITY_ATTRIBUTESHelper")]
    [global::com.ms.vjsharp.cor.JavaFlags(4130)]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    internal class SECURITY_ATTRIBUTES : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// The parameterless constructor sets this to 12, the marshalled size of the helper: three
        /// 4-byte I4 fields, 3 × 4 = 12.
        /// </summary>
        public int nLength;
        public int lpSecurityDescriptor;
        public int bInheritHandle;
        /// <summary>
        /// The helper that is marshalled and pinned; it is held by reference, so a helper passed to
        /// the second constructor, or a shallow clone, stays linked to this object.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper _helper_struct;
        /// <summary>
        /// 1 while values are being copied between the public fields and the helper, 0 otherwise;
        /// whenever it is non-zero copyToJavaStruct copies nothing and getUrtStruct returns the
        /// helper without syncing it.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private int _status_field;
        /// <summary>
        /// Zero until the first getAddr call pins the helper; after that it holds the pinned
        /// address that every later getAddr call reuses.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.IntPtr _addr_of_struct_fld;
        /// <summary>
        /// Holds the pinning handle that getAddr creates, kept alongside the cached address.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        
        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        public SECURITY_ATTRIBUTES()
        {
            this.nLength = 12;
            this._helper_struct = new SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper();
            this._status_field = 0;
            // initStructHelper stores the helper created two lines up, so nothing changes here;
            // the helper's own nLength stays 0 until getUrtStruct copies the 12 over.
            this.initStructHelper(this._helper_struct);
        }
        
        /// <summary>
        /// Wraps an existing helper without reading its values, so every public field, nLength
        /// included, stays 0 until copyToJavaStruct runs, as toJavaStruct does right after this
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public SECURITY_ATTRIBUTES(SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper _obj)
        {
            this._helper_struct = _obj;
        }
        
        /// <summary>
        /// The result of ObjectImpl.clone is discarded; base.MemberwiseClone makes a shallow copy
        /// whose helper, cached address and handle are the same ones the original uses.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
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
        /// Copies a helper's three values first into the held helper and then into the public
        /// fields, so all three places end equal to the source. Null or any other type fails the
        /// type test and throws IllegalArgumentException; a call made while _status_field is
        /// non-zero returns with nothing copied.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if ((_new_data is SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper))
            {
                if ((this._status_field != 0))
                {
                    return ;
                }
                // Marks the copy as in progress so a call arriving meanwhile sees a non-zero
                // status and leaves the fields alone; the flag returns to 0 once the copy is done.
                this._status_field = 1;
                SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper source = ((SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)(_new_data));
                // When the source is the held helper itself, as toJavaStruct passes, these three
                // lines assign each field to itself and only the copy into the public fields below
                // changes anything.
                this._helper_struct.bInheritHandle = source.bInheritHandle;
                this._helper_struct.lpSecurityDescriptor = source.lpSecurityDescriptor;
                this._helper_struct.nLength = source.nLength;
                this.bInheritHandle = this._helper_struct.bInheritHandle;
                this.lpSecurityDescriptor = this._helper_struct.lpSecurityDescriptor;
                this.nLength = this._helper_struct.nLength;
                this._status_field = 0;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.vjsharp.win32.SECURITY_ATTRIBUTES+SECURITY_ATTRIBU" +
                        "TESHelper");
            }
        }
        
        /// <summary>
        /// Writes the helper's values, not the public fields, so edits made to the public fields
        /// show up at this address only after getUrtStruct has run.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual System.IntPtr getAddr()
        {
            // Only the first call pins; if initStructHelper later replaces the helper, this cached
            // address still points at the instance pinned first.
            if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // fDeleteOld is false, so nothing already at the address is freed before the helper's
            // values are written over it.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        
        /// <summary>
        /// Copies the public fields into the held helper and returns that same instance rather than
        /// a copy; while a copy is in progress the helper is returned as it stands.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual object getUrtStruct()
        {
            SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper current;
            if ((this._status_field != 0))
            {
                current = this._helper_struct;
            }
            else
            {
                this._status_field = 1;
                this._helper_struct.bInheritHandle = this.bInheritHandle;
                this._helper_struct.lpSecurityDescriptor = this.lpSecurityDescriptor;
                this._helper_struct.nLength = this.nLength;
                current = this._helper_struct;
                this._status_field = 0;
            }
            return current;
        }
        
        /// <summary>
        /// Replaces the held helper; an object of any other type throws InvalidCastException at the
        /// cast, while null is stored unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = ((SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)(_struct_helper));
        }
        
        /// <summary>
        /// Null returns null; an IntPtr is read into a new helper by
        /// JavaStructMarshalHelper.ptrToStruct using this class's type; any other object is cast to
        /// the helper type and throws InvalidCastException if it is not one. The new wrapper then
        /// copies its helper into its public fields, so a helper holding nLength 12 yields a
        /// wrapper whose nLength reads 12.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            if ((_obj == null))
            {
                return null;
            }
            global::com.ms.vjsharp.win32.SECURITY_ATTRIBUTES javaStruct = new global::com.ms.vjsharp.win32.SECURITY_ATTRIBUTES(((SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)((_obj is System.IntPtr) ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.vjsharp.win32.SECURITY_ATTRIBUTES)), ((System.IntPtr)(_obj))) : _obj)));
            javaStruct.copyToJavaStruct(javaStruct._helper_struct);
            return javaStruct;
        }
        
        /// <summary>
        /// Sequential layout keeps the declared order in native memory: nLength at offset 0,
        /// lpSecurityDescriptor at 4, bInheritHandle at 8, 12 bytes in all.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Unicode, Pack=8)]
        [global::com.ms.vjsharp.cor.JavaFlags(36906)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal class SECURITY_ATTRIBUTESHelper
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int nLength;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int lpSecurityDescriptor;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int bInheritHandle;
            
            public SECURITY_ATTRIBUTESHelper()
            {
            }
            
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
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
