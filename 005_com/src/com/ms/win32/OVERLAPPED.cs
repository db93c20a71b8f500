/*
 * Keeps two copies of a five-field native record: public int fields for callers, and a
 * sequentially laid-out OVERLAPPEDHelper that the marshaller reads and writes. getUrtStruct pushes
 * the public fields into the helper, and copyToJavaStruct pulls a helper's values back into both
 * copies. getAddr gives native code an address holding the helper's current values. toJavaStruct
 * builds an instance from either a helper object or a native pointer. _status_field is 1 for the
 * length of each copy, and while it is nonzero a second copy is skipped.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.win32

{

	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.OVERLAPPED+OVERLAPPEDHelper")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class OVERLAPPED : global::com.ms.vjsharp.@struct.IJavaStruct

	{
		/// <summary>
		/// The public fields reach native code only after getUrtStruct copies them into the helper,
		/// so setting one and then calling getAddr alone still writes the helper's older values.
		/// </summary>
		public int 
		Internal;

		public int 
		InternalHigh;

		public int 
		Offset;

		public int 
		OffsetHigh;

		public int 
		hEvent;

		[System.NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private OVERLAPPEDHelper _helper_struct;

		/// <summary>
		/// 0 when idle, 1 while a copy between the public fields and the helper is running; both
		/// copy methods check it before starting.
		/// </summary>
		[System.NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;

		/// <summary>
		/// Zero until the first getAddr call; afterwards it holds the pinned helper's address for
		/// every later call.
		/// </summary>
		[System.NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;

		/// <summary>
		/// Pins the helper so its address stays fixed; it is allocated once, in getAddr, and kept
		/// in this field.
		/// </summary>
		[System.NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

		/// <summary>
		/// Starts from a fresh helper whose fields are all 0, matching the public fields' defaults.
		/// </summary>
		public OVERLAPPED() : base()
		{
			this._helper_struct = new OVERLAPPEDHelper();
			this._status_field = 0;
			this.initStructHelper(_helper_struct);
			return ;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public OVERLAPPED(OVERLAPPEDHelper _obj) : base()
		{
			this._helper_struct = _obj;
		}

		/// <summary>
		/// Calls the runtime clone hook, then returns a shallow copy, so the clone shares this
		/// instance's helper object, address field and handle.
		/// </summary>
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(System.Object _new_data)
		{
			// Any other argument, including null, falls through to the IllegalArgumentException.
			if (_new_data is OVERLAPPED.OVERLAPPEDHelper)
			{
				// A copy already under way makes this call return with nothing changed.
				if (this._status_field != 0)
				{
					return ;
				}
				this._status_field = 1;
				OVERLAPPED.OVERLAPPEDHelper _urt_struct = (OVERLAPPED.OVERLAPPEDHelper)_new_data;
				// Copies into this instance's helper first, then from it into the public fields;
				// when the argument is that same helper, as from toJavaStruct, these five
				// assignments leave it as it was.
				this._helper_struct.Internal = _urt_struct.Internal;
				this._helper_struct.InternalHigh = _urt_struct.InternalHigh;
				this._helper_struct.Offset = _urt_struct.Offset;
				this._helper_struct.OffsetHigh = _urt_struct.OffsetHigh;
				this._helper_struct.hEvent = _urt_struct.hEvent;
				this.Internal = this._helper_struct.Internal;
				this.InternalHigh = this._helper_struct.InternalHigh;
				this.Offset = this._helper_struct.Offset;
				this.OffsetHigh = this._helper_struct.OffsetHigh;
				this.hEvent = this._helper_struct.hEvent;
				this._status_field = 0;
				return ;
			}
			throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.OVERLAPPED+OVERLAPPEDHelper");
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual System.IntPtr getAddr()
		{
			// Pins the helper on the first call only; later calls reuse the same address.
			if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			// During a copy, returns the helper as it stands without refreshing it from the public
			// fields.
			if (this._status_field != 0)
			{
				return (System.Object)this._helper_struct;
			}
			this._status_field = 1;
			this._helper_struct.Internal = this.Internal;
			this._helper_struct.InternalHigh = this.InternalHigh;
			this._helper_struct.Offset = this.Offset;
			this._helper_struct.OffsetHigh = this.OffsetHigh;
			this._helper_struct.hEvent = this.hEvent;
			System.Object helper;
			helper = this._helper_struct;
			this._status_field = 0;
			return (System.Object)helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(System.Object _struct_helper)
		{
			this._helper_struct = (OVERLAPPED.OVERLAPPEDHelper)_struct_helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			// A null input yields null rather than an empty structure.
			if (_obj == null)
			{
				return null;
			}
			// An IntPtr is read from native memory into a new helper; any other object must
			// already be an OVERLAPPEDHelper or the cast throws.
			OVERLAPPED result = new OVERLAPPED((OVERLAPPED.OVERLAPPEDHelper)((_obj is System.IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.OVERLAPPED)), (System.IntPtr) _obj):_obj));
			result.copyToJavaStruct(result._helper_struct);
			return result;
		}

		/// <summary>
		/// Five 4-byte integers in declaration order give 20 bytes with no padding, since every
		/// field is 4-byte aligned; the constructor and methods declared among them do not change
		/// the layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=8)]

		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		public class OVERLAPPEDHelper
		{
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int 
			Internal;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int 
			InternalHigh;

			public OVERLAPPEDHelper() : base()
			{

			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int 
			Offset;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int 
			OffsetHigh;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int 
			hEvent;

			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
