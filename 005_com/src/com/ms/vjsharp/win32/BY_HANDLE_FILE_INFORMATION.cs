/*
 * Mirrors a block of thirteen 32-bit integers between a class with public fields and a nested
 * sequential-layout helper that interop code can marshal. Only the helper's layout reaches native
 * memory, so the outer class keeps its own copy of every field and syncs it by explicit copying.
 * getUrtStruct pushes the public fields into the helper, copyToJavaStruct pulls a helper's values
 * back into both, and toJavaStruct builds a wrapper from a helper or from a native pointer.
 * getAddr pins the helper once and hands out its address, and _status_field guards the copy
 * methods against re-entry.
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
	[JavaStruct("com.ms.vjsharp.win32.BY_HANDLE_FILE_INFORMATION+BY_HANDLE_FILE_INFORMATIONHelper")]
	internal sealed class BY_HANDLE_FILE_INFORMATION : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// Public copy of the values. Changes here reach the helper only when getUrtStruct runs,
		/// and copyToJavaStruct overwrites them.
		/// </summary>
		public int dwFileAttributes;
		public int ftCreationTime_dwLowDateTime;
		public int ftCreationTime_dwHighDateTime;
		public int ftLastAccessTime_dwLowDateTime;
		public int ftLastAccessTime_dwHighDateTime;
		public int ftLastWriteTime_dwLowDateTime;
		public int ftLastWriteTime_dwHighDateTime;
		public int dwVolumeSerialNumber;
		public int nFileSizeHigh;
		public int nFileSizeLow;
		public int nNumberOfLinks;
		public int nFileIndexHigh;
		public int nFileIndexLow;

		/// <summary>
		/// The marshalable object behind this wrapper. Every copy method and getAddr dereference
		/// it, so it must be set before any of them is called.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x8082)]
		private BY_HANDLE_FILE_INFORMATIONHelper _helper_struct;

		/// <summary>
		/// Re-entry flag. It is 1 while a copy between the public fields and the helper is in
		/// progress and 0 otherwise, and both copy methods reset it to 0 when they finish.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x8082)]
		private int _status_field;

		/// <summary>
		/// Address of the pinned helper. Zero means the helper has not been pinned yet, and getAddr
		/// uses that to decide whether to allocate the handle.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x8082)]
		private IntPtr _addr_of_struct_fld;

		/// <summary>
		/// Pinned handle that keeps the helper from moving, so the cached address stays valid.
		/// getAddr allocates it on its first call.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x8082)]
		private GCHandle _gc_handle_fld;

		/// <summary>
		/// Starts with a fresh helper whose fields are all zero, which matches the zeroed public
		/// fields. The initStructHelper call stores the same object again.
		/// </summary>
		[JavaFlags(0x1002)]
		public BY_HANDLE_FILE_INFORMATION()
		{
			_helper_struct = new BY_HANDLE_FILE_INFORMATIONHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}

		/// <summary>
		/// Wraps an existing helper without copying it. The public fields stay zero until
		/// copyToJavaStruct is called, which toJavaStruct does right after construction.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x8004)]
		public BY_HANDLE_FILE_INFORMATION(BY_HANDLE_FILE_INFORMATIONHelper _obj)
		{
			_helper_struct = _obj;
		}

		/// <summary>
		/// Runs the Java clone check first, which may throw CloneNotSupportedException, and then
		/// makes a shallow copy. The clone therefore shares this wrapper's helper, pinned handle
		/// and address.
		/// </summary>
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

		/// <summary>
		/// Copies a helper's values into this wrapper's helper and then into the public fields, so
		/// afterwards all three agree.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x8001)]
		public void copyToJavaStruct(object _new_data)
		{
			// Any other type, including null, is rejected with IllegalArgumentException.
			if (_new_data is BY_HANDLE_FILE_INFORMATIONHelper)
			{
				// If a copy is already under way, the call returns without copying anything.
				if (_status_field == 0)
				{
					_status_field = 1;
					BY_HANDLE_FILE_INFORMATIONHelper _obj = (BY_HANDLE_FILE_INFORMATIONHelper)_new_data;
					_helper_struct.dwFileAttributes = _obj.dwFileAttributes;
					_helper_struct.dwVolumeSerialNumber = _obj.dwVolumeSerialNumber;
					_helper_struct.ftCreationTime_dwHighDateTime = _obj.ftCreationTime_dwHighDateTime;
					_helper_struct.ftCreationTime_dwLowDateTime = _obj.ftCreationTime_dwLowDateTime;
					_helper_struct.ftLastAccessTime_dwHighDateTime = _obj.ftLastAccessTime_dwHighDateTime;
					_helper_struct.ftLastAccessTime_dwLowDateTime = _obj.ftLastAccessTime_dwLowDateTime;
					_helper_struct.ftLastWriteTime_dwHighDateTime = _obj.ftLastWriteTime_dwHighDateTime;
					_helper_struct.ftLastWriteTime_dwLowDateTime = _obj.ftLastWriteTime_dwLowDateTime;
					_helper_struct.nFileIndexHigh = _obj.nFileIndexHigh;
					_helper_struct.nFileIndexLow = _obj.nFileIndexLow;
					_helper_struct.nFileSizeHigh = _obj.nFileSizeHigh;
					_helper_struct.nFileSizeLow = _obj.nFileSizeLow;
					_helper_struct.nNumberOfLinks = _obj.nNumberOfLinks;
					// This second pass reads from the helper, not from the argument. When the
					// argument is the helper itself, as in toJavaStruct, the first pass changes
					// nothing and only this pass has an effect.
					this.dwFileAttributes = _helper_struct.dwFileAttributes;
					this.dwVolumeSerialNumber = _helper_struct.dwVolumeSerialNumber;
					this.ftCreationTime_dwHighDateTime = _helper_struct.ftCreationTime_dwHighDateTime;
					this.ftCreationTime_dwLowDateTime = _helper_struct.ftCreationTime_dwLowDateTime;
					this.ftLastAccessTime_dwHighDateTime = _helper_struct.ftLastAccessTime_dwHighDateTime;
					this.ftLastAccessTime_dwLowDateTime = _helper_struct.ftLastAccessTime_dwLowDateTime;
					this.ftLastWriteTime_dwHighDateTime = _helper_struct.ftLastWriteTime_dwHighDateTime;
					this.ftLastWriteTime_dwLowDateTime = _helper_struct.ftLastWriteTime_dwLowDateTime;
					this.nFileIndexHigh = _helper_struct.nFileIndexHigh;
					this.nFileIndexLow = _helper_struct.nFileIndexLow;
					this.nFileSizeHigh = _helper_struct.nFileSizeHigh;
					this.nFileSizeLow = _helper_struct.nFileSizeLow;
					this.nNumberOfLinks = _helper_struct.nNumberOfLinks;
					_status_field = 0;
				}
				else return;
			}
			else throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.BY_HANDLE_FILE_INFORMATION+BY_HANDLE_FILE_INFORMATIONHelper");
		}

		/// <summary>
		/// Returns a native address holding the helper's current values. Values set on the public
		/// fields since the last getUrtStruct are not included.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x8001)]
		public IntPtr getAddr()
		{
			// First call only: pin the helper and cache its address. Later calls reuse the same
			// address.
			if (_addr_of_struct_fld.Equals((IntPtr)0))
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}

			// Writes the helper's managed values into the pinned memory on every call. Passing
			// false means nothing previously at that address is freed first.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}

		/// <summary>
		/// Returns the helper for marshaling after filling it from the public fields. For example,
		/// with nFileSizeLow set to 4096 on the wrapper, the returned helper's nFileSizeLow is
		/// 4096.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x8001)]
		public object getUrtStruct()
		{
			BY_HANDLE_FILE_INFORMATIONHelper urtStruct = null;
			// During a copy already in progress, the helper is returned as is, without syncing.
			if (_status_field != 0)
			{
				urtStruct = _helper_struct;
			}
			else
			{
				_status_field = 1;
				_helper_struct.dwFileAttributes = this.dwFileAttributes;
				_helper_struct.dwVolumeSerialNumber = this.dwVolumeSerialNumber;
				_helper_struct.ftCreationTime_dwHighDateTime = this.ftCreationTime_dwHighDateTime;
				_helper_struct.ftCreationTime_dwLowDateTime = this.ftCreationTime_dwLowDateTime;
				_helper_struct.ftLastAccessTime_dwHighDateTime = this.ftLastAccessTime_dwHighDateTime;
				_helper_struct.ftLastAccessTime_dwLowDateTime = this.ftLastAccessTime_dwLowDateTime;
				_helper_struct.ftLastWriteTime_dwHighDateTime = this.ftLastWriteTime_dwHighDateTime;
				_helper_struct.ftLastWriteTime_dwLowDateTime = this.ftLastWriteTime_dwLowDateTime;
				_helper_struct.nFileIndexHigh = this.nFileIndexHigh;
				_helper_struct.nFileIndexLow = this.nFileIndexLow;
				_helper_struct.nFileSizeHigh = this.nFileSizeHigh;
				_helper_struct.nFileSizeLow = this.nFileSizeLow;
				_helper_struct.nNumberOfLinks = this.nNumberOfLinks;
				urtStruct = _helper_struct;
				_status_field = 0;
			}

			return urtStruct;
		}

		/// <summary>
		/// Replaces the helper. An object of another type throws InvalidCastException, and null is
		/// stored as is.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x8004)]
		public void initStructHelper(object _struct_helper)
		{
			_helper_struct = (BY_HANDLE_FILE_INFORMATIONHelper)_struct_helper;
		}

		/// <summary>
		/// Builds a wrapper from native data. Null gives null, an IntPtr is read into a new helper
		/// through JavaStructMarshalHelper.ptrToStruct, and any other object is cast to the helper
		/// type.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x8009)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null) return null;
			else
			{
				BY_HANDLE_FILE_INFORMATION _javaStruct = new BY_HANDLE_FILE_INFORMATION((BY_HANDLE_FILE_INFORMATIONHelper)((!(_obj is IntPtr)) ? _obj : (BY_HANDLE_FILE_INFORMATIONHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(BY_HANDLE_FILE_INFORMATION)), (System.IntPtr)_obj)));
				// Copies the wrapped helper onto itself, which is what fills the new wrapper's
				// public fields.
				_javaStruct.copyToJavaStruct(_javaStruct._helper_struct);
				return _javaStruct;
			}
		}

		/// <summary>
		/// Native-facing layout of thirteen 4-byte ints in declaration order, so offsets run 0, 4,
		/// … 48 and the block is 52 bytes; for example, nFileSizeHigh sits at offset 32 and
		/// nFileSizeLow at 36. Reordering these fields changes what native code reads, while the
		/// outer class's field order does not matter.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x903A)]
		internal sealed class BY_HANDLE_FILE_INFORMATIONHelper
		{
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwFileAttributes;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int ftCreationTime_dwLowDateTime;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int ftCreationTime_dwHighDateTime;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int ftLastAccessTime_dwLowDateTime;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int ftLastAccessTime_dwHighDateTime;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int ftLastWriteTime_dwLowDateTime;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int ftLastWriteTime_dwHighDateTime;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwVolumeSerialNumber;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int nFileSizeHigh;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int nFileSizeLow;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int nNumberOfLinks;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int nFileIndexHigh;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int nFileIndexLow;

			public BY_HANDLE_FILE_INFORMATIONHelper()
			{
			}

			/// <summary>
			/// Same as the outer class: the Java clone check runs first, then a shallow copy is
			/// made.
			/// </summary>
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
