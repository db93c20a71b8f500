/*
 * Mirrors an eight-int record between public fields that callers edit and a sequentially laid out
 * helper object that is handed to native code. getUrtStruct copies the public fields into the
 * helper. copyToJavaStruct copies a given helper into the stored helper and then out to the public
 * fields. getAddr pins the stored helper on its first call and serializes it to that address, and
 * toJavaStruct builds an instance from a helper or a native pointer. All of these share
 * _helper_struct as one buffer and _status_field as a busy flag that makes a nested copy return
 * without doing anything.
 */
namespace com.ms.win32
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	using global::com.ms.vjsharp.cor;

	[JavaStruct("com.ms.win32.LVCOLUMN+LVCOLUMNHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class LVCOLUMN : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		#region Helper Struct Definition

		/// <summary>
		/// Sequential layout with Pack = 1 places the eight 4-byte fields in declaration order with
		/// no padding, so the native image is 32 bytes; reordering or retyping a field changes what
		/// native code reads.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		[JavaFlags(32809)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		public class LVCOLUMNHelper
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

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int pszText;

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
			/// Ignores the value returned by ObjectImpl.clone and returns base.MemberwiseClone, a
			/// shallow field-by-field copy; an exception from ObjectImpl.clone stops the copy
			/// before it is made.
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

			#endregion
		}

		#endregion

		#region Instance Variable Declarations
		/// <summary>
		/// Values placed here reach the helper only through getUrtStruct, and are refreshed from a
		/// helper only through copyToJavaStruct.
		/// </summary>
		public int mask;
		public int fmt;
		public int cx;
		public int pszText;
		public int cchTextMax;
		public int iSubItem;
		public int iImage;
		public int iOrder;
		/// <summary>
		/// Shared buffer: getUrtStruct fills it, copyToJavaStruct reads into it, and getAddr pins
		/// and serializes it.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private LVCOLUMNHelper _helper_struct;
		/// <summary>
		/// Set to 1 while either copy method is in progress and back to 0 when it finishes; while
		/// it is nonzero, both copy methods skip their copying.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// Stays zero until the first getAddr call, then holds the pinned helper's address for
		/// every later call.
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
		/// The helper starts with every field 0, and initStructHelper stores that same reference
		/// again.
		/// </summary>
		public LVCOLUMN() : base()
		{
			_helper_struct = new LVCOLUMNHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);

		}

		/// <summary>
		/// Wraps the given helper without copying it; the public fields stay 0 until
		/// copyToJavaStruct runs, as toJavaStruct arranges.
		/// </summary>
		[JavaFlags(32772)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public LVCOLUMN(LVCOLUMNHelper _obj) : base()
		{
			_helper_struct = _obj;
		}

		#region ClassMethodDefinitions

		/// <summary>
		/// The copy is shallow, so the clone shares _helper_struct, the pinned address and the
		/// handle with the original, and getUrtStruct on either one changes the buffer both see.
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

			// Anything other than an LVCOLUMNHelper, null included, takes the
			// IllegalArgumentException branch.
			if ((_new_data is LVCOLUMNHelper))
			{
				// block copy back if we're right here
				if (_status_field != 0)
				{
					// we're done here.
				}
				else
				{
					_status_field = 1; // Never touch these fields while making a copy
					// The source may be _helper_struct itself, as toJavaStruct passes; the first
					// pass then assigns each field to itself and only the second pass changes
					// anything.
					LVCOLUMNHelper _struct_to_copy_from = (LVCOLUMNHelper)_new_data;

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
					this.pszText = _helper_struct.pszText;


					// everything copied..
					_status_field = 0;


				}
			}
			else
			{
				throw new java.lang.IllegalArgumentException
							("_new_data doesn't match with com.ms.win32.LVCOLUMN+LVCOLUMNHelper");
			}

			#endregion

		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			#region GetAddr

			// The pin is taken on the first call only; later calls reuse the stored address.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}

			// Writes the helper's current values, not the public fields, so edits to the public
			// fields reach this address only after getUrtStruct has copied them in; false means no
			// earlier contents are freed first.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;

			#endregion

		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual System.Object getUrtStruct()
		{
			#region GetUnManagedStructure
			LVCOLUMNHelper _unmanaged_struct;
			// With a copy already running, hands back the helper as it stands without refreshing
			// it.
			if (_status_field != 0)
			{
				_unmanaged_struct = _helper_struct;
			}
			else
			{
				// Example: after cx = 100 and mask = 1, this branch leaves _helper_struct.cx at
				// 100 and mask at 1 and returns that same object, not a copy.
				_status_field = 1;

				// marshal all fields		
				_helper_struct.cchTextMax = this.cchTextMax;
				_helper_struct.cx = this.cx;
				_helper_struct.fmt = this.fmt;
				_helper_struct.iImage = this.iImage;
				_helper_struct.iOrder = this.iOrder;
				_helper_struct.iSubItem = this.iSubItem;
				_helper_struct.mask = this.mask;
				_helper_struct.pszText = this.pszText;

				_unmanaged_struct = _helper_struct;
				_status_field = 0;
			}
			return _unmanaged_struct;

			#endregion

		}

		/// <summary>
		/// The cast throws InvalidCastException for any other type; null passes the cast and is
		/// stored.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public virtual void initStructHelper(System.Object _struct_helper)
		{
			_helper_struct = (LVCOLUMNHelper)_struct_helper;
		}


		/// <summary>
		/// Null input gives null. An IntPtr is read into a new helper through ptrToStruct, and any
		/// other object is cast to LVCOLUMNHelper, throwing InvalidCastException if it is something
		/// else.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			#region ToJavaStruct
			if (_obj != null)
			{
				LVCOLUMN _struct_class_obj = new LVCOLUMN((LVCOLUMNHelper)((_obj is IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(LVCOLUMN)), (IntPtr)_obj):_obj));
				// Passing the wrapper's own helper fills the public fields from it; without this
				// call they would all read 0.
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
