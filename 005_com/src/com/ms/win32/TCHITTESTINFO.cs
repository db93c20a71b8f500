/*
 * Mirrors a three-int record between public fields that Java-style code reads and writes and a
 * nested sequential helper that the runtime marshals to native memory. The wrapper owns one
 * helper. getUrtStruct pushes the public fields into it, copyToJavaStruct pulls a helper's values
 * into both it and the public fields, and getAddr pins the helper and returns its address.
 * toJavaStruct builds a wrapper from a helper or a native pointer, and a status flag set during
 * each copy stops a nested copy.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using java.lang;

namespace com.ms.win32
{
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[JavaStruct("com.ms.win32.TCHITTESTINFO+TCHITTESTINFOHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	public class TCHITTESTINFO : IJavaStruct
	{
		/// <summary>
		/// Pack = 1 with three I4 fields gives a 12-byte block with no padding: pt_x at offset 0,
		/// pt_y at 4 and flags at 8.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		[JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		public class TCHITTESTINFOHelper
		{
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int pt_x;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int pt_y;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int flags;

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

		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never), NonSerialized]
		private TCHITTESTINFOHelper _helper_struct;

		public int pt_x;

		public int pt_y;

		public int flags;

		/// <summary>
		/// Set to 1 only for the span of a copy in copyToJavaStruct or getUrtStruct; while it is 1,
		/// copyToJavaStruct returns at once and getUrtStruct returns the helper without refreshing
		/// it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), NonSerialized]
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

		public TCHITTESTINFO()
		{
			_helper_struct = new TCHITTESTINFOHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public TCHITTESTINFO(TCHITTESTINFOHelper _obj)
		{
			_helper_struct = _obj;
		}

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

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			TCHITTESTINFOHelper source = _new_data as TCHITTESTINFOHelper;
			if (source == null)
			{
				throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.TCHITTESTINFO+TCHITTESTINFOHelper");
			}
			if (_status_field != 0)
			{
				return;
			}
			_status_field = 1;
			// Source goes into the owned helper first and then the helper goes into the public
			// fields; when source is the owned helper, as in toJavaStruct, the first three
			// assignments change nothing.
			_helper_struct.flags = source.flags;
			_helper_struct.pt_x = source.pt_x;
			_helper_struct.pt_y = source.pt_y;
			flags = _helper_struct.flags;
			pt_x = _helper_struct.pt_x;
			pt_y = _helper_struct.pt_y;
			_status_field = 0;
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Only the helper is written, never the public fields, so changes to pt_x, pt_y or
			// flags reach this address only after getUrtStruct has copied them in.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			TCHITTESTINFOHelper result;
			if (_status_field != 0)
			{
				result = _helper_struct;
			}
			else
			{
				_status_field = 1;
				_helper_struct.flags = flags;
				_helper_struct.pt_x = pt_x;
				_helper_struct.pt_y = pt_y;
				result = _helper_struct;
				_status_field = 0;
			}
			return result;
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			_helper_struct = (TCHITTESTINFOHelper)_struct_helper;
		}

		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			// A native pointer goes through JavaStructMarshalHelper.ptrToStruct; any other object
			// must already be a TCHITTESTINFOHelper, or the cast throws InvalidCastException.
			TCHITTESTINFO javaStruct = new TCHITTESTINFO((TCHITTESTINFOHelper)((!(_obj is IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(TCHITTESTINFO)), (IntPtr)_obj)));
			// Fills the public fields from the shared helper: one holding pt_x 5, pt_y 7 and flags
			// 2 yields a wrapper with those three values.
			javaStruct.copyToJavaStruct(javaStruct._helper_struct);
			return javaStruct;
		}
	}
}
