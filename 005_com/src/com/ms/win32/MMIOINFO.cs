/*
 * Mirrors a sixteen-member I/O state record between public fields that managed code edits and the
 * nested MMIOINFOHelper, whose sequential layout is what native calls read and write. getUrtStruct
 * copies the public fields into the helper and returns that same helper object. toJavaStruct
 * builds a wrapper from a helper, or from a native pointer read into a helper, and
 * copyToJavaStruct then fills the public fields from it. getAddr marshals the helper into a block
 * of unmanaged memory that is kept for the wrapper's lifetime. _status_field turns a nested copy
 * call into a no-op.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security.Permissions;
namespace com.ms.win32
{
	
	/// <summary>
	/// Defines information used by the <see cref="MMioOpen"/>,
	/// <see cref="MMioRead"/>, <see cref="MMioWrite"/> and <see cref="MMioSeek"/> methods.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MMIOINFO+MMIOINFOHelper")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class MMIOINFO : global::com.ms.vjsharp.@struct.IJavaStruct
	{

		/// <summary>
		/// General-purpose flags. Can be MMIO_CREATERIFF.
		/// </summary>
		public int dwFlags;
		/// <summary>
		/// Four-character code identifying a buffering I/O procedure.
		/// For example, specifying 'DOS ' results in using buffered system simple file I/O.      
		/// Specifying FOURCC_MEM results in memory I/O.
		/// </summary>
		public int fccIOProc;
		/// <summary>
		/// Address of the I/O procedure.
		/// </summary>
		public int pIOProc;
		/// <summary>
		/// Return value.
		/// </summary>
		public int wErrorRet;
		/// <summary>
		/// Task installed I/O procedure (high word) or task handle (low word).
		/// </summary>
		public int htask;
		/// <summary>
		/// Chunk size for buffered I/O (0 == default size).  If 0, 8k system default is used.
		/// </summary>
		public int cchBuffer;
		/// <summary>
		/// Pointer to buffer for buffered I/O.  If this member is NULL, a buffer is allocated by the MMIO system.
		/// </summary>
		public int pchBuffer;
		/// <summary>
		/// Read/write pointer, which pertains only to buffered file.
		/// </summary>
		public int pchNext;
		/// <summary>
		/// End of read buffer, which pertains only to buffered I/O.
		/// </summary>
		public int pchEndRead;
		/// <summary>
		/// End of write buffer, which pertains only to buffered I/O.
		/// </summary>
		public int pchEndWrite;
		/// <summary>
		/// Logical offset in file.
		/// </summary>
		public int lBufOffset;
		/// <summary>
		/// Actual offset in file.
		/// </summary>
		public int lDiskOffset;
		/// <summary>
		/// Data specific to the MMIO procedure.
		/// </summary>
		public int[] adwInfo;
		/// <summary>
		/// Reserved for future use.
		/// </summary>
		public int dwReserved1;
		/// <summary>
		/// Reserved for future use.
		/// </summary>
		public int dwReserved2;
		/// <summary>
		/// Handle of the opened, buffered file.
		/// </summary>
		public int hmmio;

		// Define IJavaStruct implementation
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
		private MMIOINFOHelper _helper_struct;
		/// <summary>
		/// 0 when idle and 1 during a copy. A copy method entered while it is 1 does no copying.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
		private int _status_field;
		/// <summary>
		/// IntPtr.Zero until getAddr first runs. From then on it holds the unmanaged block that
		/// every getAddr call overwrites and returns.
		/// </summary>
		[NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.IntPtr _addr_of_struct_fld;
		[NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		 public MMIOINFO()
		{
			
			
			// Every integer in a new helper starts at 0, but its adwInfo starts null, as does the
			// public adwInfo.
			_helper_struct = new MMIOINFOHelper();
			_status_field = 0;
			// initStructHelper only assigns _helper_struct, so this stores the same helper a
			// second time.
			initStructHelper(_helper_struct);
		
		}

		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8004)]
		 public MMIOINFO(MMIOINFOHelper _obj)
		{
			// Used by toJavaStruct. Nothing but the helper is set, so the public fields keep their
			// defaults until copyToJavaStruct runs.
			this._helper_struct = _obj;
		}
		/// <exclude/>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
		public virtual object MemberwiseClone()
		{
			// The result of ObjectImpl.clone is discarded. The returned shallow copy shares this
			// object's helper, adwInfo array and unmanaged address.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		/// <exclude/>
		[global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
		public virtual void  copyToJavaStruct(object _new_data)
		{
			// Null or any non-helper argument skips this block and reaches the
			// IllegalArgumentException.
			if (_new_data is MMIOINFOHelper)
			{
				// A copy already in progress (_status_field 1) makes this call return without
				// touching either side.
				if (_status_field == 0)
				{
					_status_field = 1;
					MMIOINFOHelper _tmp_struct = (MMIOINFOHelper) _new_data;
					// adwInfo is copied by reference, so afterwards both helpers point at one
					// array. The integer fields below are copied by value.
					_helper_struct.adwInfo = _tmp_struct.adwInfo;
					_helper_struct.cchBuffer = (System.Int32) _tmp_struct.cchBuffer;
					_helper_struct.dwFlags = (System.Int32) _tmp_struct.dwFlags;
					_helper_struct.dwReserved1 = (System.Int32) _tmp_struct.dwReserved1;
					_helper_struct.dwReserved2 = (System.Int32) _tmp_struct.dwReserved2;
					_helper_struct.fccIOProc = (System.Int32) _tmp_struct.fccIOProc;
					_helper_struct.hmmio = (System.Int32) _tmp_struct.hmmio;
					_helper_struct.htask = (System.Int32) _tmp_struct.htask;
					_helper_struct.lBufOffset = (System.Int32) _tmp_struct.lBufOffset;
					_helper_struct.lDiskOffset = (System.Int32) _tmp_struct.lDiskOffset;
					_helper_struct.pIOProc = (System.Int32) _tmp_struct.pIOProc;
					_helper_struct.pchBuffer = (System.Int32) _tmp_struct.pchBuffer;
					_helper_struct.pchEndRead = (System.Int32) _tmp_struct.pchEndRead;
					_helper_struct.pchEndWrite = (System.Int32) _tmp_struct.pchEndWrite;
					_helper_struct.pchNext = (System.Int32) _tmp_struct.pchNext;
					_helper_struct.wErrorRet = (System.Int32) _tmp_struct.wErrorRet;
					

					// The public adwInfo now refers to the helper's array as well, so writing
					// adwInfo[0] through the wrapper changes the helper's element with no copy
					// call.
					adwInfo = (int[]) _helper_struct.adwInfo;
					cchBuffer = (int) _helper_struct.cchBuffer;
					dwFlags = (int) _helper_struct.dwFlags;
					dwReserved1 = (int) _helper_struct.dwReserved1;
					dwReserved2 = (int) _helper_struct.dwReserved2;
					fccIOProc = (int) _helper_struct.fccIOProc;
					hmmio = (int) _helper_struct.hmmio;
					htask = (int) _helper_struct.htask;
					lBufOffset = (int) _helper_struct.lBufOffset;
					lDiskOffset = (int) _helper_struct.lDiskOffset;
					pIOProc = (int) _helper_struct.pIOProc;
					pchBuffer = (int) _helper_struct.pchBuffer;
					pchEndRead = (int) _helper_struct.pchEndRead;
					pchEndWrite = (int) _helper_struct.pchEndWrite;
					pchNext = (int) _helper_struct.pchNext;
					wErrorRet = (int) _helper_struct.wErrorRet;
					
					// Reset so that later copy calls in either direction are carried out again.
					_status_field = 0;
				}
				return ;
				
			}
			// The message names the helper type that this wrapper accepts.
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with " + "com.ms.win32.MMIOINFO+MMIOINFOHelper");
			
		}
		
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
		public virtual System.IntPtr getAddr()
		{
			// Allocates native memory for the helper once and caches its address. Later calls
			// return the same address.
			if (_addr_of_struct_fld.Equals((System.Object)System.IntPtr.Zero))
			{
				// SizeOf follows the helper's sequential layout: twelve integers, the three-slot
				// adwInfo array and three more integers, 18 × 4 = 72 bytes with Pack=1.
				_addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(MMIOINFOHelper)));
			}
			
			// Writes the helper's current values over the block on each call, so edits made only
			// to the public fields appear here after getUrtStruct has run.
			System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
		public virtual System.Object getUrtStruct()
		{
			System.Object _tmp_struct;
			// Copies every public field into the helper, then returns the helper object itself
			// rather than a snapshot.
			if (_status_field == 0)
			{
				_status_field = 1;
				
				// As in copyToJavaStruct, only the array reference moves. Wrapper and helper go on
				// sharing one adwInfo array.
				_helper_struct.adwInfo = (int[]) adwInfo;
				_helper_struct.cchBuffer = (System.Int32) cchBuffer;
				_helper_struct.dwFlags = (System.Int32) dwFlags;
				_helper_struct.dwReserved1 = (System.Int32) dwReserved1;
				_helper_struct.dwReserved2 = (System.Int32) dwReserved2;
				_helper_struct.fccIOProc = (System.Int32) fccIOProc;
				_helper_struct.hmmio = (System.Int32) hmmio;
				_helper_struct.htask = (System.Int32) htask;
				_helper_struct.lBufOffset = (System.Int32) lBufOffset;
				_helper_struct.lDiskOffset = (System.Int32) lDiskOffset;
				_helper_struct.pIOProc = (System.Int32) pIOProc;
				_helper_struct.pchBuffer = (System.Int32) pchBuffer;
				_helper_struct.pchEndRead = (System.Int32) pchEndRead;
				_helper_struct.pchEndWrite = (System.Int32) pchEndWrite;
				_helper_struct.pchNext = (System.Int32) pchNext;
				_helper_struct.wErrorRet = (System.Int32) wErrorRet;
				
				_tmp_struct = _helper_struct;
				_status_field = 0;
			}
			else
			{
				// Reached only during a copy already in progress. The helper is handed out
				// unchanged.
				_tmp_struct = _helper_struct;
			}
			return _tmp_struct;
		}
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8004)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			// A non-null argument of any other type throws InvalidCastException. A null argument
			// is stored as is.
			_helper_struct = (MMIOINFOHelper) _struct_helper;
		}

		
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]

		public static System.Object toJavaStruct(System.Object _obj)
		{
			// A null argument returns null without creating a wrapper.
			if (_obj != null)
			{
				// An IntPtr is treated as the address of a native record and read into a new
				// helper. Any other object must already be an MMIOINFOHelper, or the cast throws.
				MMIOINFO _new_obj = new MMIOINFO((MMIOINFOHelper) ((_obj is System.IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.MMIOINFO)), (System.IntPtr) _obj):_obj));
				
				// Copies the helper's values into the new wrapper's public fields, adwInfo
				// included by reference.
				_new_obj.copyToJavaStruct(_new_obj._helper_struct);
				
				
				return _new_obj;
				
			}
			return null;
		}

		/// <exclude/>
		[StructLayout(LayoutKind.Sequential, Pack=1)] 
		[global::com.ms.vjsharp.cor.JavaFlags(0x8029)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class MMIOINFOHelper
		{
			

			/// <summary>
			/// Declaration order sets the native offsets: dwFlags at 0, fccIOProc at 4, pIOProc at
			/// 8, and on in 4-byte steps to lDiskOffset at 44.
			/// </summary>
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int dwFlags = 0;
		
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int fccIOProc = 0;
		
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int pIOProc = 0;
		
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int wErrorRet = 0;
		
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int htask = 0;
		
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int cchBuffer = 0;
		
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int pchBuffer = 0;
		
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int pchNext = 0;
		
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int pchEndRead = 0;
		
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int pchEndWrite = 0;
		
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int lBufOffset = 0;
		
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int lDiskOffset = 0;
		
			/// <summary>
			/// ByValArray with SizeConst 3 places three integers inline at offsets 48 to 59 rather
			/// than a pointer. Unlike the other fields this one has no initializer, so a new helper
			/// holds null here.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst=3)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int[] adwInfo;

			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int dwReserved1 = 0;
		
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int dwReserved2 = 0;
		
			/// <summary>
			/// hmmio is last, at offset 68, which closes the 72-byte block.
			/// </summary>
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int hmmio = 0;


			/// <exclude/>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
			public virtual object MemberwiseClone()
			{
				// Only the shallow copy from base.MemberwiseClone is returned, so a cloned helper
				// shares its adwInfo array with the original.
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			/// <exclude/>
			[global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
			public override string ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
