using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
namespace com.ms.win32 {
/// <summary>
/// <para><see cref="com.ms.win32.REBARINFO"/> is a public Java class that is
/// used to marshal data to/from native Win32 DLLs.  This class
/// can be used to manage native Win32
/// data structures in a type-safe and secure manner.</para>
/// </summary>
/// <since>1.2.0</since>
/// <tag>Interop-&gt;Win32.1.4</tag>
[SuppressMessage("Microsoft.Usage", "CA2235:MarkAllNonSerializableFields")]
[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
[JavaStruct("com.ms.win32.REBARINFO+REBARINFOHelper")]
[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
public class REBARINFO : IJavaStruct{
/// <summary>
/// These public fields are the managed copy only. getUrtStruct pushes them into _helper_struct and
/// copyToJavaStruct pulls them back, so changes here reach native memory only after getUrtStruct.
/// </summary>
public int cbSize;
public int fMask;
public int himl;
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
REBARINFOHelper _helper_struct;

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
/// The default size of 12 is three 4-byte fields with Pack=1. Adding or removing a helper field
/// must change this number to match.
/// </summary>
public REBARINFO()
    {
        
        // for internal use only, initialize the java structure to the initial state
        cbSize = 12;
        // for internal use only, builds com struct from shell structure and register links
        _helper_struct = new REBARINFOHelper();
        _status_field = 0;
        initStructHelper(_helper_struct);
    }

/// <summary>
/// Constructs <see cref="com.ms.win32.REBARINFO"/> using native structure  given as parameter
/// </summary>
/// <tag>Interop-&gt;Win32</tag>
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32772)]
public REBARINFO(REBARINFOHelper _obj)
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
		if ((_new_data is REBARINFOHelper))
		{
			// This is a reentry guard: a nested call made while a copy is in progress returns
			// without copying. A null or a wrong type fails the type test above and throws.
			if (_status_field != 0)
				return;
			_status_field = 1;
			// The helper is copied first and the shell fields second, so both match on return.
			// When called from toJavaStruct, _data is _helper_struct itself, and the first half
			// copies each field onto itself.
			REBARINFOHelper _data = (REBARINFOHelper) _new_data;
			
			// copy from _data into the _helper_struct fields
			
			_helper_struct.cbSize = _data.cbSize;
			
			_helper_struct.fMask = _data.fMask;
			
			_helper_struct.himl = _data.himl;
			
			// copy from _helper_struct into the shell structure fields
			
			cbSize = _helper_struct.cbSize;
			
			fMask = _helper_struct.fMask;
			
			himl = _helper_struct.himl;
			
			_status_field = 0;
		}
		else
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.REBARINFO+REBARINFOHelper");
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
		// The helper is pinned once and its address cached, so later calls return the same
		// address.
		if (_addr_of_struct_fld.Equals(IntPtr.Zero))
		{
			_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
			_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
		}
		// The pinned block is rewritten from the helper only. Call getUrtStruct first so that
		// shell field changes are included.
		Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
		return _addr_of_struct_fld;
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32769)]
	public virtual Object getUrtStruct()
	{
		// While a refresh is in progress, this returns the helper unchanged.
		if (_status_field != 0)
			return _helper_struct;
		_status_field = 1;
		
		// copy from the shell structure fields to the _helper_struct fields
		
		_helper_struct.cbSize = cbSize;
		
		_helper_struct.fMask = fMask;
		
		_helper_struct.himl = himl;
		// The caller receives _helper_struct itself, and getAddr sees any later change made to it.
		REBARINFOHelper _result = _helper_struct;
		{
			_status_field = 0;
		}
		return _result;
	}
	/// <summary>
	/// <p>This method updates fields in REBARINFO structure so their values are identical to
	/// those in given native structure.</p>
	/// </summary>
	/// <since>1.2.0</since>
	/// <tag>Interop-&gt;Advanced</tag>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32772)]
	public virtual void initStructHelper(Object _struct_helper)
	{
		// A helper of the wrong type makes the cast throw InvalidCastException. The shell fields
		// are not synchronized with the new helper until getUrtStruct or copyToJavaStruct runs.
		_helper_struct = (REBARINFOHelper) _struct_helper;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32777)]
	public static object toJavaStruct(object _obj)
	{
		// A null gives null. An IntPtr is read from native memory into a new helper. Any other
		// object must already be a REBARINFOHelper, or the cast throws.
		if (_obj == null)
			return null;
		REBARINFO _ret_val = new REBARINFO((REBARINFOHelper) (_obj is IntPtr ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(REBARINFO)), (IntPtr) _obj) : _obj));
		// Passing the wrapper's own helper fills the shell fields from it and leaves the helper
		// unchanged.
		_ret_val.copyToJavaStruct(_ret_val._helper_struct);
		return _ret_val;
	}

	////////////////////////////////////
	// com.ms.win32.REBARINFO.REBARINFOHelper

	[StructLayout(LayoutKind.Sequential, Pack=1)]
	[SuppressMessage("Microsoft.Usage", "CA2235:MarkAllNonSerializableFields")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32809)]
	public class REBARINFOHelper {
		
		/// <summary>
		/// Declaration order here is the native field order, at offsets 0, 4 and 8. Keep the shell
		/// fields and both copy lists in step with it.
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
		public int himl;
/// <summary>
/// Every field starts at 0, including cbSize. The 12 set by the outer constructor reaches the
/// helper only through getUrtStruct.
/// </summary>
public REBARINFOHelper()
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
