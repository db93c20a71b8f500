/*
 * Lets callers fill or read a font-enumeration record through flat public fields, using an inner
 * sequential-layout helper as its native image. getUrtStruct copies the public fields into the
 * helper, converting the four strings with JavaStructMarshalHelper.marshalToSystemString. getAddr
 * then marshals the helper into a native buffer it allocates once and reuses. In the other
 * direction, toJavaStruct turns a native pointer or a helper into a new object, and
 * copyToJavaStruct moves helper values into the public fields, converting strings with
 * marshalToJavaString. _status_field is 1 while either copy runs, so a nested call skips its copy.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.lang;
using j = java;

namespace com.ms.win32
{
[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[JavaStruct("com.ms.win32.ENUMLOGFONTEX_X+ENUMLOGFONTEX_XHelper")]
public class ENUMLOGFONTEX_X : IJavaStruct
{
public int elfLogFont_lfHeight;


public int elfLogFont_lfWidth;


public int elfLogFont_lfEscapement;


public int elfLogFont_lfOrientation;


public int elfLogFont_lfWeight;


public sbyte elfLogFont_lfItalic;


public sbyte elfLogFont_lfUnderline;


public sbyte elfLogFont_lfStrikeOut;


public sbyte elfLogFont_lfCharSet;


public sbyte elfLogFont_lfOutPrecision;


public sbyte elfLogFont_lfClipPrecision;


public sbyte elfLogFont_lfQuality;


public sbyte elfLogFont_lfPitchAndFamily;


/// <summary>
/// The four string fields are converted through JavaStructMarshalHelper on the way into and out of
/// the helper, while the int and sbyte fields are copied unchanged.
/// </summary>
public string elfLogFont_lfFaceName;


public string elfFullName;


public string elfStyle;


public string elfScript;


[NonSerialized]
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32898)]
private ENUMLOGFONTEX_XHelper _helper_struct;


/// <summary>
/// 0 when idle and 1 while a copy between the public fields and the helper is running; both copy
/// methods check it and set it back to 0 at the end.
/// </summary>
[NonSerialized]
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32898)]
private int _status_field;


/// <summary>
/// IntPtr.Zero until getAddr allocates the native buffer; from then on it is the cached buffer
/// address.
/// </summary>
[NonSerialized]
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32898)]
private IntPtr _addr_of_struct_fld;


[NonSerialized]
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32898)]
private GCHandle _gc_handle_fld;


public ENUMLOGFONTEX_X()  
{
_helper_struct = new ENUMLOGFONTEX_XHelper();
_status_field = 0;
initStructHelper(_helper_struct);
}

/// <summary>
/// Stores the given helper without reading it, so the public fields keep their defaults (0 and
/// null) until copyToJavaStruct fills them.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32772)]
public ENUMLOGFONTEX_X(ENUMLOGFONTEX_XHelper _obj)
  {
_helper_struct = _obj;
}

[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
[JavaFlags(4227077)]
public virtual Object MemberwiseClone()/* throws java.lang.CloneNotSupportedException */
{
	{
	// Its return value is not used; base.MemberwiseClone makes a shallow copy, so the clone shares
	// _helper_struct and the native buffer address, and getAddr on either object writes into the
	// same memory.
	ObjectImpl.clone(this);
	}
	return base.MemberwiseClone();
}

[JavaFlags(4227073)]
public override String ToString()
{
	{
	return ObjectImpl.jloToString(this);
	}
}

