/*
 * Mirrors a native character-set record, two integers plus two fixed-length integer arrays, and
 * moves it between public fields and a nested helper with sequential layout. getUrtStruct loads
 * the helper from the fields, and getAddr marshals that helper into unmanaged memory and returns
 * the address. toJavaStruct, with copyToJavaStruct, builds an instance back from a helper or a
 * native pointer. Array fields move by reference in both directions, so an instance and its helper
 * share the same arrays.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.win32
{
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.CHARSETINFO+CHARSETINFOHelper")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class CHARSETINFO : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		public int ciCharset;
		public int ciACP;
		/// <summary>
		/// The helper declares this with four elements.
		/// </summary>
		public int[] fs_fsUsb;
		/// <summary>
		/// The helper declares this with two elements.
		/// </summary>
		public int[] fs_fsCsb;

		/// <summary>
		/// The marshalable copy of the public fields; it changes only through getUrtStruct and
		/// copyToJavaStruct.
		/// </summary>
		[NonSerialized]
		private CHARSETINFOHelper helper_struct;

		/// <summary>
		/// Set to 1 while a copy runs. While it is nonzero, getUrtStruct returns the helper as it
		/// stands and copyToJavaStruct does nothing.
		/// </summary>
		[NonSerialized]
		private int status_field;

		[NonSerialized]
		private IntPtr addr_of_struct_fld;

		[NonSerialized]
		private GCHandle gc_handle_fld;
		/// <summary>
		/// Only the helper is created; fs_fsUsb and fs_fsCsb stay null until they are assigned or
		/// copied in.
		/// </summary>
		public CHARSETINFO() : base()
		{
			helper_struct = new CHARSETINFOHelper();
			status_field = 0;
			initStructHelper(helper_struct);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CHARSETINFO(CHARSETINFOHelper _obj)
		{
			// Used by toJavaStruct; only the helper is set, and the public fields keep their
			// defaults until copyToJavaStruct runs.
			helper_struct = _obj;
		}
		public virtual object MemberwiseClone() //affects clone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// Null or any argument that is not a CHARSETINFOHelper ends in
			// IllegalArgumentException.
			if (_new_data is CHARSETINFOHelper)
			{
				CHARSETINFOHelper _ss = (CHARSETINFOHelper)_new_data;
				if (status_field == 0)
				{
					status_field = 1;
					// When the argument is helper_struct itself, as toJavaStruct passes it, the
					// first four assignments change nothing and the last four load the public
					// fields.
					helper_struct.ciACP = _ss.ciACP;
					helper_struct.ciCharset = _ss.ciCharset;
					helper_struct.fs_fsCsb = _ss.fs_fsCsb;
					helper_struct.fs_fsUsb = _ss.fs_fsUsb;
					this.ciACP = helper_struct.ciACP;
					this.ciCharset = helper_struct.ciCharset;
					this.fs_fsCsb = helper_struct.fs_fsCsb;
					this.fs_fsUsb = helper_struct.fs_fsUsb;
					status_field = 0;
				}
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.CHARSETINFO+CHARSETINFOHelper");
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// Native memory for the helper is allocated once and its address reused for later
			// calls; the memory is never released here.
			if (addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(CHARSETINFOHelper)));
			}
			// Each call writes the helper to that address, so native code sees what getUrtStruct
			// last copied in.
			Marshal.StructureToPtr(helper_struct, addr_of_struct_fld, false);
			return addr_of_struct_fld;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			if (this.status_field != 0)
			{
				return helper_struct;
			}
			this.status_field = 1;
			helper_struct.ciACP = ciACP;
			helper_struct.ciCharset = ciCharset;
			// Array references go in, so the helper holds the same arrays as the public fields
			// rather than copies.
			helper_struct.fs_fsCsb = fs_fsCsb;
			helper_struct.fs_fsUsb = fs_fsUsb;
			// The returned object is helper_struct itself, so a later copy in either direction
			// changes what the caller holds.
			CHARSETINFOHelper _sp = helper_struct;
			this.status_field = 0;
			return _sp;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			helper_struct = (CHARSETINFOHelper)_struct_helper;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			// An IntPtr is first read into a helper through the marshal helper. Any other non-null
			// object must already be a CHARSETINFOHelper, or the cast throws InvalidCastException.
			CHARSETINFO _so = new CHARSETINFO(
				(CHARSETINFOHelper)((_obj is IntPtr) ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(CHARSETINFO)), (IntPtr)_obj) : _obj));
			_so.copyToJavaStruct(_so.helper_struct);
			return _so;
		} //toJavaStruct()

		[StructLayout(LayoutKind.Sequential, Pack = 8), EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		public class CHARSETINFOHelper : object
		{
			[MarshalAs(UnmanagedType.I4)]
			public int ciCharset;
			[MarshalAs(UnmanagedType.I4)]
			public int ciACP;
			/// <summary>
			/// ByValArray places the arrays inline: four ints take 16 bytes here and two take 8
			/// below. After the two leading ints (8 bytes), the native record is 32 bytes with no
			/// padding.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public int[] fs_fsUsb;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
			public int[] fs_fsCsb;

			public virtual object MemberwiseClone() //affects clone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			public override string ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	} //CHARSETINFO
}
