/*
 * Mirrors a native character-format record as public fields and moves those values to and from a
 * nested helper object whose fixed sequential layout the marshaller can copy to and from unmanaged
 * memory. Going out, getUrtStruct loads the helper from the public fields, and getAddr then writes
 * that helper into native memory and returns the address. Coming back, toJavaStruct builds an
 * instance around a helper, or around one read from a native pointer, and copyToJavaStruct copies
 * its values into the public fields. The fields and the helper agree only after one of these
 * explicit copies.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.win32
{
	/// <summary>
	/// The attribute names the nested helper type by its qualified name. The two FullTrust demands
	/// require full trust of any caller that links to this class and of any subclass.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.CHARFORMATA+CHARFORMATAHelper")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class CHARFORMATA : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		public int cbSize;
		public int dwMask;
		public int dwEffects;
		public int yHeight;
		public int yOffset;
		public int crTextColor;
		public sbyte bCharSet;
		public sbyte bPitchAndFamily;
		/// <summary>
		/// Copies between this object and the helper assign the array reference itself, so both
		/// share one array and a change made through either is seen by the other.
		/// </summary>
		public char[] szFaceName;

		/// <summary>
		/// The marshalable copy of the public fields; assigning a public field does not update it,
		/// only getUrtStruct and copyToJavaStruct do.
		/// </summary>
		[NonSerialized]
		private CHARFORMATAHelper helper_struct;

		/// <summary>
		/// Set to 1 while a copy in either direction runs and back to 0 afterwards. While it is
		/// nonzero, getUrtStruct returns the helper as it stands and copyToJavaStruct does nothing.
		/// </summary>
		[NonSerialized]
		private int status_field;

		/// <summary>
		/// Stays IntPtr.Zero until the first getAddr call.
		/// </summary>
		[NonSerialized]
		private IntPtr addr_of_struct_fld;

		[NonSerialized]
		private GCHandle gc_handle_fld;
		public CHARFORMATA() : base()
		{
			// cbSize takes the size the interop library reports for this object, before the array
			// or helper exist.
			cbSize = global::com.ms.dll.DllLib.sizeOf(this);
			// Thirty-two elements, matching the SizeConst on the helper's szFaceName.
			szFaceName = new char[32];
			helper_struct = new CHARFORMATAHelper();
			status_field = 0;
			// Passes in the helper just created, so helper_struct remains that same object.
			initStructHelper(helper_struct);
		}
		/// <summary>
		/// Used by toJavaStruct; only the helper is set here, so cbSize stays 0 and szFaceName null
		/// until copyToJavaStruct fills them from the helper.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CHARFORMATA(CHARFORMATAHelper _obj)
		{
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
			// Null or any argument that is not a CHARFORMATAHelper ends in
			// IllegalArgumentException.
			if (_new_data is CHARFORMATAHelper)
			{
				CHARFORMATAHelper _ss = (CHARFORMATAHelper)_new_data;
				if (status_field == 0)
				{
					status_field = 1;
					// Values go into helper_struct first and then into the public fields. When the
					// argument is helper_struct itself, as toJavaStruct passes it, the first block
					// changes nothing and the second sets the fields.
					helper_struct.bCharSet = _ss.bCharSet;
					helper_struct.bPitchAndFamily = _ss.bPitchAndFamily;
					helper_struct.cbSize = _ss.cbSize;
					helper_struct.crTextColor = _ss.crTextColor;
					helper_struct.dwEffects = _ss.dwEffects;
					helper_struct.dwMask = _ss.dwMask;
					helper_struct.szFaceName = _ss.szFaceName;
					helper_struct.yHeight = _ss.yHeight;
					helper_struct.yOffset = _ss.yOffset;
					this.bCharSet = helper_struct.bCharSet;
					this.bPitchAndFamily = helper_struct.bPitchAndFamily;
					this.cbSize = helper_struct.cbSize;
					this.crTextColor = helper_struct.crTextColor;
					this.dwEffects = helper_struct.dwEffects;
					this.dwMask = helper_struct.dwMask;
					this.szFaceName = helper_struct.szFaceName;
					this.yHeight = helper_struct.yHeight;
					this.yOffset = helper_struct.yOffset;
					status_field = 0;
				}
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.CHARFORMATA+CHARFORMATAHelper");
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// Allocates native memory for the helper once on first use and keeps that address for
			// every later call; the memory is never freed here.
			if (addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(CHARFORMATAHelper)));
			}
			// The current helper values are written to that address on every call, so native code
			// sees the latest copy made by getUrtStruct.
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
			helper_struct.bCharSet = bCharSet;
			helper_struct.bPitchAndFamily = bPitchAndFamily;
			helper_struct.cbSize = cbSize;
			helper_struct.crTextColor = crTextColor;
			helper_struct.dwEffects = dwEffects;
			helper_struct.dwMask = dwMask;
			helper_struct.szFaceName = szFaceName;
			helper_struct.yHeight = yHeight;
			helper_struct.yOffset = yOffset;
			// The same helper instance is returned, not a copy, so a later getUrtStruct or
			// copyToJavaStruct changes what the caller holds.
			CHARFORMATAHelper _sp = helper_struct;
			this.status_field = 0;
			return _sp;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// An argument of any other type makes the cast throw InvalidCastException.
			helper_struct = (CHARFORMATAHelper)_struct_helper;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			// An IntPtr is first read through the marshal helper into a helper object. Any other
			// non-null object must already be a CHARFORMATAHelper, or the cast throws
			// InvalidCastException.
			CHARFORMATA _so = new CHARFORMATA(
				(CHARFORMATAHelper)((_obj is IntPtr) ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(CHARFORMATA)), (IntPtr)_obj) : _obj));
			_so.copyToJavaStruct(_so.helper_struct);
			return _so;
		} //toJavaStruct()


		/// <summary>
		/// Pack = 4 aligns each field on at most four bytes. With no CharSet given, the default
		/// ANSI setting governs how the char array is marshaled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 4), EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class CHARFORMATAHelper : object
		{
			[MarshalAs(UnmanagedType.I4)]
			public int cbSize;
			[MarshalAs(UnmanagedType.I4)]
			public int dwMask;
			[MarshalAs(UnmanagedType.I4)]
			public int dwEffects;
			[MarshalAs(UnmanagedType.I4)]
			public int yHeight;
			[MarshalAs(UnmanagedType.I4)]
			public int yOffset;
			[MarshalAs(UnmanagedType.I4)]
			public int crTextColor;
			[MarshalAs(UnmanagedType.I1)]
			public sbyte bCharSet;
			[MarshalAs(UnmanagedType.I1)]
			public sbyte bPitchAndFamily;
			/// <summary>
			/// ByValArray with SizeConst 32 places exactly 32 characters inline in the native
			/// record instead of a pointer.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
			public char[] szFaceName;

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
	} //CHARFORMATA
}
