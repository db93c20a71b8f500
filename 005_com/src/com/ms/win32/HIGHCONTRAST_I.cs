/*
 * Mirrors the same native structure as a variant whose scheme slot is a plain 32-bit integer, so
 * neither copy direction converts a string. Callers edit the public fields, getUrtStruct copies
 * them into the nested helper, and getAddr pins that helper and marshals it into its own memory.
 * copyToJavaStruct and toJavaStruct bring values back from a helper or a native pointer, and a
 * shared status flag turns a nested copy into a no-op.
 */
using System;
using System.ComponentModel;
using com.ms.dll;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.util;
using java.lang;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.win32
{
	[JavaFlags(4130)]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct("com.ms.win32.HIGHCONTRAST_I+HIGHCONTRAST_IHelper")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	internal class HIGHCONTRAST_I : IJavaStruct
	{
		[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
		[JavaFlags(36906)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		internal class HIGHCONTRAST_IHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int cbSize;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwFlags;

			/// <summary>
			/// Held as a raw integer, so the copy methods assign it directly, with none of the
			/// string conversion done elsewhere.
			/// </summary>
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int lpszDefaultScheme;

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

		public int cbSize;

		public int dwFlags;

		public int lpszDefaultScheme;

		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private HIGHCONTRAST_IHelper _helper_struct;

		/// <summary>
		/// While set to 1 a copy is running; copyToJavaStruct then returns at once and getUrtStruct
		/// returns the helper without refreshing it.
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
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		[JavaFlags(4098)]
		public HIGHCONTRAST_I()
		{
			// Unlike the public constructors in this document, cbSize is left at 0 here; callers
			// must set it before native code reads it.
			_helper_struct = new HIGHCONTRAST_IHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public HIGHCONTRAST_I(HIGHCONTRAST_IHelper _obj)
		{
			// Only the helper is stored, so the public fields stay 0 until copyToJavaStruct copies
			// them from it.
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
			if (_new_data is HIGHCONTRAST_IHelper)
			{
				if (_status_field != 0)
				{
					return;
				}
				_status_field = 1;
				HIGHCONTRAST_IHelper source = (HIGHCONTRAST_IHelper)_new_data;
				// Values pass through the owned helper into the public fields, so both end up
				// equal; toJavaStruct passes the owned helper, so these first three assignments
				// copy each field onto itself.
				_helper_struct.cbSize = source.cbSize;
				_helper_struct.dwFlags = source.dwFlags;
				_helper_struct.lpszDefaultScheme = source.lpszDefaultScheme;
				cbSize = _helper_struct.cbSize;
				dwFlags = _helper_struct.dwFlags;
				lpszDefaultScheme = _helper_struct.lpszDefaultScheme;
				_status_field = 0;
				return;
			}
			throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.HIGHCONTRAST_I+HIGHCONTRAST_IHelper");
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				// On the first call the helper object itself is pinned, and the handle is kept in
				// _gc_handle_fld, so its address stays fixed; no separate native block is
				// allocated.
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Every call writes the helper's current marshaled layout into the pinned helper's own
			// storage, so public-field edits reach it only after getUrtStruct has copied them in.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			object result;
			if (_status_field != 0)
			{
				result = (_helper_struct);
			}
			else
			{
				_status_field = 1;
				_helper_struct.cbSize = cbSize;
				_helper_struct.dwFlags = dwFlags;
				_helper_struct.lpszDefaultScheme = lpszDefaultScheme;
				result = (_helper_struct);
				_status_field = 0;
			}
			return result;
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			_helper_struct = (HIGHCONTRAST_IHelper)_struct_helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			object result;
			if (_obj == null)
			{
				result = null;
			}
			else
			{
				object obj = _obj;
				if (_obj is IntPtr)
				{
					// A pointer is first turned back into a managed object, and the cast below
					// requires that object to be this type's helper.
					obj = (JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(HIGHCONTRAST_I)), (IntPtr)_obj));
				}
				HIGHCONTRAST_I javaStruct = new HIGHCONTRAST_I((HIGHCONTRAST_IHelper)obj);
				javaStruct.copyToJavaStruct(javaStruct._helper_struct);
				result = (javaStruct);
			}
			return result;
		}
	}
}
