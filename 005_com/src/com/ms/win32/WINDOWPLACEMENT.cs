/*
 * Mirrors a window placement record between public int fields and a nested helper object, whose
 * sequential layout is what gets marshalled to native memory. getUrtStruct pushes the public
 * fields into the helper. copyToJavaStruct pulls a given helper's values into the own helper and
 * then into the public fields. getAddr pins the helper and writes it out to a fixed address.
 * toJavaStruct builds a wrapper from a helper or a native pointer, and the shared _status_field
 * flag turns a nested copy into a no-op.
 */
using System;
using com.ms.vjsharp.cor;
using System.Runtime.InteropServices;
using com.ms.vjsharp.@struct;
using System.Security.Permissions;
using System.ComponentModel;
namespace com.ms.win32
{
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct("com.ms.win32.WINDOWPLACEMENT+WINDOWPLACEMENTHelper")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class WINDOWPLACEMENT : IJavaStruct
	{
		/// <summary>
		/// The public fields carry the same names as the helper's, and each copy method moves all
		/// eleven between the two by name, so a field added on one side must be added to both copy
		/// methods.
		/// </summary>
		public int length;
		public int flags;
		public int showCmd;
		public int ptMinPosition_x;
		public int ptMinPosition_y;
		public int ptMaxPosition_x;
		public int ptMaxPosition_y;
		public int rcNormalPosition_left;
		public int rcNormalPosition_top;
		public int rcNormalPosition_right;
		public int rcNormalPosition_bottom;
		/// <summary>
		/// The helper is the only object that getAddr marshals, so edits to the public fields reach
		/// it only through getUrtStruct.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private WINDOWPLACEMENT.WINDOWPLACEMENTHelper _helper_struct;
		/// <summary>
		/// Holds 1 while a copy is in progress and 0 otherwise; a nonzero value makes
		/// copyToJavaStruct return early and getUrtStruct hand back the helper without syncing.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private int _status_field;
		/// <summary>
		/// Stays zero until the first getAddr call, which pins the helper and caches its address
		/// here.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private GCHandle _gc_handle_fld;
		public WINDOWPLACEMENT()
		{
			// 44 equals the eleven four-byte I4 fields of the helper laid out in sequence (11 ×
			// 4).
			this.length = 44;
			this._helper_struct = new WINDOWPLACEMENT.WINDOWPLACEMENTHelper();
			this._status_field = 0;
			// Assigns the same helper again through the virtual hook, so a subclass override of
			// initStructHelper sees it during construction.
			this.initStructHelper(this._helper_struct);
		}
		
		/// <summary>
		/// Wraps an existing helper without copying it; length and the other public fields stay 0
		/// until copyToJavaStruct fills them, as toJavaStruct does right after calling this.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public WINDOWPLACEMENT(WINDOWPLACEMENT.WINDOWPLACEMENTHelper _obj)
		{
			this._helper_struct = _obj;
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			// The shallow copy that follows shares _helper_struct and the cached pinned address
			// with the original, so writes through one object show up in the other.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// A null argument also fails this test and throws.
			if (!(_new_data is WINDOWPLACEMENT.WINDOWPLACEMENTHelper))
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.WINDOWPLACEMENT+WINDOWPLACEMENTHelper");
			}
			if (this._status_field != 0)
			{
				return;
			}
			// The helper is written first and the public fields are then read back from it, so
			// both end with the argument's values; when the argument is the object's own helper,
			// as in toJavaStruct, the first half copies each value onto itself.
			this._status_field = 1;
			WINDOWPLACEMENT.WINDOWPLACEMENTHelper windowplacementHelper = (WINDOWPLACEMENT.WINDOWPLACEMENTHelper)_new_data;
			this._helper_struct.flags = windowplacementHelper.flags;
			this._helper_struct.length = windowplacementHelper.length;
			this._helper_struct.ptMaxPosition_x = windowplacementHelper.ptMaxPosition_x;
			this._helper_struct.ptMaxPosition_y = windowplacementHelper.ptMaxPosition_y;
			this._helper_struct.ptMinPosition_x = windowplacementHelper.ptMinPosition_x;
			this._helper_struct.ptMinPosition_y = windowplacementHelper.ptMinPosition_y;
			this._helper_struct.rcNormalPosition_bottom = windowplacementHelper.rcNormalPosition_bottom;
			this._helper_struct.rcNormalPosition_left = windowplacementHelper.rcNormalPosition_left;
			this._helper_struct.rcNormalPosition_right = windowplacementHelper.rcNormalPosition_right;
			this._helper_struct.rcNormalPosition_top = windowplacementHelper.rcNormalPosition_top;
			this._helper_struct.showCmd = windowplacementHelper.showCmd;
			this.flags = this._helper_struct.flags;
			this.length = this._helper_struct.length;
			this.ptMaxPosition_x = this._helper_struct.ptMaxPosition_x;
			this.ptMaxPosition_y = this._helper_struct.ptMaxPosition_y;
			this.ptMinPosition_x = this._helper_struct.ptMinPosition_x;
			this.ptMinPosition_y = this._helper_struct.ptMinPosition_y;
			this.rcNormalPosition_bottom = this._helper_struct.rcNormalPosition_bottom;
			this.rcNormalPosition_left = this._helper_struct.rcNormalPosition_left;
			this.rcNormalPosition_right = this._helper_struct.rcNormalPosition_right;
			this.rcNormalPosition_top = this._helper_struct.rcNormalPosition_top;
			this.showCmd = this._helper_struct.showCmd;
			this._status_field = 0;
		}
		
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// Pinning happens only on the first call; later calls reuse the same handle and
			// address.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Copies the helper's current values into the pinned block on every call without
			// freeing anything first; because only the helper is read, call getUrtStruct
			// beforehand if public fields have changed.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			WINDOWPLACEMENT.WINDOWPLACEMENTHelper result;
			// A nonzero status means a copy is part-way done, so the helper is returned as it
			// stands.
			if (this._status_field != 0)
			{
				result = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				this._helper_struct.flags = this.flags;
				this._helper_struct.length = this.length;
				this._helper_struct.ptMaxPosition_x = this.ptMaxPosition_x;
				this._helper_struct.ptMaxPosition_y = this.ptMaxPosition_y;
				this._helper_struct.ptMinPosition_x = this.ptMinPosition_x;
				this._helper_struct.ptMinPosition_y = this.ptMinPosition_y;
				this._helper_struct.rcNormalPosition_bottom = this.rcNormalPosition_bottom;
				this._helper_struct.rcNormalPosition_left = this.rcNormalPosition_left;
				this._helper_struct.rcNormalPosition_right = this.rcNormalPosition_right;
				this._helper_struct.rcNormalPosition_top = this.rcNormalPosition_top;
				this._helper_struct.showCmd = this.showCmd;
				result = this._helper_struct;
				this._status_field = 0;
			}
			return result;
		}
		
		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// The cast throws InvalidCastException for an object of any other type, while null
			// passes through and leaves no helper.
			this._helper_struct = (WINDOWPLACEMENTHelper) _struct_helper;
		}
		
		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			// A native pointer is first read into a new helper by ptrToStruct; any other object is
			// cast straight to the helper type.
			WINDOWPLACEMENT windowplacement = new WINDOWPLACEMENT((WINDOWPLACEMENT.WINDOWPLACEMENTHelper)((!(_obj is IntPtr)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(WINDOWPLACEMENT)), (IntPtr) _obj)));
			// Passing the wrapper's own helper fills the public fields from it.
			windowplacement.copyToJavaStruct(windowplacement._helper_struct);
			return windowplacement;
		}
		
		/// <summary>
		/// Sequential layout makes declaration order the marshalled order, so reordering or adding
		/// fields changes the native layout and breaks the 44 stored in length.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8)]
		[JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class WINDOWPLACEMENTHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int length;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int flags;
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int showCmd;
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int ptMinPosition_x;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int ptMinPosition_y;
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int ptMaxPosition_x;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int ptMaxPosition_y;
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int rcNormalPosition_left;
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int rcNormalPosition_top;
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int rcNormalPosition_right;
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int rcNormalPosition_bottom;
			
			public WINDOWPLACEMENTHelper()
			{
			}
			
			/// <summary>
			/// As in the outer class, ObjectImpl.clone runs before the shallow copy.
			/// </summary>
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			
			[JavaFlags(4227073)]
			public override string ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
