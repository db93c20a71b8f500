/*
 * Wraps a Win32-style startup record for Java-side code. The outer class keeps the values in
 * public int and short fields. A nested sequential-layout helper holds the same eighteen values in
 * the form used for native marshaling. getUrtStruct pushes the public fields into the helper and
 * returns it, and copyToJavaStruct pulls a helper's values into this object's helper and then into
 * the public fields. getAddr pins the helper on first use and rewrites its marshaled form at that
 * address on every call, and toJavaStruct builds a wrapper from either a helper object or a native
 * pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security.Permissions;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
	/// <summary>
	/// Callers read and write the public fields, but those fields are never marshaled themselves
	/// and reach native code only through the helper. The default constructor leaves cb at 0, so it
	/// holds whatever the caller assigns.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.STARTUPINFO_I+STARTUPINFO_IHelper")]
	[global::com.ms.vjsharp.cor.JavaFlags(4130)]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	internal class STARTUPINFO_I: IJavaStruct
	{
		/// <summary>
		/// These fields mirror the helper's fields by name, and each copy method assigns all
		/// eighteen. A field added here must also be added to the helper and to both copy methods,
		/// or it will not move between the two sides.
		/// </summary>
		public int cb = 0;
		public int lpReserved = 0;
		public int lpDesktop = 0;
		public int lpTitle = 0;
		public int dwX = 0;
		public int dwY = 0;
		public int dwXSize = 0;
		public int dwYSize = 0;
		public int dwXCountChars = 0;
		public int dwYCountChars = 0;
		public int dwFillAttribute = 0;
		public int dwFlags = 0;
		/// <summary>
		/// wShowWindow and cbReserved2 are 16-bit to match the helper's I2 marshaling.
		/// </summary>
		public short wShowWindow = 0;
		public short cbReserved2 = 0;
		public int lpReserved2 = 0;
		public int hStdInput = 0;
		public int hStdOutput = 0;
		public int hStdError = 0;
		/// <summary>
		/// The marshalable copy used by every conversion path. It is set by a constructor and
		/// replaced only through initStructHelper.
		/// </summary>
		[NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private STARTUPINFO_I.STARTUPINFO_IHelper _helper_struct;
		/// <summary>
		/// 0 when idle and 1 while a copy is running. When it is non-zero, copyToJavaStruct returns
		/// without copying and getUrtStruct returns the helper unreloaded, so a nested call cannot
		/// overwrite a copy that is half done.
		/// </summary>
		[NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// Zero until the first getAddr call stores the pinned helper's address here; later calls
		/// reuse that address.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;
		/// <summary>
		/// Keeps the helper pinned so the address cached by getAddr stays valid; it is allocated
		/// only in getAddr.
		/// </summary>
		[NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
        
		/// <summary>
		/// Creates a fresh helper with every field at 0 and registers it through initStructHelper,
		/// so the helper and the public fields agree before any copy.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		public STARTUPINFO_I()
		{
			this._helper_struct = new STARTUPINFO_I.STARTUPINFO_IHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}
        
		/// <summary>
		/// Adopts an existing helper, possibly null, without calling initStructHelper and without
		/// copying its values into the public fields. toJavaStruct follows this with
		/// copyToJavaStruct to fill those fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public STARTUPINFO_I(STARTUPINFO_I.STARTUPINFO_IHelper _obj)
		{
			this._helper_struct = _obj;
		}
        
		/// <summary>
		/// Hides object.MemberwiseClone with a public version. The base shallow copy runs only if
		/// ObjectImpl.clone returns normally, and such a copy shares this object's helper instance,
		/// status and cached pinned address.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this); // Throws CloneNotSupportedException
			return base.MemberwiseClone();
		}
        
		/// <summary>
		/// The text form comes from ObjectImpl.jloToString instead of the CLR default.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
        
		/// <summary>
		/// Copies in two stages: the argument's values go into this object's own helper first, then
		/// from that helper into the public fields. Passing this object's own helper, as
		/// toJavaStruct does, leaves the helper unchanged and only refreshes the public fields.
		/// Null fails the type test like any non-helper object and throws IllegalArgumentException.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(Object _new_data)
		{
			if (_new_data is STARTUPINFO_I.STARTUPINFO_IHelper)
			{
				// A call that arrives while another copy on this object is running returns
				// silently and leaves every field as it was.
				if (this._status_field != 0)
				{
					return ;
				}
				this._status_field = 1;
				STARTUPINFO_I.STARTUPINFO_IHelper _struct_to_copy = (STARTUPINFO_I.STARTUPINFO_IHelper)_new_data;
				// Each assignment is independent, so their order does not matter. The native
				// layout is fixed by the helper's declaration order, not by this sequence.
				this._helper_struct.cb = _struct_to_copy.cb;
				this._helper_struct.cbReserved2 = _struct_to_copy.cbReserved2;
				this._helper_struct.dwFillAttribute = _struct_to_copy.dwFillAttribute;
				this._helper_struct.dwFlags = _struct_to_copy.dwFlags;
				this._helper_struct.dwX = _struct_to_copy.dwX;
				this._helper_struct.dwXCountChars = _struct_to_copy.dwXCountChars;
				this._helper_struct.dwXSize = _struct_to_copy.dwXSize;
				this._helper_struct.dwY = _struct_to_copy.dwY;
				this._helper_struct.dwYCountChars = _struct_to_copy.dwYCountChars;
				this._helper_struct.dwYSize = _struct_to_copy.dwYSize;
				this._helper_struct.hStdError = _struct_to_copy.hStdError;
				this._helper_struct.hStdInput = _struct_to_copy.hStdInput;
				this._helper_struct.hStdOutput = _struct_to_copy.hStdOutput;
				this._helper_struct.lpDesktop = _struct_to_copy.lpDesktop;
				this._helper_struct.lpReserved = _struct_to_copy.lpReserved;
				this._helper_struct.lpReserved2 = _struct_to_copy.lpReserved2;
				this._helper_struct.lpTitle = _struct_to_copy.lpTitle;
				this._helper_struct.wShowWindow = _struct_to_copy.wShowWindow;
				this.cb = this._helper_struct.cb;
				this.cbReserved2 = this._helper_struct.cbReserved2;
				this.dwFillAttribute = this._helper_struct.dwFillAttribute;
				this.dwFlags = this._helper_struct.dwFlags;
				this.dwX = this._helper_struct.dwX;
				this.dwXCountChars = this._helper_struct.dwXCountChars;
				this.dwXSize = this._helper_struct.dwXSize;
				this.dwY = this._helper_struct.dwY;
				this.dwYCountChars = this._helper_struct.dwYCountChars;
				this.dwYSize = this._helper_struct.dwYSize;
				this.hStdError = this._helper_struct.hStdError;
				this.hStdInput = this._helper_struct.hStdInput;
				this.hStdOutput = this._helper_struct.hStdOutput;
				this.lpDesktop = this._helper_struct.lpDesktop;
				this.lpReserved = this._helper_struct.lpReserved;
				this.lpReserved2 = this._helper_struct.lpReserved2;
				this.lpTitle = this._helper_struct.lpTitle;
				this.wShowWindow = this._helper_struct.wShowWindow;
				// Clear the flag so later conversions in either direction are not skipped.
				this._status_field = 0;
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn'" + "t match w" + "ith co" + "m.ms.w" + "in32.S" + "TARTUP" + "INFO_" + "I+STA" + "RTUPINFO_I" + "Helper");
			}
		}
        
		/// <summary>
		/// The first call pins the helper with a GCHandle and caches its address. Every call then
		/// writes the helper's marshaled form to that address with fDeleteOld false, so nothing
		/// already stored there is released. The helper is written as it stands, so public-field
		/// changes reach this memory only after getUrtStruct or copyToJavaStruct has copied them
		/// into the helper.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// IntPtr.Zero means the helper has not been pinned yet. The address is assigned only
			// below, so pinning happens once per object.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
        
		/// <summary>
		/// Returns the helper itself, not a copy, after loading it from the public fields, so later
		/// changes to the returned object show up in getAddr's output. While a copy is already
		/// running, the helper is returned without being reloaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual Object getUrtStruct()
		{
			STARTUPINFO_I.STARTUPINFO_IHelper _struct_to_return;
			if (this._status_field != 0)
			{
				_struct_to_return = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				this._helper_struct.cb = this.cb;
				this._helper_struct.cbReserved2 = this.cbReserved2;
				this._helper_struct.dwFillAttribute = this.dwFillAttribute;
				this._helper_struct.dwFlags = this.dwFlags;
				this._helper_struct.dwX = this.dwX;
				this._helper_struct.dwXCountChars = this.dwXCountChars;
				this._helper_struct.dwXSize = this.dwXSize;
				this._helper_struct.dwY = this.dwY;
				this._helper_struct.dwYCountChars = this.dwYCountChars;
				this._helper_struct.dwYSize = this.dwYSize;
				this._helper_struct.hStdError = this.hStdError;
				this._helper_struct.hStdInput = this.hStdInput;
				this._helper_struct.hStdOutput = this.hStdOutput;
				this._helper_struct.lpDesktop = this.lpDesktop;
				this._helper_struct.lpReserved = this.lpReserved;
				this._helper_struct.lpReserved2 = this.lpReserved2;
				this._helper_struct.lpTitle = this.lpTitle;
				this._helper_struct.wShowWindow = this.wShowWindow;
				_struct_to_return = this._helper_struct;
				this._status_field = 0;
			}
			return _struct_to_return;
		}
        
		/// <summary>
		/// Only swaps the helper reference, and the cast throws InvalidCastException for any other
		/// type. It copies no values and leaves any address already cached by getAddr pointing at
		/// the previously pinned helper.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(Object _struct_helper)
		{
			this._helper_struct = (STARTUPINFO_I.STARTUPINFO_IHelper)_struct_helper;
		}
        
		/// <summary>
		/// Returns null for null input. An IntPtr is read as native memory through
		/// JavaStructMarshalHelper.ptrToStruct using this type's Java class, and any other object
		/// is cast straight to the helper, so an unrelated type throws InvalidCastException. The
		/// new wrapper adopts that helper, then copyToJavaStruct with its own helper fills the
		/// public fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static Object toJavaStruct(Object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			STARTUPINFO_I _struct_to_return = new STARTUPINFO_I((STARTUPINFO_I.STARTUPINFO_IHelper)((!(_obj is IntPtr))?_obj:JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(STARTUPINFO_I)), (IntPtr)_obj)));
			_struct_to_return.copyToJavaStruct(_struct_to_return._helper_struct);
			return _struct_to_return;
		}
        
		/// <summary>
		/// The sequential order below is the native layout. Twelve 4-byte fields take 48 bytes, the
		/// two 2-byte fields end at offset 52, and four more 4-byte fields bring the total to 68.
		/// There is no padding, because no field needs more than 4-byte alignment under Pack = 8,
		/// and CharSet.Auto has no effect because no field is a string.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		[global::com.ms.vjsharp.cor.JavaFlags(36906)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		internal class STARTUPINFO_IHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int cb = 0;
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int lpReserved = 0;
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int lpDesktop = 0;
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int lpTitle = 0;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwX = 0;
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwY = 0;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwXSize = 0;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwYSize = 0;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwXCountChars = 0;
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwYCountChars = 0;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwFillAttribute = 0;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwFlags = 0;
			/// <summary>
			/// With the twelve 4-byte fields before them, wShowWindow sits at offset 48 and
			/// cbReserved2 at 50.
			/// </summary>
			[MarshalAs(UnmanagedType.I2)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public short wShowWindow = 0;
			[MarshalAs(UnmanagedType.I2)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public short cbReserved2 = 0;
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int lpReserved2 = 0;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int hStdInput = 0;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int hStdOutput = 0;
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int hStdError = 0;
            
			public STARTUPINFO_IHelper() {}
            
			/// <summary>
			/// Uses the same clone path as the outer class. Every field is a value type, so a
			/// resulting copy holds independent values.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			public virtual Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this); // Throws CloneNotSupportedException
				return base.MemberwiseClone();
			}
            
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		} // end of class STARTUPINFO_IHelper
	} // end of class STARTUPINFO_I
} // end of namespace com.ms.win32
