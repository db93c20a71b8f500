/*
 * Lets callers fill or read a five-int native record through plain public fields, using an inner
 * sequential-layout helper as the marshaling image. getUrtStruct copies the public fields into the
 * helper, and getAddr writes the helper to a pinned address. toJavaStruct and copyToJavaStruct go
 * the other way, from a native pointer or helper back into the public fields. _status_field is 1
 * while a copy is running, so a nested call skips the copy.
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
[JavaStruct("com.ms.win32.EVENTMSG+EVENTMSGHelper")]
public class EVENTMSG : IJavaStruct
{
public int message;


public int paramL;


public int paramH;


public int time;


public int hwnd;


[NonSerialized]
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32898)]
private EVENTMSGHelper _helper_struct;


/// <summary>
/// 0 when idle and 1 during a copy between the public fields and the helper; both copy methods test
/// it and reset it to 0 when they finish.
/// </summary>
[NonSerialized]
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32898)]
private int _status_field;


[NonSerialized]
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32898)]
private IntPtr _addr_of_struct_fld;


[NonSerialized]
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32898)]
private GCHandle _gc_handle_fld;


public EVENTMSG()  
{
_helper_struct = new EVENTMSGHelper();
_status_field = 0;
initStructHelper(_helper_struct);
}

/// <summary>
/// Wraps an existing helper without reading it, so the public fields stay 0 until copyToJavaStruct
/// fills them, as toJavaStruct does.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32772)]
public EVENTMSG(EVENTMSGHelper _obj)
  {
_helper_struct = _obj;
}

[JavaFlags(4227077)]
[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
public virtual Object MemberwiseClone()/* throws java.lang.CloneNotSupportedException */
{
	{
	// Its return value is not used; the copy comes from base.MemberwiseClone, a shallow copy, so
	// the clone shares _helper_struct and the cached address with this object.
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
// Any other type, null included, raises IllegalArgumentException, even while a copy is running.
if (_new_data is EVENTMSGHelper)
   {
   if (_status_field != 0)
       {
       }
   else
       {
       _status_field = 1;
   // Values go into this object's helper first and are then read back into the public fields, so
   // both hold the same five values afterwards.
   EVENTMSGHelper _source_ = (EVENTMSGHelper) _new_data;
   _helper_struct.hwnd = _source_.hwnd;
   _helper_struct.message = _source_.message;
   _helper_struct.paramH = _source_.paramH;
   _helper_struct.paramL = _source_.paramL;
   _helper_struct.time = _source_.time;
   hwnd = _helper_struct.hwnd;
   message = _helper_struct.message;
   paramH = _helper_struct.paramH;
   paramL = _helper_struct.paramL;
   time = _helper_struct.time;
   _status_field = 0;
       }
   }
else
   {
   throw new j.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.EVENTMSG+EVENTMSGHelper");
   }
}

[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public virtual IntPtr getAddr()
{
// Only the first call pins the helper and caches its address; later calls reuse that handle and
// address.
if ((_addr_of_struct_fld).Equals(IntPtr.Zero))
  {
  _gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
  _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
  }
// This writes the helper's current values, not the public fields; call getUrtStruct first if the
// public fields changed since the last sync.
Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
return _addr_of_struct_fld;
}

[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32769)]
public virtual Object getUrtStruct()
{
	
	Object _loc_obj_;
	if (_status_field != 0)
	    _loc_obj_ = _helper_struct;
	else
	    {
	    _status_field = 1;
	    _helper_struct.hwnd = hwnd;
	    _helper_struct.message = message;
	    _helper_struct.paramH = paramH;
	    _helper_struct.paramL = paramL;
	    _helper_struct.time = time;
	    _loc_obj_ = _helper_struct;
	    _status_field = 0;
	    }
	return _loc_obj_;
}

[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32772)]
public virtual void initStructHelper(Object _struct_helper)
{
_helper_struct = (EVENTMSGHelper) _struct_helper;
}

[JavaFlags(32777)]
[EditorBrowsable(EditorBrowsableState.Never)]
public static Object toJavaStruct(Object _obj)
{
if (_obj == null)
    return (Object)null;

	
Object _loc_obj_ = (_obj is IntPtr) ? JavaStructMarshalHelper.ptrToStruct(j.lang.Class.FromType(typeof(EVENTMSG)), (IntPtr)_obj) : _obj;
	
EVENTMSG javaStruct = new EVENTMSG((EVENTMSGHelper) _loc_obj_);
// Passing the object's own helper makes copyToJavaStruct copy it onto itself, which changes
// nothing, and then fill the public fields from it.
javaStruct.copyToJavaStruct(javaStruct._helper_struct);
return javaStruct;
}

/// <summary>
/// Five 4-byte ints laid out in declaration order give a 20-byte record, so reordering these fields
/// changes the native layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack=8)]
[JavaFlags(32809)]
[EditorBrowsable(EditorBrowsableState.Never)]
[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
public class EVENTMSGHelper
{
[MarshalAs(UnmanagedType.I4)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public int message;


[MarshalAs(UnmanagedType.I4)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public int paramL;


[MarshalAs(UnmanagedType.I4)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public int paramH;


[MarshalAs(UnmanagedType.I4)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public int time;


[MarshalAs(UnmanagedType.I4)]
[JavaFlags(32769)]
[EditorBrowsable(EditorBrowsableState.Never)]
public int hwnd;

public EVENTMSGHelper() 
{
}

[JavaFlags(4227077)]
[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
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
