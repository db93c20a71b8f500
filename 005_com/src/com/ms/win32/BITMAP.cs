/*
 * Mirrors a bitmap description between publicly editable fields and a nested helper class whose
 * fields are laid out for unmanaged marshaling. Values flow one way at a time: getUrtStruct copies
 * the public fields into the helper, getAddr pins the helper and writes it to a fixed address, and
 * toJavaStruct and copyToJavaStruct fill the public fields back from a helper. The helper
 * instance, a status flag guarding the copies, and the cached pinned address are shared by all of
 * these methods. The helper must be set, by either constructor, before any of them runs.
 */
namespace com.ms.win32
{
	using global::System;
	
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.BITMAP+BITMAPHelper")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	public class BITMAP : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// These public fields are the values callers edit; they are never marshaled themselves,
		/// only copied to or from the helper.
		/// </summary>
		public int bmType;
		public int bmWidth;
		public int bmHeight;
		public int bmWidthBytes;
		public short bmPlanes;
		public short bmBitsPixel;
		public int bmBits;
		/// <summary>
		/// Marshalable copy of the public fields; getUrtStruct and getAddr expose this object, not
		/// the outer instance.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private global::com.ms.win32.BITMAP.BITMAPHelper _helper_struct;
		/// <summary>
		/// Reads 1 while copyToJavaStruct or getUrtStruct is mid-copy and 0 otherwise; while it is
		/// 1, copyToJavaStruct returns at once and getUrtStruct returns the helper without syncing
		/// it.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private int _status_field;
		/// <summary>
		/// Zero until the first getAddr call pins the helper; after that it is reused on every
		/// later call.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private global::System.IntPtr _addr_of_struct_fld = global::System.IntPtr.Zero;
		/// <summary>
		/// Keeps the helper pinned so that the cached address stays valid while the handle is held.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private global::System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		public BITMAP()
		{
			{
				_helper_struct = new global::com.ms.win32.BITMAP.BITMAPHelper();
				_status_field = 0;
				// Assigns the same helper created just above, so the helper field ends up holding
				// that one new object.
				initStructHelper(_helper_struct);
			}
		}
		
		/// <summary>
		/// Wraps an existing helper without copying from it; the public fields keep their defaults
		/// until copyToJavaStruct is called, as toJavaStruct does.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public BITMAP(global::com.ms.win32.BITMAP.BITMAPHelper _obj)
		{
			_helper_struct = _obj;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			object o = ((object)(this));
			// Its return value is discarded; the copy returned comes from the base shallow clone,
			// so the clone shares the helper object, the cached address and the handle with this
			// instance.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(o);
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			object o = ((object)(this));
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(o);
		}
		
		/// <summary>
		/// Rejects any argument that is not a helper of this struct; null also fails the type test
		/// and throws.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			if ((global::System.Object)_new_data is global::com.ms.win32.BITMAP.BITMAPHelper)
			{
				global::com.ms.win32.BITMAP.BITMAPHelper _struct_helper = (global::com.ms.win32.BITMAP.BITMAPHelper)_new_data;
				if (_status_field != 0)
				{
					return ;
				}
				_status_field = 1;
				// Pulls the argument's values into this instance's helper first, then pushes the
				// helper into the public fields. When the argument is that same helper, as in
				// toJavaStruct, the first block assigns each field to itself and only the second
				// block changes anything.
				_helper_struct.bmBits = _struct_helper.bmBits;
				_helper_struct.bmBitsPixel = _struct_helper.bmBitsPixel;
				_helper_struct.bmHeight = _struct_helper.bmHeight;
				_helper_struct.bmPlanes = _struct_helper.bmPlanes;
				_helper_struct.bmType = _struct_helper.bmType;
				_helper_struct.bmWidth = _struct_helper.bmWidth;
				_helper_struct.bmWidthBytes = _struct_helper.bmWidthBytes;
				bmBits = _helper_struct.bmBits;
				bmBitsPixel = _helper_struct.bmBitsPixel;
				bmHeight = _helper_struct.bmHeight;
				bmPlanes = _helper_struct.bmPlanes;
				bmType = _helper_struct.bmType;
				bmWidth = _helper_struct.bmWidth;
				bmWidthBytes = _helper_struct.bmWidthBytes;
				_status_field = 0;
			}
			else
			{
				// Thrown as the Java exception type so that callers see a Java-style failure.
				throw new global::java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.BITMAP+BITMAPHelper");
			}
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::System.IntPtr getAddr()
		{
			// Pinning happens once per instance; later calls reuse both the handle and the
			// address.
			if (_addr_of_struct_fld.Equals(global::System.IntPtr.Zero))
			{
				{
					_gc_handle_fld = global::System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, global::System.Runtime.InteropServices.GCHandleType.Pinned);
					_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
				}
			}
			{
				// Writes the helper's current values, not the public fields, so changes to the
				// public fields reach this address only after getUrtStruct has refreshed the
				// helper. Passing false skips freeing any earlier contents at the address.
				global::System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
				return _addr_of_struct_fld;
			}
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			object __ret_value = null;
			// Syncs the public fields into the helper and returns it; if a copy is already in
			// progress, the helper is returned as it stands.
			if (_status_field == 0)
			{
				_status_field = 1;
				_helper_struct.bmBits = bmBits;
				_helper_struct.bmBitsPixel = bmBitsPixel;
				_helper_struct.bmHeight = bmHeight;
				_helper_struct.bmPlanes = bmPlanes;
				_helper_struct.bmType = bmType;
				_helper_struct.bmWidth = bmWidth;
				_helper_struct.bmWidthBytes = bmWidthBytes;
				__ret_value = _helper_struct;
				_status_field = 0;
			}
			else
			{
				__ret_value = _helper_struct;
			}
			return __ret_value;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// A plain cast: an object of another type throws InvalidCastException, and null is
			// stored as is.
			_helper_struct = ((global::com.ms.win32.BITMAP.BITMAPHelper)_struct_helper);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			global::com.ms.win32.BITMAP.BITMAPHelper _struct_helper;
			// Null in gives null out. Otherwise the argument is either a helper instance, which is
			// used directly, or an IntPtr, whose pointed-to data the marshal helper reads into a
			// helper.
			if (_obj == null)
			{
				return null;
			}
			if (!(_obj is global::System.IntPtr))
			{
				// Any other type fails this cast with InvalidCastException.
				_struct_helper = (global::com.ms.win32.BITMAP.BITMAPHelper)_obj;
			}
			else
			{
				_struct_helper = (global::com.ms.win32.BITMAP.BITMAPHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.BITMAP)), (global::System.IntPtr)_obj);
			}
			global::com.ms.win32.BITMAP _impl = new global::com.ms.win32.BITMAP(_struct_helper);
			// Fills the new wrapper's public fields from the helper it was built around.
			_impl.copyToJavaStruct(_impl._helper_struct);
			return ((object)_impl);
		}
		
		/// <summary>
		/// Sequential layout in declaration order: four 4-byte ints at offsets 0–15, two 2-byte
		/// shorts at 16–19, and bmBits at 20, for 24 bytes in total with no padding under Pack 8.
		/// Reordering these fields changes the unmanaged layout.
		/// </summary>
		[global::System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		public class BITMAPHelper
		{
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int bmType;
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int bmWidth;
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int bmHeight;
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int bmWidthBytes;
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			public short bmPlanes;
			[global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public short bmBitsPixel;
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int bmBits;
			public BITMAPHelper()
			{
			}
			
			[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
			{
				object o = ((object)(this));
				// As in the outer class, the result of this call is ignored and a shallow copy is
				// returned.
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
