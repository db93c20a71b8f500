using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
namespace com.ms.win32 {
/// <summary>
/// <para><see cref="com.ms.win32.REBARBANDINFO"/> is a public Java class that is
/// used to marshal data to/from native Win32 DLLs.  This class
/// can be used to manage native Win32
/// data structures in a type-safe and secure manner.</para>
/// </summary>
/// <since>1.2.0</since>
/// <tag>Interop-&gt;Win32.1.4</tag>
[SuppressMessage("Microsoft.Usage", "CA2235:MarkAllNonSerializableFields")]
[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
[JavaStruct("com.ms.win32.REBARBANDINFO+REBARBANDINFOHelper")]
[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
public class REBARBANDINFO : IJavaStruct{
/// <summary>
/// These public fields are the managed copy only. getUrtStruct pushes them into _helper_struct and
/// copyToJavaStruct pulls them back, so a change here reaches native memory only after getUrtStruct
/// runs.
/// </summary>
public int cbSize;
public int fMask;
public int fStyle;
public int clrFore;
public int clrBack;
public int lpText;
public int cch;
public int iImage;
public int hwndChild;
public int cxMinChild;
public int cyMinChild;
public int cx;
public int hbmBack;
public int wID;
/// <summary>
/// <para>Stores the native structure. Everytime getUrtStruct is called,
/// this structure is refreshed from the fields and returned
/// that way.</para>
/// </summary>
/// <since>1.2.0</since>
/// <tag>Interop-&gt;Win32</tag>
[NonSerialized]
[JavaFlags(32898)]

// for internal use only, establishes links between java object and com struct pointing to the java object
[EditorBrowsable(EditorBrowsableState.Never)]
REBARBANDINFOHelper _helper_struct;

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
/// The default size of 56 is fourteen 4-byte fields with Pack=1 and no padding. Adding or removing
/// a helper field must change this number to match.
/// </summary>
public REBARBANDINFO()
    {
        
        // for internal use only, initialize the java structure to the initial state
        cbSize = 56;
        // for internal use only, builds com struct from shell structure and register links
        _helper_struct = new REBARBANDINFOHelper();
        _status_field = 0;
        // REBARBANDINFO_IE4 hides this method instead of overriding it. When this constructor runs
        // as part of an IE4 construction, this call stores the base-sized helper, and the derived
        // constructor replaces it afterwards.
        initStructHelper(_helper_struct);
    }

/// <summary>
/// Constructs <see cref="com.ms.win32.REBARBANDINFO"/> using native structure  given as parameter
/// </summary>
/// <tag>Interop-&gt;Win32</tag>
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32772)]
public REBARBANDINFO(REBARBANDINFOHelper _obj)
    {
        // This constructor neither sets cbSize nor calls initStructHelper. The shell fields stay
        // zero until copyToJavaStruct fills them from _obj.
        _helper_struct = _obj;
    }


	////////////////////////////////////
	// java.lang.Object implementation
	////////////////////////////////////

	/// <summary>
	///  see <see cref="java.lang.Object.clone"/>  
	///  <p/>
	///  Please refer to Java and VJ++ documentation for more information on this method.
	/// </summary>
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[JavaFlags(4227077)]
	public virtual object MemberwiseClone()
	{
		// ObjectImpl.clone runs before the shallow copy. The copy then shares _helper_struct with
		// the original and copies its cached pinned address and handle.
		global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
	/// <summary>
	///  see <see cref="java.lang.Object.toString"/>  
	///  <p/>
	///  Please refer to Java and VJ++ documentation for more information on this method.
	/// </summary>
	[JavaFlags(4227073)]
	public override string ToString()
	{
		return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	}


	/// <summary>
	/// <p>This method copies fields from the given native structure into the current object.</p>
	/// </summary>
	/// <tag>Interop-&gt;Advanced</tag>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32769)]
	public virtual void copyToJavaStruct(object _new_data)
	{
		// copy from _new_data into this object
		if ((_new_data is REBARBANDINFOHelper))
		{
			// This is a reentry guard: while a copy at this level is in progress, a nested call
			// returns without copying anything. A null or a wrong type fails the type test above
			// and throws.
			if (_status_field != 0)
				return;
			_status_field = 1;
			// The helper is copied first and the shell fields second, so both hold the same values
			// on return. When called from toJavaStruct, _data is _helper_struct itself, and the
			// first half copies each field onto itself.
			REBARBANDINFOHelper _data = (REBARBANDINFOHelper) _new_data;
			
			// copy from _data into the _helper_struct fields
			
			_helper_struct.cbSize = _data.cbSize;
			
			_helper_struct.cch = _data.cch;
			
			_helper_struct.clrBack = _data.clrBack;
			
			_helper_struct.clrFore = _data.clrFore;
			
			_helper_struct.cx = _data.cx;
			
			_helper_struct.cxMinChild = _data.cxMinChild;
			
			_helper_struct.cyMinChild = _data.cyMinChild;
			
			_helper_struct.fMask = _data.fMask;
			
			_helper_struct.fStyle = _data.fStyle;
			
			_helper_struct.hbmBack = _data.hbmBack;
			
			_helper_struct.hwndChild = _data.hwndChild;
			
			_helper_struct.iImage = _data.iImage;
			
			_helper_struct.lpText = _data.lpText;
			
			_helper_struct.wID = _data.wID;
			
			// copy from _helper_struct into the shell structure fields
			
			cbSize = _helper_struct.cbSize;
			
			cch = _helper_struct.cch;
			
			clrBack = _helper_struct.clrBack;
			
			clrFore = _helper_struct.clrFore;
			
			cx = _helper_struct.cx;
			
			cxMinChild = _helper_struct.cxMinChild;
			
			cyMinChild = _helper_struct.cyMinChild;
			
			fMask = _helper_struct.fMask;
			
			fStyle = _helper_struct.fStyle;
			
			hbmBack = _helper_struct.hbmBack;
			
			hwndChild = _helper_struct.hwndChild;
			
			iImage = _helper_struct.iImage;
			
			lpText = _helper_struct.lpText;
			
			wID = _helper_struct.wID;
			
			_status_field = 0;
		}
		else
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.REBARBANDINFO+REBARBANDINFOHelper");
	}

	/// <summary>
	/// <p>Returns a pointer to structure at native side</p>
	/// </summary>
	/// <since>1.2.0</since>
	/// <tag>Interop-&gt;Advanced</tag>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32769)]
	public virtual IntPtr getAddr()
	{
		// The helper is pinned once and its address cached, so every later call returns the same
		// address.
		if (_addr_of_struct_fld.Equals(IntPtr.Zero))
		{
			_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
			_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
		}
		// This rewrites the pinned block from the helper's fields on every call. Shell fields are
		// not read here, so call getUrtStruct first if they have changed.
		Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
		return _addr_of_struct_fld;
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32769)]
	public virtual Object getUrtStruct()
	{
		// While a refresh is in progress, this returns the helper as it stands. Each level has its
		// own private _status_field, so the derived class setting its flag does not block this
		// method.
		if (_status_field != 0)
			return _helper_struct;
		_status_field = 1;
		
		// copy from the shell structure fields to the _helper_struct fields
		
		_helper_struct.cbSize = cbSize;
		
		_helper_struct.cch = cch;
		
		_helper_struct.clrBack = clrBack;
		
		_helper_struct.clrFore = clrFore;
		
		_helper_struct.cx = cx;
		
		_helper_struct.cxMinChild = cxMinChild;
		
		_helper_struct.cyMinChild = cyMinChild;
		
		_helper_struct.fMask = fMask;
		
		_helper_struct.fStyle = fStyle;
		
		_helper_struct.hbmBack = hbmBack;
		
		_helper_struct.hwndChild = hwndChild;
		
		_helper_struct.iImage = iImage;
		
		_helper_struct.lpText = lpText;
		
		_helper_struct.wID = wID;
		// The result is _helper_struct itself, not a copy, and getAddr sees any later change made
		// to it.
		REBARBANDINFOHelper _result = _helper_struct;
		{
			_status_field = 0;
		}
		return _result;
	}
	/// <summary>
	/// <p>This method updates fields in REBARBANDINFO structure so their values are identical to
	/// those in given native structure.</p>
	/// </summary>
	/// <since>1.2.0</since>
	/// <tag>Interop-&gt;Advanced</tag>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32772)]
	public virtual void initStructHelper(Object _struct_helper)
	{
		// A helper of the wrong type makes the cast throw InvalidCastException. After the swap,
		// the shell fields and the new helper differ until getUrtStruct or copyToJavaStruct runs.
		_helper_struct = (REBARBANDINFOHelper) _struct_helper;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32777)]
	public static object toJavaStruct(object _obj)
	{
		// A null gives null. An IntPtr is read from native memory into a new helper. Any other
		// object must already be a REBARBANDINFOHelper, or the cast throws.
		if (_obj == null)
			return null;
		REBARBANDINFO _ret_val = new REBARBANDINFO((REBARBANDINFOHelper) (_obj is IntPtr ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(REBARBANDINFO)), (IntPtr) _obj) : _obj));
		// Passing the wrapper's own helper fills the shell fields from it and leaves the helper
		// unchanged.
		_ret_val.copyToJavaStruct(_ret_val._helper_struct);
		return _ret_val;
	}


	////////////////////////////////////
	// com.ms.win32.REBARBANDINFO.REBARBANDINFOHelper

	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
	[SuppressMessage("Microsoft.Usage", "CA2235:MarkAllNonSerializableFields")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32809)]
	public class REBARBANDINFOHelper {
		
		/// <summary>
		/// Declaration order here is the native field order. With Pack=1 the fourteen I4 fields sit
		/// end to end at offsets 0 through 52, so the shell fields and both copy lists must follow
		/// this order.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int cbSize;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int fMask;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int fStyle;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int clrFore;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int clrBack;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int lpText;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int cch;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int iImage;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int hwndChild;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int cxMinChild;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int cyMinChild;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int cx;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int hbmBack;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int wID;
/// <summary>
/// Every field starts at 0, including cbSize. The 56 set by the outer constructor reaches the
/// helper only through getUrtStruct.
/// </summary>
public REBARBANDINFOHelper()
		{
			
		}


		////////////////////////////////////
		// java.lang.Object implementation
		////////////////////////////////////
		

		/// <summary>
		///  see <see cref="java.lang.Object.clone"/>  
		///  <p/>
		///  Please refer to Java and VJ++ documentation for more information on this method.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		/// <summary>
		///  see <see cref="java.lang.Object.toString"/>  
		///  <p/>
		///  Please refer to Java and VJ++ documentation for more information on this method.
		/// </summary>
		[JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}

}
