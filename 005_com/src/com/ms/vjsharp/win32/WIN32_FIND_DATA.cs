/*
 * Gives Java-style code a managed view of a native find-data record: the outer class keeps its own
 * public int fields, and the nested helper class holds the same values in a fixed sequential
 * layout for marshaling. getUrtStruct pushes the outer fields into the helper and returns it,
 * copyToJavaStruct pulls a helper's values into the own helper and then into the outer fields, and
 * getAddr pins the helper and writes it to its address. toJavaStruct builds a wrapper from either
 * a native pointer or a helper object. _status_field is 1 while a copy runs, and both copy methods
 * check it before starting.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.win32;
using com.ms.vjsharp.lang;

namespace com.ms.vjsharp.win32
{
	[
		global::com.ms.vjsharp.cor.JavaStruct("com.ms.vjsharp.win32.WIN32_FIND_DATA+WIN32_FIND_DATAHelper"),
		global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"),
		global::com.ms.vjsharp.cor.JavaFlags(4130), EditorBrowsable(EditorBrowsableState.Never),
		System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")
	]
	internal class WIN32_FIND_DATA : IJavaStruct
	{
		/// <summary>
		/// Each public field mirrors the helper field of the same name; values reach the helper
		/// only through getUrtStruct and come back only through copyToJavaStruct, so writing here
		/// alone changes nothing that getAddr writes out.
		/// </summary>
		public int dwFileAttributes;
		/// <summary>
		/// Each time is held as two signed 32-bit halves; rebuilding the 64-bit value needs the low
		/// half masked, as in ((long)high &lt;&lt; 32) | (low &amp; 0xFFFFFFFFL).
		/// </summary>
		public int ftCreationTime_dwLowDateTime;
		public int ftCreationTime_dwHighDateTime;
		public int ftLastAccessTime_dwLowDateTime;
		public int ftLastAccessTime_dwHighDateTime;
		public int ftLastWriteTime_dwLowDateTime;
		public int ftLastWriteTime_dwHighDateTime;
		/// <summary>
		/// The size halves combine the same way: high 1 and low -1 give (1L &lt;&lt; 32) |
		/// 0xFFFFFFFF = 8589934591.
		/// </summary>
		public int nFileSizeHigh;
		public int nFileSizeLow;
		public int dwReserved0;
		public int dwReserved1;
		public int cFileName;
		public int cAlternateFileName;

		/// <summary>
		/// Helper used for marshaling; both constructors set it, and initStructHelper can replace
		/// it.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private WIN32_FIND_DATAHelper _helper_struct;
		/// <summary>
		/// 1 while a copy between outer fields and helper is running, 0 otherwise.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// Zero until getAddr first pins the helper; afterwards it holds the pinned address and is
		/// reused.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		/// <summary>
		/// Keeps the helper pinned so the cached address stays valid.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
	
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]    
		public WIN32_FIND_DATA()
		{
			// A fresh helper has all fields zero, matching the outer fields' defaults.
			_helper_struct = new WIN32_FIND_DATAHelper();
			_status_field = 0;
			// Stores the same reference again; because initStructHelper is virtual, an override
			// runs here before any subclass constructor body.
			initStructHelper(this._helper_struct);
		}
	
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public  WIN32_FIND_DATA(WIN32_FIND_DATAHelper _obj) 
		{ 
			// Adopts the given helper as is, without copying its values into the outer fields and
			// with _status_field left at its default 0; toJavaStruct follows this with
			// copyToJavaStruct to fill them.
			this._helper_struct = _obj;	
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual object MemberwiseClone() 
		{
			// The returned object is the shallow copy from base.MemberwiseClone, so it shares this
			// instance's helper, pinned handle and cached address.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	
	
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data) 
		{
			// Only a helper of the nested type is accepted; anything else, including null, goes to
			// the IllegalArgumentException branch.
			if(_new_data is global::com.ms.vjsharp.win32.WIN32_FIND_DATA.WIN32_FIND_DATAHelper)
			{
				// A copy already in progress makes this call return without copying.
				if(_status_field != 0 ) return;
				_status_field = 1;
				global::com.ms.vjsharp.win32.WIN32_FIND_DATA.WIN32_FIND_DATAHelper iih = (global::com.ms.vjsharp.win32.WIN32_FIND_DATA.WIN32_FIND_DATAHelper)_new_data;
				// Values go first into this instance's helper, then from that helper into the
				// outer fields; when _new_data is the instance's own helper, as in toJavaStruct,
				// the first pass assigns each value to itself.
				_helper_struct.cAlternateFileName = iih.cAlternateFileName;
				_helper_struct.cFileName = iih.cFileName;
				_helper_struct.dwFileAttributes = iih.dwFileAttributes;
				_helper_struct.dwReserved0 = iih.dwReserved0;
				_helper_struct.dwReserved1 = iih.dwReserved1;
				_helper_struct.ftCreationTime_dwHighDateTime = iih.ftCreationTime_dwHighDateTime;
				_helper_struct.ftCreationTime_dwLowDateTime = iih.ftCreationTime_dwLowDateTime;
				_helper_struct.ftLastAccessTime_dwHighDateTime = iih.ftLastAccessTime_dwHighDateTime;
				_helper_struct.ftLastAccessTime_dwLowDateTime = iih.ftLastAccessTime_dwLowDateTime;
				_helper_struct.ftLastWriteTime_dwHighDateTime = iih.ftLastWriteTime_dwHighDateTime;
				_helper_struct.ftLastWriteTime_dwLowDateTime = iih.ftLastWriteTime_dwLowDateTime;
				_helper_struct.nFileSizeHigh = iih.nFileSizeHigh;
				_helper_struct.nFileSizeLow = iih.nFileSizeLow;
				cAlternateFileName = this._helper_struct.cAlternateFileName;
				cFileName = this._helper_struct.cFileName;
				dwFileAttributes = this._helper_struct.dwFileAttributes;
				dwReserved0 = this._helper_struct.dwReserved0;
				dwReserved1 = this._helper_struct.dwReserved1;
				ftCreationTime_dwHighDateTime = this._helper_struct.ftCreationTime_dwHighDateTime;
				ftCreationTime_dwLowDateTime = this._helper_struct.ftCreationTime_dwLowDateTime;
				ftLastAccessTime_dwHighDateTime = this._helper_struct.ftLastAccessTime_dwHighDateTime;
				ftLastAccessTime_dwLowDateTime = this._helper_struct.ftLastAccessTime_dwLowDateTime;
				ftLastWriteTime_dwHighDateTime = this._helper_struct.ftLastWriteTime_dwHighDateTime;
				ftLastWriteTime_dwLowDateTime = this._helper_struct.ftLastWriteTime_dwLowDateTime;
				nFileSizeHigh = this._helper_struct.nFileSizeHigh;
				nFileSizeLow = this._helper_struct.nFileSizeLow;
				// Back to 0 so later copies run again.
				this._status_field = 0;
			}
			else
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.WIN32_FIND_DATA+WIN32_FIND_DATAHelper");
		}
	
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr() 
		{
			// The first call pins the helper and caches its address; later calls reuse that
			// address.
			if (_addr_of_struct_fld.Equals((IntPtr) (int) (0)))
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			
			// Writes the helper's current values, not the outer fields, so getUrtStruct must run
			// first for outer changes to be included; with fDeleteOld false nothing at the address
			// is freed first.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
	

		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct() 
		{
			object result_object;
			// While a copy is in progress the helper is returned as it stands, without refreshing
			// it from the outer fields.
			if(_status_field != 0) 
				result_object = _helper_struct;
			else
			{
				this._status_field = 1;
				// Every outer field is copied; the result is the instance's own helper, not a
				// copy, so later changes made through it are seen by getAddr.
				_helper_struct.cAlternateFileName = cAlternateFileName;
				_helper_struct.cFileName = cFileName;
				_helper_struct.dwFileAttributes = dwFileAttributes;
				_helper_struct.dwReserved0 = dwReserved0;
				_helper_struct.dwReserved1 = dwReserved1;
				_helper_struct.ftCreationTime_dwHighDateTime = ftCreationTime_dwHighDateTime;
				_helper_struct.ftCreationTime_dwLowDateTime = ftCreationTime_dwLowDateTime;
				_helper_struct.ftLastAccessTime_dwHighDateTime = ftLastAccessTime_dwHighDateTime;
				_helper_struct.ftLastAccessTime_dwLowDateTime = ftLastAccessTime_dwLowDateTime;
				_helper_struct.ftLastWriteTime_dwHighDateTime = ftLastWriteTime_dwHighDateTime;
				_helper_struct.ftLastWriteTime_dwLowDateTime = ftLastWriteTime_dwLowDateTime;
				_helper_struct.nFileSizeHigh = nFileSizeHigh;
				_helper_struct.nFileSizeLow = nFileSizeLow;
				result_object = _helper_struct;
				_status_field = 0;
			}

			return result_object;
		}
	
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper) 
		{
			// The cast throws InvalidCastException for any other type; null is stored as null.
			this._helper_struct = (WIN32_FIND_DATAHelper)_struct_helper;	
		}


		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj) 
		{ 
			// Null input yields null.
			if (_obj == null) return null;
			// An IntPtr is read through ptrToStruct into a helper using this wrapper's Java class;
			// any other object must already be a helper or the cast throws.
			WIN32_FIND_DATA _res = new WIN32_FIND_DATA
				((WIN32_FIND_DATAHelper) (_obj is IntPtr ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.vjsharp.win32.WIN32_FIND_DATA)), (IntPtr) _obj) : _obj ));
			// Fills the outer fields from the adopted helper, since the constructor used does not.
			_res.copyToJavaStruct(_res._helper_struct);
			return _res;
		}

		/// <summary>
		/// Sequential layout keeps the 13 four-byte ints in declaration order, 52 bytes with no
		/// padding since none needs more than 4-byte alignment under Pack = 8; reordering these
		/// fields changes native offsets, while the order of the copy statements above does not
		/// matter.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
		[global::com.ms.vjsharp.cor.JavaFlags(36906)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		internal class WIN32_FIND_DATAHelper
		{
			/// <summary>
			/// Each field marshals as a 4-byte signed integer.
			/// </summary>
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwFileAttributes;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int ftCreationTime_dwLowDateTime;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int ftCreationTime_dwHighDateTime;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int ftLastAccessTime_dwLowDateTime;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int ftLastAccessTime_dwHighDateTime;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int ftLastWriteTime_dwLowDateTime;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int ftLastWriteTime_dwHighDateTime;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int nFileSizeHigh;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int nFileSizeLow;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwReserved0;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwReserved1;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int cFileName;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int cAlternateFileName;

			/// <summary>
			/// Leaves every field zero.
			/// </summary>
			public WIN32_FIND_DATAHelper()
			{
			}

			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override string ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
