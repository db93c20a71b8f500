/*
 * Mirrors a privilege set between public fields and a sequentially laid-out helper object that can
 * be marshaled to native memory. getUrtStruct pushes the public fields into the helper, and
 * getAddr writes the helper to unmanaged memory and returns its address. toJavaStruct and
 * copyToJavaStruct go the other way, building or refreshing the public fields from a helper or a
 * native pointer. The nested Privilege value is synced through its own LUID_AND_ATTRIBUTES
 * methods. _status_field is 1 while a copy runs, so a nested call on the same object returns early
 * instead of copying again.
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
[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.PRIVILEGE_SET+PRIVILEGE_SETHelper")]
[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
[PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
public class PRIVILEGE_SET : IJavaStruct
{
    [global::com.ms.vjsharp.cor.JavaFlags(32898)]
    [NonSerialized()]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private /*synthetic*/ PRIVILEGE_SETHelper _helper_struct;
    public int PrivilegeCount;
    public int Control;
    public LUID_AND_ATTRIBUTES Privilege;
    /// <summary>
    /// Zero when idle and 1 while getUrtStruct or copyToJavaStruct is copying; a nonzero value
    /// makes either method skip its copy.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(32898)]
    [NonSerialized()]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private /*synthetic*/ int _status_field;
    /// <summary>
    /// Zero means no native memory has been allocated yet; getAddr allocates it only on first use.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(32898)]
    [NonSerialized()]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private /*synthetic*/ System.IntPtr _addr_of_struct_fld = System.IntPtr.Zero;
    [global::com.ms.vjsharp.cor.JavaFlags(32898)]
    [NonSerialized()]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private /*synthetic*/ GCHandle _gc_handle_fld;
    /// <summary>
    /// Field order here fixes the native layout (sequential, 8-byte packing), with Privilege
    /// embedded inline as a struct rather than a pointer. Reordering fields changes what getAddr
    /// writes and what ptrToStruct reads.
    /// </summary>
    [PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [global::com.ms.vjsharp.cor.JavaFlags(32809)]
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class PRIVILEGE_SETHelper
    {
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public /*synthetic*/ int PrivilegeCount;
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public /*synthetic*/ int Control;
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public /*synthetic*/ LUID_AND_ATTRIBUTES.LUID_AND_ATTRIBUTESHelper Privilege;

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

        public PRIVILEGE_SETHelper()
        {
        }
    } // end of class PRIVILEGE_SET+PRIVILEGE_SETHelper

    /// <summary>
    /// Starts with a fresh helper whose fields are zero; the public ints are likewise zero and
    /// Privilege is null until set.
    /// </summary>
    public PRIVILEGE_SET() 
    {
        this._helper_struct = new PRIVILEGE_SETHelper();
        this._status_field = 0;
        this.initStructHelper(_helper_struct);
    }

    [global::com.ms.vjsharp.cor.JavaFlags(32772)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public /*synthetic*/ PRIVILEGE_SET(PRIVILEGE_SETHelper _obj) 
    {
        this._helper_struct = _obj;
    }

    /// <summary>
    /// Shallow copy: the clone shares the original's _helper_struct and Privilege objects, so
    /// changing their contents through the clone also affects the original. The value from
    /// ObjectImpl.clone is not used.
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
        // Any argument that is not this helper type, null included, throws
        // IllegalArgumentException.
        if (_new_data is PRIVILEGE_SET.PRIVILEGE_SETHelper)
        {
            if (_status_field != 0)
            {
                // don't update the global data if in the process
                return ;
            }
            _status_field = 1;
            PRIVILEGE_SETHelper newObj = (PRIVILEGE_SETHelper)_new_data;
            // When newObj is this object's own helper, as in toJavaStruct, these three assignments
            // leave it unchanged and only the public-field copies below matter.
            this._helper_struct.Control = newObj.Control;
            this._helper_struct.Privilege = newObj.Privilege;
            this._helper_struct.PrivilegeCount = newObj.PrivilegeCount;
            this.Control = _helper_struct.Control;
            // An existing Privilege object is updated in place, so outside references to it see
            // the new values; only a null Privilege gets a new object from
            // LUID_AND_ATTRIBUTES.toJavaStruct.
            LUID_AND_ATTRIBUTES privilege = Privilege;
            if (privilege != null)
            {
                privilege.copyToJavaStruct(_helper_struct.Privilege);
            }
             else
            {
                Privilege = (LUID_AND_ATTRIBUTES) LUID_AND_ATTRIBUTES.toJavaStruct(_helper_struct.Privilege);
            }
            this.PrivilegeCount = _helper_struct.PrivilegeCount;
            _status_field = 0;
        }
         else
        {
            throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.PRIVILEGE_SET+PRIVILEGE_SETHelper");
        }
    }

    [global::com.ms.vjsharp.cor.JavaFlags(32772)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void  initStructHelper(object _struct_helper)
    {
        this._helper_struct = (PRIVILEGE_SET.PRIVILEGE_SETHelper) _struct_helper;
    }

    /// <summary>
    /// Writes only the helper; values set on the public fields reach the native copy only after
    /// getUrtStruct has moved them into the helper.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual System.IntPtr getAddr()
    {
        if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
        {
            // Allocates native memory for the helper once and reuses the same address afterwards;
            // it is never freed here.
            _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(PRIVILEGE_SETHelper)));
        }
        // Rewrites the current helper contents to that native address on every call, so callers
        // always get fresh data.
        Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
        return _addr_of_struct_fld;
    }

    /// <summary>
    /// Returns the helper instance itself, not a copy, so later changes to it are visible to
    /// whoever holds the result.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object getUrtStruct()
    {
        if (_status_field != 0)
        {
            // don't update the global data if in the process
            return this._helper_struct;
        }
        _status_field = 1;
        this._helper_struct.Control = this.Control;
        LUID_AND_ATTRIBUTES privilege = Privilege;
        // If Privilege is null, the helper's Privilege is left as it was, which is null on a
        // helper built by the default constructor.
        if (privilege != null)
        {
            this._helper_struct.Privilege = (LUID_AND_ATTRIBUTES.LUID_AND_ATTRIBUTESHelper) privilege.getUrtStruct();
        }
        this._helper_struct.PrivilegeCount = this.PrivilegeCount;
        object retStruct = this._helper_struct;
        _status_field = 0;
        return retStruct;
    }

    [global::com.ms.vjsharp.cor.JavaFlags(32777)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static /*synthetic*/ object toJavaStruct(object _obj)
    {
        // Null gives null, and an IntPtr is converted to a helper by
        // JavaStructMarshalHelper.ptrToStruct. Any other object is cast to the helper type,
        // throwing InvalidCastException if it is not one. A helper passed in is adopted, not
        // copied.
        if (_obj == null)
        {
            return null;
        }
        PRIVILEGE_SET tmpStruct = new PRIVILEGE_SET(((PRIVILEGE_SET.PRIVILEGE_SETHelper) ((!(_obj is System.IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(PRIVILEGE_SET)), (System.IntPtr) _obj))));
        tmpStruct.copyToJavaStruct(tmpStruct._helper_struct);
        return tmpStruct;
    }
} // end of class PRIVILEGE_SET
} // end of namespace com.ms.win32
