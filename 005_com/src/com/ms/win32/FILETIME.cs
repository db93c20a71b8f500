/*
 * Wraps a pair of 32-bit integers, the low part declared first and then the high part, for passing
 * to native code. Callers set dwLowDateTime and dwHighDateTime on the wrapper, and getUrtStruct
 * copies them into the nested FILETIMEHelper. getAddr pins that helper and returns its address
 * after writing the helper's values there. copyToJavaStruct and toJavaStruct carry values the
 * other way, from a helper or a native pointer back to the public fields. _status_field is 1
 * during a copy, and a call made in that time skips the copy.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
	[JavaStruct("com.ms.win32.FILETIME+FILETIMEHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class FILETIME : IJavaStruct
	{
		public int dwLowDateTime;

		/// <summary>
		/// Both halves are signed, so a half with its top bit set, such as 0x80000000, reads as
		/// -2147483648.
		/// </summary>
		public int dwHighDateTime;

		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private FILETIME.FILETIMEHelper _helper_struct;

		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private int _status_field;

		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private IntPtr _addr_of_struct_fld;

		/// <summary>
		/// Taken on the first getAddr call; the helper stays fixed in memory while this handle is
		/// held.
		/// </summary>
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private GCHandle _gc_handle_fld;

		public FILETIME()
		{
			_helper_struct = new FILETIME.FILETIMEHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}

		/// <summary>
		/// The values go only to the public fields; the helper holds zeros until getUrtStruct
		/// copies them in.
		/// </summary>
		public FILETIME(int dwLowDateTime, int dwHighDateTime)
		{
			_helper_struct = new FILETIME.FILETIMEHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
			this.dwLowDateTime = dwLowDateTime;
			this.dwHighDateTime = dwHighDateTime;
		}

		/// <summary>
		/// Adopts the given helper without copying it; the public fields stay 0 until
		/// copyToJavaStruct fills them.
		/// </summary>
		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public FILETIME(FILETIME.FILETIMEHelper _obj)
		{
			this._helper_struct = _obj;
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual Object MemberwiseClone()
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
		public virtual void copyToJavaStruct(Object _new_data)
		{
			// A null or wrongly typed argument throws before any state changes.
			if (!(_new_data is FILETIME.FILETIMEHelper))
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.FILETIME+FILETIMEHelper");
			}
			// When a copy is already under way the call does nothing.
			if (_status_field == 0)
			{
				_status_field = 1;
				FILETIME.FILETIMEHelper source = (FILETIME.FILETIMEHelper)_new_data;
				_helper_struct.dwHighDateTime = source.dwHighDateTime;
				_helper_struct.dwLowDateTime = source.dwLowDateTime;
				this.dwHighDateTime = _helper_struct.dwHighDateTime;
				this.dwLowDateTime = _helper_struct.dwLowDateTime;
				_status_field = 0;
				return;
			}
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// The first call pins the managed helper and does not allocate native memory, so the
			// returned address points into the helper object itself.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes the helper onto its own pinned storage; call getUrtStruct first so that
			// public field changes reach the helper.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Object getUrtStruct()
		{
			object result;
			// During a copy already in progress the helper is returned unchanged.
			if (_status_field != 0)
			{
				result = _helper_struct;
			}
			else
			{
				_status_field = 1;
				_helper_struct.dwHighDateTime = this.dwHighDateTime;
				_helper_struct.dwLowDateTime = this.dwLowDateTime;
				result = _helper_struct;
				_status_field = 0;
			}
			return result;
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(Object _struct_helper)
		{
			// A non-helper argument throws InvalidCastException.
			_helper_struct = (FILETIME.FILETIMEHelper)_struct_helper;
		}

		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Object toJavaStruct(Object _obj)
		{
			object result;
			if (_obj == null)
			{
				result = null;
			}
			else
			{
				// An IntPtr is read from native memory into a new helper; any other non-null
				// object must already be a FILETIMEHelper.
				FILETIME javaStruct = new FILETIME((FILETIME.FILETIMEHelper)((_obj is IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(FILETIME)), (IntPtr)_obj) : _obj));
				// Source and target are the same helper, so only the public fields change.
				javaStruct.copyToJavaStruct(javaStruct._helper_struct);
				result = javaStruct;
			}
			return result;
		}

		/// <summary>
		/// Sequential layout puts dwLowDateTime before dwHighDateTime, each four bytes, giving an
		/// 8-byte native form with the low half first.
		/// </summary>
		[JavaFlags(32809)]
		[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class FILETIMEHelper
		{
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int dwLowDateTime;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int dwHighDateTime;

			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual Object MemberwiseClone()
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
	}
}
