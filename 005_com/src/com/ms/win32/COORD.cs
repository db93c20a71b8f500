/*
 * Holds an X/Y pair of 16-bit values as a Java-style struct for native calls, with public fields
 * for callers and a nested helper class for the marshaller. getUrtStruct copies the public fields
 * into the helper, and copyToJavaStruct copies a helper into the public fields. getAddr pins the
 * helper, writes its values to that address and returns it. toJavaStruct builds a filled wrapper
 * from a helper or a native pointer.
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
	[JavaStruct("com.ms.win32.COORD+COORDHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class COORD : IJavaStruct
	{
		/// <summary>
		/// Two I2 shorts in the order X then Y, 4 bytes in all; native code reads them by position.
		/// </summary>
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		[JavaFlags(32809)]
		[StructLayout(LayoutKind.Sequential, Pack = 8)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class COORDHelper
		{
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			[JavaFlags(32769)]
			public short X;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I2)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public short Y;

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

			public COORDHelper()
			{
			}
		}

		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private COORD.COORDHelper _helper_struct;

		/// <summary>
		/// Is 1 only while a copy between the helper and the public fields runs; a copy method that
		/// finds it nonzero skips its copy.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;

		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;

		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		[JavaFlags(32898)]
		private GCHandle _gc_handle_fld;

		public short X;

		public short Y;

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// A null or a non-helper object fails this test and throws below; a helper that
			// arrives while the status field is nonzero is ignored.
			bool flag = _new_data is COORD.COORDHelper;
			if (flag)
			{
				bool flag2 = this._status_field != 0;
				if (!flag2)
				{
					this._status_field = 1;
					COORD.COORDHelper helper = (COORD.COORDHelper)_new_data;
					// For example, an input with X 10 and Y 5 leaves X 10 and Y 5 in both the
					// helper and the public fields.
					this._helper_struct.X = helper.X;
					this._helper_struct.Y = helper.Y;
					this.X = this._helper_struct.X;
					this.Y = this._helper_struct.Y;
					this._status_field = 0;
					return;
				}
			}
			else
			{
				throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.COORD+COORDHelper");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			bool flag = this._addr_of_struct_fld.Equals(IntPtr.Zero);
			if (flag)
			{
				// The helper is pinned once, while the cached address is still zero, so that the
				// address stays valid across collections.
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes the helper's current values on every call; edits to X and Y show up only
			// after getUrtStruct has copied them into the helper.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			bool flag = this._status_field != 0;
			object result;
			if (flag)
			{
				// Returns the helper object itself, so changes a caller makes to it land in this
				// wrapper's buffer.
				result = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				this._helper_struct.X = this.X;
				this._helper_struct.Y = this.Y;
				result = this._helper_struct;
				this._status_field = 0;
			}
			return result;
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = (COORD.COORDHelper)_struct_helper;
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
				// A native pointer goes through JavaStructMarshalHelper; any other object is cast
				// below and throws InvalidCastException if it is not a helper.
				object obj = (!(_obj is IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(COORD)), (IntPtr)_obj);
				COORD coord = new COORD((COORD.COORDHelper)obj);
				// Copies the helper onto itself and into X and Y, which the helper constructor
				// leaves at zero.
				coord.copyToJavaStruct(coord._helper_struct);
				result = coord;
			}
			return result;
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public COORD(COORD.COORDHelper _obj)
		{
			// Keeps the helper by reference without filling X and Y.
			this._helper_struct = _obj;
		}

		public COORD()
		{
			this._helper_struct = new COORD.COORDHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			// Shallow copy: the clone shares the helper, cached address and handle with the
			// original.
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
