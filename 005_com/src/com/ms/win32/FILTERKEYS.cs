/*
 * Wraps six 32-bit integers for native calls: cbSize, which the default constructor sets to the
 * struct's byte size, followed by five settings. The public fields are what callers edit, and the
 * nested FILTERKEYSHelper holds the same values in sequential layout. getUrtStruct copies the
 * fields into the helper, and getAddr pins that helper and returns its address after writing it
 * there. copyToJavaStruct and toJavaStruct run the other way, from a helper or native pointer into
 * the public fields. _status_field is 1 during a copy, and a call made in that time skips the
 * copy.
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
	[JavaStruct("com.ms.win32.FILTERKEYS+FILTERKEYSHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class FILTERKEYS : IJavaStruct
	{
		/// <summary>
		/// Must match the native size; the default constructor sets it, and every copy passes it
		/// along with the other fields.
		/// </summary>
		public int cbSize;

		public int dwFlags;

		public int iWaitMSec;

		public int iDelayMSec;

		public int iRepeatMSec;

		public int iBounceMSec;

		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private FILTERKEYS.FILTERKEYSHelper _helper_struct;

		/// <summary>
		/// 0 when idle and 1 while a copy between the public fields and the helper is in progress.
		/// </summary>
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private int _status_field;

		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private IntPtr _addr_of_struct_fld;

		/// <summary>
		/// Pinned handle for the helper, taken on the first getAddr call.
		/// </summary>
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private GCHandle _gc_handle_fld;

		public FILTERKEYS()
		{
			// 24 is the helper's size: six I4 fields of 4 bytes each, 6 × 4 = 24. Only this
			// constructor sets it, and the helper's cbSize stays 0 until getUrtStruct copies it
			// over.
			this.cbSize = 24;
			_helper_struct = new FILTERKEYS.FILTERKEYSHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}

		/// <summary>
		/// Adopts the helper as is; the public cbSize stays 0 here until copyToJavaStruct copies
		/// the helper's value.
		/// </summary>
		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public FILTERKEYS(FILTERKEYS.FILTERKEYSHelper _obj)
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
			if (!(_new_data is FILTERKEYS.FILTERKEYSHelper))
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.FILTERKEYS+FILTERKEYSHelper");
			}
			// When a copy is already under way the call does nothing.
			if (_status_field == 0)
			{
				_status_field = 1;
				FILTERKEYS.FILTERKEYSHelper source = (FILTERKEYS.FILTERKEYSHelper)_new_data;
				_helper_struct.cbSize = source.cbSize;
				_helper_struct.dwFlags = source.dwFlags;
				_helper_struct.iBounceMSec = source.iBounceMSec;
				_helper_struct.iDelayMSec = source.iDelayMSec;
				_helper_struct.iRepeatMSec = source.iRepeatMSec;
				_helper_struct.iWaitMSec = source.iWaitMSec;
				// Reads back from this wrapper's helper, which now holds the source's values.
				this.cbSize = _helper_struct.cbSize;
				this.dwFlags = _helper_struct.dwFlags;
				this.iBounceMSec = _helper_struct.iBounceMSec;
				this.iDelayMSec = _helper_struct.iDelayMSec;
				this.iRepeatMSec = _helper_struct.iRepeatMSec;
				this.iWaitMSec = _helper_struct.iWaitMSec;
				_status_field = 0;
				return;
			}
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// The first call pins the helper object and uses its own address, without allocating
			// native memory.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes the helper's current values, so call getUrtStruct first if the public fields
			// have changed since.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Object getUrtStruct()
		{
			object result;
			if (_status_field != 0)
			{
				// During a copy already in progress the helper is returned unchanged.
				result = _helper_struct;
			}
			else
			{
				_status_field = 1;
				// All six fields are copied, so a cbSize the caller changed is what native code
				// sees.
				_helper_struct.cbSize = this.cbSize;
				_helper_struct.dwFlags = this.dwFlags;
				_helper_struct.iBounceMSec = this.iBounceMSec;
				_helper_struct.iDelayMSec = this.iDelayMSec;
				_helper_struct.iRepeatMSec = this.iRepeatMSec;
				_helper_struct.iWaitMSec = this.iWaitMSec;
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
			_helper_struct = (FILTERKEYS.FILTERKEYSHelper)_struct_helper;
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
				// object must already be a FILTERKEYSHelper.
				FILTERKEYS javaStruct = new FILTERKEYS((FILTERKEYS.FILTERKEYSHelper)((_obj is IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(FILTERKEYS)), (IntPtr)_obj) : _obj));
				// Source and target are the same helper, so only the public fields change.
				javaStruct.copyToJavaStruct(javaStruct._helper_struct);
				result = javaStruct;
			}
			return result;
		}

		/// <summary>
		/// Sequential layout fixes the native order to the declaration order below, cbSize first;
		/// no CharSet is given because there are no strings.
		/// </summary>
		[JavaFlags(32809)]
		[StructLayout(LayoutKind.Sequential, Pack = 8)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class FILTERKEYSHelper
		{
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int cbSize;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int dwFlags;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int iWaitMSec;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int iDelayMSec;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int iRepeatMSec;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int iBounceMSec;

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
