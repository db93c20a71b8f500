/*
 * Wraps a native record made of a header, a message with its two integer parameters and a
 * character range. It keeps the record in two forms: public fields for managed code, and a
 * sequentially laid-out helper object that the marshaler copies to and from native memory.
 * getUrtStruct pushes the public fields into the helper and getAddr writes the helper to native
 * memory. toJavaStruct and copyToJavaStruct pull helper values back into the public fields, and
 * the nested header and range take part through their own copies of these methods.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using ms = com.ms;
using com.ms.com;
using IJavaStruct = com.ms.vjsharp.@struct.IJavaStruct;
using JavaStructMarshalHelper = com.ms.vjsharp.@struct.JavaStructMarshalHelper;
using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;

namespace com.ms.win32
{
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class ENPROTECTED : IJavaStruct
	{
		/// <summary>
		/// Mirrors the public fields in native order; because the nested helpers marshal as Struct,
		/// the header and range sit inline rather than as pointers.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		public class ENPROTECTEDHelper
		{
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.Struct)]
			public NMHDR.NMHDRHelper nmhdr;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int msg;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int wParam;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int lParam;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.Struct)]
			public CHARRANGE.CHARRANGEHelper chrg;

			public ENPROTECTEDHelper()
			{
			}

			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			public override string ToString()
			{
				return ObjectImpl.jloToString((object)this);
			}
		}

		/// <summary>
		/// Callers read and write these fields, but they reach native memory only after
		/// getUrtStruct copies them into the helper.
		/// </summary>
		public NMHDR nmhdr;
		public int msg;
		public int wParam;
		public int lParam;
		public CHARRANGE chrg;
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private ENPROTECTEDHelper _helper_struct;
		/// <summary>
		/// Zero when idle and 1 while a copy in either direction runs; while it is 1,
		/// copyToJavaStruct does nothing and getUrtStruct returns the helper without refreshing it,
		/// so nested copies cannot re-enter this object.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		public ENPROTECTED()
		{
			this._helper_struct = new ENPROTECTEDHelper();
			this._status_field = 0;
			this.initStructHelper((object)this._helper_struct);
		}

		/// <summary>
		/// Adopts the given helper as the backing store without copying it; the public fields keep
		/// their defaults until copyToJavaStruct runs, as toJavaStruct does next.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ENPROTECTED(ENPROTECTEDHelper _obj)
		{
			this._helper_struct = _obj;
		}

		/// <summary>
		/// Frees the native memory that getAddr allocates.
		/// </summary>
		~ENPROTECTED()
		{
			if (!IntPtr.Zero.Equals(this._addr_of_struct_fld))
				Marshal.FreeHGlobal(this._addr_of_struct_fld);
		}

		/// <summary>
		/// The base copy is shallow, so the clone refers to the same helper object as the original.
		/// </summary>
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public override string ToString()
		{
			return ObjectImpl.jloToString((object)this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// Any argument that is not this helper type, null included, ends in
			// IllegalArgumentException.
			if (_new_data is ENPROTECTEDHelper)
			{
				if (this._status_field == 0)
				{
					this._status_field = 1;
					ENPROTECTEDHelper source = (ENPROTECTEDHelper)_new_data;
					this._helper_struct.chrg = source.chrg;
					this._helper_struct.lParam = source.lParam;
					this._helper_struct.msg = source.msg;
					this._helper_struct.nmhdr = source.nmhdr;
					this._helper_struct.wParam = source.wParam;
					// An existing range object is refreshed in place, so other references to it
					// see the new values; a new one is built from the helper only when the field
					// is null.
					if ((object)this.chrg != (object)null)
					{
						((IJavaStruct)this.chrg).copyToJavaStruct((object)this._helper_struct.chrg);
					}
					else
					{
						this.chrg = (CHARRANGE)CHARRANGE.toJavaStruct((object)this._helper_struct.chrg);
					}
					this.lParam = this._helper_struct.lParam;
					this.msg = this._helper_struct.msg;
					if ((object)this.nmhdr != (object)null)
					{
						((IJavaStruct)this.nmhdr).copyToJavaStruct((object)this._helper_struct.nmhdr);
					}
					else
					{
						this.nmhdr = (NMHDR)NMHDR.toJavaStruct((object)this._helper_struct.nmhdr);
					}
					this.wParam = this._helper_struct.wParam;
					this._status_field = 0;
				}
				return;
			}
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.ENPROTECTED+ENPROTECTEDHelper");
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// Allocates native memory for the helper once and reuses that address on later calls;
			// the address is kept in a field, and the finalizer frees it.
			if (this._addr_of_struct_fld.Equals((object)IntPtr.Zero))
			{
				this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ENPROTECTEDHelper)));
			}
			// Writes the helper as it stands; public-field edits appear in native memory only if
			// getUrtStruct was called first.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			if (this._status_field != 0)
			{
				return this._helper_struct;
			}
			this._status_field = 1;
			ENPROTECTEDHelper rangeTarget = this._helper_struct;
			object range = this.chrg;
			// A null range leaves whatever range the helper already holds, and a null header below
			// behaves the same way.
			if (range != null)
			{
				rangeTarget.chrg = (CHARRANGE.CHARRANGEHelper)((IJavaStruct)range).getUrtStruct();
			}
			this._helper_struct.lParam = this.lParam;
			this._helper_struct.msg = this.msg;
			ENPROTECTEDHelper headerTarget = this._helper_struct;
			object header = this.nmhdr;
			if (header != null)
			{
				headerTarget.nmhdr = (NMHDR.NMHDRHelper)((IJavaStruct)header).getUrtStruct();
			}
			this._helper_struct.wParam = this.wParam;
			ENPROTECTEDHelper result = this._helper_struct;
			this._status_field = 0;
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = (ENPROTECTEDHelper)_struct_helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			// An IntPtr is read from native memory into a new helper; any other non-null object
			// must already be an ENPROTECTEDHelper, or the cast fails.
			ENPROTECTED result = new ENPROTECTED((ENPROTECTEDHelper)((!(_obj is IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(ENPROTECTED)), (IntPtr)_obj)));
			// Passing the object its own helper turns the helper-to-helper step into a self-copy,
			// so only the public fields actually get filled.
			result.copyToJavaStruct(result._helper_struct);
			return result;
		}
	}

}
