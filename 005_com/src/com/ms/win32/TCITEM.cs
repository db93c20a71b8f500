/*
 * Mirrors a record of seven int fields between public fields used by Java-style code and a nested
 * sequential helper that is marshaled to native memory. The public fields and the helper are kept
 * in step only by explicit copies. getUrtStruct copies the public fields into the helper and
 * returns it, and copyToJavaStruct copies a given helper into the owned one and then into the
 * public fields. getAddr pins the owned helper once and marshals it to the pinned address, and
 * toJavaStruct wraps an existing helper or a native pointer.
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
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct("com.ms.win32.TCITEM+TCITEMHelper")]
	public class TCITEM : IJavaStruct
	{
		/// <summary>
		/// Seven I4 fields at Pack = 1 make a 28-byte block: mask at 0, dwState at 4, dwStateMask
		/// at 8, pszText at 12, cchTextMax at 16, iImage at 20 and lParam at 24.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		[JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class TCITEMHelper
		{
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int mask;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int dwState;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int dwStateMask;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int pszText;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int cchTextMax;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int iImage;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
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

		/// <summary>
		/// The helper is the object actually marshaled, and it can be shared with whoever passed it
		/// to the helper constructor or initStructHelper, so writes made through getUrtStruct are
		/// visible to them.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private TCITEMHelper _helper_struct;

		public int mask;

		public int dwState;

		public int dwStateMask;

		public int pszText;

		public int cchTextMax;

		public int iImage;

		public int lParam;

		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		[JavaFlags(32898)]
		private int _status_field;

		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private IntPtr _addr_of_struct_fld;

		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private GCHandle _gc_handle_fld;

		public TCITEM()
		{
			_helper_struct = new TCITEMHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public TCITEM(TCITEMHelper _obj)
		{
			_helper_struct = _obj;
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			// base.MemberwiseClone is a shallow copy, so the clone and the original share one
			// helper and one cached native address.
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
			TCITEMHelper source = _new_data as TCITEMHelper;
			if (source == null)
			{
				throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.TCITEM+TCITEMHelper");
			}
			// While a copy is in progress this call does nothing, leaving both the helper and the
			// public fields unchanged.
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
			pszText = _helper_struct.pszText;
			_status_field = 0;
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				// The pinned handle keeps the helper in place, so the address cached on the first
				// call stays valid for later calls.
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// getAddr reads only the helper; after changing public fields, call getUrtStruct first
			// or the native copy holds the older values.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			TCITEMHelper result;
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
				_helper_struct.pszText = pszText;
				result = _helper_struct;
				_status_field = 0;
			}
			return result;
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// The cast throws InvalidCastException for any other type.
			_helper_struct = (TCITEMHelper)_struct_helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			// A native pointer is converted by JavaStructMarshalHelper.ptrToStruct, whose result
			// must be a TCITEMHelper; a non-pointer object is cast directly.
			TCITEM javaStruct = new TCITEM((TCITEMHelper)((!(_obj is IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(TCITEM)), (IntPtr)_obj)));
			// For example, a helper with mask 1 and iImage 3 produces a wrapper whose mask is 1
			// and iImage is 3, with the other five fields copied the same way.
			javaStruct.copyToJavaStruct(javaStruct._helper_struct);
			return javaStruct;
		}
	}
}
