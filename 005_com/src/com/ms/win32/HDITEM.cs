/*
 * Mirrors a native header-item record as a managed class. Callers edit nine public int fields, and
 * a nested helper with sequential layout holds the same fields in the form that is marshaled.
 * getUrtStruct pushes the public fields into the helper, and copyToJavaStruct pulls a helper's
 * values back into both the helper and the public fields. getAddr pins the helper and writes it to
 * a fixed address, and toJavaStruct builds an instance from a helper or a pointer. A status flag
 * makes either copy skip its work while it is nonzero.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.lang;
using java.lang;

namespace com.ms.win32
{
	/// <include file='doc\HDITEM.uex' path='docs/doc[@for="HDITEM"]/*' />
	///  The IJavaStruct interface is implemented by classes that cannot
	///  extend JavaStructImpl but can still behave like a IJavaStruct. 
	[PermissionSet(SecurityAction.LinkDemand,Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand,Name="FullTrust"), JavaStruct("com.ms.win32.HDITEM+HDITEMHelper"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	public class HDITEM : IJavaStruct
	{
	
		/// <include file='doc\HDITEM.uex' path='docs/doc[@for="HDITEM.mask"]/*' />
		///  A user field. 
		public int mask;
		
		/// <include file='doc\HDITEM.uex' path='docs/doc[@for="HDITEM.cxy"]/*' />
		///  A user field. 
		public int cxy;
		
		/// <include file='doc\HDITEM.uex' path='docs/doc[@for="HDITEM.pszText"]/*' />
		///  A user field. 
		public int pszText;
		
		/// <include file='doc\HDITEM.uex' path='docs/doc[@for="HDITEM.hbm"]/*' />
		///  A user field. 
		public int hbm;
		
		/// <include file='doc\HDITEM.uex' path='docs/doc[@for="HDITEM.cchTextMax"]/*' />
		///  A user field. 
		public int cchTextMax;
		
		/// <include file='doc\HDITEM.uex' path='docs/doc[@for="HDITEM.fmt"]/*' />
		///  A user field. 
		public int fmt;
		
		/// <include file='doc\HDITEM.uex' path='docs/doc[@for="HDITEM.lParam"]/*' />
		///  A user field. 
		public int lParam;
		
		/// <include file='doc\HDITEM.uex' path='docs/doc[@for="HDITEM.iImage"]/*' />
		///  A user field. 
		public int iImage;
		
		/// <include file='doc\HDITEM.uex' path='docs/doc[@for="HDITEM.iOrder"]/*' />
		///  A user field. 
		public int iOrder;

		
		/// <summary>
		/// The marshalable copy of the public fields; getUrtStruct hands out this same object
		/// rather than a new one, so later changes made through that reference show up here.
		/// </summary>
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
		private HDITEM.HDITEMHelper _helper_struct;
		
		/// <summary>
		/// Zero when idle and one while copyToJavaStruct or getUrtStruct is copying; while it is
		/// nonzero, copyToJavaStruct returns without copying and getUrtStruct returns the helper
		/// unchanged.
		/// </summary>
		[JavaFlags(0x8082)]
		 [NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		
		/// <summary>
		/// Zero until the first getAddr call pins the helper; after that it holds the pinned
		/// address, which every later call reuses.
		/// </summary>
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
		private IntPtr _addr_of_struct_fld;
		
		/// <summary>
		/// Pinned handle taken by getAddr; it keeps the helper from moving, so the cached address
		/// stays valid while the handle is held.
		/// </summary>
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
		private GCHandle _gc_handle_fld;

		/// <include file='doc\HDITEM.uex' path='docs/doc[@for="HDITEM.HDITEM"]/*' />
		///  Constructor for HDITEM. 
		public HDITEM()
		{
			// Creates the helper up front so getUrtStruct and getAddr have an object to fill; all
			// of its fields start at zero.
			_helper_struct = new HDITEM.HDITEMHelper();
			_status_field = 0;
			// initStructHelper is virtual, so a subclass override runs here, before the subclass's
			// own constructor body.
			initStructHelper(_helper_struct);
		}

		/// <include file='doc\HDITEM.uex' path='docs/doc[@for="HDITEM.HDITEM"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8004)]
		public HDITEM(HDITEM.HDITEMHelper _obj)
		{
			// Adopts the given helper as is, without copying its values into the public fields;
			// toJavaStruct calls copyToJavaStruct next to do that. A null helper is stored without
			// a check.
			_helper_struct = _obj;
		}
		
		/// <include file='doc\HDITEM.uex' path='docs/doc[@for="HDITEM.MemberwiseClone"]/*' />
		[JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			// base.MemberwiseClone makes a shallow copy, so the clone shares this object's helper,
			// pinned handle and cached address; a getUrtStruct on the clone rewrites the
			// original's helper too.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		/// <include file='doc\HDITEM.uex' path='docs/doc[@for="HDITEM.ToString"]/*' />
		[JavaFlags(0x408001)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
		
		/// <include file='doc\HDITEM.uex' path='docs/doc[@for="HDITEM.copyToJavaStruct"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			HDITEM.HDITEMHelper _tmp_struct;
			// The type test also rejects null, because null is not an instance of any type.
			if (!(_new_data is HDITEM.HDITEMHelper)) throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.HDITEM+HDITEMHelper");
			// Skips the whole copy while another copy is marked as running on this object.
			if (_status_field != 0) return;
			_status_field = 1;
			_tmp_struct = (HDITEM.HDITEMHelper)_new_data;
			
			// Copies into this object's own helper first; when toJavaStruct calls this, the
			// argument is that same helper, so these assignments change nothing and only the next
			// block has an effect.
			_helper_struct.cchTextMax = _tmp_struct.cchTextMax;
			_helper_struct.cxy = _tmp_struct.cxy;
			_helper_struct.fmt = _tmp_struct.fmt;
			_helper_struct.hbm = _tmp_struct.hbm;
			_helper_struct.iImage = _tmp_struct.iImage;
			_helper_struct.iOrder = _tmp_struct.iOrder;
			_helper_struct.lParam = _tmp_struct.lParam;
			_helper_struct.mask = _tmp_struct.mask;
			_helper_struct.pszText = _tmp_struct.pszText;

			// Refreshes the public fields from the helper so that both sides hold the same values.
			cchTextMax = _helper_struct.cchTextMax;
			cxy = _helper_struct.cxy;
			fmt = _helper_struct.fmt;
			hbm = _helper_struct.hbm;
			iImage = _helper_struct.iImage;
			iOrder = _helper_struct.iOrder;
			lParam = _helper_struct.lParam;
			mask = _helper_struct.mask;
			pszText = _helper_struct.pszText;

			_status_field = 0;
		}

		/// <include file='doc\HDITEM.uex' path='docs/doc[@for="HDITEM.getAddr"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
		public virtual IntPtr getAddr()
		{
			// On the first call only, pins the helper and caches its address.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes the helper's current contents, not the public fields, so call getUrtStruct
			// first if the public fields changed since then; fDeleteOld is false, so nothing at
			// that address is freed before the write.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}

		/// <include file='doc\HDITEM.uex' path='docs/doc[@for="HDITEM.getUrtStruct"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
		public virtual object getUrtStruct()
		{
			// While a copy is in progress, returns the helper as it stands without copying.
			if (_status_field != 0) return _helper_struct;
			_status_field = 1;
			// Pushes each public field into the helper; the object returned is the helper itself,
			// not a copy.
			_helper_struct.cchTextMax = cchTextMax;
			_helper_struct.cxy = cxy;
			_helper_struct.fmt = fmt;
			_helper_struct.hbm = hbm;
			_helper_struct.iImage = iImage;
			_helper_struct.iOrder = iOrder;
			_helper_struct.lParam = lParam;
			_helper_struct.mask = mask;
			_helper_struct.pszText = pszText;
			object _tmp_struct;
			_tmp_struct = _helper_struct;
			_status_field = 0;
			return _tmp_struct;
		}

		/// <include file='doc\HDITEM.uex' path='docs/doc[@for="HDITEM.initStructHelper"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8004)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// Any other type makes the cast throw InvalidCastException; null passes the cast and
			// leaves this object without a helper.
			_helper_struct = (HDITEM.HDITEMHelper) _struct_helper;
		}
		
		/// <include file='doc\HDITEM.uex' path='docs/doc[@for="HDITEM.toJavaStruct"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8009)]
		public static object toJavaStruct(object _obj)
		{
            // A null input gives null.
            if (_obj == null) return null;
            // An IntPtr is read as a native record through the marshal helper; anything else must
            // already be a helper, or the cast throws InvalidCastException.
            HDITEM _java_struct = new HDITEM((!(_obj is System.IntPtr)) ? (HDITEM.HDITEMHelper) _obj : (HDITEM.HDITEMHelper) JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(HDITEM)), (System.IntPtr) _obj));
			// Fills the public fields from the helper the constructor just adopted.
			_java_struct.copyToJavaStruct(_java_struct._helper_struct);
			return _java_struct;
		}

		/// <summary>
		/// Sequential layout packed to 1 byte with nine 4-byte ints gives 36 bytes: mask at offset
		/// 0, fmt at 20 and iOrder at 32.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8029), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		public class HDITEMHelper
		{
			[MarshalAs(UnmanagedType.I4), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
			public int mask;
			
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
			public int cxy;
			
			[MarshalAs(UnmanagedType.I4), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
			public int pszText;
			
			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001), MarshalAs(UnmanagedType.I4)]
			public int hbm;
			
			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001), MarshalAs(UnmanagedType.I4)]
			public int cchTextMax;
			
			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001), MarshalAs(UnmanagedType.I4)]
			public int fmt;
			
			[JavaFlags(0x8001), MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never)]
			public int lParam;
			
			[MarshalAs(UnmanagedType.I4), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
			public int iImage;
			
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
			public int iOrder;

			public HDITEMHelper()
			{
			}
			
			[JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
			{
				// Shallow copy; all nine fields are ints, so the copy shares nothing with the
				// source.
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(0x408001)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
	}
}
