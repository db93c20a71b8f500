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
	/// <include file='doc\HELPINFO.uex' path='docs/doc[@for="HELPINFO"]/*' />
	///  Implements the HELPINFO structure. 
	///  The HELPINFO structure contains information about a Help event.
	[PermissionSet(SecurityAction.LinkDemand,Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand,Name="FullTrust"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), JavaStruct("com.ms.win32.HELPINFO+HELPINFOHelper")]
	public class HELPINFO : IJavaStruct
	{
	
		/// <include file='doc\HELPINFO.uex' path='docs/doc[@for="HELPINFO.cbSize"]/*' />
		///  Size of this structure, in bytes.
		public int cbSize;
		
		/// <include file='doc\HELPINFO.uex' path='docs/doc[@for="HELPINFO.iContextType"]/*' />
		///  Type of Help event (HELPINFO_MENUITEM or HELPINFO_WINDOW).
		public int iContextType;
		
		/// <include file='doc\HELPINFO.uex' path='docs/doc[@for="HELPINFO.iCtrlId"]/*' />
		///  Control identifier (if iContextType = HELPINFO_WINDOW). If the
		///  user pressed F1 when viewing a menu, iCtrlId is equal to the menu item
		///  identifier for the displayed menu item. 
		public int iCtrlId;
		
		/// <include file='doc\HELPINFO.uex' path='docs/doc[@for="HELPINFO.hItemHandle"]/*' />
		///  Window or menu handle.
		public int hItemHandle;
		
		/// <include file='doc\HELPINFO.uex' path='docs/doc[@for="HELPINFO.dwContextId"]/*' />
		///  Context ID, as set in the .rc for the window.
		public int dwContextId;
		
		/// <include file='doc\HELPINFO.uex' path='docs/doc[@for="HELPINFO.MousePos"]/*' />
		///  Cursor position, in screen coordinates.
		public POINT MousePos;

		
		/// <summary>
		/// The managed mirror of the native layout. It holds MousePos as a nested POINT helper.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), NonSerialized, JavaFlags(0x8082)]
		private HELPINFO.HELPINFOHelper _helper_struct;
		
		/// <summary>
		/// A reentrancy flag. It is 1 only while a copy is running.
		/// </summary>
		[JavaFlags(0x8082), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		
		/// <summary>
		/// Zero until getAddr first allocates native memory for the helper.
		/// </summary>
		[JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never), NonSerialized]
		private IntPtr _addr_of_struct_fld;
		
		[JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never), NonSerialized]
		private GCHandle _gc_handle_fld;

		/// <include file='doc\HELPINFO.uex' path='docs/doc[@for="HELPINFO.HELPINFO"]/*' />
		///  Constructor for HELPINFO. 
		public HELPINFO()
		{
			// Only this constructor sets cbSize. The value reaches the helper, and so native
			// memory, only after getUrtStruct copies it.
			cbSize = 28;
			_helper_struct = new HELPINFO.HELPINFOHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}

		/// <include file='doc\HELPINFO.uex' path='docs/doc[@for="HELPINFO.HELPINFO"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8004)]
		public HELPINFO(HELPINFO.HELPINFOHelper _obj)
		{
			// Wraps the helper without copying. cbSize is not set here; it comes from the helper
			// once copyToJavaStruct runs.
			_helper_struct = _obj;
		}
		
		/// <include file='doc\HELPINFO.uex' path='docs/doc[@for="HELPINFO.MemberwiseClone"]/*' />
		[JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		/// <include file='doc\HELPINFO.uex' path='docs/doc[@for="HELPINFO.ToString"]/*' />
		[JavaFlags(0x408001)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
		
		/// <include file='doc\HELPINFO.uex' path='docs/doc[@for="HELPINFO.copyToJavaStruct"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			HELPINFO.HELPINFOHelper _tmp_struct;
			// A null argument or one of the wrong type throws before any field changes.
			if (!(_new_data is HELPINFO.HELPINFOHelper)) throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.HELPINFO+HELPINFOHelper");
			// A copy is already in progress on this instance, so the call returns.
			if (_status_field != 0) return;
			_status_field = 1;
			_tmp_struct = (HELPINFO.HELPINFOHelper) _new_data;
			
			// The helper is filled first. When called from toJavaStruct, the argument is this
			// instance's own helper and these assignments are self-copies.
			_helper_struct.MousePos = _tmp_struct.MousePos;
			_helper_struct.cbSize = _tmp_struct.cbSize;
			_helper_struct.dwContextId = _tmp_struct.dwContextId;
			_helper_struct.hItemHandle = _tmp_struct.hItemHandle;
			_helper_struct.iContextType = _tmp_struct.iContextType;
			_helper_struct.iCtrlId = _tmp_struct.iCtrlId;

			POINT mousePos;
			mousePos = MousePos;
			// With no POINT wrapper yet, a new one is built from the nested helper. Otherwise the
			// existing wrapper is updated in place, so outside references to MousePos see the new
			// values.
			if (mousePos == null) MousePos = (POINT) POINT.toJavaStruct(_helper_struct.MousePos);
			else mousePos.copyToJavaStruct(_helper_struct.MousePos);

			cbSize = _helper_struct.cbSize;
			dwContextId = _helper_struct.dwContextId;
			hItemHandle = _helper_struct.hItemHandle;
			iContextType = _helper_struct.iContextType;
			iCtrlId = _helper_struct.iCtrlId;

			_status_field = 0;
		}

		/// <include file='doc\HELPINFO.uex' path='docs/doc[@for="HELPINFO.getAddr"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
		public virtual IntPtr getAddr()
		{
			// Native memory for the helper is allocated on the first call only, and the cached
			// address is reused afterwards.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(HELPINFOHelper)));
			}
			// Marshals the helper's current contents, including the nested MousePos, not the
			// public fields. Call getUrtStruct first so that edits to the public fields are
			// included.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}

		/// <include file='doc\HELPINFO.uex' path='docs/doc[@for="HELPINFO.getUrtStruct"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
		public virtual object getUrtStruct()
		{
			// During a copy, the helper is returned as it is.
			if (_status_field != 0) return _helper_struct;
			_status_field = 1;

			POINT mousePos = MousePos;
			// A null MousePos leaves the helper's nested point unchanged instead of clearing it.
			if (mousePos != null) _helper_struct.MousePos = (POINT.POINTHelper) mousePos.getUrtStruct();

			_helper_struct.cbSize = cbSize;
			_helper_struct.dwContextId = dwContextId;
			_helper_struct.hItemHandle = hItemHandle;
			_helper_struct.iContextType = iContextType;
			_helper_struct.iCtrlId = iCtrlId;
			object _tmp_struct;
			// Returns the same helper object held by this wrapper, so native writes to it are
			// visible here after copyToJavaStruct.
			_tmp_struct = _helper_struct;
			_status_field = 0;
			return _tmp_struct;
		}

		/// <include file='doc\HELPINFO.uex' path='docs/doc[@for="HELPINFO.initStructHelper"]/*' />
		[JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			_helper_struct = (HELPINFO.HELPINFOHelper) _struct_helper;
		}
		
		/// <include file='doc\HELPINFO.uex' path='docs/doc[@for="HELPINFO.toJavaStruct"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8009)]
		public static object toJavaStruct(object _obj)
		{
            if (_obj == null) return null;
            // Accepts a helper or a native address. Any other type fails the cast.
            HELPINFO _java_struct = new HELPINFO((!(_obj is System.IntPtr)) ? (HELPINFO.HELPINFOHelper)_obj : (HELPINFO.HELPINFOHelper)JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(HELPINFO)), (System.IntPtr)_obj));
			_java_struct.copyToJavaStruct(_java_struct._helper_struct);
			return _java_struct;
		}

		/// <summary>
		/// Sequential layout with Pack=8, unlike the Pack=1 helpers alongside. The five ints come
		/// first, in this order, and MousePos is marshaled inline as a nested structure after them.
		/// </summary>
		[JavaFlags(0x8029), EditorBrowsable(EditorBrowsableState.Never), PermissionSet(SecurityAction.LinkDemand,Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand,Name="FullTrust"), StructLayout(LayoutKind.Sequential, Pack=8)]
		public class HELPINFOHelper
		{
			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001), MarshalAs(UnmanagedType.I4)]
			public int cbSize;
			
			[JavaFlags(0x8001), MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never)]
			public int iContextType;
			
			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001), MarshalAs(UnmanagedType.I4)]
			public int iCtrlId;
			
			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
			public int hItemHandle;
			
			[JavaFlags(0x8001), MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never)]
			public int dwContextId;
			
			/// <summary>
			/// Marshaled inline as a structure, not as a pointer to one.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.Struct), JavaFlags(0x8001)]
			public POINT.POINTHelper MousePos;

			public HELPINFOHelper()
			{
			}
			
			[JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
			{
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
