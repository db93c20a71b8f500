/*
 * Mirrors a file-information record as public int fields and keeps a nested, sequentially laid-out
 * twin that the interop marshaler can read and write. Values flow outward through getUrtStruct,
 * which copies the public fields into the twin, and through getAddr, which writes the twin to a
 * pinned address. They flow inward through toJavaStruct, which builds a twin from a pointer or an
 * object and then copies it into the public fields via copyToJavaStruct. A status flag is set
 * while either copy runs, so a nested copy skips its work. Both constructors set the twin first,
 * because every copy path goes through it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace com.ms.win32
{
	/// <summary>
	/// Each 64-bit quantity is held as two signed ints. To rebuild one, mask the low half:
	/// ((long)high &lt;&lt; 32) | (low &amp; 0xFFFFFFFFL), so high 1 and low -1 give 8589934591.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.BY_HANDLE_FILE_INFORMATION+BY_HANDLE_FILE_INFORMATIONHelper")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class BY_HANDLE_FILE_INFORMATION : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		public int dwFileAttributes;
		
		/// <summary>
		/// Low half of the creation time. With the next field it forms one 64-bit FILETIME value,
		/// and the helper keeps the same low-then-high order.
		/// </summary>
		public int ftCreationTime_dwLowDateTime;
		
		public int ftCreationTime_dwHighDateTime;
		
		
		public int ftLastAccessTime_dwLowDateTime;
		
		public int ftLastAccessTime_dwHighDateTime;
		
		
		public int ftLastWriteTime_dwLowDateTime;
		
		public int ftLastWriteTime_dwHighDateTime;
		
		
		public int dwVolumeSerialNumber;
		
		
		/// <summary>
		/// The size arrives split in two: a 5368709120-byte file has high 1 and low 1073741824.
		/// </summary>
		public int nFileSizeHigh;
		
		public int nFileSizeLow;
		
		
		public int nNumberOfLinks;
		
		
		/// <summary>
		/// The file index halves are copied as they are, and nothing here combines them.
		/// </summary>
		public int nFileIndexHigh;
		
		public int nFileIndexLow;
		/// <summary>
		/// Marshalable twin that every copy passes through, so it must be non-null before
		/// copyToJavaStruct, getUrtStruct or getAddr runs.
		/// </summary>
		[NonSerialized()]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private BY_HANDLE_FILE_INFORMATIONHelper _helper_struct;
		/// <summary>
		/// Set to 1 while a copy between the public fields and the twin runs, then reset to 0. A
		/// nonzero value makes copyToJavaStruct return at once and makes getUrtStruct return the
		/// twin without refreshing it. An exception inside a copy leaves it at 1.
		/// </summary>
		[NonSerialized()]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// Address cached by the first getAddr call. IntPtr.Zero means nothing has been pinned yet.
		/// </summary>
		[NonSerialized()]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		/// <summary>
		/// Pinning handle for the twin, allocated only on the first getAddr call.
		/// </summary>
		[NonSerialized()]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		/// <summary>
		/// Creates an empty twin and stores it through initStructHelper. All public fields start at
		/// zero.
		/// </summary>
		public BY_HANDLE_FILE_INFORMATION()
		{
			_helper_struct = new BY_HANDLE_FILE_INFORMATIONHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		
		/// <summary>
		/// Adopts an existing twin without copying its values into the public fields. toJavaStruct
		/// follows this with copyToJavaStruct to fill them.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public BY_HANDLE_FILE_INFORMATION(BY_HANDLE_FILE_INFORMATIONHelper _obj)
		{
			_helper_struct = _obj;
		}
		
		/// <summary>
		/// Runs ObjectImpl.clone before the shallow copy, so an exception there stops the copy. The
		/// copy shares the same twin, pinning handle and cached address with the original.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		/// <summary>
		/// Copies every field of the given twin into this object's own twin, then from there into
		/// the public fields. When _new_data is this object's own twin, as in toJavaStruct, the
		/// first pass assigns values to themselves and only the second pass changes anything. Null
		/// or any other type raises IllegalArgumentException, and a copy already in progress makes
		/// the call a no-op.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual void copyToJavaStruct(System.Object _new_data)
		{
			if (_new_data is global::com.ms.win32.BY_HANDLE_FILE_INFORMATION.BY_HANDLE_FILE_INFORMATIONHelper)
			{
				if (_status_field != 0)
				{
					return ;
				}
				_status_field = 1;
				global::com.ms.win32.BY_HANDLE_FILE_INFORMATION.BY_HANDLE_FILE_INFORMATIONHelper helper_struct;
				helper_struct = (global::com.ms.win32.BY_HANDLE_FILE_INFORMATION.BY_HANDLE_FILE_INFORMATIONHelper) _new_data;
				_helper_struct.dwFileAttributes = helper_struct.dwFileAttributes;
				_helper_struct.dwVolumeSerialNumber = helper_struct.dwVolumeSerialNumber;
				_helper_struct.ftCreationTime_dwHighDateTime = helper_struct.ftCreationTime_dwHighDateTime;
				_helper_struct.ftCreationTime_dwLowDateTime = helper_struct.ftCreationTime_dwLowDateTime;
				_helper_struct.ftLastAccessTime_dwHighDateTime = helper_struct.ftLastAccessTime_dwHighDateTime;
				_helper_struct.ftLastAccessTime_dwLowDateTime = helper_struct.ftLastAccessTime_dwLowDateTime;
				_helper_struct.ftLastWriteTime_dwHighDateTime = helper_struct.ftLastWriteTime_dwHighDateTime;
				_helper_struct.ftLastWriteTime_dwLowDateTime = helper_struct.ftLastWriteTime_dwLowDateTime;
				_helper_struct.nFileIndexHigh = helper_struct.nFileIndexHigh;
				_helper_struct.nFileIndexLow = helper_struct.nFileIndexLow;
				_helper_struct.nFileSizeHigh = helper_struct.nFileSizeHigh;
				_helper_struct.nFileSizeLow = helper_struct.nFileSizeLow;
				_helper_struct.nNumberOfLinks = helper_struct.nNumberOfLinks;
				// Second pass: the public fields are read from the twin rather than from
				// helper_struct, so they always end up equal to the twin.
				dwFileAttributes = _helper_struct.dwFileAttributes;
				dwVolumeSerialNumber = _helper_struct.dwVolumeSerialNumber;
				ftCreationTime_dwHighDateTime = _helper_struct.ftCreationTime_dwHighDateTime;
				ftCreationTime_dwLowDateTime = _helper_struct.ftCreationTime_dwLowDateTime;
				ftLastAccessTime_dwHighDateTime = _helper_struct.ftLastAccessTime_dwHighDateTime;
				ftLastAccessTime_dwLowDateTime = _helper_struct.ftLastAccessTime_dwLowDateTime;
				ftLastWriteTime_dwHighDateTime = _helper_struct.ftLastWriteTime_dwHighDateTime;
				ftLastWriteTime_dwLowDateTime = _helper_struct.ftLastWriteTime_dwLowDateTime;
				nFileIndexHigh = _helper_struct.nFileIndexHigh;
				nFileIndexLow = _helper_struct.nFileIndexLow;
				nFileSizeHigh = _helper_struct.nFileSizeHigh;
				nFileSizeLow = _helper_struct.nFileSizeLow;
				nNumberOfLinks = _helper_struct.nNumberOfLinks;
				_status_field = 0;
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.BY_HANDLE_FILE_INFORMATION+BY_HANDLE_FILE_INFOR" + "MATIONHelper");
			}
		}
		
		/// <summary>
		/// On the first call, pins the twin and caches its address. Every call then writes the
		/// twin's marshaled layout there with fDeleteOld false, so nothing at the address is
		/// released first. The public fields are not read here, so a caller that changed them must
		/// call getUrtStruct first or the older twin values are written.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			if (_addr_of_struct_fld == IntPtr.Zero)
			{
                _gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		
		/// <summary>
		/// Pushes the public fields into the twin and returns the twin itself, not a copy, so
		/// writes to the returned object change this wrapper's twin. If a copy is in progress, the
		/// twin is returned as it stands.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.Object getUrtStruct()
		{
			System.Object result_struct;
			if (_status_field != 0)
			{
				result_struct = _helper_struct;
			}
			else
			{
				_status_field = 1;
				_helper_struct.dwFileAttributes = dwFileAttributes;
				_helper_struct.dwVolumeSerialNumber = dwVolumeSerialNumber;
				_helper_struct.ftCreationTime_dwHighDateTime = ftCreationTime_dwHighDateTime;
				_helper_struct.ftCreationTime_dwLowDateTime = ftCreationTime_dwLowDateTime;
				_helper_struct.ftLastAccessTime_dwHighDateTime = ftLastAccessTime_dwHighDateTime;
				_helper_struct.ftLastAccessTime_dwLowDateTime = ftLastAccessTime_dwLowDateTime;
				_helper_struct.ftLastWriteTime_dwHighDateTime = ftLastWriteTime_dwHighDateTime;
				_helper_struct.ftLastWriteTime_dwLowDateTime = ftLastWriteTime_dwLowDateTime;
				_helper_struct.nFileIndexHigh = nFileIndexHigh;
				_helper_struct.nFileIndexLow = nFileIndexLow;
				_helper_struct.nFileSizeHigh = nFileSizeHigh;
				_helper_struct.nFileSizeLow = nFileSizeLow;
				_helper_struct.nNumberOfLinks = nNumberOfLinks;
				result_struct = _helper_struct;
				_status_field = 0;
			}
			return result_struct;
		}
		
		/// <summary>
		/// Casts and stores the helper. Any object of another type throws InvalidCastException, and
		/// null is stored as null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void initStructHelper(System.Object _struct_helper)
		{
			_helper_struct = (BY_HANDLE_FILE_INFORMATIONHelper) _struct_helper;
		}
		
		/// <summary>
		/// Null gives null. An IntPtr is first read into a twin by
		/// JavaStructMarshalHelper.ptrToStruct, and any other object is cast to the twin type
		/// directly, failing with InvalidCastException if it is not one. The new wrapper adopts
		/// that twin and copies it into its public fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			global::com.ms.win32.BY_HANDLE_FILE_INFORMATION ret_val;
			ret_val = new global::com.ms.win32.BY_HANDLE_FILE_INFORMATION((global::com.ms.win32.BY_HANDLE_FILE_INFORMATION.BY_HANDLE_FILE_INFORMATIONHelper) (_obj is IntPtr?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.BY_HANDLE_FILE_INFORMATION)), (IntPtr) _obj):_obj));
			ret_val.copyToJavaStruct(ret_val._helper_struct);
			return ret_val;
		}
		/// <summary>
		/// Thirteen 4-byte ints in sequence with no padding, 52 bytes in all. This declaration
		/// order, not the wrapper's copy order, sets the marshaled layout.
		/// </summary>
		[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class BY_HANDLE_FILE_INFORMATIONHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwFileAttributes;
			
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int ftCreationTime_dwLowDateTime;
			
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int ftCreationTime_dwHighDateTime;
			
			
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int ftLastAccessTime_dwLowDateTime;
			
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int ftLastAccessTime_dwHighDateTime;
			
			
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int ftLastWriteTime_dwLowDateTime;
			
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int ftLastWriteTime_dwHighDateTime;
			
			
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwVolumeSerialNumber;
			
			
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int nFileSizeHigh;
			
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int nFileSizeLow;
			
			
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int nNumberOfLinks;
			
			
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int nFileIndexHigh;
			
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int nFileIndexLow;
			
			public BY_HANDLE_FILE_INFORMATIONHelper()
			{
			}
			
			[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
