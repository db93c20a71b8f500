/*
 * Carries a two-integer character range between managed fields and native memory through a nested
 * helper with sequential layout. getUrtStruct copies cpMin and cpMax into the helper, getAddr
 * writes the helper to a pinned address and returns it, and toJavaStruct rebuilds an instance from
 * a helper or a native pointer. The public fields and the helper agree only after one of these
 * explicit copies.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.win32
{
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.CHARRANGE+CHARRANGEHelper")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class CHARRANGE : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		public int cpMin;
		public int cpMax;

		[NonSerialized]
		private CHARRANGEHelper helper_struct;

		/// <summary>
		/// Set to 1 during a copy. While it is nonzero, getUrtStruct returns the helper as it
		/// stands and copyToJavaStruct skips its work.
		/// </summary>
		[NonSerialized]
		private int status_field;

		[NonSerialized]
		private IntPtr addr_of_struct_fld;

		/// <summary>
		/// Holds the pinned handle that the first getAddr call takes on the helper.
		/// </summary>
		[NonSerialized]
		private GCHandle gc_handle_fld;
		public CHARRANGE() : base()
		{
			helper_struct = new CHARRANGEHelper();
			status_field = 0;
			initStructHelper(helper_struct);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CHARRANGE(CHARRANGEHelper _obj)
		{
			// Only the helper is set, so cpMin and cpMax stay 0 until copyToJavaStruct copies them
			// in.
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
			if (_new_data is CHARRANGEHelper)
			{
				CHARRANGEHelper _ss = (CHARRANGEHelper)_new_data;
				if (status_field == 0)
				{
					status_field = 1;
					// For a helper holding cpMin 3 and cpMax 7, both values land in helper_struct
					// and then in the public fields, leaving cpMin 3 and cpMax 7.
					helper_struct.cpMax = _ss.cpMax;
					helper_struct.cpMin = _ss.cpMin;
					this.cpMax = helper_struct.cpMax;
					this.cpMin = helper_struct.cpMin;
					status_field = 0;
				}
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.CHARRANGE+CHARRANGEHelper");
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			if (addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				// The first call pins the helper so its address stays fixed; later calls reuse
				// that address without pinning again.
				gc_handle_fld = GCHandle.Alloc(helper_struct, GCHandleType.Pinned);
				addr_of_struct_fld = gc_handle_fld.AddrOfPinnedObject();
			}
			// Each call writes the helper's marshaled form to that address, so native code sees
			// the values last loaded by getUrtStruct or copyToJavaStruct.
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
			helper_struct.cpMax = cpMax;
			helper_struct.cpMin = cpMin;
			CHARRANGEHelper _sp = helper_struct;
			this.status_field = 0;
			return _sp;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			helper_struct = (CHARRANGEHelper)_struct_helper;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			// A native pointer is read into a helper with the marshal helper, and any other object
			// is cast directly. The new instance takes that helper as helper_struct, and the copy
			// then fills cpMin and cpMax from it.
			CHARRANGE _so = new CHARRANGE(
				(CHARRANGEHelper)((_obj is IntPtr) ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(CHARRANGE)), (IntPtr)_obj) : _obj));
			_so.copyToJavaStruct(_so.helper_struct);
			return _so;
		} //toJavaStruct()

		/// <summary>
		/// Pack = 8 with two four-byte fields leaves no padding: cpMin sits at offset 0 and cpMax
		/// at offset 4, eight bytes in all.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto), EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		public class CHARRANGEHelper : object
		{
			[MarshalAs(UnmanagedType.I4)]
			public int cpMin;
			[MarshalAs(UnmanagedType.I4)]
			public int cpMax;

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
	} //CHARRANGE
}
