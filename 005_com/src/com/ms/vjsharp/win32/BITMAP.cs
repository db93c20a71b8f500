/*
 * Holds a bitmap description in public fields and mirrors it into a sequential-layout helper
 * object that can be marshalled to unmanaged memory. Going outward, getUrtStruct copies the public
 * fields into the helper, and getAddr pins that helper on first use and writes it to the pinned
 * address. Going inward, toJavaStruct builds an instance from a helper or a pointer, then
 * copyToJavaStruct fills the public fields from it. Both copy methods use _status_field as a busy
 * flag. Either constructor supplies the shared helper, and initStructHelper can replace it.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.vjsharp.win32
{
  [EditorBrowsable(EditorBrowsableState.Never)]
  [JavaFlags(4146)]
  [JavaStruct("com.ms.vjsharp.win32.BITMAP+BITMAPHelper")]
  [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
  [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
  internal sealed class BITMAP : global::com.ms.vjsharp.@struct.IJavaStruct
  {
    /// <summary>
    /// Caller-facing copies of the helper's fields. Edits here reach the helper only through
    /// getUrtStruct, and reach unmanaged memory only if getAddr runs after that.
    /// </summary>
    public int bmType;
    public int bmWidth;
    public int bmHeight;
    public int bmWidthBytes;
    public short bmPlanes;
    public short bmBitsPixel;
    public int bmBits;
    /// <summary>
    /// Shared with the marshalling code: getUrtStruct and getAddr read it, copyToJavaStruct writes
    /// into it, and initStructHelper or the second constructor can swap it.
    /// </summary>
    [JavaFlags(32898)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [NonSerialized]
    private BITMAP.BITMAPHelper _helper_struct;
    /// <summary>
    /// Zero when idle. Both copy methods set it to 1 while copying and skip their copy if it is
    /// already nonzero.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32898)]
    [NonSerialized]
    private int _status_field;
    /// <summary>
    /// Zero until the first getAddr call, after which it holds the pinned helper's address and is
    /// reused.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32898)]
    [NonSerialized]
    private IntPtr _addr_of_struct_fld;
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32898)]
    [NonSerialized]
    private GCHandle _gc_handle_fld;

    [JavaFlags(4098)]
    public BITMAP()
    {
      BITMAP.BITMAPHelper bitmaphelper = new BITMAP.BITMAPHelper();
      this._helper_struct = bitmaphelper;
      this._status_field = 0;
      this.initStructHelper((object) bitmaphelper);
    }

    /// <summary>
    /// Adopts the given helper as is without filling the public fields. toJavaStruct follows this
    /// with copyToJavaStruct to fill them.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32772)]
    public BITMAP(BITMAP.BITMAPHelper _obj) => this._helper_struct = _obj;

    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [JavaFlags(4227077)]
    public object MemberwiseClone()
    {
      ObjectImpl.clone((object) this);
      return base.MemberwiseClone();
    }

    [JavaFlags(4227073)]
    public override string ToString() => ObjectImpl.jloToString((object) this);

    [JavaFlags(32769)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void copyToJavaStruct(object _new_data)
    {
      // A non-helper argument throws before the flag is touched, and a nonzero flag makes the call
      // return without copying.
      if (!(_new_data is BITMAP.BITMAPHelper))
        throw new IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.BITMAP+BITMAPHelper");
      if (this._status_field != 0)
        return;
      this._status_field = 1;
      BITMAP.BITMAPHelper bitmaphelper = (BITMAP.BITMAPHelper)_new_data;
      this._helper_struct.bmBits = bitmaphelper.bmBits;
      this._helper_struct.bmBitsPixel = bitmaphelper.bmBitsPixel;
      this._helper_struct.bmHeight = bitmaphelper.bmHeight;
      this._helper_struct.bmPlanes = bitmaphelper.bmPlanes;
      this._helper_struct.bmType = bitmaphelper.bmType;
      this._helper_struct.bmWidth = bitmaphelper.bmWidth;
      this._helper_struct.bmWidthBytes = bitmaphelper.bmWidthBytes;
      // The copy goes through the helper. When the argument is the helper itself, as in
      // toJavaStruct, the block above changes nothing and only the public fields are refreshed.
      this.bmBits = this._helper_struct.bmBits;
      this.bmBitsPixel = this._helper_struct.bmBitsPixel;
      this.bmHeight = this._helper_struct.bmHeight;
      this.bmPlanes = this._helper_struct.bmPlanes;
      this.bmType = this._helper_struct.bmType;
      this.bmWidth = this._helper_struct.bmWidth;
      this.bmWidthBytes = this._helper_struct.bmWidthBytes;
      this._status_field = 0;
    }

    [JavaFlags(32769)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public IntPtr getAddr()
    {
      // Pins the helper only on first use, so later calls write to the same address. That address
      // stays tied to whichever helper was held at that moment.
      if (this._addr_of_struct_fld.Equals((object) IntPtr.Zero))
      {
        this._gc_handle_fld = GCHandle.Alloc((object) this._helper_struct, GCHandleType.Pinned);
        this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
      }
      // Writes the helper's values, not the public fields, so getUrtStruct must run first for
      // field edits to be included.
      Marshal.StructureToPtr((object) this._helper_struct, this._addr_of_struct_fld, false);
      return this._addr_of_struct_fld;
    }

    [JavaFlags(32769)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public object getUrtStruct()
    {
      // Both branches return the same helper object, not a copy. The nonzero branch returns it
      // without refreshing it from the public fields.
      if (this._status_field == 0)
      {
        this._status_field = 1;
        this._helper_struct.bmBits = this.bmBits;
        this._helper_struct.bmBitsPixel = this.bmBitsPixel;
        this._helper_struct.bmHeight = this.bmHeight;
        this._helper_struct.bmPlanes = this.bmPlanes;
        this._helper_struct.bmType = this.bmType;
        this._helper_struct.bmWidth = this.bmWidth;
        this._helper_struct.bmWidthBytes = this.bmWidthBytes;
        BITMAP.BITMAPHelper bitmaphelper = this._helper_struct;
        this._status_field = 0;
        return (object) bitmaphelper;
      }
      return (object) this._helper_struct;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32772)]
    public void initStructHelper(object _struct_helper) => this._helper_struct = (BITMAP.BITMAPHelper) _struct_helper;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(32777)]
    public static object toJavaStruct(object _obj)
    {
      if (_obj == null)
        return (object) null;
      // A pointer is read into a new helper. Any other non-null argument is cast, which throws
      // InvalidCastException if it is not a helper. Example: a helper with bmWidth 32 yields a
      // BITMAP whose bmWidth is 32.
      object _new_data = !(_obj is IntPtr) ? _obj : (object) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof (BITMAP)), (IntPtr) _obj);
      BITMAP bitmap = new BITMAP((BITMAP.BITMAPHelper) _new_data);
      bitmap.copyToJavaStruct((object) bitmap._helper_struct);
      return (object) bitmap;
    }

    /// <summary>
    /// The native layout follows field order: four 4-byte ints at offsets 0 to 12, two 2-byte
    /// shorts at 16 and 18, and bmBits at 20. That gives 24 bytes with no padding under Pack 8.
    /// </summary>
    [JavaFlags(36922)]
    [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class BITMAPHelper
    {
      [JavaFlags(32769)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      [MarshalAs(UnmanagedType.I4)]
      public int bmType;
      [MarshalAs(UnmanagedType.I4)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      [JavaFlags(32769)]
      public int bmWidth;
      [EditorBrowsable(EditorBrowsableState.Never)]
      [MarshalAs(UnmanagedType.I4)]
      [JavaFlags(32769)]
      public int bmHeight;
      [EditorBrowsable(EditorBrowsableState.Never)]
      [MarshalAs(UnmanagedType.I4)]
      [JavaFlags(32769)]
      public int bmWidthBytes;
      [JavaFlags(32769)]
      [MarshalAs(UnmanagedType.I2)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public short bmPlanes;
      [EditorBrowsable(EditorBrowsableState.Never)]
      [MarshalAs(UnmanagedType.I2)]
      [JavaFlags(32769)]
      public short bmBitsPixel;
      [MarshalAs(UnmanagedType.I4)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      [JavaFlags(32769)]
      public int bmBits;

      public BITMAPHelper()
      {
      }

      [JavaFlags(4227077)]
      [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
      public object MemberwiseClone()
      {
        ObjectImpl.clone((object) this);
        return base.MemberwiseClone();
      }

      [JavaFlags(4227073)]
      public override string ToString() => ObjectImpl.jloToString((object) this);
    }
  }
}
