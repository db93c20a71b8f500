/*
 * Mirrors a record of six ints and one string between public fields used by Java-style code and a
 * nested sequential helper marshaled to native memory. getUrtStruct copies the public fields into
 * the helper, copyToJavaStruct copies a given helper into the owned one and then into the public
 * fields, and toJavaStruct builds a wrapper around a helper or a native pointer. Because of the
 * string, getAddr marshals the helper into a native block it allocates rather than pinning the
 * helper. The text also passes through JavaStructMarshalHelper conversions in each direction.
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
	[JavaStruct("com.ms.win32.TCITEM_T+TCITEM_THelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	public class TCITEM_T : IJavaStruct
	{
		/// <summary>
		/// Pack = 8 lets the pointer-sized pszText be aligned: with 4-byte pointers the block is 28
		/// bytes, and with 8-byte pointers pszText moves to offset 16 and the block grows to 40.
		/// </summary>
		[JavaFlags(32809)]
		[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
		[EditorBrowsable(EditorBrowsableState.Never), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class TCITEM_THelper
		{
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int mask;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int dwState;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int dwStateMask;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.LPTStr)]
			[JavaFlags(32769)]
			public string pszText;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int cchTextMax;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int iImage;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int lParam;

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

		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private TCITEM_THelper _helper_struct;

		public int mask;

		public int dwState;

		public int dwStateMask;

		public string pszText;

		public int cchTextMax;

		public int iImage;

		public int lParam;

		/// <summary>
		/// Holds 1 only during a copy in copyToJavaStruct or getUrtStruct; while it is 1, those
		/// methods skip copying.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private int _status_field;

		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;

		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private GCHandle _gc_handle_fld;

		public TCITEM_T()
		{
			_helper_struct = new TCITEM_THelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public TCITEM_T(TCITEM_THelper _obj)
		{
			// The given helper is kept by reference, and the public fields stay null or zero until
			// copyToJavaStruct runs.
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
			TCITEM_THelper source = _new_data as TCITEM_THelper;
			if (source == null)
			{
				throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.TCITEM_T+TCITEM_THelper");
			}
			if (_status_field != 0)
			{
				return;
			}
			_status_field = 1;
			_helper_struct.cchTextMax = source.cchTextMax;
			_helper_struct.dwState = source.dwState;
			_helper_struct.dwStateMask = source.dwStateMask;
			_helper_struct.iImage = source.iImage;
			_helper_struct.lParam = source.lParam;
			_helper_struct.mask = source.mask;
			_helper_struct.pszText = source.pszText;
			cchTextMax = _helper_struct.cchTextMax;
			dwState = _helper_struct.dwState;
			dwStateMask = _helper_struct.dwStateMask;
			iImage = _helper_struct.iImage;
			lParam = _helper_struct.lParam;
			mask = _helper_struct.mask;
			// pszText is the only field converted rather than assigned; getUrtStruct applies
			// marshalToSystemString in the opposite direction.
			pszText = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.pszText);
			_status_field = 0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			// A pinned GCHandle requires a blittable object, and the string field makes this
			// helper non-blittable, so a separate native block is used instead.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				// Allocates native memory for the helper once; the cached address is reused on
				// later calls.
				_addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(TCITEM_THelper)));
			}
			// StructureToPtr writes the native string pointer into the block. It reads only the
			// helper, so call getUrtStruct first after changing public fields.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			TCITEM_THelper result;
			if (_status_field != 0)
			{
				result = _helper_struct;
			}
			else
			{
				_status_field = 1;
				_helper_struct.cchTextMax = cchTextMax;
				_helper_struct.dwState = dwState;
				_helper_struct.dwStateMask = dwStateMask;
				_helper_struct.iImage = iImage;
				_helper_struct.lParam = lParam;
				_helper_struct.mask = mask;
				_helper_struct.pszText = JavaStructMarshalHelper.marshalToSystemString(pszText);
				result = _helper_struct;
				_status_field = 0;
			}
			return result;
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			_helper_struct = (TCITEM_THelper)_struct_helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			// A native pointer goes through JavaStructMarshalHelper.ptrToStruct and must yield a
			// TCITEM_THelper; any other object is cast directly.
			TCITEM_T javaStruct = new TCITEM_T((TCITEM_THelper)((!(_obj is IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(TCITEM_T)), (IntPtr)_obj)));
			// Fills the public fields: a helper with cchTextMax 64 and iImage 2 yields a wrapper
			// with the same two values, and with pszText as returned by marshalToJavaString.
			javaStruct.copyToJavaStruct(javaStruct._helper_struct);
			return javaStruct;
		}
	}
}
