/*
 * Mirrors four process and thread values between public int fields and a sequential helper object
 * for native calls. getUrtStruct copies the public fields into the helper, and getAddr exposes the
 * helper at a fixed native address. toJavaStruct and copyToJavaStruct fill the public fields from
 * a helper or from a native pointer. _status_field is 1 while a copy runs, so a nested call on the
 * same object returns without copying.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;

using com.ms.win32;
using com.ms.dll;
using com.ms.com;
using java.lang;
using com.ms.vjsharp.@struct;

namespace com.ms.win32 {
[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.PROCESS_INFORMATION+PROCESS_INFORMATIONHelper")]
[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
[PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
public class PROCESS_INFORMATION : IJavaStruct
{
    [global::com.ms.vjsharp.cor.JavaFlags(32898)]
    [NonSerialized()]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private /*synthetic*/ PROCESS_INFORMATIONHelper _helper_struct;
    public int hProcess;
    public int hThread;
    public int dwProcessId;
    public int dwThreadId;
    [global::com.ms.vjsharp.cor.JavaFlags(32898)]
    [NonSerialized()]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private /*synthetic*/ int _status_field;
    [global::com.ms.vjsharp.cor.JavaFlags(32898)]
    [NonSerialized()]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private /*synthetic*/ System.IntPtr _addr_of_struct_fld = System.IntPtr.Zero;
    /// <summary>
    /// Holds the pin taken by the first getAddr call; nothing in this class frees it, so the helper
    /// stays pinned.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(32898)]
    [NonSerialized()]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private /*synthetic*/ GCHandle _gc_handle_fld;
    /// <summary>
    /// Four 32-bit fields in this order give the native layout (sequential, 8-byte packing), 16
    /// bytes in all, each marshaled as I4.
    /// </summary>
    [PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [global::com.ms.vjsharp.cor.JavaFlags(32809)]
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class PROCESS_INFORMATIONHelper
    {
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public /*synthetic*/ int hProcess;
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public /*synthetic*/ int hThread;
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public /*synthetic*/ int dwProcessId;
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public /*synthetic*/ int dwThreadId;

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

        public PROCESS_INFORMATIONHelper()
        {
        }
    } // end of class PROCESS_INFORMATION+PROCESS_INFORMATIONHelper

    /// <summary>
    /// A new helper starts with all four fields zero, and _addr_of_struct_fld stays zero until
    /// getAddr pins it.
    /// </summary>
    public PROCESS_INFORMATION() 
    {
        this._helper_struct = new PROCESS_INFORMATIONHelper();
        this._status_field = 0;
        this.initStructHelper(_helper_struct);
    }

    [global::com.ms.vjsharp.cor.JavaFlags(32772)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public /*synthetic*/ PROCESS_INFORMATION(PROCESS_INFORMATIONHelper _obj) 
    {
        // Leaves the public fields at zero until copyToJavaStruct runs.
        this._helper_struct = _obj;
    }

    /// <summary>
    /// Shallow copy: the clone shares _helper_struct and also copies _addr_of_struct_fld. Once
    /// getAddr has run on the original, the clone's getAddr reuses that pinned address instead of
    /// pinning again.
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

    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void  copyToJavaStruct(object _new_data)
    {
        // Null or any other type fails this test and throws IllegalArgumentException.
        if (_new_data is PROCESS_INFORMATION.PROCESS_INFORMATIONHelper)
        {
            if (_status_field != 0)
            {
                // don't update the global data if in the process
                return ;
            }
            _status_field = 1;
            PROCESS_INFORMATIONHelper newObj = (PROCESS_INFORMATIONHelper)_new_data;
            // Helper first, then public fields: when newObj is this object's own helper, as in
            // toJavaStruct, the first four copies change nothing.
            this._helper_struct.dwProcessId = newObj.dwProcessId;
            this._helper_struct.dwThreadId = newObj.dwThreadId;
            this._helper_struct.hProcess = newObj.hProcess;
            this._helper_struct.hThread = newObj.hThread;
            this.dwProcessId = _helper_struct.dwProcessId;
            this.dwThreadId = _helper_struct.dwThreadId;
            this.hProcess = _helper_struct.hProcess;
            this.hThread = _helper_struct.hThread;
            _status_field = 0;
        }
         else
        {
            throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.PROCESS_INFORMATION+PROCESS_INFORMATIONHelper");
        }
    }

    [global::com.ms.vjsharp.cor.JavaFlags(32772)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void  initStructHelper(object _struct_helper)
    {
        this._helper_struct = (PROCESS_INFORMATION.PROCESS_INFORMATIONHelper) _struct_helper;
    }

    /// <summary>
    /// On the first call the helper is pinned with a GCHandle so the garbage collector cannot move
    /// it, and its address is cached; later calls reuse that address.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual System.IntPtr getAddr()
    {
        if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
        {
            _gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
            _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
        }
        // Writes the helper's current values to the address on every call; public fields changed
        // since the last getUrtStruct are not included.
        Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
        return _addr_of_struct_fld;
    }

    /// <summary>
    /// Copies the four public fields into the helper and returns that same helper instance, so the
    /// caller and this object share it.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object getUrtStruct()
    {
        // Reached only while a copy on this object is in progress; the helper is returned as it
        // stands.
        if (_status_field != 0)
        {
            // don't update the global data if in the process
            return this._helper_struct;
        }
        _status_field = 1;
        this._helper_struct.dwProcessId = this.dwProcessId;
        this._helper_struct.dwThreadId = this.dwThreadId;
        this._helper_struct.hProcess = this.hProcess;
        this._helper_struct.hThread = this.hThread;
        object retStruct = this._helper_struct;
        _status_field = 0;
        return retStruct;
    }

    /// <summary>
    /// Null gives null, and an IntPtr is converted by JavaStructMarshalHelper.ptrToStruct. Any
    /// other object must already be the helper type or the cast throws InvalidCastException. The
    /// helper is adopted, not copied, and copyToJavaStruct then fills the public fields from it.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(32777)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static /*synthetic*/ object toJavaStruct(object _obj)
    {
        if (_obj == null)
        {
            return null;
        }
        PROCESS_INFORMATION tmpStruct = new PROCESS_INFORMATION(((PROCESS_INFORMATION.PROCESS_INFORMATIONHelper) ((!(_obj is System.IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(PROCESS_INFORMATION)), (System.IntPtr) _obj))));
        tmpStruct.copyToJavaStruct(tmpStruct._helper_struct);
        return tmpStruct;
    }
} // end of class PROCESS_INFORMATION
} // end of namespace com.ms.win32
