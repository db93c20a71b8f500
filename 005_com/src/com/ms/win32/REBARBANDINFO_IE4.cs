using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
namespace com.ms.win32 {
/// <summary>
/// <para><see cref="com.ms.win32.REBARBANDINFO_IE4"/> is a public Java class that is
/// used to marshal data to/from native Win32 DLLs.  This class
/// can be used to manage native Win32
/// data structures in a type-safe and secure manner.</para>
/// </summary>
/// <since>1.2.0</since>
/// <tag>Interop-&gt;Win32.1.4</tag>
[SuppressMessage("Microsoft.Usage", "CA2235:MarkAllNonSerializableFields")]
[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
[JavaStruct("com.ms.win32.REBARBANDINFO_IE4+REBARBANDINFO_IE4Helper")]
[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
public class REBARBANDINFO_IE4 : REBARBANDINFO, IJavaStruct{
/// <summary>
/// These six fields come after the inherited fourteen. In the helper they follow the base helper's
/// fields, giving 20 × 4 = 80 bytes.
/// </summary>
public int cyChild;
public int cyMaxChild;
public int cyIntegral;
public int cxIdeal;
public int lParam;
public int cxHeader;
/// <summary>
/// <para>Stores the native structure. Everytime getUrtStruct is called,
/// this structure is refreshed from the fields and returned
/// that way.</para>
/// </summary>
/// <since>1.2.0</since>
/// <tag>Interop-&gt;Win32</tag>
[NonSerialized]
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32898)]
REBARBANDINFO_IE4Helper _helper_struct;

/// <summary> Flags which tells about the status of the com struct </summary>
// for internal use only
[NonSerialized]
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32898)]
int _status_field;

/// <summary> Address of the pinned native structure </summary>
// for internal use only
[NonSerialized]
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32898)]
IntPtr _addr_of_struct_fld;

/// <summary> Handle that pins the native structure </summary>
// for internal use only
[NonSerialized]
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32898)]
GCHandle _gc_handle_fld;
/// <summary>
/// The base constructor runs first, writes cbSize = 56 and gives the base level a
/// REBARBANDINFOHelper. The steps below replace that helper with a single REBARBANDINFO_IE4Helper
/// shared by both levels.
/// </summary>
public REBARBANDINFO_IE4()
    {
        
        // for internal use only, builds com struct from shell structure and register links
        _helper_struct = new REBARBANDINFO_IE4Helper();
        // cbSize must be set after the base constructor, which writes 56. The value 80 covers
        // twenty 4-byte fields.
        _status_field = 0;
        // This call goes through this class's initStructHelper, which also hands the helper to the
        // base level. Without that, base.getUrtStruct would fill the discarded base-sized helper.
        initStructHelper(_helper_struct);
        
        // for internal use only, initialize the java structure to the initial state
        cbSize = 80;
    }

