/*
 * Mirrors a six-int record between public fields and a sequentially laid out helper object passed
 * to native code. getUrtStruct copies the public fields into the helper, and copyToJavaStruct
 * copies a given helper into the stored helper and then out to the public fields. getAddr pins the
 * stored helper on its first call and serializes it to that address, and the finalizer releases
 * that pin. toJavaStruct builds an instance from a helper or a native pointer. _helper_struct is
 * the buffer every method shares, and _status_field is a busy flag under which a nested copy
 * returns without doing anything.
 */
namespace com.ms.win32
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	using global::com.ms.vjsharp.cor;

	[JavaStruct("com.ms.win32.LVFINDINFO+LVFINDINFOHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class LVFINDINFO : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		#region Helper Struct Definition

		/// <summary>
		/// Pack = 1 sequential layout lays the six 4-byte ints out in declaration order with no
		/// padding, giving a 24-byte native image.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		[JavaFlags(32809)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		public class LVFINDINFOHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int flags;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int psz;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int lParam;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int pt_x;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int pt_y;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int vkDirection;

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
		public int flags;
		public int psz;
		public int lParam;
		public int pt_x;
		public int pt_y;
		public int vkDirection;
		/// <summary>
		/// Shared buffer: filled by getUrtStruct, read into by copyToJavaStruct, pinned and
		/// serialized by getAddr.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private LVFINDINFOHelper _helper_struct;
		/// <summary>
		/// Set to 1 during either copy and back to 0 afterwards; either copy method does no copying
		/// while it is nonzero.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// Stays zero until getAddr pins the helper, then holds the pinned address for later calls.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		/// <summary>
		/// Set by getAddr on its first call and released in the finalizer.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		#endregion

		/// <summary>
		/// The helper starts with every field 0; initStructHelper stores the same reference again.
		/// </summary>
		public LVFINDINFO() : base()
		{
			_helper_struct = new LVFINDINFOHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);

		}

		/// <summary>
		/// Keeps the given helper without copying; the public fields stay 0 until copyToJavaStruct
		/// runs.
		/// </summary>
		[JavaFlags(32772)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public LVFINDINFO(LVFINDINFOHelper _obj) : base()
		{
			_helper_struct = _obj;
		}

		/// <summary>
		/// IsAllocated is false when getAddr was never called, so the finalizer frees nothing in
		/// that case.
		/// </summary>
		~LVFINDINFO()
		{
			if (_gc_handle_fld.IsAllocated)
			{
				_gc_handle_fld.Free();
			}
		}

		#region ClassMethodDefinitions

		/// <summary>
		/// The copy is shallow: the clone shares _helper_struct, the address and the handle value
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

			// Anything other than an LVFINDINFOHelper, null included, takes the
			// IllegalArgumentException branch.
			if ((_new_data is LVFINDINFOHelper))
			{
				// block copy back if we're right here
				if (_status_field != 0)
				{
					// we're done here.
				}
				else
				{
					_status_field = 1; // Never touch these fields while making a copy
					// When toJavaStruct passes the stored helper, the first pass assigns each
					// field to itself and the second fills the public fields.
					LVFINDINFOHelper _struct_to_copy_from = (LVFINDINFOHelper)_new_data;

					// marshal all fields		
					_helper_struct.flags = _struct_to_copy_from.flags;
					_helper_struct.lParam = _struct_to_copy_from.lParam;
					_helper_struct.psz = _struct_to_copy_from.psz;
					_helper_struct.pt_x = _struct_to_copy_from.pt_x;
					_helper_struct.pt_y = _struct_to_copy_from.pt_y;
					_helper_struct.vkDirection = _struct_to_copy_from.vkDirection;

					// copy java Fields from helper struct				
					this.flags = _helper_struct.flags;
					this.lParam = _helper_struct.lParam;
					this.psz = _helper_struct.psz;
					this.pt_x = _helper_struct.pt_x;
					this.pt_y = _helper_struct.pt_y;
					this.vkDirection = _helper_struct.vkDirection;


					// everything copied..
					_status_field = 0;


				}
			}
			else
			{
				throw new java.lang.IllegalArgumentException
							("_new_data doesn't match with com.ms.win32.LVFINDINFO+LVFINDINFOHelper");
			}

			#endregion

		}

		[JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			#region GetAddr

			// The pin is taken on the first call only; later calls reuse the stored address.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}

			// Writes the helper's current values, so public-field edits appear here only after
			// getUrtStruct; false means no earlier contents are freed first.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;

			#endregion

		}

		[JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			#region GetUnManagedStructure
			LVFINDINFOHelper _unmanaged_struct;
			// With a copy already running, returns the helper as it stands without refreshing it.
			if (_status_field != 0)
			{
				_unmanaged_struct = _helper_struct;
			}
			else
			{
				// Example: after pt_x = 10 and pt_y = 20, this branch leaves the helper's pt_x at
				// 10 and pt_y at 20 and returns that same object.
				_status_field = 1;

				// marshal all fields		
				_helper_struct.flags = this.flags;
				_helper_struct.lParam = this.lParam;
				_helper_struct.psz = this.psz;
				_helper_struct.pt_x = this.pt_x;
				_helper_struct.pt_y = this.pt_y;
				_helper_struct.vkDirection = this.vkDirection;

				_unmanaged_struct = _helper_struct;
				_status_field = 0;
			}
			return _unmanaged_struct;

			#endregion

		}

		[JavaFlags(32772)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void initStructHelper(System.Object _struct_helper)
		{
			// The cast throws InvalidCastException for any other type; null passes the cast and is
			// stored.
			_helper_struct = (LVFINDINFOHelper)_struct_helper;
		}


		/// <summary>
		/// Null input gives null. An IntPtr is read into a new helper through ptrToStruct, and any
		/// other object is cast to LVFINDINFOHelper.
		/// </summary>
		[JavaFlags(32777)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			#region ToJavaStruct
			if (_obj != null)
			{
				LVFINDINFO _struct_class_obj = new LVFINDINFO((LVFINDINFOHelper)((_obj is IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(LVFINDINFO)), (IntPtr)_obj):_obj));
				// Fills the public fields from the wrapped helper; without it they would all read
				// 0.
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
