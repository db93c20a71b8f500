/*
 * Mirrors a menu item description as a class with public int and string fields, and moves it to
 * and from a sequential-layout helper that the interop marshaller can lay out in native memory.
 * getUrtStruct copies the public fields into the helper, and getAddr writes the helper into an
 * unmanaged block. In the other direction, toJavaStruct builds an instance from a helper or a
 * native pointer, and copyToJavaStruct refreshes the public fields. The public fields and the
 * helper are two separate copies, so each direction needs its copy call before the other side
 * reads the data. A status flag stops a copy from starting while another one is running.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security; 
using System.Security.Permissions;
using com.ms.lang;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using com.ms.vjsharp.awt;
using com.ms.vjsharp.datatype;
using com.ms.win32;
namespace com.ms.win32
{
[JavaStruct("com.ms.win32.MENUITEMINFO_T+MENUITEMINFO_THelper")][JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
public class MENUITEMINFO_T : IJavaStruct
{
    public int cbSize = 0;
	public int fMask = 0;
	public int fType = 0;
	public int fState = 0;
	public int wID = 0;
	public int hSubMenu = 0;
	public int hbmpChecked = 0;
	public int hbmpUnchecked = 0;
	public int dwItemData = 0;
	public String dwTypeData = null;
	public int cch = 0;
    /// <summary>
    /// Holds the marshalable copy of the data. It is shared by reference with any caller that
    /// getUrtStruct returned it to.
    /// </summary>
    [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
	private MENUITEMINFO_THelper _helper_struct = null;
	/// <summary>
	/// This is 1 while a copy between the public fields and the helper is running and 0 otherwise.
	/// A nonzero value makes copyToJavaStruct return at once and getUrtStruct return the helper
	/// unchanged.
	/// </summary>
	[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
	private int _status_field = 0;
	/// <summary>
	/// Zero until getAddr first allocates native memory for the helper. After that the same address
	/// is returned on every call.
	/// </summary>
	[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
	private System.IntPtr _addr_of_struct_fld = System.IntPtr.Zero;
	[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
	private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
	
	public MENUITEMINFO_T()
	{
        // 44 is eleven fields of four bytes each, counting the string as a four-byte pointer. Only
        // the public field is set here; the helper's cbSize stays 0 until getUrtStruct copies it
        // across.
        cbSize = 44;
		_helper_struct = new MENUITEMINFO_THelper();
		_status_field = 0;
		initStructHelper(_helper_struct);
	}
	
	/// <summary>
	/// Wraps an existing helper without reading from it. The public fields, cbSize included, stay 0
	/// until copyToJavaStruct runs, which toJavaStruct does right after.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
	public MENUITEMINFO_T(MENUITEMINFO_THelper _obj)
	{
		_helper_struct = _obj;
	}
	
	
	/// <summary>
	/// Once ObjectImpl.clone returns, the result comes from the base MemberwiseClone, which is
	/// shallow. The clone therefore shares this instance's helper object and native address.
	/// </summary>
	[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	public virtual System.Object MemberwiseClone()
	{
		ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}

	[JavaFlags(4227073)]
	public override String ToString()
	{
		return ObjectImpl.jloToString(this);
	}
	
	
	/// <summary>
	/// Works in two stages: the helper's fields take the argument's values, and then the public
	/// fields take the helper's values, with the string converted by marshalToJavaString. When the
	/// argument is this instance's own helper, as in toJavaStruct, the first stage assigns each
	/// field to itself. A null argument is not a helper, so it throws IllegalArgumentException.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
	public virtual void copyToJavaStruct(System.Object _new_data)
	{
		if (_new_data is MENUITEMINFO_THelper)		{
            if (_status_field != 0)			{
                return;
            }
			
			_status_field = 1;
			MENUITEMINFO_THelper _h = (MENUITEMINFO_THelper) _new_data;
			_helper_struct.cbSize = (int) _h.cbSize;
			_helper_struct.cch = (int) _h.cch;
			_helper_struct.dwItemData = (int) _h.dwItemData;
			_helper_struct.dwTypeData = (String) _h.dwTypeData;
			_helper_struct.fMask = (int) _h.fMask;
			_helper_struct.fState = (int) _h.fState;
			_helper_struct.fType = (int) _h.fType;
			_helper_struct.hSubMenu = (int) _h.hSubMenu;
			_helper_struct.hbmpChecked = (int) _h.hbmpChecked;
			_helper_struct.hbmpUnchecked = (int) _h.hbmpUnchecked;
			_helper_struct.wID = (int) _h.wID;
			
			this.cbSize = (int) _helper_struct.cbSize;
			this.cch = (int) _helper_struct.cch;
			this.dwItemData = (int) _helper_struct.dwItemData;
			this.dwTypeData = (String) JavaStructMarshalHelper.marshalToJavaString(_helper_struct.dwTypeData);
			this.fMask = (int) _helper_struct.fMask;
			this.fState = (int) _helper_struct.fState;
			this.fType = (int) _helper_struct.fType;
			this.hSubMenu = (int) _helper_struct.hSubMenu;
			this.hbmpChecked = (int) _helper_struct.hbmpChecked;
			this.hbmpUnchecked = (int) _helper_struct.hbmpUnchecked;
			this.wID = (int) _helper_struct.wID;	
			_status_field = 0;
		}
		else		{
            throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MENUITEMINFO_T+MENUITEMINFO_THelper");		}

	}
	
	/// <summary>
	/// Allocates native memory for the helper once and keeps its address in a field, so the address
	/// stays valid for later calls. Each call writes the helper's current values into that memory. Call
	/// getUrtStruct first if the public fields have changed, because this method copies only from
	/// the helper.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
	public virtual System.IntPtr getAddr()
	{
		if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
		{			
            // The size comes from Marshal.SizeOf on the helper, so it follows the helper's field
            // layout and the width of its string pointer.
            _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(_helper_struct));
		}
		// Passing false tells the marshaller not to release what an earlier call wrote into the
		// block. On the first call the block holds uninitialized memory.
		Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
		return _addr_of_struct_fld;
	}	
	
	/// <summary>
	/// Returns the helper object itself, not a copy, so any changes the caller makes to it are seen
	/// by getAddr. The string is converted through marshalToSystemString on the way in.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
	public virtual System.Object getUrtStruct()
	{
        if (_status_field != 0)
        {
            return _helper_struct;
        }

		_status_field = 1;
		_helper_struct.cbSize = (int) this.cbSize;
		_helper_struct.cch = (int) this.cch;
		_helper_struct.dwItemData = (int) this.dwItemData;
		_helper_struct.dwTypeData = (String) JavaStructMarshalHelper.marshalToSystemString(this.dwTypeData);
		_helper_struct.fMask = (int) this.fMask;
		_helper_struct.fState = (int) this.fState;
		_helper_struct.fType = (int) this.fType;
		_helper_struct.hSubMenu = (int) this.hSubMenu;
		_helper_struct.hbmpChecked = (int) this.hbmpChecked;
		_helper_struct.hbmpUnchecked = (int) this.hbmpUnchecked;
		_helper_struct.wID = (int) this.wID;
		MENUITEMINFO_T.MENUITEMINFO_THelper _temp_obj =(MENUITEMINFO_T.MENUITEMINFO_THelper) _helper_struct;
		_status_field = 0;
		return _temp_obj;
	}
	
	[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
	public virtual void initStructHelper(System.Object _struct_helper)
	{
		_helper_struct = (MENUITEMINFO_THelper)_struct_helper;
	}
	
	
	/// <summary>
	/// Null gives null. An IntPtr is read back into a helper through ptrToStruct; any other object
	/// must already be a helper, or the cast throws InvalidCastException. The new instance wraps
	/// that helper, and copyToJavaStruct then fills its public fields from it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32777)]
	public static System.Object toJavaStruct(System.Object _obj)
	{
		if (_obj == null)		{
            return null;
        }

		MENUITEMINFO_T new_struct_type = new MENUITEMINFO_T((MENUITEMINFO_T.MENUITEMINFO_THelper)(_obj is System.IntPtr ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MENUITEMINFO_T)), (System.IntPtr)_obj) : _obj));
		new_struct_type.copyToJavaStruct(new_struct_type._helper_struct);
		return new_struct_type;
	}
	/// <summary>
	/// With sequential layout, the declaration order here is the native field order, which differs
	/// from the order the copy methods use. Moving a field changes the native layout. CharSet.Auto
	/// picks the character width that the LPTStr on dwTypeData uses.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
	[JavaFlags(32809)]
	[EditorBrowsable(EditorBrowsableState.Never), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]    
public class 	MENUITEMINFO_THelper
	{
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
		public int cbSize = 0;
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
		public int fMask = 0;
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
		public int fType = 0;
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
		public int fState = 0;
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
		public int wID = 0;
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
		public int hSubMenu = 0;
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
		public int hbmpChecked = 0;
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
		public int hbmpUnchecked = 0;
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
		public int dwItemData = 0;
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.LPTStr)]
		public String dwTypeData = null;
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
		public int cch = 0;

		public MENUITEMINFO_THelper()
		{
		}


		[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}

}

} // namespace com.ms.win32
