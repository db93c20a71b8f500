/*
 * Mirrors a list-view item record whose text slot is a string, pairing ten public fields with a
 * nested helper in sequential, packed layout for native use. getUrtStruct copies the public fields
 * into the helper, converting the text with marshalToSystemString, and getAddr then writes the
 * helper into a block of unmanaged memory. toJavaStruct and copyToJavaStruct go the other way,
 * converting the helper's text back with marshalToJavaString. Because the helper holds a string,
 * getAddr allocates unmanaged memory instead of pinning, so the returned address points at a copy
 * rather than at the helper itself.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using System.Runtime.CompilerServices;

namespace com.ms.win32
{
	[JavaStruct("com.ms.win32.LVITEM_T+LVITEM_THelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	
	
	[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust"), PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
	
	public class LVITEM_T : global::com.ms.vjsharp.@struct.IJavaStruct
	{		
		public int mask = new int();

		public int iItem = new int();

		public int iSubItem = new int();

		public int state = new int();

		public int stateMask = new int();

		/// <summary>
		/// Text is held as a managed string here; it is converted on every copy to or from the
		/// helper rather than being shared as-is.
		/// </summary>
		public string pszText;

		public int cchTextMax = new int();

		public int iImage = new int();

		public int lParam = new int();

		public int iIndent = new int();

		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private LVITEM_T.LVITEM_THelper _helper_struct;

		/// <summary>
		/// Copy-in-progress marker: 1 during either copy direction and 0 otherwise. While it is 1,
		/// copyToJavaStruct does nothing and getUrtStruct returns the helper without converting
		/// pszText again.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;

		/// <summary>
		/// Holds an AllocHGlobal block once getAddr has run. The block has the helper's marshalled
		/// size and is reused on later calls.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;

		/// <summary>
		/// Not assigned by this class, because getAddr copies into unmanaged memory instead of
		/// pinning the helper.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
 
	public LVITEM_T()
	{
		this._helper_struct = new LVITEM_T.LVITEM_THelper();
		this._status_field = 0;
		this.initStructHelper(this._helper_struct);
	}
	
	[JavaFlags(32772)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public LVITEM_T(LVITEM_T.LVITEM_THelper _obj)
	{
		// Wraps the helper without copying it; the public fields stay at their defaults until
		// copyToJavaStruct fills them.
		this._helper_struct = _obj;
	}

	[JavaFlags(4227077)]
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	public virtual object MemberwiseClone()
	{
		global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
		// The shallow copy shares the helper and the unmanaged block with the original, so getAddr
		// on either writes to the same memory.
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
		if (_new_data is LVITEM_T.LVITEM_THelper)
		{
			if (this._status_field != 0)
			{
				return;
			}
			this._status_field = 1;

			LVITEM_T.LVITEM_THelper _new_data2 = (LVITEM_T.LVITEM_THelper)_new_data;

			this._helper_struct.cchTextMax = _new_data2.cchTextMax;
			this._helper_struct.iImage = _new_data2.iImage;
			this._helper_struct.iIndent = _new_data2.iIndent;
			this._helper_struct.iItem = _new_data2.iItem;
			this._helper_struct.iSubItem = _new_data2.iSubItem;
			this._helper_struct.lParam = _new_data2.lParam;
			this._helper_struct.mask = _new_data2.mask;
			// String reference copied straight across; conversion happens only on the way to the
			// public field below.
			this._helper_struct.pszText = _new_data2.pszText;
			this._helper_struct.state = _new_data2.state;
			this._helper_struct.stateMask = _new_data2.stateMask;

			this.cchTextMax = this._helper_struct.cchTextMax;
			this.iImage = this._helper_struct.iImage;
			this.iIndent = this._helper_struct.iIndent;
			this.iItem = this._helper_struct.iItem;
			this.iSubItem = this._helper_struct.iSubItem;
			this.lParam = this._helper_struct.lParam;
			this.mask = this._helper_struct.mask;
			// Helper text passes through marshalToJavaString before it is stored in the public
			// field, so the two fields may hold different string objects.
			this.pszText = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.pszText);
			this.state = this._helper_struct.state;
			this.stateMask = this._helper_struct.stateMask;

			this._status_field = 0;
			return;
		}
		else
		{
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.LVITEM_T+LVITEM_THelper");
		}

	}

	[JavaFlags(32769)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual IntPtr getAddr()
	{
		if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
		{
			// A string field makes the helper non-blittable, so it cannot be pinned and is copied
			// into unmanaged memory instead. With Pack = 1 the size is 9 × 4 bytes of ints plus
			// one pointer: 40 bytes in a 32-bit process and 44 in a 64-bit one.
			this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(this._helper_struct));
		}

		// Marshals the helper, including a native copy of pszText, into the block. With fDeleteOld
		// set to false, nothing that an earlier call placed in the block is released first.
		Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);

		return this._addr_of_struct_fld;
	}

	[JavaFlags(32769)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getUrtStruct()
	{
		object result;
		if (this._status_field != 0)
		{
			result = this._helper_struct;
			return result;
		}
		this._status_field = 1;

		this._helper_struct.cchTextMax = this.cchTextMax;
		this._helper_struct.iImage = this.iImage;
		this._helper_struct.iIndent = this.iIndent;
		this._helper_struct.iItem = this.iItem;
		this._helper_struct.iSubItem = this.iSubItem;
		this._helper_struct.lParam = this.lParam;
		this._helper_struct.mask = this.mask;
		// Public text goes through marshalToSystemString before it is stored in the helper; the
		// other fields are copied unchanged.
		this._helper_struct.pszText = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.pszText);
		this._helper_struct.state = this.state;
		this._helper_struct.stateMask = this.stateMask;

		result = this._helper_struct;
		this._status_field = 0;
		return result;
	}

	[JavaFlags(32772)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void initStructHelper(object _struct_helper)
	{
		this._helper_struct = (LVITEM_T.LVITEM_THelper)_struct_helper;
	}

	[JavaFlags(32777)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object toJavaStruct(object _obj)
	{
		object result;
		if (_obj == null)
		{
			result = null;
			return result;
		}

		// An IntPtr is decoded by ptrToStruct using the outer class type. Any other non-null value
		// must already be an LVITEM_THelper, or the cast throws.
		LVITEM_T lvitem_t = new LVITEM_T((LVITEM_T.LVITEM_THelper)((!(_obj is IntPtr)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(LVITEM_T)), (IntPtr)_obj)));

		// Loads the public fields from the helper just obtained, including the string conversion
		// of pszText.
		lvitem_t.copyToJavaStruct(lvitem_t._helper_struct);
		result = lvitem_t;
		return result;
	}
		/// <summary>
		/// CharSet.Auto together with LPTStr on pszText lets the platform choose the character
		/// width of the native text.
		/// </summary>
		[JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust"), PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]

		public class LVITEM_THelper 
		{
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int mask = new int();

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int iItem = new int();

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int iSubItem = new int();

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int state = new int();

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int stateMask = new int();

			/// <summary>
			/// Marshalled as a pointer to a null-terminated string, so this slot is pointer-sized
			/// and changes the struct size between 32-bit and 64-bit processes.
			/// </summary>
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.LPTStr)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public string pszText;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int cchTextMax = new int();

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int iImage = new int();

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int lParam = new int();

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int iIndent = new int();
 
		public LVITEM_THelper()
		{
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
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
