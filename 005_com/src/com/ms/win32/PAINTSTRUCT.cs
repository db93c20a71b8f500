using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using java.lang;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.app;
using com.ms.vjsharp.awt;
using com.ms.win32;
using System.ComponentModel;

namespace com.ms.win32
{
	/// <summary>
	///  This class corresponds to native struct com.ms.win32.PAINTSTRUCTHelper
	///  Thus it must always be kept in proper sync with it.  Any change
	///  here must be generated there as well.
	/// </summary> 
	[JavaStruct("com.ms.win32.PAINTSTRUCT+PAINTSTRUCTHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class PAINTSTRUCT: global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// The public fields mirror the helper one for one; they reach native code only through
		/// getUrtStruct or getAddr, and edits made here after either call are not seen until the
		/// next call.
		/// </summary>
		public int hdc;
		public bool  fErase;
		public int rcPaint_left;
		public int rcPaint_top;
		public int rcPaint_right;
		public int rcPaint_bottom;
		public bool  fRestore;
		public bool  fIncUpdate;
		public int reserved1;
		public int reserved2;
		public int reserved3;
		public int reserved4;
		public int reserved5;
		public int reserved6;
		public int reserved7;
		public int reserved8;
		/// <summary>
		/// Nonzero while a copy in either direction is running, so a re-entrant copyToJavaStruct or
		/// getUrtStruct returns at once instead of copying again.
		/// </summary>
		[JavaFlags(32898) , NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private PAINTSTRUCT.PAINTSTRUCTHelper _helper_struct;
		[JavaFlags(32898) , NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		[JavaFlags(32898) , NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		/// <summary>
		/// Not used by getAddr, which copies the helper into a native block allocated on its first
		/// call and kept for the object's lifetime; no method shown here frees that block.
		/// </summary>
		[JavaFlags(32898) , NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
		/// <summary> Default constructor
		/// </summary>
		public PAINTSTRUCT()
		{
			this._helper_struct = new global::com.ms.win32.PAINTSTRUCT.PAINTSTRUCTHelper();
			this._status_field = 0;
			// Assigns the helper that was just created; the status flag must already be zero so
			// the first copy is not skipped as recursive.
			this.initStructHelper(this._helper_struct);
		} //PAINTSTRUCT()
		
		/// <summary> Constructor using data from native helper struct
		/// </summary>
		[JavaFlags(32772) , EditorBrowsable(EditorBrowsableState.Never)]
		public PAINTSTRUCT(global::com.ms.win32.PAINTSTRUCT.PAINTSTRUCTHelper _obj)
		{
			// Takes the helper by reference without copying it, and leaves the public fields at
			// their defaults until copyToJavaStruct is called, as toJavaStruct does.
			this._helper_struct = _obj;
		} //PAINTSTRUCT(com.ms.win32.PAINTSTRUCT.PAINTSTRUCTHelper)
		
		[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		} //MemberwiseClone()
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		} //ToString()
		
		/// <summary>   
		/// This function populates class fields with data from another
		///  PAINTSTRUCT.PAINTSTRUCTHelper
		/// </summary>
		[JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void  copyToJavaStruct(System.Object _new_data)
		{
			if (_new_data is global::com.ms.win32.PAINTSTRUCT.PAINTSTRUCTHelper)
			{
				// A nonzero flag means a copy is already running on this object, so the call
				// returns without touching any field.
				if (_status_field != 0)
				{
					// Don't set any fields during a recursive call
					return ;
				} //if (_status_field != 0)

				_status_field = 1;
				global::com.ms.win32.PAINTSTRUCT.PAINTSTRUCTHelper  tStr = (global::com.ms.win32.PAINTSTRUCT.PAINTSTRUCTHelper)_new_data;
				// Fills the owned helper first and then the public fields from it, so both end up
				// with the same values even when the argument is the owned helper itself.
				_helper_struct.fErase = tStr.fErase;
				_helper_struct.fIncUpdate = tStr.fIncUpdate;
				_helper_struct.fRestore = tStr.fRestore;
				_helper_struct.hdc = tStr.hdc;
				_helper_struct.rcPaint_bottom = tStr.rcPaint_bottom;
				_helper_struct.rcPaint_left = tStr.rcPaint_left;
				_helper_struct.rcPaint_right = tStr.rcPaint_right;
				_helper_struct.rcPaint_top = tStr.rcPaint_top;
				_helper_struct.reserved1 = tStr.reserved1;
				_helper_struct.reserved2 = tStr.reserved2;
				_helper_struct.reserved3 = tStr.reserved3;
				_helper_struct.reserved4 = tStr.reserved4;
				_helper_struct.reserved5 = tStr.reserved5;
				_helper_struct.reserved6 = tStr.reserved6;
				_helper_struct.reserved7 = tStr.reserved7;
				_helper_struct.reserved8 = tStr.reserved8;
				fErase = _helper_struct.fErase;
				fIncUpdate = _helper_struct.fIncUpdate;
				fRestore = _helper_struct.fRestore;
				hdc = _helper_struct.hdc;
				rcPaint_bottom = _helper_struct.rcPaint_bottom;
				rcPaint_left = _helper_struct.rcPaint_left;
				rcPaint_right = _helper_struct.rcPaint_right;
				rcPaint_top = _helper_struct.rcPaint_top;
				reserved1 = _helper_struct.reserved1;
				reserved2 = _helper_struct.reserved2;
				reserved3 = _helper_struct.reserved3;
				reserved4 = _helper_struct.reserved4;
				reserved5 = _helper_struct.reserved5;
				reserved6 = _helper_struct.reserved6;
				reserved7 = _helper_struct.reserved7;
				reserved8 = _helper_struct.reserved8;
				_status_field = 0;
				return ;
			} //if (_new_data is com.ms.win32.PAINTSTRUCT.PAINTSTRUCTHelper)
			else
			{
				// Null also fails the type test and ends up here.
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.PAINTSTRUCT+PAINTSTRUCTHelper");
			} //if (_new_data is com.ms.win32.PAINTSTRUCT.PAINTSTRUCTHelper)
		} //copyToJavaStruct(System.Object)
		
		//	 helper routine to obtain the native address of the struct field
		[JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// The address is computed only once; the native block does not move, so later calls
			// reuse the same address.
			if (_addr_of_struct_fld == IntPtr.Zero)
			{
				_addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(global::com.ms.win32.PAINTSTRUCT.PAINTSTRUCTHelper)));
			} //if (_addr_of_struct_fld == IntPtr.Zero)
			// Writes the helper into the native block on every call, so the caller gets the
			// latest values at a stable address; fDeleteOld is false because the layout holds no
			// memory that must be released first.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		} //getAddr()
		
		/// <summary> Populate fields of _struct_helper with the struct value.
		/// </summary>
		[JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			// Re-entrant call: returns the helper as it is, which may be only partly filled.
			if (_status_field != 0)
			{
				// Avoid recursive generation.
				return _helper_struct;
			} //if (_status_field != 0)

			_status_field = 1;

			// Pushes the public field values into the helper; the same helper instance is returned
			// on every call, so callers share it.
			_helper_struct.fErase = fErase;
			_helper_struct.fIncUpdate = fIncUpdate;
			_helper_struct.fRestore = fRestore;
			_helper_struct.hdc = hdc;
			_helper_struct.rcPaint_bottom = rcPaint_bottom;
			_helper_struct.rcPaint_left = rcPaint_left;
			_helper_struct.rcPaint_right = rcPaint_right;
			_helper_struct.rcPaint_top = rcPaint_top;
			_helper_struct.reserved1 = reserved1;
			_helper_struct.reserved2 = reserved2;
			_helper_struct.reserved3 = reserved3;
			_helper_struct.reserved4 = reserved4;
			_helper_struct.reserved5 = reserved5;
			_helper_struct.reserved6 = reserved6;
			_helper_struct.reserved7 = reserved7;
			_helper_struct.reserved8 = reserved8;
			System.Object tempObject;
			tempObject = _helper_struct;
			_status_field = 0;
			return tempObject;
		} //getUrtStruct()
		
		/// <summary> Populate the fields using the _struct_helper.  The type
		/// of _struct_helper depends on field in JavaStruct("") annotation and
		/// is here for com.ms.win32.PAINTSTRUCT+PAINTSTRUCTHelper
		/// </summary>
		[JavaFlags(32772) , EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			// An argument that is not a PAINTSTRUCTHelper throws InvalidCastException here.
			this._helper_struct = (global::com.ms.win32.PAINTSTRUCT.PAINTSTRUCTHelper) _struct_helper;
		} //initStructHelper(System.Object)
		
		/// <summary>Convert URT object into java object.
		/// </summary>
		[JavaFlags(32777) , EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			if (_obj == null)
				return null;
			// An IntPtr is read as a native struct into a new helper, and any other object must
			// already be a PAINTSTRUCTHelper or the cast throws.
			global::com.ms.win32.PAINTSTRUCT javaClass = new global::com.ms.win32.PAINTSTRUCT((_obj is IntPtr)?(global::com.ms.win32.PAINTSTRUCT.PAINTSTRUCTHelper) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.PAINTSTRUCT)), (IntPtr)_obj):(global::com.ms.win32.PAINTSTRUCT.PAINTSTRUCTHelper) _obj);
			// Passes the object's own helper, so the copy into the helper changes nothing and only
			// the public fields are filled.
			javaClass.copyToJavaStruct(javaClass._helper_struct);
			return javaClass;
		} //toJavaStruct(System.Object)
		
		/// <summary>   
		/// This Helper class represents the unmanaged stucture
		///  used by the native interfaces
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=8)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
		[JavaFlags(32809)]
		public class PAINTSTRUCTHelper
		{
			/// <summary>
			/// The field order and the I4 and Bool marshalling set the native layout, with each
			/// bool stored as a four-byte BOOL; reordering or retyping a field moves every offset
			/// after it.
			/// </summary>
			[MarshalAs(UnmanagedType.I4) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public int hdc;
			[MarshalAs(UnmanagedType.Bool) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public bool  fErase;
			[MarshalAs(UnmanagedType.I4) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public int rcPaint_left;
			[MarshalAs(UnmanagedType.I4) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public int rcPaint_top;
			[MarshalAs(UnmanagedType.I4) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public int rcPaint_right;
			[MarshalAs(UnmanagedType.I4) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public int rcPaint_bottom;
			[MarshalAs(UnmanagedType.Bool) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public bool  fRestore;
			[MarshalAs(UnmanagedType.Bool) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public bool  fIncUpdate;
			[MarshalAs(UnmanagedType.I4) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public int reserved1;
			[MarshalAs(UnmanagedType.I4) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public int reserved2;
			[MarshalAs(UnmanagedType.I4) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public int reserved3;
			[MarshalAs(UnmanagedType.I4) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public int reserved4;
			[MarshalAs(UnmanagedType.I4) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public int reserved5;
			[MarshalAs(UnmanagedType.I4) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public int reserved6;
			[MarshalAs(UnmanagedType.I4) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public int reserved7;
			[MarshalAs(UnmanagedType.I4) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public int reserved8;
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;") , JavaFlags(4227077)]
			public virtual System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			} //MemberwiseClone()
			
			[JavaFlags(4227073)]
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			} //ToString()
		} //PAINTSTRUCTHelper
	} //PAINTSTRUCT
} //com.ms.win32
