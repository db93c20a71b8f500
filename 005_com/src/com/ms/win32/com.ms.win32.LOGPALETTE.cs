/*
 * Mirrors the Win32 LOGPALETTE record as public fields plus a sequentially laid-out helper that
 * the marshaler can copy to native memory. The palette entry is itself a wrapper (PALETTEENTRY)
 * with its own helper. Converting in either direction therefore recurses into that wrapper's
 * getUrtStruct, copyToJavaStruct or toJavaStruct. The copy methods, the _status_field guard and
 * getAddr work the same way as in the other struct wrappers: fill the helper with getUrtStruct
 * before calling getAddr.
 */
namespace com.ms.win32;

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using global::com.ms.vjsharp.cor;
using global::com.ms.vjsharp.lang;
using global::com.ms.vjsharp.@struct;
using java.lang;

[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[JavaStruct("com.ms.win32.LOGPALETTE+LOGPALETTEHelper")]
public class LOGPALETTE : IJavaStruct
{
	/// <summary>
	/// Two 2-byte shorts are followed by the nested entry helper, in declared order.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[JavaFlags(32809)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class LOGPALETTEHelper
	{
		[MarshalAs(UnmanagedType.I2)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public short palVersion;

		[MarshalAs(UnmanagedType.I2)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public short palNumEntries;

		/// <summary>
		/// UnmanagedType.Struct embeds the entry's fields inline in the native block rather than
		/// storing a pointer. There is room for one entry only, and palNumEntries is copied as a
		/// plain number that sizes nothing here.
		/// </summary>
		[MarshalAs(UnmanagedType.Struct)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public PALETTEENTRY.PALETTEENTRYHelper palPalEntry;

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public new virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}

	[JavaFlags(32898)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[NonSerialized]
	private LOGPALETTEHelper _helper_struct;

	public short palVersion;

	public short palNumEntries;

	/// <summary>
	/// This wrapper is kept separate from the helper's entry and is synchronised only by the copy
	/// methods.
	/// </summary>
	public PALETTEENTRY palPalEntry;

	[JavaFlags(32898)]
	[NonSerialized]
	[EditorBrowsable(EditorBrowsableState.Never)]
	private int _status_field;

	[JavaFlags(32898)]
	[NonSerialized]
	[EditorBrowsable(EditorBrowsableState.Never)]
	private IntPtr _addr_of_struct_fld;

	[JavaFlags(32898)]
	[NonSerialized]
	[EditorBrowsable(EditorBrowsableState.Never)]
	private GCHandle _gc_handle_fld;

	public LOGPALETTE()
	{
		_helper_struct = new LOGPALETTEHelper();
		_status_field = 0;
		initStructHelper(_helper_struct);
	}

	[JavaFlags(32772)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public LOGPALETTE(LOGPALETTEHelper _obj)
	{
		_helper_struct = _obj;
	}

	[JavaFlags(4227077)]
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	public new virtual object MemberwiseClone()
	{
		// Shallow copy: the clone shares the helper, handle field and address with this object.
		ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}

	[JavaFlags(4227073)]
	public override string ToString()
	{
		return ObjectImpl.jloToString(this);
	}

	[JavaFlags(32769)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void copyToJavaStruct(object _new_data)
	{
		if (!(_new_data is LOGPALETTEHelper))
		{
			throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.LOGPALETTE+LOGPALETTEHelper");
		}
		if (_status_field != 0)
		{
			return;
		}
		_status_field = 1;
		LOGPALETTEHelper source = (LOGPALETTEHelper)_new_data;
		_helper_struct.palNumEntries = source.palNumEntries;
		_helper_struct.palPalEntry = source.palPalEntry;
		_helper_struct.palVersion = source.palVersion;
		palNumEntries = _helper_struct.palNumEntries;
		// If an entry wrapper already exists, it is updated in place, so callers holding that
		// reference see the new values. Only when it is null is a new wrapper built from the
		// helper's entry.
		PALETTEENTRY palEntry = palPalEntry;
		if (palEntry == null)
		{
			palPalEntry = (PALETTEENTRY)PALETTEENTRY.toJavaStruct(_helper_struct.palPalEntry);
		}
		else
		{
			palEntry.copyToJavaStruct(_helper_struct.palPalEntry);
		}
		palVersion = _helper_struct.palVersion;
		_status_field = 0;
	}

	[JavaFlags(32769)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual IntPtr getAddr()
	{
		// Allocated on the first call only. Later calls reuse the same address.
		if (_addr_of_struct_fld.Equals((object)IntPtr.Zero))
		{
			_addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(LOGPALETTEHelper)));
		}
		// This marshals the nested entry helper as well, so the entry must have been pushed by
		// getUrtStruct first.
		Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, fDeleteOld: false);
		return _addr_of_struct_fld;
	}

	[JavaFlags(32769)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getUrtStruct()
	{
		object result;
		if (_status_field != 0)
		{
			result = _helper_struct;
		}
		else
		{
			_status_field = 1;
			_helper_struct.palNumEntries = palNumEntries;
			PALETTEENTRY palEntry = palPalEntry;
			// When palPalEntry is null, the helper's entry is left as it was, whether that is null
			// or a value from an earlier call.
			if (palEntry != null)
			{
				// The entry wrapper fills and returns its own helper, and that helper becomes the
				// nested value here.
				_helper_struct.palPalEntry = (PALETTEENTRY.PALETTEENTRYHelper)palEntry.getUrtStruct();
			}
			_helper_struct.palVersion = palVersion;
			result = _helper_struct;
			_status_field = 0;
		}
		return result;
	}

	[JavaFlags(32772)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void initStructHelper(object _struct_helper)
	{
		_helper_struct = (LOGPALETTEHelper)_struct_helper;
	}

	[JavaFlags(32777)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object toJavaStruct(object _obj)
	{
		if (_obj == null)
		{
			return null;
		}
		// Null gives null, an IntPtr is read through ptrToStruct, and anything else is cast to the
		// helper. The following copy creates the entry wrapper, because a new LOGPALETTE starts
		// with palPalEntry null.
		object obj = new LOGPALETTE((LOGPALETTEHelper)((!(_obj is IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(LOGPALETTE)), (IntPtr)_obj)));
		((LOGPALETTE)obj).copyToJavaStruct(((LOGPALETTE)obj)._helper_struct);
		return obj;
	}
}
