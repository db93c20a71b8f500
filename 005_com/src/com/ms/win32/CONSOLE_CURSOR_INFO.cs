/*
 * Mirrors a two-field native record, an int and a 4-byte BOOL, as a Java-style struct that can be
 * handed to native code. Callers edit the public fields, and the nested helper class holds the
 * same two values in a layout the marshaller can copy. getUrtStruct pushes the public fields into
 * the helper. copyToJavaStruct pulls a helper's values into this wrapper's helper and then into
 * the public fields. getAddr writes the helper to native memory and returns that address, and
 * toJavaStruct builds a filled wrapper from a helper or a native pointer.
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
	[JavaStruct("com.ms.win32.CONSOLE_CURSOR_INFO+CONSOLE_CURSOR_INFOHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class CONSOLE_CURSOR_INFO : IJavaStruct
	{
		/// <summary>
		/// Field order and Pack = 8 fix the native layout: an I4 int followed by a 4-byte Win32
		/// BOOL, so Marshal.SizeOf gives 8. Reordering or retyping these fields changes what native
		/// code reads.
		/// </summary>
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		[StructLayout(LayoutKind.Sequential, Pack = 8)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32809)]
		public class CONSOLE_CURSOR_INFOHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwSize;

			[MarshalAs(UnmanagedType.Bool)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public bool bVisible;

			/// <summary>
			/// Both fields are value types, so the shallow copy returned by Object.MemberwiseClone
			/// is fully independent of this helper; ObjectImpl.clone is called first.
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

			public CONSOLE_CURSOR_INFOHelper()
			{
			}
		}

		/// <summary>
		/// Shared buffer for every native exchange; getAddr writes its current values to the cached
		/// native address.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private CONSOLE_CURSOR_INFO.CONSOLE_CURSOR_INFOHelper _helper_struct;

		/// <summary>
		/// Set to 1 while a copy between the public fields and the helper runs, and back to 0 after
		/// it. copyToJavaStruct and getUrtStruct skip their copy when they find it nonzero.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;

		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;

		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		/// <summary>
		/// Public values that callers read and write; they reach the helper, and so native memory,
		/// only when getUrtStruct copies them in.
		/// </summary>
		public int dwSize;

		public bool bVisible;

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// A null or any other type fails this test and throws below. A helper that arrives
			// while the status field is nonzero is ignored, and the call returns without copying.
			bool flag = _new_data is CONSOLE_CURSOR_INFO.CONSOLE_CURSOR_INFOHelper;
			if (flag)
			{
				bool flag2 = this._status_field != 0;
				if (!flag2)
				{
					this._status_field = 1;
					CONSOLE_CURSOR_INFO.CONSOLE_CURSOR_INFOHelper helper = (CONSOLE_CURSOR_INFO.CONSOLE_CURSOR_INFOHelper)_new_data;
					// Copies into the helper first and then from the helper into the public
					// fields, so both end up with the input's values; an input with dwSize 25 and
					// bVisible true leaves 25 and true in both places.
					this._helper_struct.bVisible = helper.bVisible;
					this._helper_struct.dwSize = helper.dwSize;
					this.bVisible = this._helper_struct.bVisible;
					this.dwSize = this._helper_struct.dwSize;
					this._status_field = 0;
					return;
				}
			}
			else
			{
				throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.CONSOLE_CURSOR_INFO+CONSOLE_CURSOR_INFOHelper");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			// Allocates native memory for the helper only once, on first use; later calls reuse the
			// same address. The memory is never freed here, so it stays allocated for the life of
			// this wrapper.
			bool flag = this._addr_of_struct_fld.Equals(IntPtr.Zero);
			if (flag)
			{
				// The size is 8 bytes: the I4 int plus the 4-byte BOOL.
				this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(CONSOLE_CURSOR_INFO.CONSOLE_CURSOR_INFOHelper)));
			}
			// Runs on every call, so the address holds the helper's values as they are at that
			// moment; edits to the public fields appear here only if getUrtStruct copied them in
			// first.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			// Returns the helper object itself, not a copy, so a caller that changes it changes
			// this wrapper's buffer.
			bool flag = this._status_field != 0;
			object result;
			if (flag)
			{
				result = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				this._helper_struct.bVisible = this.bVisible;
				this._helper_struct.dwSize = this.dwSize;
				result = this._helper_struct;
				this._status_field = 0;
			}
			return result;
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
				// A native pointer is turned into a helper by JavaStructMarshalHelper. Any other
				// non-null object is used as it is, and the cast below throws InvalidCastException
				// if it is not a helper.
				object obj = (!(_obj is IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(CONSOLE_CURSOR_INFO)), (IntPtr)_obj);
				CONSOLE_CURSOR_INFO info = new CONSOLE_CURSOR_INFO((CONSOLE_CURSOR_INFO.CONSOLE_CURSOR_INFOHelper)obj);
				// Passing the wrapper its own helper copies the helper onto itself and then into
				// the public fields, which the helper constructor leaves at their defaults.
				info.copyToJavaStruct(info._helper_struct);
				result = info;
			}
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = (CONSOLE_CURSOR_INFO.CONSOLE_CURSOR_INFOHelper)_struct_helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public CONSOLE_CURSOR_INFO(CONSOLE_CURSOR_INFO.CONSOLE_CURSOR_INFOHelper _obj)
		{
			// Keeps the given helper by reference and does not copy its values into the public
			// fields; toJavaStruct fills them right after.
			this._helper_struct = _obj;
		}

		public CONSOLE_CURSOR_INFO()
		{
			this._helper_struct = new CONSOLE_CURSOR_INFO.CONSOLE_CURSOR_INFOHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			// Shallow copy: the clone shares this wrapper's helper object and its cached native
			// address, so changes made through one appear in the other.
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
