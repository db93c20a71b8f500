/*
 * Holds eleven 16-bit values as a Java-style struct that can cross to native code, with public
 * fields for callers and a nested helper class laid out for the marshaller. Data moves in two
 * directions: getUrtStruct copies the public fields into the helper, and copyToJavaStruct copies a
 * given helper into this wrapper's helper and then into the public fields. getAddr pins the helper
 * on first use, writes the helper's values to that address and returns it. toJavaStruct turns a
 * helper or a native pointer into a filled wrapper. A status flag is set during each copy, and a
 * call that finds it set skips its own copy.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
using java.lang;
namespace com.ms.win32
{
	[JavaStruct("com.ms.win32.CONSOLE_SCREEN_BUFFER_INFO+CONSOLE_SCREEN_BUFFER_INFOHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class CONSOLE_SCREEN_BUFFER_INFO : IJavaStruct
	{
		/// <summary>
		/// Sequential layout in declaration order: eleven I2 shorts, 22 bytes, with no padding
		/// because each field is 2-byte aligned under Pack = 8. The X/Y pairs and the four srWindow
		/// edges are stored flat, so native code sees them by their position here and not by their
		/// names.
		/// </summary>
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		[JavaFlags(32809)]
		[StructLayout(LayoutKind.Sequential, Pack = 8)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class CONSOLE_SCREEN_BUFFER_INFOHelper
		{
			[MarshalAs(UnmanagedType.I2)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public short dwSize_X;

			[MarshalAs(UnmanagedType.I2)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public short dwSize_Y;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			[JavaFlags(32769)]
			public short dwCursorPosition_X;

			[MarshalAs(UnmanagedType.I2)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public short dwCursorPosition_Y;

			[MarshalAs(UnmanagedType.I2)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public short wAttributes;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			public short srWindow_Left;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I2)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public short srWindow_Top;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			public short srWindow_Right;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I2)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public short srWindow_Bottom;

			[MarshalAs(UnmanagedType.I2)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public short dwMaximumWindowSize_X;

			[MarshalAs(UnmanagedType.I2)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public short dwMaximumWindowSize_Y;

			/// <summary>
			/// All fields are shorts, so the shallow copy from Object.MemberwiseClone is a full,
			/// independent copy of the helper; ObjectImpl.clone is called before it.
			/// </summary>
			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}

			public CONSOLE_SCREEN_BUFFER_INFOHelper()
			{
			}
		}

		/// <summary>
		/// The single helper this wrapper copies through: getUrtStruct returns it and getAddr pins
		/// it. Replacing it after getAddr leaves the cached address pointing at the old, pinned
		/// object.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private CONSOLE_SCREEN_BUFFER_INFO.CONSOLE_SCREEN_BUFFER_INFOHelper _helper_struct;

		/// <summary>
		/// Set to 1 while either copy method is moving values and reset to 0 afterwards; a nonzero
		/// value makes both copy methods skip their copy.
		/// </summary>
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private int _status_field;

		/// <summary>
		/// Zero until the first getAddr; after that it holds the pinned helper's address, which
		/// later calls reuse.
		/// </summary>
		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;

		/// <summary>
		/// Handle from the first getAddr; while it is held, the garbage collector cannot move the
		/// pinned helper.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		[JavaFlags(32898)]
		private GCHandle _gc_handle_fld;

		/// <summary>
		/// Public copies of the helper's fields. Edits reach native code only after getUrtStruct
		/// has copied them into the helper.
		/// </summary>
		public short dwSize_X;

		public short dwSize_Y;

		public short dwCursorPosition_X;

		public short dwCursorPosition_Y;

		public short wAttributes;

		public short srWindow_Left;

		public short srWindow_Top;

		public short srWindow_Right;

		public short srWindow_Bottom;

		public short dwMaximumWindowSize_X;

		public short dwMaximumWindowSize_Y;

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// A null or a non-helper object fails this test and throws below. A helper that
			// arrives while the status field is nonzero is ignored without any copy.
			bool flag = _new_data is CONSOLE_SCREEN_BUFFER_INFO.CONSOLE_SCREEN_BUFFER_INFOHelper;
			if (flag)
			{
				bool flag2 = this._status_field != 0;
				if (!flag2)
				{
					this._status_field = 1;
					CONSOLE_SCREEN_BUFFER_INFO.CONSOLE_SCREEN_BUFFER_INFOHelper helper = (CONSOLE_SCREEN_BUFFER_INFO.CONSOLE_SCREEN_BUFFER_INFOHelper)_new_data;
					// The assignments run in alphabetical order rather than declaration order.
					// Each one moves a single field, so the order has no effect, but a new field
					// needs a line both here and in the second block. For example, srWindow_Left 0
					// and srWindow_Right 79 in the input end up as 0 and 79 in the helper and in
					// the public fields.
					this._helper_struct.dwCursorPosition_X = helper.dwCursorPosition_X;
					this._helper_struct.dwCursorPosition_Y = helper.dwCursorPosition_Y;
					this._helper_struct.dwMaximumWindowSize_X = helper.dwMaximumWindowSize_X;
					this._helper_struct.dwMaximumWindowSize_Y = helper.dwMaximumWindowSize_Y;
					this._helper_struct.dwSize_X = helper.dwSize_X;
					this._helper_struct.dwSize_Y = helper.dwSize_Y;
					this._helper_struct.srWindow_Bottom = helper.srWindow_Bottom;
					this._helper_struct.srWindow_Left = helper.srWindow_Left;
					this._helper_struct.srWindow_Right = helper.srWindow_Right;
					this._helper_struct.srWindow_Top = helper.srWindow_Top;
					this._helper_struct.wAttributes = helper.wAttributes;
					this.dwCursorPosition_X = this._helper_struct.dwCursorPosition_X;
					this.dwCursorPosition_Y = this._helper_struct.dwCursorPosition_Y;
					this.dwMaximumWindowSize_X = this._helper_struct.dwMaximumWindowSize_X;
					this.dwMaximumWindowSize_Y = this._helper_struct.dwMaximumWindowSize_Y;
					this.dwSize_X = this._helper_struct.dwSize_X;
					this.dwSize_Y = this._helper_struct.dwSize_Y;
					this.srWindow_Bottom = this._helper_struct.srWindow_Bottom;
					this.srWindow_Left = this._helper_struct.srWindow_Left;
					this.srWindow_Right = this._helper_struct.srWindow_Right;
					this.srWindow_Top = this._helper_struct.srWindow_Top;
					this.wAttributes = this._helper_struct.wAttributes;
					this._status_field = 0;
					return;
				}
			}
			else
			{
				throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.CONSOLE_SCREEN_BUFFER_INFO+CONSOLE_SCREEN_BUFFER_INFOHelper");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			bool flag = this._addr_of_struct_fld.Equals(IntPtr.Zero);
			if (flag)
			{
				// Pinning fixes the helper in memory so the address taken next stays valid across
				// collections. It happens once, while the cached address is still zero.
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Runs on every call and writes the helper's current values to the pinned address.
			// fDeleteOld is false, and the helper holds only shorts, so nothing at the address
			// needs releasing first.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			// During a copy already in progress, the helper is returned as it stands; otherwise
			// the eleven public values are copied into it first. Either way the caller gets the
			// helper object itself, not a copy.
			bool flag = this._status_field != 0;
			object result;
			if (flag)
			{
				result = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				this._helper_struct.dwCursorPosition_X = this.dwCursorPosition_X;
				this._helper_struct.dwCursorPosition_Y = this.dwCursorPosition_Y;
				this._helper_struct.dwMaximumWindowSize_X = this.dwMaximumWindowSize_X;
				this._helper_struct.dwMaximumWindowSize_Y = this.dwMaximumWindowSize_Y;
				this._helper_struct.dwSize_X = this.dwSize_X;
				this._helper_struct.dwSize_Y = this.dwSize_Y;
				this._helper_struct.srWindow_Bottom = this.srWindow_Bottom;
				this._helper_struct.srWindow_Left = this.srWindow_Left;
				this._helper_struct.srWindow_Right = this.srWindow_Right;
				this._helper_struct.srWindow_Top = this.srWindow_Top;
				this._helper_struct.wAttributes = this.wAttributes;
				result = this._helper_struct;
				this._status_field = 0;
			}
			return result;
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// Replaces the helper by reference; an address cached by getAddr still points at the
			// helper that was pinned.
			this._helper_struct = (CONSOLE_SCREEN_BUFFER_INFO.CONSOLE_SCREEN_BUFFER_INFOHelper)_struct_helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			bool flag = _obj == null;
			object result;
			if (flag)
			{
				result = null;
			}
			else
			{
				// A native pointer is converted to a helper by JavaStructMarshalHelper. Any other
				// non-null object is used directly, and the cast below throws InvalidCastException
				// if it is not a helper.
				object obj = (!(_obj is IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(CONSOLE_SCREEN_BUFFER_INFO)), (IntPtr)_obj);
				CONSOLE_SCREEN_BUFFER_INFO info = new CONSOLE_SCREEN_BUFFER_INFO((CONSOLE_SCREEN_BUFFER_INFO.CONSOLE_SCREEN_BUFFER_INFOHelper)obj);
				// Copying the wrapper's own helper onto itself fills the public fields, which the
				// helper constructor leaves at zero.
				info.copyToJavaStruct(info._helper_struct);
				result = info;
			}
			return result;
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CONSOLE_SCREEN_BUFFER_INFO(CONSOLE_SCREEN_BUFFER_INFO.CONSOLE_SCREEN_BUFFER_INFOHelper _obj)
		{
			// Stores the given helper by reference; its values are not copied into the public
			// fields here.
			this._helper_struct = _obj;
		}

		public CONSOLE_SCREEN_BUFFER_INFO()
		{
			this._helper_struct = new CONSOLE_SCREEN_BUFFER_INFO.CONSOLE_SCREEN_BUFFER_INFOHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			// Shallow copy: the clone shares this wrapper's helper, cached address and pinning
			// handle with the original.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
