/*
 * Keeps six public int fields in step with a nested helper class whose sequential layout can be
 * marshalled to unmanaged memory. getUrtStruct copies the public fields into the helper, and
 * getAddr pins that helper and writes it to its own pinned address. toJavaStruct and
 * copyToJavaStruct carry values the other way, from a helper or a native pointer back into the
 * public fields. Both copy directions share _status_field as a busy flag, so a copy entered while
 * another is running is skipped instead of nested.
 */
using System;

namespace com.ms.vjsharp.win32
{
[global::com.ms.vjsharp.cor.JavaFlags(4130)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
[global::com.ms.vjsharp.cor.JavaStruct("com.ms.vjsharp.win32.OSVERSIONINFO+OSVERSIONINFOHelper")]
[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
internal class OSVERSIONINFO : global::com.ms.vjsharp.@struct.IJavaStruct
{
  /// <summary>
  /// This is the marshalling twin of the public fields. getUrtStruct returns this same reference,
  /// not a copy, so changes made to the returned object show up here.
  /// </summary>
  [NonSerialized]
  [global::com.ms.vjsharp.cor.JavaFlags(32898)]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  private OSVERSIONINFO.OSVERSIONINFOHelper _helper_struct;
  /// <summary>
  /// 0 when idle and 1 while a copy between the public fields and the helper is running. While it
  /// is not 0, copyToJavaStruct returns early and getUrtStruct skips its copy.
  /// </summary>
  [NonSerialized]
  [global::com.ms.vjsharp.cor.JavaFlags(32898)]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  private int _status_field;
  /// <summary>
  /// Address of the pinned helper, cached by getAddr. IntPtr.Zero means the helper has not been
  /// pinned yet.
  /// </summary>
  [NonSerialized]
  [global::com.ms.vjsharp.cor.JavaFlags(32898)]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  private IntPtr _addr_of_struct_fld;
  /// <summary>
  /// Holds the pin taken on the first getAddr call, so the helper stays at a fixed address and the
  /// cached _addr_of_struct_fld stays valid.
  /// </summary>
  [NonSerialized]
  [global::com.ms.vjsharp.cor.JavaFlags(32898)]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
  /// <summary>
  /// Public values, mirrored one-to-one by the helper fields of the same names. They reach the
  /// helper only through getUrtStruct.
  /// </summary>
  public int dwOSVersionInfoSize;
  public int dwMajorVersion;
  public int dwMinorVersion;
  public int dwBuildNumber;
  public int dwPlatformId;
  public int szCSDVersion;

  [global::com.ms.vjsharp.cor.JavaFlags(4098)]
  public OSVERSIONINFO()
  {
    // The size goes into the public field only. The new helper starts with 0 in
    // dwOSVersionInfoSize and gets this value the first time getUrtStruct copies the fields
    // across.
    this.dwOSVersionInfoSize = global::com.ms.dll.DllLib.sizeOf((object) this);
    this._helper_struct = new OSVERSIONINFO.OSVERSIONINFOHelper();
    this._status_field = 0;
    // initStructHelper assigns the same helper again, so _helper_struct ends up as the object
    // created two lines above.
    this.initStructHelper((object) this._helper_struct);
  }

  [global::com.ms.vjsharp.cor.JavaFlags(32772)]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OSVERSIONINFO(OSVERSIONINFO.OSVERSIONINFOHelper _obj)
  {
    // Used by toJavaStruct. Only the helper is set here, so the public fields stay 0 until
    // copyToJavaStruct fills them from the helper.
    this._helper_struct = _obj;
  }

  [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
  [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
  public virtual object MemberwiseClone()
  {
    // The value from ObjectImpl.clone is not used. The result is base.MemberwiseClone's shallow
    // copy, which shares _helper_struct, the cached address and the GC handle with the original.
    global::com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
    return base.MemberwiseClone();
  }

  [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
  public override string ToString()
  {
    return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object) this);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  [global::com.ms.vjsharp.cor.JavaFlags(32769)]
  public virtual void copyToJavaStruct(object _new_data)
  {
    // The type test is false for null, so a null argument also ends in IllegalArgumentException.
    if (_new_data is OSVERSIONINFO.OSVERSIONINFOHelper)
    {
      // While another copy holds the busy flag, this returns silently and leaves both the helper
      // and the public fields unchanged.
      if (this._status_field != 0)
        return;
      this._status_field = 1;
      OSVERSIONINFO.OSVERSIONINFOHelper osversioninfoHelper = (OSVERSIONINFO.OSVERSIONINFOHelper) _new_data;
      // Copies the argument into the owned helper. When the argument is _helper_struct itself, as
      // it is from toJavaStruct, these lines assign each field to itself and only the second block
      // has an effect.
      this._helper_struct.dwBuildNumber = osversioninfoHelper.dwBuildNumber;
      this._helper_struct.dwMajorVersion = osversioninfoHelper.dwMajorVersion;
      this._helper_struct.dwMinorVersion = osversioninfoHelper.dwMinorVersion;
      this._helper_struct.dwOSVersionInfoSize = osversioninfoHelper.dwOSVersionInfoSize;
      this._helper_struct.dwPlatformId = osversioninfoHelper.dwPlatformId;
      this._helper_struct.szCSDVersion = osversioninfoHelper.szCSDVersion;
      // Pulls the helper's values into the public fields. For example, a helper holding
      // dwMajorVersion 5 leaves this.dwMajorVersion at 5.
      this.dwBuildNumber = this._helper_struct.dwBuildNumber;
      this.dwMajorVersion = this._helper_struct.dwMajorVersion;
      this.dwMinorVersion = this._helper_struct.dwMinorVersion;
      this.dwOSVersionInfoSize = this._helper_struct.dwOSVersionInfoSize;
      this.dwPlatformId = this._helper_struct.dwPlatformId;
      this.szCSDVersion = this._helper_struct.szCSDVersion;
      this._status_field = 0;
    }
    else
      throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.OSVERSIONINFO+OSVERSIONINFOHelper");
  }

  [global::com.ms.vjsharp.cor.JavaFlags(32769)]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public virtual IntPtr getAddr()
  {
    // Only the first call pins. Later calls reuse the cached address even if initStructHelper has
    // since replaced _helper_struct.
    if (this._addr_of_struct_fld.Equals((object) IntPtr.Zero))
    {
      // Pinning is allowed because every helper field is a 4-byte int, which makes the helper
      // blittable.
      this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc((object) this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
      this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
    }
    // Writes the helper's current fields to the pinned address on every call. Changes to the
    // public fields reach this memory only after getUrtStruct has copied them into the helper.
    System.Runtime.InteropServices.Marshal.StructureToPtr((object) this._helper_struct, this._addr_of_struct_fld, false);
    return this._addr_of_struct_fld;
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  [global::com.ms.vjsharp.cor.JavaFlags(32769)]
  public virtual object getUrtStruct()
  {
    // Copies only when no other copy is running. Otherwise it returns the helper as it stands,
    // without the latest public values.
    if (this._status_field == 0)
    {
      this._status_field = 1;
      this._helper_struct.dwBuildNumber = this.dwBuildNumber;
      this._helper_struct.dwMajorVersion = this.dwMajorVersion;
      this._helper_struct.dwMinorVersion = this.dwMinorVersion;
      this._helper_struct.dwOSVersionInfoSize = this.dwOSVersionInfoSize;
      this._helper_struct.dwPlatformId = this.dwPlatformId;
      this._helper_struct.szCSDVersion = this.szCSDVersion;
      // The returned object is the owned helper itself, so the caller and this instance share it.
      OSVERSIONINFO.OSVERSIONINFOHelper osversioninfoHelper = this._helper_struct;
      this._status_field = 0;
      return (object) osversioninfoHelper;
    }
    return (object) this._helper_struct;
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  [global::com.ms.vjsharp.cor.JavaFlags(32772)]
  public virtual void initStructHelper(object _struct_helper)
  {
    // Replaces the helper that every other method uses. A non-helper argument makes the cast throw
    // InvalidCastException.
    this._helper_struct = (OSVERSIONINFO.OSVERSIONINFOHelper) _struct_helper;
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  [global::com.ms.vjsharp.cor.JavaFlags(32777)]
  public static object toJavaStruct(object _obj)
  {
    // A null input gives a null result and no instance is created.
    if (_obj == null)
      return (object) null;
    // An IntPtr is read through JavaStructMarshalHelper.ptrToStruct using this class's type. Any
    // other object must already be a helper, or the cast throws InvalidCastException.
    OSVERSIONINFO osversioninfo = new OSVERSIONINFO(!(_obj is IntPtr) ? (OSVERSIONINFO.OSVERSIONINFOHelper) _obj : (OSVERSIONINFO.OSVERSIONINFOHelper) ((object) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof (OSVERSIONINFO)), (IntPtr) _obj)));
    // Passes the instance's own helper, so the call only copies the helper values into the public
    // fields.
    osversioninfo.copyToJavaStruct((object) osversioninfo._helper_struct);
    return (object) osversioninfo;
  }

  /// <summary>
  /// Sequential layout with six 4-byte ints puts the fields at offsets 0, 4, 8, 12, 16 and 20,
  /// giving a 24-byte block. Pack=8 adds no padding here because no field is wider than 4 bytes.
  /// </summary>
  [global::com.ms.vjsharp.cor.JavaFlags(36906)]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Unicode, Pack=8)]
  internal class OSVERSIONINFOHelper
  {
    /// <summary>
    /// Declaration order sets the unmanaged order, so reordering these fields changes the offsets
    /// where each value is read and written.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    public int dwOSVersionInfoSize;
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public int dwMajorVersion;
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    public int dwMinorVersion;
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    public int dwBuildNumber;
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    public int dwPlatformId;
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    public int szCSDVersion;

    [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public virtual object MemberwiseClone()
    {
      // This is a shallow copy of six ints, so the clone does not share state with the original
      // helper.
      global::com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
      return base.MemberwiseClone();
    }

    [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
    public override string ToString()
    {
      return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object) this);
    }
  }
}
}
