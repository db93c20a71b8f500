/*
 * Java-visible counterpart of the interop struct ILWrappers.CONNECTDATA, holding a connection
 * cookie and an IUnknown reference in public fields while a private copy of the struct is kept for
 * native calls. getUrtStruct pushes the public fields into that copy, converting the Java IUnknown
 * to its COM interface, and copyToJavaStruct pulls the copy's values back into the fields.
 * toJavaStruct builds an instance from either a struct or a native pointer and then runs
 * copyToJavaStruct. getAddr writes the private copy into lazily allocated unmanaged memory, so
 * edits to the public fields reach that memory only after getUrtStruct has refreshed the copy.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security.Permissions;
using com.ms.vjsharp.@struct;

namespace com.ms.com
{
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.com.ILWrappers.CONNECTDATA")]
    public sealed class CONNECTDATA : IJavaStruct
    {
        /// <summary>
        /// Holds the Java-side wrapper; getUrtStruct sends null to native code as a null interface
        /// pointer.
        /// </summary>
        public global::com.ms.com.IUnknown pUnk = null;
        /// <summary>
        /// Signed view of the struct's unsigned cookie; getUrtStruct and copyToJavaStruct cast
        /// between the two, so the bit pattern survives a round trip, e.g. a cookie of 4294967295
        /// reads back here as -1.
        /// </summary>
        public int dwCookie = 0;
        /// <summary>
        /// Interop copy used for native calls; it is synced with pUnk and dwCookie only inside
        /// getUrtStruct and copyToJavaStruct.
        /// </summary>
        [NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
        private global::com.ms.com.ILWrappers.CONNECTDATA _helper_struct;
        /// <summary>
        /// Reentrancy flag, 1 while a conversion runs. During that time copyToJavaStruct does
        /// nothing and getUrtStruct returns the struct unrefreshed.
        /// </summary>
        [NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// Unmanaged block filled by getAddr; IntPtr.Zero until the first call.
        /// </summary>
        [NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
        private System.IntPtr _addr_of_struct_fld;
        [NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        public CONNECTDATA() : base()
        {
            _helper_struct = default(global::com.ms.com.ILWrappers.CONNECTDATA);
            _status_field = (int)0;
            initStructHelper(_helper_struct);
        }
        /// <summary>
        /// Wraps an existing struct without filling the public fields; toJavaStruct calls
        /// copyToJavaStruct afterwards for that.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x8004)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public CONNECTDATA(global::com.ms.com.ILWrappers.CONNECTDATA _obj) : base()
        {
            _helper_struct = _obj;
        }
        /// <summary>
        /// Shallow copy: the clone shares pUnk and the getAddr block with this instance.
        /// ObjectImpl.clone runs first, and the method is declared to throw
        /// CloneNotSupportedException.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
        public object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
        public override System.String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void copyToJavaStruct(object _new_data)
        {
            // Only an ILWrappers.CONNECTDATA is accepted; any other object, null included, raises
            // IllegalArgumentException.
            if (_new_data is global::com.ms.com.ILWrappers.CONNECTDATA)
            {
                if (_status_field == 0)
                {
                    _status_field = (int)1;
                    global::com.ms.com.ILWrappers.CONNECTDATA __obj_tmp1 = (global::com.ms.com.ILWrappers.CONNECTDATA)_new_data;
                    _helper_struct.dwCookie = __obj_tmp1.dwCookie;
                    _helper_struct.pUnk = __obj_tmp1.pUnk;
                    dwCookie = (int)_helper_struct.dwCookie;
                    // The COM pointer is first wrapped as a Java IUnknown, and that wrapper then
                    // goes through AttemptQI, whose result becomes pUnk.
                    pUnk = global::com.ms.com.JCW.__IUnknown_Helper.AttemptQI(global::com.ms.vjsharp.com.COMMarshaller.toJavaIUnknown(_helper_struct.pUnk));
                    _status_field = (int)0;
                }
            }
            else
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.com.ILWrappers.CONNECTDATA");
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        public System.IntPtr getAddr()
        {
            // Native memory is allocated once and reused, so later calls return the same address.
            // It is never freed here.
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                // Sized from the interop struct's marshalled layout, not from this class.
                _addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(global::com.ms.com.ILWrappers.CONNECTDATA)));
            }
            // Copies on every call with fDeleteOld false, so whatever the block held before is
            // overwritten without being released.
            System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        public object getUrtStruct()
        {
            // When a conversion is already under way, the struct is returned as it currently
            // stands.
            if (_status_field == 0)
            {
                _status_field = (int)1;
                _helper_struct.dwCookie = (uint)dwCookie;
                _helper_struct.pUnk = (pUnk == null) ? null : global::com.ms.com.JCW.__IUnknown_Helper.getCOMInterface(pUnk);
                object result = _helper_struct;
                _status_field = (int)0;
                return result;
            }
            return _helper_struct;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(0x8004)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void initStructHelper(object _struct_helper)
        {
            // Throws if the object cannot be cast to the interop struct.
            _helper_struct = (global::com.ms.com.ILWrappers.CONNECTDATA)_struct_helper;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            // A null source yields null rather than an empty instance.
            if (_obj == null)
                return null;
            // An IntPtr is read as a native struct through ptrToStruct; any other object is cast
            // directly to the interop struct.
            global::com.ms.com.CONNECTDATA result = new global::com.ms.com.CONNECTDATA((global::com.ms.com.ILWrappers.CONNECTDATA)((!(_obj is System.IntPtr)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.com.CONNECTDATA)), (System.IntPtr)_obj)));
            // Fills pUnk and dwCookie from the struct just stored, because the wrapping
            // constructor leaves them at their defaults.
            result.copyToJavaStruct(result._helper_struct);
            return result;
        }
    }
}
