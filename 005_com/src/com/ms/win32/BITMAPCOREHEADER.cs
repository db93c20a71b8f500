/*
 * Pairs a bitmap core header's public fields with a nested helper laid out for unmanaged
 * marshaling, and copies values between them on demand. getUrtStruct pushes the public fields into
 * the helper, and getAddr pins that helper and writes it to a fixed address. toJavaStruct builds
 * an instance from a helper or a pointer and fills the public fields back through
 * copyToJavaStruct. A status flag stops a copy from running while another is in progress, and the
 * helper and pinned address are shared by every method.
 */
namespace com.ms.win32
{
	using global::System;
	
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.BITMAPCOREHEADER+BITMAPCOREHEADERHelper")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	public class BITMAPCOREHEADER : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// Public, editable copies of the header values; only their helper counterparts are
		/// marshaled.
		/// </summary>
		public int bcSize;
		public short bcWidth;
		public short bcHeight;
		public short bcPlanes;
		public short bcBitCount;
		/// <summary>
		/// Marshalable copy of the public fields, returned by getUrtStruct and pinned by getAddr.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private global::com.ms.win32.BITMAPCOREHEADER.BITMAPCOREHEADERHelper _helper_struct;
		/// <summary>
		/// Set to 1 only for the duration of a field copy; a nonzero value makes copyToJavaStruct
		/// return early and makes getUrtStruct skip syncing.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private int _status_field;
		/// <summary>
		/// Zero until getAddr first pins the helper; cached after that.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private global::System.IntPtr _addr_of_struct_fld = global::System.IntPtr.Zero;
		/// <summary>
		/// Handle whose pin keeps the cached address valid.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private global::System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		public BITMAPCOREHEADER()
		{
			{
				// 12 is the total marshaled size of the helper: one 4-byte int plus four 2-byte
				// shorts. It is set on the public field only; the helper still reads 0 here until
				// getUrtStruct copies it across.
				bcSize = 12;
				_helper_struct = new global::com.ms.win32.BITMAPCOREHEADER.BITMAPCOREHEADERHelper();
				_status_field = 0;
				initStructHelper(_helper_struct);
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public BITMAPCOREHEADER(global::com.ms.win32.BITMAPCOREHEADER.BITMAPCOREHEADERHelper _obj)
		{
			_helper_struct = _obj;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			object o = ((object)(this));
			// Result ignored; the returned shallow copy shares the helper, cached address and
			// handle with this instance.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(o);
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			object o = ((object)(this));
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(o);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// Anything other than this struct's helper, including null, leads to the
			// IllegalArgumentException below.
			if ((global::System.Object)_new_data is global::com.ms.win32.BITMAPCOREHEADER.BITMAPCOREHEADERHelper)
			{
				global::com.ms.win32.BITMAPCOREHEADER.BITMAPCOREHEADERHelper _struct_helper = (global::com.ms.win32.BITMAPCOREHEADER.BITMAPCOREHEADERHelper)_new_data;
				if (_status_field != 0)
				{
					return ;
				}
				_status_field = 1;
				// First copies the argument into the helper, then copies the helper into the
				// public fields. When toJavaStruct passes the helper itself, only the second block
				// changes values, for example a bcSize of 12 read from memory landing in the
				// public bcSize.
				_helper_struct.bcBitCount = _struct_helper.bcBitCount;
				_helper_struct.bcHeight = _struct_helper.bcHeight;
				_helper_struct.bcPlanes = _struct_helper.bcPlanes;
				_helper_struct.bcSize = _struct_helper.bcSize;
				_helper_struct.bcWidth = _struct_helper.bcWidth;
				bcBitCount = _helper_struct.bcBitCount;
				bcHeight = _helper_struct.bcHeight;
				bcPlanes = _helper_struct.bcPlanes;
				bcSize = _helper_struct.bcSize;
				bcWidth = _helper_struct.bcWidth;
				_status_field = 0;
			}
			else
			{
				throw new global::java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.BITMAPCOREHEADER+BITMAPCOREHEADERHelper");
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual global::System.IntPtr getAddr()
		{
			// Pins the helper on the first call only; every later call reuses the same address.
			if (_addr_of_struct_fld.Equals(global::System.IntPtr.Zero))
			{
				{
					_gc_handle_fld = global::System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, global::System.Runtime.InteropServices.GCHandleType.Pinned);
					_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
				}
			}
			{
				// Serializes the helper's fields, not the public ones, so callers need
				// getUrtStruct first for public-field edits to appear at this address.
				global::System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
				return _addr_of_struct_fld;
			}
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			object __ret_value = null;
			// When no copy is running, refreshes the helper from the public fields before
			// returning it; otherwise returns the helper unchanged.
			if (_status_field == 0)
			{
				_status_field = 1;
				_helper_struct.bcBitCount = bcBitCount;
				_helper_struct.bcHeight = bcHeight;
				_helper_struct.bcPlanes = bcPlanes;
				_helper_struct.bcSize = bcSize;
				_helper_struct.bcWidth = bcWidth;
				__ret_value = _helper_struct;
				_status_field = 0;
			}
			else
			{
				__ret_value = _helper_struct;
			}
			return __ret_value;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// Cast throws InvalidCastException on a mismatched type; null passes through.
			_helper_struct = ((global::com.ms.win32.BITMAPCOREHEADER.BITMAPCOREHEADERHelper)_struct_helper);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			global::com.ms.win32.BITMAPCOREHEADER.BITMAPCOREHEADERHelper _struct_helper;
			// Null yields null. An IntPtr is read into a helper by the marshal helper, and any
			// other object must already be this struct's helper or the cast throws.
			if (_obj == null)
			{
				return null;
			}
			if (!(_obj is global::System.IntPtr))
			{
				_struct_helper = (global::com.ms.win32.BITMAPCOREHEADER.BITMAPCOREHEADERHelper)_obj;
			}
			else
			{
				_struct_helper = (global::com.ms.win32.BITMAPCOREHEADER.BITMAPCOREHEADERHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.BITMAPCOREHEADER)), (global::System.IntPtr)_obj);
			}
			global::com.ms.win32.BITMAPCOREHEADER _impl = new global::com.ms.win32.BITMAPCOREHEADER(_struct_helper);
			// Populates the new instance's public fields from its own helper.
			_impl.copyToJavaStruct(_impl._helper_struct);
			return ((object)_impl);
		}
		
		/// <summary>
		/// Sequential layout: bcSize at offset 0, then the four shorts at 4, 6, 8 and 10, for 12
		/// bytes in total. This matches the 12 the outer default constructor assigns to bcSize.
		/// </summary>
		[global::System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		public class BITMAPCOREHEADERHelper
		{
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int bcSize;
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
			public short bcWidth;
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public short bcHeight;
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
			public short bcPlanes;
			[global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public short bcBitCount;
			public BITMAPCOREHEADERHelper()
			{
			}
			
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
				object o = ((object)(this));
				// Return value unused; the copy comes from the base shallow clone.
				global::com.ms.vjsharp.lang.ObjectImpl.clone(o);
				return base.MemberwiseClone();
			}
			
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override string ToString()
			{
				object o = ((object)(this));
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(o);
			}
		}
	}
}
