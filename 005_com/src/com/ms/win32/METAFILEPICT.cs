/*
 * Holds a metafile picture description in four public int fields and keeps a sequential-layout
 * helper that interop code passes in their place. getUrtStruct copies the public fields into the
 * helper and returns it, copyToJavaStruct copies a helper's values back into the public fields,
 * and toJavaStruct builds an instance from a helper or a native pointer. getAddr hands out the
 * address of the helper object itself, pinned in place, rather than a separate buffer. A status
 * flag makes either copy skip its work while another copy is running.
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
[JavaStruct("com.ms.win32.METAFILEPICT+METAFILEPICTHelper")][JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]    
public class METAFILEPICT : IJavaStruct
{
	public int mm = 0;
	public int xExt = 0;
	public int yExt = 0;
	public int hMF = 0;
	[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
	private METAFILEPICTHelper _helper_struct = null;
	[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
	private int _status_field = 0;
	[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
	private System.IntPtr _addr_of_struct_fld = System.IntPtr.Zero;
	[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
	private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
	
	/// <summary>
	/// There is no size field to set here, so the helper starts with all four values at 0.
	/// </summary>
	public METAFILEPICT()
	{		
		_helper_struct = new METAFILEPICTHelper();
		_status_field = 0;
		initStructHelper(_helper_struct);
	}
	
	/// <summary>
	/// Wraps the helper without copying from it. The public fields stay 0 until copyToJavaStruct
	/// runs, as toJavaStruct calls it right after.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
	public METAFILEPICT(METAFILEPICTHelper _obj)
	{
		_helper_struct = _obj;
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
	
	
	/// <summary>
	/// Fills the helper from the argument, and then the public fields from the helper. All four
	/// fields are ints, so no conversion is needed. Anything other than a helper, null included,
	/// throws IllegalArgumentException.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
	public virtual void copyToJavaStruct(System.Object _new_data)
	{
		if (_new_data is METAFILEPICTHelper)		{
            if (_status_field != 0)			{
                return;
            }

			_status_field = 1;
			METAFILEPICTHelper _h = (METAFILEPICTHelper) _new_data;
			_helper_struct.hMF = (int) _h.hMF;
			_helper_struct.mm = (int) _h.mm;
			_helper_struct.xExt = (int) _h.xExt;
			_helper_struct.yExt = (int) _h.yExt;
			
			this.hMF = (int) _helper_struct.hMF;
			this.mm = (int) _helper_struct.mm;
			this.xExt = (int) _helper_struct.xExt;
			this.yExt = (int) _helper_struct.yExt;
			_status_field = 0;
		}
		else		{
            throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.METAFILEPICT+METAFILEPICTHelper");		}

	}
	
	[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
	public virtual System.IntPtr getAddr()
	{
		if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
		{			
			// Pinning stops the garbage collector from moving the helper, so the address stays
			// valid across calls. The helper's int-only sequential layout lets the handle return
			// the address of its field data.
			_gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
            _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
		}
		// The target is the helper's own pinned memory, so this writes the helper's values onto
		// themselves. Native writes through the returned address change the helper directly and
		// reach the public fields only through copyToJavaStruct.
		Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
		return _addr_of_struct_fld;
	}	
	
	/// <summary>
	/// Returns the helper object itself after copying the four public fields into it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
	public virtual System.Object getUrtStruct()
	{
        if (_status_field != 0)
        {
            return _helper_struct;
        }

		_status_field = 1;
			_helper_struct.hMF = (int) this.hMF;
			_helper_struct.mm = (int) this.mm;
			_helper_struct.xExt = (int) this.xExt;
			_helper_struct.yExt = (int) this.yExt;
		METAFILEPICT.METAFILEPICTHelper _temp_obj =(METAFILEPICT.METAFILEPICTHelper) _helper_struct;
		_status_field = 0;
		return _temp_obj;
	}	
	
	[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
	public virtual void initStructHelper(System.Object _struct_helper)
	{
		_helper_struct = (METAFILEPICTHelper)_struct_helper;
	}
	
	
	/// <summary>
	/// Null gives null. An IntPtr is read into a new helper through ptrToStruct; anything else must
	/// already be a helper, or the cast throws.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32777)]
	public static System.Object toJavaStruct(System.Object _obj)
	{
		if (_obj == null)		{
            return null;
        }

		METAFILEPICT new_struct_type = new METAFILEPICT((METAFILEPICT.METAFILEPICTHelper)(_obj is System.IntPtr ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(METAFILEPICT)), (System.IntPtr)_obj) : _obj));
		new_struct_type.copyToJavaStruct(new_struct_type._helper_struct);
		return new_struct_type;
	}
	/// <summary>
	/// Declaration order here is the native order (mm, xExt, yExt, hMF), whatever order the copy
	/// methods use.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[JavaFlags(32809)]
	[EditorBrowsable(EditorBrowsableState.Never), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]    
public class 	METAFILEPICTHelper
	{
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
		public int mm = 0;
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
		public int xExt = 0;
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
		public int yExt = 0;
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
		public int hMF = 0;

		public METAFILEPICTHelper()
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
