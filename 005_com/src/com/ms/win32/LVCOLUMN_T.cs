/*
 * Mirrors a record of seven ints and one string between public fields and a sequentially laid out
 * helper whose string marshals as a native character pointer. getUrtStruct copies the public
 * fields into the helper, converting the string through marshalToSystemString. copyToJavaStruct
 * copies a given helper into the stored helper and then out to the public fields, converting the
 * string back through marshalToJavaString. getAddr allocates unmanaged memory on first use and
 * serializes the helper there. _helper_struct is the buffer every method shares, and _status_field
 * is a busy flag under which a nested copy returns without doing anything.
 */
namespace com.ms.win32
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	using global::com.ms.vjsharp.cor;

	[JavaStruct("com.ms.win32.LVCOLUMN_T+LVCOLUMN_THelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class LVCOLUMN_T : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		#region Helper Struct Definition

		/// <summary>
		/// Pack = 1 sequential layout: seven 4-byte ints plus a pointer for pszText, so the native
		/// size is 32 bytes in a 32-bit process and 36 in a 64-bit one.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		[JavaFlags(32809)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		public class LVCOLUMN_THelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int mask;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int fmt;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int cx;

			/// <summary>
			/// LPTStr with CharSet.Auto picks the character width from the platform; the native
			/// record holds a pointer to the characters, not the characters themselves.
			/// </summary>
			[MarshalAs(UnmanagedType.LPTStr)]
			[JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public System.String pszText;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int cchTextMax;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int iSubItem;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int iImage;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int iOrder;

			#region ClassMethodDefinitions

			/// <summary>
			/// Ignores what ObjectImpl.clone returns and returns a shallow copy from
			/// base.MemberwiseClone.
			/// </summary>
			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}

			#endregion
		}

		#endregion

		#region Instance Variable Declarations
		public int mask;
		public int fmt;
		public int cx;
		/// <summary>
		/// Converted through JavaStructMarshalHelper in both directions; the seven ints are copied
		/// unchanged.
		/// </summary>
		public String pszText;
		public int cchTextMax;
		public int iSubItem;
		public int iImage;
		public int iOrder;
		/// <summary>
		/// Shared buffer: filled by getUrtStruct, read into by copyToJavaStruct, serialized by
		/// getAddr.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private LVCOLUMN_THelper _helper_struct;
		/// <summary>
		/// Set to 1 during either copy and back to 0 when it ends; either copy method does no
		/// copying while it is nonzero.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// Zero until getAddr allocates unmanaged memory, then reused on every later call.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized]
		[JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		#endregion

		/// <summary>
		/// The helper starts with every int 0 and pszText null; initStructHelper stores the same
		/// reference again.
		/// </summary>
		public LVCOLUMN_T() : base()
		{
			_helper_struct = new LVCOLUMN_THelper();
			_status_field = 0;
			initStructHelper(_helper_struct);

		}

		/// <summary>
		/// Keeps the given helper without copying; the public fields stay at defaults until
		/// copyToJavaStruct runs.
		/// </summary>
		[JavaFlags(32772)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public LVCOLUMN_T(LVCOLUMN_THelper _obj) : base()
		{
			_helper_struct = _obj;
		}

		#region ClassMethodDefinitions

		/// <summary>
		/// The copy is shallow, so the clone shares _helper_struct and the unmanaged buffer address
		/// with the original.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual void copyToJavaStruct(System.Object _new_data)
		{
			#region CopyToJavaStruct

			// Anything other than an LVCOLUMN_THelper, null included, takes the
			// IllegalArgumentException branch.
			if ((_new_data is LVCOLUMN_THelper))
			{
				// block copy back if we're right here
				if (_status_field != 0)
				{
					// we're done here.
				}
				else
				{
					_status_field = 1; // Never touch these fields while making a copy
					// toJavaStruct passes the stored helper itself, so the first pass assigns each
					// field to itself and the second pass fills the public fields.
					LVCOLUMN_THelper _struct_to_copy_from = (LVCOLUMN_THelper)_new_data;

					// marshal all fields		
					_helper_struct.cchTextMax = _struct_to_copy_from.cchTextMax;
					_helper_struct.cx = _struct_to_copy_from.cx;
					_helper_struct.fmt = _struct_to_copy_from.fmt;
					_helper_struct.iImage = _struct_to_copy_from.iImage;
					_helper_struct.iOrder = _struct_to_copy_from.iOrder;
					_helper_struct.iSubItem = _struct_to_copy_from.iSubItem;
					_helper_struct.mask = _struct_to_copy_from.mask;
					_helper_struct.pszText = _struct_to_copy_from.pszText;

					// copy java Fields from helper struct				
					this.cchTextMax = _helper_struct.cchTextMax;
					this.cx = _helper_struct.cx;
					this.fmt = _helper_struct.fmt;
					this.iImage = _helper_struct.iImage;
					this.iOrder = _helper_struct.iOrder;
					this.iSubItem = _helper_struct.iSubItem;
					this.mask = _helper_struct.mask;
					// Only the string is converted on the way out; the ints above are copied
					// unchanged.
					this.pszText = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.pszText);


					// everything copied..
					_status_field = 0;


				}
			}
			else
			{
				throw new java.lang.IllegalArgumentException
							("_new_data doesn't match with com.ms.win32.LVCOLUMN_T+LVCOLUMN_THelper");
			}

			#endregion

		}

		/// <summary>
		/// Allocates native memory on the first call only. StructureToPtr with false does not free
		/// a string written by an earlier call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			#region GetAddr

			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				// Sized by Marshal.SizeOf of the helper, so it follows the Pack = 1 layout
				// including the pointer-sized pszText.
				_addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(LVCOLUMN_THelper)));
			}

			// Serializes the helper's current values, and StructureToPtr allocates a native copy
			// of pszText whose pointer it writes into the buffer; edits to the public fields
			// appear here only after getUrtStruct.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;

			#endregion

		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual System.Object getUrtStruct()
		{
			#region GetUnManagedStructure
			LVCOLUMN_THelper _unmanaged_struct;
			// With a copy already running, returns the helper as it stands without refreshing it.
			if (_status_field != 0)
			{
				_unmanaged_struct = _helper_struct;
			}
			else
			{
				_status_field = 1;

				// marshal all fields		
				_helper_struct.cchTextMax = this.cchTextMax;
				_helper_struct.cx = this.cx;
				_helper_struct.fmt = this.fmt;
				_helper_struct.iImage = this.iImage;
				_helper_struct.iOrder = this.iOrder;
				_helper_struct.iSubItem = this.iSubItem;
				_helper_struct.mask = this.mask;
				// The string goes through marshalToSystemString before it is stored; the ints are
				// copied as they are.
				_helper_struct.pszText = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.pszText);

				_unmanaged_struct = _helper_struct;
				_status_field = 0;
			}
			return _unmanaged_struct;

			#endregion

		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public virtual void initStructHelper(System.Object _struct_helper)
		{
			// The cast throws InvalidCastException for any other type; null passes the cast and is
			// stored.
			_helper_struct = (LVCOLUMN_THelper)_struct_helper;
		}


		/// <summary>
		/// Null input gives null. An IntPtr is read into a new helper through ptrToStruct, and any
		/// other object is cast to LVCOLUMN_THelper before the wrapper fills its public fields from
		/// it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			#region ToJavaStruct
			if (_obj != null)
			{
				LVCOLUMN_T _struct_class_obj = new LVCOLUMN_T((LVCOLUMN_THelper)((_obj is IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(LVCOLUMN_T)), (IntPtr)_obj):_obj));
				// Without this call the new wrapper's ints would read 0 and pszText null despite
				// the helper holding values.
				_struct_class_obj.copyToJavaStruct(_struct_class_obj._helper_struct);

				return _struct_class_obj;
			}
			else
				return null;

			#endregion

		}

		#endregion
	}
}
