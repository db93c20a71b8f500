/*
 * Gives managed code a joystick-position record with thirteen public int fields, backed by a
 * nested sequential-layout class that can be marshalled to native memory. Values go out through
 * getUrtStruct, which copies the public fields into the helper, and then getAddr, which pins the
 * helper and writes it to its address. Values come back through toJavaStruct, which builds a
 * record from a helper or a native pointer and copies the helper into the public fields. Both copy
 * paths share _status_field as a busy flag, so a nested call during a copy skips its own copy.
 */
using c = System.Runtime.InteropServices;
using d = com.ms.vjsharp.cor;
namespace com.ms.win32 {
	[d.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[d.JavaStruct("com.ms.win32.JOYINFOEX+JOYINFOEXHelper")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	#pragma warning disable 1591
	public
	#pragma warning restore 1591
	class JOYINFOEX: global::com.ms.vjsharp.@struct.IJavaStruct {
		/// <summary>
		/// Public working copy that callers read and write; changes reach native memory only after
		/// getUrtStruct copies them into _helper_struct.
		/// </summary>
		public int dwSize;
		public int dwFlags;
		public int dwXpos;
		public int dwYpos;
		public int dwZpos;
		public int dwRpos;
		public int dwUpos;
		public int dwVpos;
		public int dwButtons;
		public int dwButtonNumber;
		public int dwPOV;
		public int dwReserved1;
		public int dwReserved2;
		/// <summary>
		/// Marshallable twin of the public fields; getUrtStruct returns this same instance, not a
		/// copy.
		/// </summary>
		[System.NonSerialized]
		[d.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private JOYINFOEXHelper _helper_struct;
		/// <summary>
		/// Zero when idle and 1 while a field copy is running; copyToJavaStruct returns early and
		/// getUrtStruct skips copying when it is nonzero.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[d.JavaFlags(32898)]
		private int _status_field;
		/// <summary>
		/// Cached address of the pinned helper; IntPtr.Zero means getAddr has not pinned it yet.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[d.JavaFlags(32898)]
		private System.IntPtr _addr_of_struct_fld;
		/// <summary>
		/// Pinned handle created by the first getAddr call and kept so the helper stays fixed at
		/// the cached address.
		/// </summary>
		[System.NonSerialized]
		[d.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private c.GCHandle _gc_handle_fld;
		#pragma warning disable 1591
		public JOYINFOEX(): base() {
			// The helper's thirteen 4-byte fields with Pack=1 take 13 × 4 = 52 bytes, so this is
			// the record's own size.
			dwSize = 52;
			_helper_struct = new JOYINFOEXHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		#pragma warning restore 1591
		[d.JavaFlags(32772)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		#pragma warning disable 1591
		public JOYINFOEX(JOYINFOEXHelper _obj): base() {
			_helper_struct = _obj;
		}
		#pragma warning restore 1591
		[d.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[d.JavaFlags(4227077)]
		public virtual object MemberwiseClone() {
			// base.MemberwiseClone runs only if this call returns normally; the clone is shallow
			// and shares _helper_struct and the cached pinned address.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[d.JavaFlags(4227073)]
		public override string ToString() {
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		[d.JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data) {
			// A null argument also fails this test and throws.
			if (_new_data is JOYINFOEXHelper) {
				// Returns silently while another copy is in progress, leaving the public fields
				// unchanged.
				if (_status_field != 0) return;
				_status_field = 1;
				JOYINFOEXHelper _local_struct;
				_local_struct = (JOYINFOEXHelper)_new_data;
				// When the argument is _helper_struct itself, as toJavaStruct passes it, these
				// thirteen assignments change nothing and only the second block has effect.
				_helper_struct.dwButtonNumber=_local_struct.dwButtonNumber;
				_helper_struct.dwButtons=_local_struct.dwButtons;
				_helper_struct.dwFlags=_local_struct.dwFlags;
				_helper_struct.dwPOV=_local_struct.dwPOV;
				_helper_struct.dwReserved1=_local_struct.dwReserved1;
				_helper_struct.dwReserved2=_local_struct.dwReserved2;
				_helper_struct.dwRpos=_local_struct.dwRpos;
				_helper_struct.dwSize=_local_struct.dwSize;
				_helper_struct.dwUpos=_local_struct.dwUpos;
				_helper_struct.dwVpos=_local_struct.dwVpos;
				_helper_struct.dwXpos=_local_struct.dwXpos;
				_helper_struct.dwYpos=_local_struct.dwYpos;
				_helper_struct.dwZpos=_local_struct.dwZpos;
				// Copies the refreshed helper into the public fields so callers see the marshalled
				// values.
				dwButtonNumber=_helper_struct.dwButtonNumber;
				dwButtons=_helper_struct.dwButtons;
				dwFlags=_helper_struct.dwFlags;
				dwPOV=_helper_struct.dwPOV;
				dwReserved1=_helper_struct.dwReserved1;
				dwReserved2=_helper_struct.dwReserved2;
				dwRpos=_helper_struct.dwRpos;
				dwSize=_helper_struct.dwSize;
				dwUpos=_helper_struct.dwUpos;
				dwVpos=_helper_struct.dwVpos;
				dwXpos=_helper_struct.dwXpos;
				dwYpos=_helper_struct.dwYpos;
				dwZpos=_helper_struct.dwZpos;
				_status_field = 0;
			} else throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.JOYINFOEX+JOYINFOEXHelper");
		}
		[d.JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.IntPtr getAddr() {
			// Pins only once; later calls reuse the same address.
			if (_addr_of_struct_fld.Equals(System.IntPtr.Zero)) {
				_gc_handle_fld = c.GCHandle.Alloc(_helper_struct, c.GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes whatever the helper holds now, which does not include public-field edits
			// unless getUrtStruct ran after them, so call getUrtStruct before getAddr.
			c.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		[d.JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object getUrtStruct() {
			JOYINFOEXHelper _urt_struct;
			// During a copy the helper is returned as it stands, possibly half-updated.
			if (_status_field != 0) _urt_struct = _helper_struct;
			else {
				_status_field = 1;
				_helper_struct.dwButtonNumber=dwButtonNumber;
				_helper_struct.dwButtons=dwButtons;
				_helper_struct.dwFlags=dwFlags;
				_helper_struct.dwPOV=dwPOV;
				_helper_struct.dwReserved1=dwReserved1;
				_helper_struct.dwReserved2=dwReserved2;
				_helper_struct.dwRpos=dwRpos;
				_helper_struct.dwSize=dwSize;
				_helper_struct.dwUpos=dwUpos;
				_helper_struct.dwVpos=dwVpos;
				_helper_struct.dwXpos=dwXpos;
				_helper_struct.dwYpos=dwYpos;
				_helper_struct.dwZpos=dwZpos;
				// The caller gets the live helper, so later edits to it change what getAddr
				// writes.
				_urt_struct = _helper_struct;
				_status_field = 0;
			}
			return _urt_struct;
		}
		[d.JavaFlags(32772)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper) {
			// Throws InvalidCastException for any object that is not a JOYINFOEXHelper; null is
			// stored as is.
			_helper_struct = (JOYINFOEXHelper)_struct_helper;
		}
		[d.JavaFlags(32777)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj) {
			// A null input yields null rather than an empty record.
			if (_obj == null) return null;
			// An IntPtr is read from native memory into a new helper; any other object must be a
			// helper or the cast throws InvalidCastException.
			JOYINFOEX _local_struct = new JOYINFOEX(_obj is System.IntPtr?((JOYINFOEXHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(JOYINFOEX)), (System.IntPtr)_obj)):((JOYINFOEXHelper)_obj));
			// Fills the public fields from the helper, which starts with _status_field at 0 so the
			// copy is never skipped here.
			_local_struct.copyToJavaStruct(_local_struct._helper_struct);
			return _local_struct;
		}
		/// <summary>
		/// Fields are laid out in declaration order with no padding, so dwSize sits at offset 0,
		/// dwFlags at 4, dwXpos at 8 and so on up to dwReserved2 at 48, for 52 bytes in all.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1)]
		[d.JavaFlags(32809)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		#pragma warning disable 1591
		public class JOYINFOEXHelper {
			#pragma warning restore 1591
			/// <summary>
			/// Every field marshals as a 4-byte signed integer; reordering or adding fields changes
			/// the native layout and the 52 set in the outer constructor.
			/// </summary>
			[c.MarshalAs(c.UnmanagedType.I4)]
			[d.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			#pragma warning disable 1591
			public int dwSize;
			#pragma warning restore 1591
			[c.MarshalAs(c.UnmanagedType.I4)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[d.JavaFlags(32769)]
			#pragma warning disable 1591
			public int dwFlags;
			#pragma warning restore 1591
			[c.MarshalAs(c.UnmanagedType.I4)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[d.JavaFlags(32769)]
			#pragma warning disable 1591
			public int dwXpos;
			#pragma warning restore 1591
			[c.MarshalAs(c.UnmanagedType.I4)]
			[d.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			#pragma warning disable 1591
			public int dwYpos;
			#pragma warning restore 1591
			[c.MarshalAs(c.UnmanagedType.I4)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[d.JavaFlags(32769)]
			#pragma warning disable 1591
			public int dwZpos;
			#pragma warning restore 1591
			[c.MarshalAs(c.UnmanagedType.I4)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[d.JavaFlags(32769)]
			#pragma warning disable 1591
			public int dwRpos;
			#pragma warning restore 1591
			[c.MarshalAs(c.UnmanagedType.I4)]
			[d.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			#pragma warning disable 1591
			public int dwUpos;
			#pragma warning restore 1591
			[c.MarshalAs(c.UnmanagedType.I4)]
			[d.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			#pragma warning disable 1591
			public int dwVpos;
			#pragma warning restore 1591
			[c.MarshalAs(c.UnmanagedType.I4)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[d.JavaFlags(32769)]
			#pragma warning disable 1591
			public int dwButtons;
			#pragma warning restore 1591
			[c.MarshalAs(c.UnmanagedType.I4)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[d.JavaFlags(32769)]
			#pragma warning disable 1591
			public int dwButtonNumber;
			#pragma warning restore 1591
			[c.MarshalAs(c.UnmanagedType.I4)]
			[d.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			#pragma warning disable 1591
			public int dwPOV;
			#pragma warning restore 1591
			[c.MarshalAs(c.UnmanagedType.I4)]
			[d.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			#pragma warning disable 1591
			public int dwReserved1;
			#pragma warning restore 1591
			[c.MarshalAs(c.UnmanagedType.I4)]
			[d.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			#pragma warning disable 1591
			public int dwReserved2;
			#pragma warning restore 1591
			#pragma warning disable 1591
			/// <summary>
			/// Leaves every field 0, including dwSize; only the outer constructor sets 52, and only
			/// on the public field until getUrtStruct copies it.
			/// </summary>
			public JOYINFOEXHelper() {
			}
			#pragma warning restore 1591
			[d.JavaFlags(4227077)]
			[d.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			#pragma warning disable 1591
			public virtual object MemberwiseClone() {
				// As in the outer class, the copy is returned only if this call returns normally,
				// and it is shallow.
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			#pragma warning restore 1591
			[d.JavaFlags(4227073)]
			#pragma warning disable 1591
			public override string ToString() {
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
			#pragma warning restore 1591
		}
	}
}
