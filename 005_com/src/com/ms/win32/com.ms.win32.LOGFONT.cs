/*
 * Mirrors the Win32 LOGFONT record in two forms: public fields that callers read and write, and a
 * nested helper class whose sequential layout the interop marshaler can copy to and from native
 * memory. getUrtStruct pushes the public fields into the helper, and getAddr writes that helper
 * into a native block. copyToJavaStruct pulls a helper's values back into the public fields.
 * toJavaStruct builds a wrapper from either a helper or a native pointer. The instance holds one
 * helper for its whole life, and _status_field keeps a copy in progress from being entered again.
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
[JavaStruct("com.ms.win32.LOGFONT+LOGFONTHelper")]
public class LOGFONT : IJavaStruct
{
	/// <summary>
	/// Sequential layout means the marshaler lays the fields out in declared order: five 4-byte
	/// ints, then eight single bytes, then the inline face-name buffer. The helper is a class, not
	/// a struct, so the wrapper and any caller that holds it share one instance.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[JavaFlags(32809)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class LOGFONTHelper
	{
		[MarshalAs(UnmanagedType.I4)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public int lfHeight;

		[MarshalAs(UnmanagedType.I4)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public int lfWidth;

		[MarshalAs(UnmanagedType.I4)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public int lfEscapement;

		[MarshalAs(UnmanagedType.I4)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public int lfOrientation;

		[MarshalAs(UnmanagedType.I4)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public int lfWeight;

		[MarshalAs(UnmanagedType.I1)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public sbyte lfItalic;

		[MarshalAs(UnmanagedType.I1)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public sbyte lfUnderline;

		[MarshalAs(UnmanagedType.I1)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public sbyte lfStrikeOut;

		[MarshalAs(UnmanagedType.I1)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public sbyte lfCharSet;

		[MarshalAs(UnmanagedType.I1)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public sbyte lfOutPrecision;

		[MarshalAs(UnmanagedType.I1)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public sbyte lfClipPrecision;

		[MarshalAs(UnmanagedType.I1)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public sbyte lfQuality;

		[MarshalAs(UnmanagedType.I1)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public sbyte lfPitchAndFamily;

		/// <summary>
		/// The marshaler places this string inline as a fixed array of 32 characters. CharSet.Auto
		/// on the helper decides whether each character takes one byte or two.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public string lfFaceName;

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public new virtual object MemberwiseClone()
		{
			// The result of ObjectImpl.clone is discarded; the copy that is returned comes from
			// base.MemberwiseClone.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}

	/// <summary>
	/// This is the one helper that getUrtStruct fills and returns and that getAddr marshals. It is
	/// replaced only by initStructHelper or by the helper-taking constructor.
	/// </summary>
	[JavaFlags(32898)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[NonSerialized]
	private LOGFONTHelper _helper_struct;

	public int lfHeight;

	public int lfWidth;

	public int lfEscapement;

	public int lfOrientation;

	public int lfWeight;

	public sbyte lfItalic;

	public sbyte lfUnderline;

	public sbyte lfStrikeOut;

	public sbyte lfCharSet;

	public sbyte lfOutPrecision;

	public sbyte lfClipPrecision;

	public sbyte lfQuality;

	public sbyte lfPitchAndFamily;

	public string lfFaceName;

	/// <summary>
	/// Re-entry guard: it is 1 while a copy between the public fields and the helper is in progress
	/// and 0 otherwise. While it is nonzero, copyToJavaStruct returns at once and getUrtStruct
	/// hands back the helper without refreshing it.
	/// </summary>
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

	public LOGFONT()
	{
		_helper_struct = new LOGFONTHelper();
		_status_field = 0;
		// This passes the helper that was just assigned, so the call only repeats the assignment
		// through the virtual setter.
		initStructHelper(_helper_struct);
	}

	[JavaFlags(32772)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public LOGFONT(LOGFONTHelper _obj)
	{
		// Adopts the caller's helper without copying it, so later changes through either reference
		// are visible to both. The public fields stay at their defaults until copyToJavaStruct
		// runs.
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
		// A null argument also fails this type test and throws IllegalArgumentException.
		if (!(_new_data is LOGFONTHelper))
		{
			throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.LOGFONT+LOGFONTHelper");
		}
		if (_status_field != 0)
		{
			return;
		}
		_status_field = 1;
		LOGFONTHelper source = (LOGFONTHelper)_new_data;
		// The values are first copied into this object's own helper and then read back out of it,
		// so the helper and the public fields end up with the same values. When the source is the
		// object's own helper, the first half changes nothing.
		_helper_struct.lfCharSet = source.lfCharSet;
		_helper_struct.lfClipPrecision = source.lfClipPrecision;
		_helper_struct.lfEscapement = source.lfEscapement;
		_helper_struct.lfFaceName = source.lfFaceName;
		_helper_struct.lfHeight = source.lfHeight;
		_helper_struct.lfItalic = source.lfItalic;
		_helper_struct.lfOrientation = source.lfOrientation;
		_helper_struct.lfOutPrecision = source.lfOutPrecision;
		_helper_struct.lfPitchAndFamily = source.lfPitchAndFamily;
		_helper_struct.lfQuality = source.lfQuality;
		_helper_struct.lfStrikeOut = source.lfStrikeOut;
		_helper_struct.lfUnderline = source.lfUnderline;
		_helper_struct.lfWeight = source.lfWeight;
		_helper_struct.lfWidth = source.lfWidth;
		lfCharSet = _helper_struct.lfCharSet;
		lfClipPrecision = _helper_struct.lfClipPrecision;
		lfEscapement = _helper_struct.lfEscapement;
		// The native-style string is converted to the Java-side string type before it is stored.
		lfFaceName = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lfFaceName);
		lfHeight = _helper_struct.lfHeight;
		lfItalic = _helper_struct.lfItalic;
		lfOrientation = _helper_struct.lfOrientation;
		lfOutPrecision = _helper_struct.lfOutPrecision;
		lfPitchAndFamily = _helper_struct.lfPitchAndFamily;
		lfQuality = _helper_struct.lfQuality;
		lfStrikeOut = _helper_struct.lfStrikeOut;
		lfUnderline = _helper_struct.lfUnderline;
		lfWeight = _helper_struct.lfWeight;
		lfWidth = _helper_struct.lfWidth;
		_status_field = 0;
	}

	[JavaFlags(32769)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual IntPtr getAddr()
	{
		// Native memory for the helper is allocated on the first call only. Later calls reuse the
		// same address.
		if (_addr_of_struct_fld.Equals((object)IntPtr.Zero))
		{
			// Sizes follow the layout: with two-byte characters the block is 20 + 8 + 64 = 92
			// bytes, and with one-byte characters it is 20 + 8 + 32 = 60 bytes.
			_addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(LOGFONTHelper)));
		}
		// This writes the helper as it stands and does not read the public fields, so changes made
		// to them since the last getUrtStruct call are not in the block. With fDeleteOld false,
		// nothing left at the address by an earlier call is released first.
		Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, fDeleteOld: false);
		return _addr_of_struct_fld;
	}

	[JavaFlags(32769)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getUrtStruct()
	{
		object result;
		// While a copy is in progress, the helper is returned as it is.
		if (_status_field != 0)
		{
			result = _helper_struct;
		}
		else
		{
			_status_field = 1;
			_helper_struct.lfCharSet = lfCharSet;
			_helper_struct.lfClipPrecision = lfClipPrecision;
			_helper_struct.lfEscapement = lfEscapement;
			// The Java-side string is converted to a system string before the helper stores it.
			_helper_struct.lfFaceName = JavaStructMarshalHelper.marshalToSystemString(lfFaceName);
			_helper_struct.lfHeight = lfHeight;
			_helper_struct.lfItalic = lfItalic;
			_helper_struct.lfOrientation = lfOrientation;
			_helper_struct.lfOutPrecision = lfOutPrecision;
			_helper_struct.lfPitchAndFamily = lfPitchAndFamily;
			_helper_struct.lfQuality = lfQuality;
			_helper_struct.lfStrikeOut = lfStrikeOut;
			_helper_struct.lfUnderline = lfUnderline;
			_helper_struct.lfWeight = lfWeight;
			_helper_struct.lfWidth = lfWidth;
			// The same helper instance is returned on every call, not a copy, so later calls
			// overwrite what an earlier caller received.
			result = _helper_struct;
			_status_field = 0;
		}
		return result;
	}

	[JavaFlags(32772)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void initStructHelper(object _struct_helper)
	{
		_helper_struct = (LOGFONTHelper)_struct_helper;
	}

	[JavaFlags(32777)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object toJavaStruct(object _obj)
	{
		if (_obj == null)
		{
			return null;
		}
		// A null argument gives null. An IntPtr is read through ptrToStruct. Any other object is
		// cast to the helper, so an unrelated type throws InvalidCastException. The copy that
		// follows, from the new wrapper's own helper, only fills its public fields.
		object obj = new LOGFONT((LOGFONTHelper)((!(_obj is IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(LOGFONT)), (IntPtr)_obj)));
		((LOGFONT)obj).copyToJavaStruct(((LOGFONT)obj)._helper_struct);
		return obj;
	}
}