[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32769)]
public virtual void copyToJavaStruct(Object _new_data)
{
// Any other type, null included, raises IllegalArgumentException, and this check runs before the
// status test.
if (_new_data is ENUMLOGFONTEX_XHelper)
   {
   // A nested call made while a copy is running returns without changing anything.
   if (_status_field != 0)
       {
       }
   else
       {
       _status_field = 1;
   ENUMLOGFONTEX_XHelper _source_ = (ENUMLOGFONTEX_XHelper) _new_data;
   // The source is first copied into this object's own helper, so later getAddr calls write
   // the same values that were just read.
   _helper_struct.elfFullName = _source_.elfFullName;
   _helper_struct.elfLogFont_lfCharSet = _source_.elfLogFont_lfCharSet;
   _helper_struct.elfLogFont_lfClipPrecision = _source_.elfLogFont_lfClipPrecision;
   _helper_struct.elfLogFont_lfEscapement = _source_.elfLogFont_lfEscapement;
   _helper_struct.elfLogFont_lfFaceName = _source_.elfLogFont_lfFaceName;
   _helper_struct.elfLogFont_lfHeight = _source_.elfLogFont_lfHeight;
   _helper_struct.elfLogFont_lfItalic = _source_.elfLogFont_lfItalic;
   _helper_struct.elfLogFont_lfOrientation = _source_.elfLogFont_lfOrientation;
   _helper_struct.elfLogFont_lfOutPrecision = _source_.elfLogFont_lfOutPrecision;
   _helper_struct.elfLogFont_lfPitchAndFamily = _source_.elfLogFont_lfPitchAndFamily;
   _helper_struct.elfLogFont_lfQuality = _source_.elfLogFont_lfQuality;
   _helper_struct.elfLogFont_lfStrikeOut = _source_.elfLogFont_lfStrikeOut;
   _helper_struct.elfLogFont_lfUnderline = _source_.elfLogFont_lfUnderline;
   _helper_struct.elfLogFont_lfWeight = _source_.elfLogFont_lfWeight;
   _helper_struct.elfLogFont_lfWidth = _source_.elfLogFont_lfWidth;
   _helper_struct.elfScript = _source_.elfScript;
   _helper_struct.elfStyle = _source_.elfStyle;
   // On the way out of the helper, strings go through marshalToJavaString, so the public string
   // fields hold converted values rather than the helper's own references.
   elfFullName = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.elfFullName);
   elfLogFont_lfCharSet = _helper_struct.elfLogFont_lfCharSet;
   elfLogFont_lfClipPrecision = _helper_struct.elfLogFont_lfClipPrecision;
   elfLogFont_lfEscapement = _helper_struct.elfLogFont_lfEscapement;
   elfLogFont_lfFaceName = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.elfLogFont_lfFaceName);
   elfLogFont_lfHeight = _helper_struct.elfLogFont_lfHeight;
   elfLogFont_lfItalic = _helper_struct.elfLogFont_lfItalic;
   elfLogFont_lfOrientation = _helper_struct.elfLogFont_lfOrientation;
   elfLogFont_lfOutPrecision = _helper_struct.elfLogFont_lfOutPrecision;
   elfLogFont_lfPitchAndFamily = _helper_struct.elfLogFont_lfPitchAndFamily;
   elfLogFont_lfQuality = _helper_struct.elfLogFont_lfQuality;
   elfLogFont_lfStrikeOut = _helper_struct.elfLogFont_lfStrikeOut;
   elfLogFont_lfUnderline = _helper_struct.elfLogFont_lfUnderline;
   elfLogFont_lfWeight = _helper_struct.elfLogFont_lfWeight;
   elfLogFont_lfWidth = _helper_struct.elfLogFont_lfWidth;
   elfScript = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.elfScript);
   elfStyle = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.elfStyle);
   _status_field = 0;
       }
   }
else
   {
   throw new j.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.ENUMLOGFONTEX_X+ENUMLOGFONTEX_XHelper");
   }
}

[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32769)]
public virtual IntPtr getAddr()
{
// Native memory sized for the helper's native layout is allocated only on the first call; later
// calls reuse the same address, and nothing shown frees it.
if ((_addr_of_struct_fld).Equals(IntPtr.Zero))
  {
  _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ENUMLOGFONTEX_XHelper)));
  }
// The current helper values are written to the native address on every call, so native code always
// sees the latest values and not those from the first call.
Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
return _addr_of_struct_fld;
}

[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32769)]
public virtual Object getUrtStruct()
{
	
	Object _loc_obj_;
	// During a copy the helper is returned as it stands, without taking the public fields, so its
	// values may be older than the public fields.
	if (_status_field != 0)
	    _loc_obj_ = _helper_struct;
	else
	    {
	    _status_field = 1;
	    // Each string goes through marshalToSystemString before it is stored in the helper;
	    // getAddr later marshals these values into the fixed-size character fields of the native
	    // record.
	    _helper_struct.elfFullName = JavaStructMarshalHelper.marshalToSystemString(elfFullName);
	    _helper_struct.elfLogFont_lfCharSet = elfLogFont_lfCharSet;
	    _helper_struct.elfLogFont_lfClipPrecision = elfLogFont_lfClipPrecision;
	    _helper_struct.elfLogFont_lfEscapement = elfLogFont_lfEscapement;
	    _helper_struct.elfLogFont_lfFaceName = JavaStructMarshalHelper.marshalToSystemString(elfLogFont_lfFaceName);
	    _helper_struct.elfLogFont_lfHeight = elfLogFont_lfHeight;
	    _helper_struct.elfLogFont_lfItalic = elfLogFont_lfItalic;
	    _helper_struct.elfLogFont_lfOrientation = elfLogFont_lfOrientation;
	    _helper_struct.elfLogFont_lfOutPrecision = elfLogFont_lfOutPrecision;
	    _helper_struct.elfLogFont_lfPitchAndFamily = elfLogFont_lfPitchAndFamily;
	    _helper_struct.elfLogFont_lfQuality = elfLogFont_lfQuality;
	    _helper_struct.elfLogFont_lfStrikeOut = elfLogFont_lfStrikeOut;
	    _helper_struct.elfLogFont_lfUnderline = elfLogFont_lfUnderline;
	    _helper_struct.elfLogFont_lfWeight = elfLogFont_lfWeight;
	    _helper_struct.elfLogFont_lfWidth = elfLogFont_lfWidth;
	    _helper_struct.elfScript = JavaStructMarshalHelper.marshalToSystemString(elfScript);
	    _helper_struct.elfStyle = JavaStructMarshalHelper.marshalToSystemString(elfStyle);
	    _loc_obj_ = _helper_struct;
	    _status_field = 0;
	    }
	return _loc_obj_;
}

