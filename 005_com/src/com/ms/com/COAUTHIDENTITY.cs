/*
 * Mirrors a native identity record of user, domain and password strings, their lengths and flags,
 * as a managed object whose public fields are copied to and from a helper struct. Strings cross as
 * pointers. getUrtStruct turns each public string into a pointer in the helper, and
 * copyToJavaStruct turns the helper's pointers back into strings. getAddr pins the helper and
 * writes it to native memory, while toJavaStruct builds a wrapper from a helper object or a native
 * pointer. _status_field guards against a nested copy in either direction.
 */
namespace com.ms.com
{
    using global::com.ms.vjsharp.@struct;
    using java.lang;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), global::com.ms.vjsharp.cor.JavaStruct("com.ms.com.ILWrappers.COAUTHIDENTITY")]
    public class COAUTHIDENTITY : IJavaStruct
    {
        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
        private ILWrappers.COAUTHIDENTITY _helper_struct;
        /// <summary>
        /// Holds 1 only during a copy and 0 otherwise; a non-zero value makes both copy methods
        /// skip their work.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8082), NonSerialized]
        private int _status_field;
        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
        private IntPtr _addr_of_struct_fld;
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;
        /// <summary>
        /// The three length fields are separate values that both copies pass through unchanged;
        /// nothing here derives them from the strings.
        /// </summary>
        public string domain;
        public int domainLength;
        public int flags;
        public string password;
        public int passwordLength;
        public string user;
        public int userLength;

        /// <summary>
        /// There is no size field to fill here, so all public fields start as null or 0.
        /// </summary>
        public COAUTHIDENTITY()
        {
            this._helper_struct = new ILWrappers.COAUTHIDENTITY();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        [global::com.ms.vjsharp.cor.JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
        public COAUTHIDENTITY(ILWrappers.COAUTHIDENTITY _obj)
        {
            // Leaves the public fields empty until copyToJavaStruct reads them from this helper.
            this._helper_struct = _obj;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(0x408005), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        [global::com.ms.vjsharp.cor.JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (_new_data is ILWrappers.COAUTHIDENTITY)
            {
                // A copy already under way leaves everything unchanged, while a wrong type still
                // throws below.
                if (this._status_field == 0)
                {
                    this._status_field = 1;
                    ILWrappers.COAUTHIDENTITY identity = (ILWrappers.COAUTHIDENTITY)_new_data;
                    // The incoming helper's string pointers are taken over first, then each one is
                    // turned back into a managed string for the public fields.
                    this._helper_struct.domain = identity.domain;
                    this._helper_struct.domainLength = identity.domainLength;
                    this._helper_struct.flags = identity.flags;
                    this._helper_struct.password = identity.password;
                    this._helper_struct.passwordLength = identity.passwordLength;
                    this._helper_struct.user = identity.user;
                    this._helper_struct.userLength = identity.userLength;
                    this.domain = JavaStructMarshalHelper.marshalIntPtrToString(this._helper_struct.domain);
                    // Unsigned counts come back as int with the same bits, so a length round-trips
                    // unchanged.
                    this.domainLength = (int)this._helper_struct.domainLength;
                    this.flags = (int)this._helper_struct.flags;
                    this.password = JavaStructMarshalHelper.marshalIntPtrToString(this._helper_struct.password);
                    this.passwordLength = (int)this._helper_struct.passwordLength;
                    this.user = JavaStructMarshalHelper.marshalIntPtrToString(this._helper_struct.user);
                    this.userLength = (int)this._helper_struct.userLength;
                    this._status_field = 0;
                }
            }
            else
            {
                throw new IllegalArgumentException("_new_data doesn't match with " + "com.ms.com.ILWrappers.COAUTHIDENTITY");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        public virtual IntPtr getAddr()
        {
            if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // Pinning happens on the first call only, but every call rewrites the pinned memory
            // from the helper. Public-field edits reach it only after getUrtStruct has run.
            Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        public virtual object getUrtStruct()
        {
            object retVal;
            if (this._status_field != 0)
            {
                // Inside a copy the helper comes back as it is, without converting the public
                // strings again.
                return this._helper_struct;
            }
            this._status_field = 1;
            // Each getUrtStruct call makes fresh pointers from the public strings and overwrites
            // the pointers the helper held before.
            this._helper_struct.domain = JavaStructMarshalHelper.marshalStringToIntPtr(this.domain);
            this._helper_struct.domainLength = (uint)this.domainLength;
            this._helper_struct.flags = (uint)this.flags;
            this._helper_struct.password = JavaStructMarshalHelper.marshalStringToIntPtr(this.password);
            this._helper_struct.passwordLength = (uint)this.passwordLength;
            this._helper_struct.user = JavaStructMarshalHelper.marshalStringToIntPtr(this.user);
            this._helper_struct.userLength = (uint)this.userLength;
            retVal = this._helper_struct;
            this._status_field = 0;
            return retVal;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (ILWrappers.COAUTHIDENTITY)_struct_helper;
        }

        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            // Null gives null. An IntPtr is read from native memory into a helper, and any other
            // object must be a helper or the cast throws.
            ILWrappers.COAUTHIDENTITY _helper_struct = (ILWrappers.COAUTHIDENTITY)((_obj is IntPtr) ? JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(COAUTHIDENTITY)), (IntPtr)_obj) : _obj);
            COAUTHIDENTITY _java_obj_struct = new COAUTHIDENTITY(_helper_struct);
            // The wrapper's own helper is the source, so this call only fills the public fields
            // from it.
            _java_obj_struct.copyToJavaStruct(_java_obj_struct._helper_struct);
            return _java_obj_struct;
        }
    }
}
