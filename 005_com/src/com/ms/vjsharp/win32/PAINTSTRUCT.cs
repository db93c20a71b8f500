/*
 * Mirrors sixteen public int fields into a nested helper class laid out sequentially for
 * marshalling, and moves values between the two in either direction. getUrtStruct pushes the
 * public fields into the helper and returns it. getAddr pins that helper once and writes its
 * current contents to the pinned address. toJavaStruct builds an instance from either a helper or
 * a native pointer, then calls copyToJavaStruct to fill the public fields. _status_field is 1 for
 * the span of each copy, so a nested copy is skipped instead of overwriting half-copied data.
 */
using System;

namespace com.ms.vjsharp.win32
{
/// <summary>
/// Callers use the public fields, while the helper is what gets marshalled. Only the copy methods
/// move data between them.
/// </summary>
[global::com.ms.vjsharp.cor.JavaFlags(4130)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaStruct("com.ms.vjsharp.win32.PAINTSTRUCT+PAINTSTRUCTHelper")]
[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
internal class PAINTSTRUCT : global::com.ms.vjsharp.@struct.IJavaStruct
{
  /// <summary>
  /// The owned helper. getUrtStruct returns this reference itself, and getAddr pins it, so after
  /// pinning it stays at a fixed address.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  [NonSerialized]
  [global::com.ms.vjsharp.cor.JavaFlags(32898)]
  private PAINTSTRUCT.PAINTSTRUCTHelper _helper_struct;
  /// <summary>
  /// Busy flag shared by copyToJavaStruct and getUrtStruct. A value of 0 lets a copy run; a value
  /// of 1 makes copyToJavaStruct return at once and getUrtStruct return the helper without copying.
  /// </summary>
  [global::com.ms.vjsharp.cor.JavaFlags(32898)]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  [NonSerialized]
  private int _status_field;
  /// <summary>
  /// Cached pinned address. IntPtr.Zero tells getAddr that pinning has not happened yet.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  [NonSerialized]
  [global::com.ms.vjsharp.cor.JavaFlags(32898)]
  private IntPtr _addr_of_struct_fld;
  /// <summary>
  /// Holds the pin taken on the first getAddr call, which keeps the cached address pointing at the
  /// helper.
  /// </summary>
  [global::com.ms.vjsharp.cor.JavaFlags(32898)]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  [NonSerialized]
  private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
  /// <summary>
  /// Public mirrors of the helper fields. Edits made here do not reach the helper or its pinned
  /// memory until getUrtStruct copies them over.
  /// </summary>
  public int hdc;
  public int fErase;
  /// <summary>
  /// The four rcPaint_ fields sit at helper offsets 8, 12, 16 and 20, in left, top, right, bottom
  /// order.
  /// </summary>
  public int rcPaint_left;
  public int rcPaint_top;
  public int rcPaint_right;
  public int rcPaint_bottom;
  public int fRestore;
  public int fIncUpdate;
  /// <summary>
  /// reserved1 through reserved8 are copied exactly like the other fields and occupy helper offsets
  /// 32 through 60.
  /// </summary>
  public int reserved1;
  public int reserved2;
  public int reserved3;
  public int reserved4;
  public int reserved5;
  public int reserved6;
  public int reserved7;
  public int reserved8;

  [global::com.ms.vjsharp.cor.JavaFlags(4098)]
  public PAINTSTRUCT()
  {
    // All sixteen fields start at 0, both public and in the helper. Unlike a size-tagged struct,
    // no field is preset here.
    this._helper_struct = new PAINTSTRUCT.PAINTSTRUCTHelper();
    this._status_field = 0;
    // initStructHelper assigns the helper just created, so _helper_struct stays that same object.
    this.initStructHelper((object) this._helper_struct);
  }

  [global::com.ms.vjsharp.cor.JavaFlags(32772)]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public PAINTSTRUCT(PAINTSTRUCT.PAINTSTRUCTHelper _obj)
  {
    // Sets only the helper. The public fields and _status_field keep their default of 0 until
    // copyToJavaStruct runs, which toJavaStruct does next.
    this._helper_struct = _obj;
  }

  [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
  [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
  public virtual object MemberwiseClone()
  {
    // The result is base.MemberwiseClone's shallow copy, so the clone shares the helper, the
    // cached address and the handle. A getUrtStruct call on either object changes the helper that
    // both of them see.
    global::com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
    return base.MemberwiseClone();
  }

  [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
  public override string ToString()
  {
    return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object) this);
  }

  [global::com.ms.vjsharp.cor.JavaFlags(32769)]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public virtual void copyToJavaStruct(object _new_data)
  {
    // Anything other than a helper, null included, goes to the IllegalArgumentException branch.
    if (_new_data is PAINTSTRUCT.PAINTSTRUCTHelper)
    {
      // If a copy is already in progress, this call does nothing.
      if (this._status_field != 0)
        return;
      this._status_field = 1;
      PAINTSTRUCT.PAINTSTRUCTHelper paintstructHelper = (PAINTSTRUCT.PAINTSTRUCTHelper) _new_data;
      // The first pass copies the argument into the owned helper field by field. The order differs
      // from the declarations, which is fine because each assignment stands alone. When the
      // argument is _helper_struct itself, each line assigns a field to itself.
      this._helper_struct.fErase = paintstructHelper.fErase;
      this._helper_struct.fIncUpdate = paintstructHelper.fIncUpdate;
      this._helper_struct.fRestore = paintstructHelper.fRestore;
      this._helper_struct.hdc = paintstructHelper.hdc;
      this._helper_struct.rcPaint_bottom = paintstructHelper.rcPaint_bottom;
      this._helper_struct.rcPaint_left = paintstructHelper.rcPaint_left;
      this._helper_struct.rcPaint_right = paintstructHelper.rcPaint_right;
      this._helper_struct.rcPaint_top = paintstructHelper.rcPaint_top;
      this._helper_struct.reserved1 = paintstructHelper.reserved1;
      this._helper_struct.reserved2 = paintstructHelper.reserved2;
      this._helper_struct.reserved3 = paintstructHelper.reserved3;
      this._helper_struct.reserved4 = paintstructHelper.reserved4;
      this._helper_struct.reserved5 = paintstructHelper.reserved5;
      this._helper_struct.reserved6 = paintstructHelper.reserved6;
      this._helper_struct.reserved7 = paintstructHelper.reserved7;
      this._helper_struct.reserved8 = paintstructHelper.reserved8;
      // The second pass copies the helper into the public fields. For example, a helper with
      // rcPaint_left 10 and rcPaint_right 110 leaves the same 10 and 110 here.
      this.fErase = this._helper_struct.fErase;
      this.fIncUpdate = this._helper_struct.fIncUpdate;
      this.fRestore = this._helper_struct.fRestore;
      this.hdc = this._helper_struct.hdc;
      this.rcPaint_bottom = this._helper_struct.rcPaint_bottom;
      this.rcPaint_left = this._helper_struct.rcPaint_left;
      this.rcPaint_right = this._helper_struct.rcPaint_right;
      this.rcPaint_top = this._helper_struct.rcPaint_top;
      this.reserved1 = this._helper_struct.reserved1;
      this.reserved2 = this._helper_struct.reserved2;
      this.reserved3 = this._helper_struct.reserved3;
      this.reserved4 = this._helper_struct.reserved4;
      this.reserved5 = this._helper_struct.reserved5;
      this.reserved6 = this._helper_struct.reserved6;
      this.reserved7 = this._helper_struct.reserved7;
      this.reserved8 = this._helper_struct.reserved8;
      // Clears the busy flag so the next copy in either direction can run.
      this._status_field = 0;
    }
    else
      throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.PAINTSTRUCT+PAINTSTRUCTHelper");
  }

  [global::com.ms.vjsharp.cor.JavaFlags(32769)]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public virtual IntPtr getAddr()
  {
    // Only the first call pins. Later calls reuse the address even if initStructHelper has
    // replaced _helper_struct in between.
    if (this._addr_of_struct_fld.Equals((object) IntPtr.Zero))
    {
      // A pinned allocation needs a blittable object. The helper qualifies because its sixteen
      // fields are all 4-byte ints.
      this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc((object) this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
      this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
    }
    // Copies the helper's current 64 bytes to the pinned address on every call. fDeleteOld is
    // false, and since the helper has no reference fields there is nothing to release first.
    System.Runtime.InteropServices.Marshal.StructureToPtr((object) this._helper_struct, this._addr_of_struct_fld, false);
    return this._addr_of_struct_fld;
  }

  [global::com.ms.vjsharp.cor.JavaFlags(32769)]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public virtual object getUrtStruct()
  {
    // The copy happens only while idle. During a running copy, the helper is returned as it is.
    if (this._status_field == 0)
    {
      this._status_field = 1;
      this._helper_struct.fErase = this.fErase;
      this._helper_struct.fIncUpdate = this.fIncUpdate;
      this._helper_struct.fRestore = this.fRestore;
      this._helper_struct.hdc = this.hdc;
      this._helper_struct.rcPaint_bottom = this.rcPaint_bottom;
      this._helper_struct.rcPaint_left = this.rcPaint_left;
      this._helper_struct.rcPaint_right = this.rcPaint_right;
      this._helper_struct.rcPaint_top = this.rcPaint_top;
      this._helper_struct.reserved1 = this.reserved1;
      this._helper_struct.reserved2 = this.reserved2;
      this._helper_struct.reserved3 = this.reserved3;
      this._helper_struct.reserved4 = this.reserved4;
      this._helper_struct.reserved5 = this.reserved5;
      this._helper_struct.reserved6 = this.reserved6;
      this._helper_struct.reserved7 = this.reserved7;
      this._helper_struct.reserved8 = this.reserved8;
      // The local holds the helper reference itself, so the caller receives the same object that
      // getAddr pins.
      PAINTSTRUCT.PAINTSTRUCTHelper paintstructHelper = this._helper_struct;
      this._status_field = 0;
      return (object) paintstructHelper;
    }
    // This is reached only while _status_field is 1, that is, from inside another copy.
    return (object) this._helper_struct;
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  [global::com.ms.vjsharp.cor.JavaFlags(32772)]
  public virtual void initStructHelper(object _struct_helper)
  {
    // The cast throws InvalidCastException for anything but a helper. A null argument passes the
    // cast and leaves _helper_struct null.
    this._helper_struct = (PAINTSTRUCT.PAINTSTRUCTHelper) _struct_helper;
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  [global::com.ms.vjsharp.cor.JavaFlags(32777)]
  public static object toJavaStruct(object _obj)
  {
    // A null input gives a null result.
    if (_obj == null)
      return (object) null;
    // An IntPtr input is read through JavaStructMarshalHelper.ptrToStruct with this class's type
    // and then cast to the helper. Any other non-null input is cast directly and throws
    // InvalidCastException if it is not a helper.
    PAINTSTRUCT paintstruct = new PAINTSTRUCT(!(_obj is IntPtr) ? (PAINTSTRUCT.PAINTSTRUCTHelper) _obj : (PAINTSTRUCT.PAINTSTRUCTHelper) ((object) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof (PAINTSTRUCT)), (IntPtr) _obj)));
    // Copies the helper into the public fields, so the returned instance shows all sixteen values
    // taken from the pointer or helper.
    paintstruct.copyToJavaStruct((object) paintstruct._helper_struct);
    return (object) paintstruct;
  }

  /// <summary>
  /// Sequential layout with sixteen 4-byte ints puts the fields at offsets 0 to 60 in steps of 4,
  /// giving a 64-byte block. Pack=8 inserts no padding, because no field is wider than 4 bytes.
  /// </summary>
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Unicode, Pack=8)]
  [global::com.ms.vjsharp.cor.JavaFlags(36906)]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  internal class PAINTSTRUCTHelper
  {
    /// <summary>
    /// Declaration order sets the unmanaged offsets, with hdc at 0 and fErase at 4. Moving a field
    /// shifts every field after it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    public int hdc;
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public int fErase;
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public int rcPaint_left;
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    public int rcPaint_top;
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    public int rcPaint_right;
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public int rcPaint_bottom;
    /// <summary>
    /// fRestore sits at offset 24 and fIncUpdate at 28, just before the reserved block.
    /// </summary>
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    public int fRestore;
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    public int fIncUpdate;
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    public int reserved1;
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    public int reserved2;
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    public int reserved3;
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    public int reserved4;
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    public int reserved5;
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public int reserved6;
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    public int reserved7;
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    public int reserved8;

    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
    public virtual object MemberwiseClone()
    {
      // This is a shallow copy of sixteen ints, so the clone does not share state with the
      // original helper.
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
