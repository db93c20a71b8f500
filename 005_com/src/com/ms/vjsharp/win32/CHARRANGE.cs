/*
 * Holds a pair of 32-bit integers, cpMin and cpMax, both in public fields and in a nested
 * sequential-layout helper used for marshaling. getUrtStruct copies the public fields into the
 * helper, and copyToJavaStruct copies a helper's values into the helper and then into the public
 * fields. toJavaStruct builds a wrapper from a helper or a native pointer. getAddr pins the helper
 * once and writes it to that address, while _status_field stops one copy from starting inside
 * another.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using java.lang;
using com.ms.vjsharp.lang;

namespace com.ms.vjsharp.win32
{
	/// <summary>
	///     Wrapper for .NET structure with JavaStruct flag.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(0x1032)]
	[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct("com.ms.vjsharp.win32.CHARRANGE+CHARRANGEHelper")]
	internal sealed class CHARRANGE : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// Public copies of the pair. The helper sees edits here only after getUrtStruct runs.
		/// </summary>
		public int cpMin;
		public int cpMax;

		[NonSerialized]
		[JavaFlags(0x8082)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private CHARRANGEHelper _helper_struct;

		/// <summary>
		/// Set to 1 during a copy and back to 0 afterwards. A nonzero value makes both copy methods
		/// skip their copying.
		/// </summary>
		[NonSerialized]
		[JavaFlags(0x8082)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;

		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x8082)]
		private IntPtr _addr_of_struct_fld;

		[NonSerialized]
		[JavaFlags(0x8082)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		/// <summary>
		/// A new wrapper owns a zeroed helper, so both sides start at 0 and 0.
		/// </summary>
		[JavaFlags(0x1002)]
		public CHARRANGE()
		{
			_helper_struct = new CHARRANGEHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}

		/// <summary>
		/// Takes the helper as is. The public fields stay 0 until copyToJavaStruct runs.
		/// </summary>
		[JavaFlags(0x8004)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CHARRANGE(CHARRANGEHelper _obj)
		{
			_helper_struct = _obj;
		}

		[JavaFlags(0x408005)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x8001)]
		public void copyToJavaStruct(object _new_data)
		{
			// Null or a foreign type throws IllegalArgumentException. A nested call during a copy
			// returns without changing anything.
			if (_new_data is CHARRANGEHelper)
			{
				if (_status_field == 0)
				{
					_status_field = 1;
					CHARRANGEHelper _obj = (CHARRANGEHelper)_new_data;
					_helper_struct.cpMax = _obj.cpMax;
					_helper_struct.cpMin = _obj.cpMin;
					// Example: a helper holding cpMin 5 and cpMax 12 leaves both this wrapper's
					// helper and its public fields at 5 and 12.
					this.cpMax = _helper_struct.cpMax;
					this.cpMin = _helper_struct.cpMin;
					_status_field = 0;
				}
				else return;
			}
			else throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.CHARRANGE+CHARRANGEHelper");
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x8001)]
		public IntPtr getAddr()
		{
			// Pins the helper on first use only, and the cached address is reused afterwards.
			if (_addr_of_struct_fld.Equals((IntPtr)0))
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}

			// Copies the helper's current values, not the public fields, into the pinned memory.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}

		[JavaFlags(0x8001)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public object getUrtStruct()
		{
			CHARRANGEHelper urtStruct = null;
			// Inside a copy, the helper is returned unsynced. Otherwise the public fields are
			// pushed into it first.
			if (_status_field != 0)
			{
				urtStruct = _helper_struct;
			}
			else
			{
				_status_field = 1;
				_helper_struct.cpMax = this.cpMax;
				_helper_struct.cpMin = this.cpMin;
				urtStruct = _helper_struct;
				_status_field = 0;
			}

			return urtStruct;
		}

		[JavaFlags(0x8004)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void initStructHelper(object _struct_helper)
		{
			_helper_struct = (CHARRANGEHelper)_struct_helper;
		}

		[JavaFlags(0x8009)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null) return null;
			else
			{
				// An IntPtr is read into a fresh helper through
				// JavaStructMarshalHelper.ptrToStruct. Any other non-null object must already be a
				// CHARRANGEHelper, or the cast throws.
				CHARRANGE _javaStruct = new CHARRANGE((CHARRANGEHelper)((!(_obj is IntPtr)) ? _obj : (CHARRANGEHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(CHARRANGE)), (System.IntPtr)_obj)));
				// Copying the helper onto itself is what fills the public fields.
				_javaStruct.copyToJavaStruct(_javaStruct._helper_struct);
				return _javaStruct;
			}
		}

		/// <summary>
		/// Two 4-byte ints in declaration order, with cpMin at offset 0 and cpMax at 4, for 8 bytes
		/// in total. The order here, not in the outer class, fixes the native layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
		[JavaFlags(0x903A)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		internal sealed class CHARRANGEHelper
		{
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int cpMin;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int cpMax;

			public CHARRANGEHelper()
			{
			}

			[JavaFlags(0x408005)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(0x408001)]
			public override string ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