[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32772)]
public virtual void initStructHelper(Object _struct_helper)
{
// An object that is not an ENUMLOGFONTEX_XHelper throws InvalidCastException; null passes the cast
// and is stored as the helper.
_helper_struct = (ENUMLOGFONTEX_XHelper) _struct_helper;
}

[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32777)]
public static Object toJavaStruct(Object _obj)
{
// A native pointer is first turned into a helper by ptrToStruct; a helper passed directly is
// wrapped as it is, and any other type fails the cast below with InvalidCastException.
if (_obj == null)
    return (Object)null;

	
Object _loc_obj_ = (_obj is IntPtr) ? JavaStructMarshalHelper.ptrToStruct(j.lang.Class.FromType(typeof(ENUMLOGFONTEX_X)), (IntPtr)_obj) : _obj;
	
ENUMLOGFONTEX_X _loc_juo_ = new ENUMLOGFONTEX_X((ENUMLOGFONTEX_XHelper) _loc_obj_);
// Passing the object's own helper makes copyToJavaStruct copy it onto itself, which changes
// nothing, and then fill and convert the public fields from it.
_loc_juo_.copyToJavaStruct(_loc_juo_._helper_struct);
return _loc_juo_;
}

/// <summary>
/// Fields are laid out in declaration order. With the default ANSI character set each ByValTStr
/// takes SizeConst bytes, so Marshal.SizeOf gives 5*4 + 8*1 + 32 + 64 + 32 + 32 = 188 bytes, the
/// size getAddr allocates. Reordering fields or changing a SizeConst changes that layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack=8)]
[JavaFlags(32809)]
[EditorBrowsable(EditorBrowsableState.Never)]
[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
public class ENUMLOGFONTEX_XHelper
{
[MarshalAs(UnmanagedType.I4)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public int elfLogFont_lfHeight;


[MarshalAs(UnmanagedType.I4)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public int elfLogFont_lfWidth;


[MarshalAs(UnmanagedType.I4)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public int elfLogFont_lfEscapement;


[MarshalAs(UnmanagedType.I4)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public int elfLogFont_lfOrientation;


[MarshalAs(UnmanagedType.I4)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public int elfLogFont_lfWeight;


/// <summary>
/// I1 marshals each sbyte as one signed byte, so a native byte above 127 reads back negative; for
/// example 0xFF becomes -1.
/// </summary>
[MarshalAs(UnmanagedType.I1)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public sbyte elfLogFont_lfItalic;


[MarshalAs(UnmanagedType.I1)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public sbyte elfLogFont_lfUnderline;


[MarshalAs(UnmanagedType.I1)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public sbyte elfLogFont_lfStrikeOut;


[MarshalAs(UnmanagedType.I1)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public sbyte elfLogFont_lfCharSet;


[MarshalAs(UnmanagedType.I1)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public sbyte elfLogFont_lfOutPrecision;


[MarshalAs(UnmanagedType.I1)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public sbyte elfLogFont_lfClipPrecision;


[MarshalAs(UnmanagedType.I1)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public sbyte elfLogFont_lfQuality;


[MarshalAs(UnmanagedType.I1)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public sbyte elfLogFont_lfPitchAndFamily;


/// <summary>
/// The string is stored inline as SizeConst characters including the terminating null, so a face
/// name longer than 31 characters is cut short when marshaled.
/// </summary>
[MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public string elfLogFont_lfFaceName;


/// <summary>
/// With a SizeConst of 64 and room kept for the terminating null, at most 63 characters survive
/// marshaling.
/// </summary>
[MarshalAs(UnmanagedType.ByValTStr, SizeConst=64)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public string elfFullName;


[MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public string elfStyle;


[MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public string elfScript;

public ENUMLOGFONTEX_XHelper() 
{
}

[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
[JavaFlags(4227077)]
public virtual Object MemberwiseClone()/* throws java.lang.CloneNotSupportedException */
{
	{
	ObjectImpl.clone(this);
	}
	return base.MemberwiseClone();
}

[JavaFlags(4227073)]
public override String ToString()
{
	{
	return ObjectImpl.jloToString(this);
	}
}
}

}
}
