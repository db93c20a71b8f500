/*
 * Wraps a five-field chunk record so that managed code can edit plain public fields, while native
 * calls get the nested MMCKINFOHelper as a sequential block of 32-bit integers. getUrtStruct
 * pushes the public fields into the helper and hands the helper out. toJavaStruct goes the other
 * way: it builds a wrapper around a helper, or around one read from a native pointer, then pulls
 * the helper's values into the public fields through copyToJavaStruct. getAddr pins the helper and
 * writes it to that pinned address, so native code sees whatever the helper held at that moment.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security.Permissions;
namespace com.ms.win32
{
	
	/// <summary>
	/// Represents a RIFF chunk.
	/// </summary>
	/// <remarks> As with all RIFF chunks, each chunk defined by the
	/// MMCKINFO structure has an associated starting position.
	/// This position is the offset of the ckid field from the
	/// start of the RIFF chunk.
	///  </remarks>
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MMCKINFO+MMCKINFOHelper")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class MMCKINFO : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>Chunk ID.</summary>
		public int ckid;

		// chunk size not including the 8-byte header
		/// <exclude/>
		public int cksize; 
		/// <summary>Form type or list type.</summary>
		public int fccType;
		// Beginning of data
		/// <exclude/> 
		public int dwDataOffset;
		/// <summary> Flags. </summary>
		public int dwFlags;

		// Define IJavaStruct implementation
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
		private MMCKINFOHelper _helper_struct;
		/// <summary>
		/// Set to 1 while a copy between the public fields and the helper is running and back to 0
		/// after it. Any copy call that finds it nonzero skips its copy.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
		private int _status_field;
		/// <summary>
		/// Stays IntPtr.Zero until the first getAddr call, then holds the pinned helper's address
		/// for every later call.
		/// </summary>
		[NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.IntPtr _addr_of_struct_fld;
		/// <summary>
		/// Holds the pinning handle made by the first getAddr. A MemberwiseClone copy carries the
		/// same handle, because that copy is shallow.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		 public MMCKINFO()
		{
			
			
			// A new helper has all five fields at 0, matching the public fields' defaults, so both
			// sides agree until one is changed.
			_helper_struct = new MMCKINFOHelper();
			_status_field = 0;
			// initStructHelper only stores its argument in _helper_struct, so this call reassigns
			// the same object.
			initStructHelper(_helper_struct);
		
		}

		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8004)]
		 public MMCKINFO(MMCKINFOHelper _obj)
		{
			// Only the helper is stored here. The public fields stay 0 until copyToJavaStruct
			// pulls values from it, as toJavaStruct does.
			this._helper_struct = _obj;
		}
		/// <exclude/>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
		public virtual object MemberwiseClone()
		{
			// The value ObjectImpl.clone returns is not used. The caller gets the runtime's
			// shallow copy, which shares this object's helper, cached address and handle.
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
			// Any other type, null included, falls through to the IllegalArgumentException below.
			if (_new_data is MMCKINFOHelper)
			{
				// If a copy is already in progress (_status_field is 1), nothing is copied and the
				// method returns normally.
				if (_status_field == 0)
				{
					_status_field = 1;
					MMCKINFOHelper _tmp_struct = (MMCKINFOHelper) _new_data;
					// Values go first into this object's own helper. When toJavaStruct passes the
					// wrapper's own helper, each of these assignments copies a field onto itself.
					_helper_struct.ckid = (System.Int32) _tmp_struct.ckid;
					_helper_struct.cksize = (System.Int32) _tmp_struct.cksize;
					_helper_struct.dwDataOffset = (System.Int32) _tmp_struct.dwDataOffset;
					_helper_struct.dwFlags = (System.Int32) _tmp_struct.dwFlags;
					_helper_struct.fccType = (System.Int32) _tmp_struct.fccType;
					

					// The public fields are then refreshed from the helper, leaving both sides
					// equal. For example, a helper with cksize 1024 yields cksize 1024 here.
					ckid = (int) _helper_struct.ckid;
					cksize = (int) _helper_struct.cksize;
					dwDataOffset = (int) _helper_struct.dwDataOffset;
					dwFlags = (int) _helper_struct.dwFlags;
					fccType = (int) _helper_struct.fccType;
					
					_status_field = 0;
				}
				return ;
				
			}
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with " + "com.ms.win32.MMCKINFO+MMCKINFOHelper");
			
		}
		
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
		public virtual System.IntPtr getAddr()
		{
			// On the first call only, the helper is pinned and its address cached. Later calls go
			// straight to the write below.
			if (_addr_of_struct_fld.Equals((System.Object)System.IntPtr.Zero))
			{
				_gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			
			// Rewrites the pinned block from the helper on every call. Values set on the public
			// fields reach it only after getUrtStruct has copied them into the helper.
			System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
		public virtual System.Object getUrtStruct()
		{
			System.Object _tmp_struct;
			// Copies the public fields into the helper and returns the helper itself, not a copy.
			// Later changes to the returned object are therefore what getAddr writes out.
			if (_status_field == 0)
			{
				_status_field = 1;
				
				_helper_struct.ckid = (System.Int32) ckid;
				_helper_struct.cksize = (System.Int32) cksize;
				_helper_struct.dwDataOffset = (System.Int32) dwDataOffset;
				_helper_struct.dwFlags = (System.Int32) dwFlags;
				_helper_struct.fccType = (System.Int32) fccType;
				
				_tmp_struct = _helper_struct;
				_status_field = 0;
			}
			else
			{
				// During a copy already in progress, the helper is returned as it stands.
				_tmp_struct = _helper_struct;
			}
			return _tmp_struct;
		}
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8004)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			// Throws InvalidCastException for any non-null object that is not an MMCKINFOHelper.
			_helper_struct = (MMCKINFOHelper) _struct_helper;
		}

		
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]

		public static System.Object toJavaStruct(System.Object _obj)
		{
			// Null input gives null. An IntPtr is read from native memory into a new helper, and
			// any other object is cast to the helper type.
			if (_obj != null)
			{
				MMCKINFO _new_obj = new MMCKINFO((MMCKINFOHelper) ((_obj is System.IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.MMCKINFO)), (System.IntPtr) _obj):_obj));
				
				// Fills the new wrapper's public fields from the helper it was built around.
				_new_obj.copyToJavaStruct(_new_obj._helper_struct);
				
				
				return _new_obj;
				
			}
			return null;
		}

		/// <exclude/>
		[StructLayout(LayoutKind.Sequential, Pack=1)] 
		[global::com.ms.vjsharp.cor.JavaFlags(0x8029)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		public class MMCKINFOHelper
		{
			

			/// <summary>
			/// Declaration order fixes the native layout: five 4-byte integers, with ckid at offset
			/// 0, cksize at 4, fccType at 8, dwDataOffset at 12 and dwFlags at 16, 20 bytes in all.
			/// With only integers, Pack=1 adds no padding.
			/// </summary>
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int ckid = 0;
		
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int cksize = 0;
		
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int fccType = 0;
		
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int dwDataOffset = 0;
		
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int dwFlags = 0;


			/// <exclude/>
			[global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
			{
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