/// <summary>
/// Constructs <see cref="com.ms.win32.REBARBANDINFO_IE4"/> using native structure  given as parameter
/// </summary>
/// <tag>Interop-&gt;Win32</tag>
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32772)]
public REBARBANDINFO_IE4(REBARBANDINFO_IE4Helper _obj)
        : base(_obj)
    {
        // base(_obj) has already stored this same object at the base level, so both levels share
        // it.
        _helper_struct = _obj;
    }



	/// <summary>
	/// <p>This method copies fields from the given native structure into the current object.</p>
	/// </summary>
	/// <tag>Interop-&gt;Advanced</tag>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32769)]
	public override void copyToJavaStruct(Object _new_data)
	{
		// copy from _new_data into this object
		if ((_new_data is REBARBANDINFO_IE4Helper))
		{
			// This _status_field is separate from the base one, so setting it does not stop the
			// base copy below. A plain REBARBANDINFOHelper fails the type test and throws, even
			// though the base method would accept it.
			if (_status_field != 0)
				return;
			_status_field = 1;
			// The inherited fields are copied first, into the same shared helper.
			base.copyToJavaStruct(_new_data);
			REBARBANDINFO_IE4Helper _data = (REBARBANDINFO_IE4Helper) _new_data;
			
			// copy from _data into the _helper_struct fields
			
			_helper_struct.cxHeader = _data.cxHeader;
			
			_helper_struct.cxIdeal = _data.cxIdeal;
			
			_helper_struct.cyChild = _data.cyChild;
			
			_helper_struct.cyIntegral = _data.cyIntegral;
			
			_helper_struct.cyMaxChild = _data.cyMaxChild;
			
			_helper_struct.lParam = _data.lParam;
			
			// copy from _helper_struct into the shell structure fields
			
			cxHeader = _helper_struct.cxHeader;
			
			cxIdeal = _helper_struct.cxIdeal;
			
			cyChild = _helper_struct.cyChild;
			
			cyIntegral = _helper_struct.cyIntegral;
			
			cyMaxChild = _helper_struct.cyMaxChild;
			
			lParam = _helper_struct.lParam;
			
			_status_field = 0;
		}
		else
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.REBARBANDINFO_IE4+REBARBANDINFO_IE4Helper");
	}

	/// <summary>
	/// <p>Returns a pointer to structure at native side</p>
	/// </summary>
	/// <since>1.2.0</since>
	/// <tag>Interop-&gt;Advanced</tag>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32769)]
	public override IntPtr getAddr()
	{
		// This pins the whole derived helper, so the address covers all 80 bytes, with the base
		// fields first. This level caches its own address and handle, separate from the base
		// level's.
		if (_addr_of_struct_fld.Equals(IntPtr.Zero))
		{
			_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
			_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
		}
		Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
		return _addr_of_struct_fld;
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32769)]
	public override Object getUrtStruct()
	{
		if (_status_field != 0)
			return _helper_struct;
		// The base call below refreshes the inherited fields into the shared helper before the six
		// fields here are written.
		_status_field = 1;
		// get data from superclass and copy it
		base.getUrtStruct();
		
		// copy from the shell structure fields to the _helper_struct fields
		
		_helper_struct.cxHeader = cxHeader;
		
		_helper_struct.cxIdeal = cxIdeal;
		
		_helper_struct.cyChild = cyChild;
		
		_helper_struct.cyIntegral = cyIntegral;
		
		_helper_struct.cyMaxChild = cyMaxChild;
		
		_helper_struct.lParam = lParam;
		// This is the same object base.getUrtStruct filled, not a copy.
		REBARBANDINFO_IE4Helper _result = _helper_struct;
		{
			_status_field = 0;
		}
		return _result;
	}
	/// <summary>
	/// <p>This method updates fields in REBARBANDINFO_IE4 structure so their values are identical to
	/// those in given native structure.</p>
	/// </summary>
	/// <since>1.2.0</since>
	/// <tag>Interop-&gt;Advanced</tag>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32772)]
	public new virtual void initStructHelper(Object _struct_helper)
	{
		// Calling the base first makes both levels hold the same helper, and the constructor
		// depends on this.
		base.initStructHelper(_struct_helper);
		_helper_struct = (REBARBANDINFO_IE4Helper) _struct_helper;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32777)]
	public static object toJavaStruct(object _obj)
	{
		if (_obj == null)
			return null;
		// A null gives null, and an IntPtr is read with the REBARBANDINFO_IE4 layout. Any other
		// object must be a REBARBANDINFO_IE4Helper, or the cast throws.
		REBARBANDINFO_IE4 _ret_val = new REBARBANDINFO_IE4((REBARBANDINFO_IE4Helper) (_obj is IntPtr ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(REBARBANDINFO_IE4)), (IntPtr) _obj) : _obj));
		_ret_val.copyToJavaStruct(_ret_val._helper_struct);
		return _ret_val;
	}


	////////////////////////////////////
	// com.ms.win32.REBARBANDINFO_IE4.REBARBANDINFO_IE4Helper

	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
	[SuppressMessage("Microsoft.Usage", "CA2235:MarkAllNonSerializableFields")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32809)]
	public class REBARBANDINFO_IE4Helper : REBARBANDINFO.REBARBANDINFOHelper {
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int cyChild;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int cyMaxChild;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int cyIntegral;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int cxIdeal;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int lParam;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int cxHeader;
public REBARBANDINFO_IE4Helper()
		{
			
		}

	}
}

}
