/*
 * Wraps a record made of a nested point and two ints, kept both as public fields and as a nested
 * sequential helper that native code sees. The point is itself a wrapper with its own helper. Copy
 * methods therefore pass through to it: getUrtStruct takes the point's helper from
 * pt.getUrtStruct, and copyToJavaStruct either refreshes pt or builds it with POINT.toJavaStruct.
 * getAddr writes the helper, so getUrtStruct must run first for public-field edits to reach native
 * memory.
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

[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[JavaStruct("com.ms.win32.RBHITTESTINFO+RBHITTESTINFOHelper")]
[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
public class RBHITTESTINFO : IJavaStruct
{
	[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
	[JavaFlags(32809)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class RBHITTESTINFOHelper
	{
		/// <summary>
		/// The point is laid out inline inside this record's native memory, not as a pointer.
		/// </summary>
		[MarshalAs(UnmanagedType.Struct)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public POINT.POINTHelper pt;

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		[MarshalAs(UnmanagedType.I4)]
		public int flags;

		[MarshalAs(UnmanagedType.I4)]
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int iBand;

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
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

	/// <summary>
	/// The Java-side wrapper for the point; it may be null, and then getUrtStruct leaves the
	/// helper's point as it was.
	/// </summary>
	public POINT pt;

	public int flags;

	public int iBand;

	[NonSerialized]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32898)]
	private RBHITTESTINFOHelper _helper_struct;

	[NonSerialized]
	[JavaFlags(32898)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	private int _status_field;

	[NonSerialized]
	[JavaFlags(32898)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	private IntPtr _addr_of_struct_fld;

	[NonSerialized]
	[JavaFlags(32898)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	private GCHandle _gc_handle_fld;

	public RBHITTESTINFO()
	{
		_helper_struct = new RBHITTESTINFOHelper();
		_status_field = 0;
		initStructHelper(_helper_struct);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32772)]
	public RBHITTESTINFO(RBHITTESTINFOHelper _obj)
	{
		// Public fields, pt included, stay unset until copyToJavaStruct runs.
		_helper_struct = _obj;
	}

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

	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32769)]
	public virtual void copyToJavaStruct(object _new_data)
	{
		if (_new_data is RBHITTESTINFOHelper)
		{
			if (_status_field != 0)
			{
				// Returns at once if a copy is already in progress.
				return;
			}
			_status_field = 1;
			RBHITTESTINFOHelper source = (RBHITTESTINFOHelper)_new_data;
			_helper_struct.flags = source.flags;
			_helper_struct.iBand = source.iBand;
			// The point helper is shared by reference with the source, not copied field by field.
			_helper_struct.pt = source.pt;
			flags = _helper_struct.flags;
			iBand = _helper_struct.iBand;
			if (pt != null)
			{
				// Reuses the existing point wrapper, so other holders of pt see the new values.
				pt.copyToJavaStruct(_helper_struct.pt);
			}
			else
			{
				// With no wrapper yet, a new one is made from the helper's point.
				pt = (POINT)POINT.toJavaStruct(_helper_struct.pt);
			}
			_status_field = 0;
			return;
		}
		// Null and any non-helper argument reach this throw.
		throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.RBHITTESTINFO+RBHITTESTINFOHelper");
	}

	[JavaFlags(32769)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual IntPtr getAddr()
	{
		if (_addr_of_struct_fld.Equals(IntPtr.Zero))
		{
			// A fresh byte array sized to the marshaled helper is pinned, so native code gets a
			// separate block instead of the helper object itself.
			_gc_handle_fld = GCHandle.Alloc(new byte[Marshal.SizeOf(_helper_struct)], GCHandleType.Pinned);
			_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
		}
		// Writes the current helper, nested point included, into the pinned block; the block is
		// reused on later calls.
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
			_helper_struct.flags = flags;
			_helper_struct.iBand = iBand;
			if (pt != null)
			{
				// The point wrapper syncs its own helper first, and that helper then becomes the
				// nested point.
				_helper_struct.pt = (POINT.POINTHelper)pt.getUrtStruct();
			}
			result = _helper_struct;
			_status_field = 0;
		}
		return result;
	}

	[JavaFlags(32772)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void initStructHelper(object _struct_helper)
	{
		_helper_struct = (RBHITTESTINFOHelper)_struct_helper;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(32777)]
	public static object toJavaStruct(object _obj)
	{
		if (_obj == null)
		{
			return null;
		}
		// A native pointer is read into a new helper; any other object is cast to the helper type.
		RBHITTESTINFO javaStruct = new RBHITTESTINFO((RBHITTESTINFOHelper)((_obj is IntPtr) ? JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(RBHITTESTINFO)), (IntPtr)_obj) : _obj));
		// The self-copy fills flags and iBand, and builds pt through POINT.toJavaStruct because a
		// new wrapper has no point yet.
		javaStruct.copyToJavaStruct(javaStruct._helper_struct);
		return javaStruct;
	}
}
