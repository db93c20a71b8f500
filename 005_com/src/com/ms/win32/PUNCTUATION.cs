/*
 * Keeps one record with an int and a string in two forms: public fields that callers read and
 * write, and the nested helper, whose sequential layout is what native code sees. getUrtStruct
 * pushes the public fields into the helper, and copyToJavaStruct pulls a helper's values into both
 * forms. toJavaStruct builds a wrapper from a helper or a native pointer, and getAddr writes the
 * helper into native memory. getAddr copies the helper, not the public fields, so getUrtStruct
 * must run first for edits to reach native memory.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using java.lang;

namespace com.ms.win32;

[JavaStruct("com.ms.win32.PUNCTUATION+PUNCTUATIONHelper")]
[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
public class PUNCTUATION : IJavaStruct
{
	/// <summary>
	/// CharSet.Auto together with LPTStr makes szPunctuation marshal as a native string pointer
	/// whose character width follows the platform default.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
	[JavaFlags(32809)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class PUNCTUATIONHelper
	{
		[MarshalAs(UnmanagedType.I4)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public int iSize;

		[MarshalAs(UnmanagedType.LPTStr)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public string szPunctuation;

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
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

	public int iSize;

	public string szPunctuation;

	[NonSerialized]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32898)]
	private PUNCTUATIONHelper _helper_struct;

	/// <summary>
	/// Set to 1 while a copy between the public fields and the helper is running, and back to 0
	/// once it is done; both copy methods check it and skip their work when it is not 0.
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

	public PUNCTUATION()
	{
		_helper_struct = new PUNCTUATIONHelper();
		_status_field = 0;
		// Goes through the virtual initStructHelper, so a subclass override also sees the new
		// helper.
		initStructHelper(_helper_struct);
	}

	[JavaFlags(32772)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PUNCTUATION(PUNCTUATIONHelper _obj)
	{
		// Adopts the helper by reference without filling the public fields, so iSize stays 0 and
		// szPunctuation null until copyToJavaStruct runs, as toJavaStruct does.
		_helper_struct = _obj;
	}

	[JavaFlags(4227077)]
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	public virtual object MemberwiseClone()
	{
		ObjectImpl.clone(this);
		// The copy is shallow, so the clone shares _helper_struct and the native address with this
		// object.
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
		if (_new_data is PUNCTUATIONHelper)
		{
			// A call made while a copy is already running returns here and leaves both forms
			// unchanged.
			if (_status_field != 0)
			{
				return;
			}
			_status_field = 1;
			PUNCTUATIONHelper source = (PUNCTUATIONHelper)_new_data;
			_helper_struct.iSize = source.iSize;
			_helper_struct.szPunctuation = source.szPunctuation;
			iSize = _helper_struct.iSize;
			// The native-side string is turned back into the Java string type before it is stored
			// in the public field.
			szPunctuation = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.szPunctuation);
			_status_field = 0;
			return;
		}
		// Any other argument, null included since null fails the is test, lands here.
		throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.PUNCTUATION+PUNCTUATIONHelper");
	}

	[JavaFlags(32769)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual IntPtr getAddr()
	{
		// Allocates native memory for the helper once and reuses that address on every later call;
		// it stays allocated for the life of this object.
		if (_addr_of_struct_fld.Equals(IntPtr.Zero))
		{
			_addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(PUNCTUATIONHelper)));
		}
		// Rewrites the whole helper into that native block on each call, so the native memory
		// reflects the helper as it stands now, not the public fields.
		Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, fDeleteOld: false);
		return _addr_of_struct_fld;
	}

	[JavaFlags(32769)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getUrtStruct()
	{
		object result;
		// While a copy is running, the helper is returned as it stands, without refreshing it from
		// the public fields.
		if (_status_field != 0)
		{
			result = _helper_struct;
		}
		else
		{
			_status_field = 1;
			_helper_struct.iSize = iSize;
			// The Java string is converted to a System string, which the LPTStr marshaling on the
			// helper expects.
			_helper_struct.szPunctuation = JavaStructMarshalHelper.marshalToSystemString(szPunctuation);
			result = _helper_struct;
			_status_field = 0;
		}
		return result;
	}

	[JavaFlags(32772)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void initStructHelper(object _struct_helper)
	{
		_helper_struct = (PUNCTUATIONHelper)_struct_helper;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32777)]
	public static object toJavaStruct(object _obj)
	{
		if (_obj == null)
		{
			return null;
		}
		// An IntPtr is read back from native memory into a new helper; any other non-null object
		// is cast, and a wrong type throws InvalidCastException.
		PUNCTUATION javaStruct = new PUNCTUATION((PUNCTUATIONHelper)((_obj is IntPtr) ? JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(PUNCTUATION)), (IntPtr)_obj) : _obj));
		// Passing the wrapper its own helper copies the helper's values onto themselves and then
		// fills the public fields from it.
		javaStruct.copyToJavaStruct(javaStruct._helper_struct);
		return javaStruct;
	}
}
