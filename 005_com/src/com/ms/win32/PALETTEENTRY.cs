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
	///  This class corresponds to native struct com.ms.win32.PALETTEENTRYHelper
	///  Thus it must always be kept in proper sync with it.  Any change
	///  here must be generated there as well.
	/// </summary> 
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct("com.ms.win32.PALETTEENTRY+PALETTEENTRYHelper")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class PALETTEENTRY: global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// Each channel is signed, so native byte values from 128 to 255 appear as negatives, for
		/// example 200 reads as -56.
		/// </summary>
		public sbyte peRed;
		public sbyte peGreen;
		public sbyte peBlue;
		public sbyte peFlags;
		[JavaFlags(32898) , NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private PALETTEENTRY.PALETTEENTRYHelper _helper_struct;
		/// <summary>
		/// Nonzero while a copy runs, which makes nested copy calls on the same object return at
		/// once.
		/// </summary>
		[JavaFlags(32898) , NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		[JavaFlags(32898) , NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		/// <summary>
		/// Pinned on the first getAddr call and never released here, so the helper cannot be moved
		/// or collected while this object holds it.
		/// </summary>
		[JavaFlags(32898) , NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
		/// <summary> Default constructor
		/// </summary>
		public PALETTEENTRY()
		{
			this._helper_struct = new global::com.ms.win32.PALETTEENTRY.PALETTEENTRYHelper();
			this._status_field = 0;
			// Assigns the helper that was just created; the status flag is zero beforehand, so the
			// first copy runs.
			this.initStructHelper(this._helper_struct);
		} //PALETTEENTRY()
		
		/// <summary> Constructor using data from native helper struct
		/// </summary>
		[JavaFlags(32772) , EditorBrowsable(EditorBrowsableState.Never)]
		public PALETTEENTRY(global::com.ms.win32.PALETTEENTRY.PALETTEENTRYHelper _obj)
		{
			// Shares the helper given by the caller; the public fields stay zero until
			// copyToJavaStruct runs.
			this._helper_struct = _obj;
		} //PALETTEENTRY(com.ms.win32.PALETTEENTRY.PALETTEENTRYHelper)
		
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
		///  PALETTEENTRY.PALETTEENTRYHelper
		/// </summary>
		[JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void  copyToJavaStruct(System.Object _new_data)
		{
			if (_new_data is global::com.ms.win32.PALETTEENTRY.PALETTEENTRYHelper)
			{
				// A copy is already running on this object, so return without changing anything.
				if (_status_field != 0)
				{
					// Don't set any fields during a recursive call
					return ;
				} //if (_status_field != 0)

				_status_field = 1;
				global::com.ms.win32.PALETTEENTRY.PALETTEENTRYHelper  tStr = (global::com.ms.win32.PALETTEENTRY.PALETTEENTRYHelper)_new_data;
				// Helper first, then the public fields, so both hold the same values afterwards.
				_helper_struct.peBlue = tStr.peBlue;
				_helper_struct.peFlags = tStr.peFlags;
				_helper_struct.peGreen = tStr.peGreen;
				_helper_struct.peRed = tStr.peRed;
				peBlue = _helper_struct.peBlue;
				peFlags = _helper_struct.peFlags;
				peGreen = _helper_struct.peGreen;
				peRed = _helper_struct.peRed;
				_status_field = 0;
				return ;
			} //if (_new_data is com.ms.win32.PALETTEENTRY.PALETTEENTRYHelper)
			else
			{
				// Reached for null as well as for any other type.
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.PALETTEENTRY+PALETTEENTRYHelper");
			} //if (_new_data is com.ms.win32.PALETTEENTRY.PALETTEENTRYHelper)
		} //copyToJavaStruct(System.Object)
		
		//	 helper routine to obtain the (pinned) address of the struct field
		[JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// The address is only computed the first time, and the pinned helper stays at that
			// address afterwards.
			if (_addr_of_struct_fld == IntPtr.Zero)
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			} //if (_addr_of_struct_fld == IntPtr.Zero)
			// Copies the helper into its own pinned storage on every call, so native code sees the
			// current values.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		} //getAddr()
		
		/// <summary> Populate fields of _struct_helper with the struct value.
		/// </summary>
		[JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			// Re-entrant call: the helper is returned as it stands, without refreshing it.
			if (_status_field != 0)
			{
				// Avoid recursive generation.
				return _helper_struct;
			} //if (_status_field != 0)

			_status_field = 1;

			// The caller gets the shared helper instance itself, not a copy of it.
			_helper_struct.peBlue = peBlue;
			_helper_struct.peFlags = peFlags;
			_helper_struct.peGreen = peGreen;
			_helper_struct.peRed = peRed;
			System.Object tempObject;
			tempObject = _helper_struct;
			_status_field = 0;
			return tempObject;
		} //getUrtStruct()
		
		/// <summary> Populate the fields using the _struct_helper.  The type
		/// of _struct_helper depends on field in JavaStruct("") annotation and
		/// is here for com.ms.win32.PALETTEENTRY+PALETTEENTRYHelper
		/// </summary>
		[JavaFlags(32772) , EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			this._helper_struct = (global::com.ms.win32.PALETTEENTRY.PALETTEENTRYHelper) _struct_helper;
		} //initStructHelper(System.Object)
		
		/// <summary>Convert URT object into java object.
		/// </summary>
		[JavaFlags(32777) , EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			if (_obj == null)
				return null;
			// An IntPtr is read from native memory, and any other object must be a
			// PALETTEENTRYHelper or the cast throws.
			global::com.ms.win32.PALETTEENTRY javaClass = new global::com.ms.win32.PALETTEENTRY((_obj is IntPtr)?(global::com.ms.win32.PALETTEENTRY.PALETTEENTRYHelper) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.PALETTEENTRY)), (IntPtr)_obj):(global::com.ms.win32.PALETTEENTRY.PALETTEENTRYHelper) _obj);
			// The helper copies onto itself, so this only fills the public fields.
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
		public class PALETTEENTRYHelper
		{
			/// <summary>
			/// The four I1 fields in this order make a four-byte native entry; changing their order
			/// or types changes how native code reads each colour.
			/// </summary>
			[MarshalAs(UnmanagedType.I1) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public sbyte peRed;
			[MarshalAs(UnmanagedType.I1) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public sbyte peGreen;
			[MarshalAs(UnmanagedType.I1) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public sbyte peBlue;
			[MarshalAs(UnmanagedType.I1) , JavaFlags(32769) , EditorBrowsable(EditorBrowsableState.Never)]
			public sbyte peFlags;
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
		} //PALETTEENTRYHelper
	} //PALETTEENTRY
} //com.ms.win32
