/*
 * Keeps three public fields (a header object, an int and a find-info object) in step with a
 * sequential-layout helper object that the marshaller can copy to and from native memory.
 * copyToJavaStruct moves a helper's values into this object's helper and then into the public
 * fields, and it builds nested wrappers only where none exist yet. getUrtStruct goes the other
 * way: it writes the public fields into the helper and takes each nested value from that wrapper's
 * own getUrtStruct. getAddr writes the helper into a native block held by this object, and
 * toJavaStruct builds a wrapper from either a native pointer or a helper.
 */
namespace com.ms.win32
{
	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Security.Permissions;
	using global::com.ms.vjsharp.cor;
	using global::com.ms.vjsharp.lang;
	using global::com.ms.vjsharp.io;
	using global::com.ms.vjsharp.util;
	using global::com.ms.vjsharp.@struct;
	[JavaStruct("com.ms.win32.NMLVFINDITEM\u002BNMLVFINDITEMHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class NMLVFINDITEM : IJavaStruct
	{
		/// <summary>
		/// Null in a new wrapper until copyToJavaStruct builds it from the helper; while it is
		/// null, getUrtStruct leaves the helper's header as it was.
		/// </summary>
		public NMHDR hdr;
		public int iStart;
		public LVFINDINFO lvfi;
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private NMLVFINDITEMHelper _helper_struct;
		/// <summary>
		/// Zero when idle and set to 1 for the span of a copy in either direction, so a nested call
		/// back into this object returns at once instead of copying again; if a nested copy throws,
		/// it stays 1 and later copies return without doing anything.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private int _status_field;
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private GCHandle _gc_handle_fld;
		/// <summary>
		/// Starts from a new helper whose nested hdr and lvfi helpers are unset, while the public
		/// hdr and lvfi fields stay null.
		/// </summary>
		public NMLVFINDITEM()
		{
			_helper_struct = new NMLVFINDITEMHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public NMLVFINDITEM(NMLVFINDITEMHelper _obj)
		{
			_helper_struct = _obj;
		}
		/// <summary>
		/// The copy is shallow, so a clone shares this object's helper and native address.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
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
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// Any other type, null included, falls through to the IllegalArgumentException below.
			if (_new_data is NMLVFINDITEMHelper)
			{
				if (_status_field != 0)
				{
					return;
				}
				_status_field = 1;
				NMLVFINDITEMHelper newHelper = (global::com.ms.win32.NMLVFINDITEM.NMLVFINDITEMHelper)_new_data;
				// The helper is updated first and the public fields are then read from it, which
				// also works when _new_data is this object's own helper, as toJavaStruct passes
				// it.
				_helper_struct.hdr = newHelper.hdr;
				_helper_struct.iStart = newHelper.iStart;
				_helper_struct.lvfi = newHelper.lvfi;
				// An existing header wrapper is updated in place, so references already held to it
				// see the new values; only a null one is replaced with a new wrapper.
				NMHDR header = hdr;
				if (header != null)
				{
					header.copyToJavaStruct(_helper_struct.hdr);
				}
				else
				{
					hdr = (NMHDR)NMHDR.toJavaStruct(_helper_struct.hdr);
				}
				iStart = _helper_struct.iStart;
				LVFINDINFO findInfo = lvfi;
				if (findInfo != null)
				{
					findInfo.copyToJavaStruct(_helper_struct.lvfi);
				}
				else
				{
					lvfi = (LVFINDINFO)LVFINDINFO.toJavaStruct(_helper_struct.lvfi);
				}
				_status_field = 0;
				return;
			}
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMLVFINDITEM\u002BNMLVFINDITEMHelper");
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				// Allocated only on the first call. Later calls reuse the address and rewrite the
				// helper's current values into it.
				_addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NMLVFINDITEMHelper)));
			}
			// The helper is written as it stands, so changes to the public fields reach native
			// memory only after getUrtStruct has copied them in; fDeleteOld is false, so nothing
			// already at the address is freed first.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			// Reached during a copy on this same object, the helper is handed back without
			// overwriting it.
			if (_status_field != 0)
			{
				return _helper_struct;
			}
			_status_field = 1;
			NMLVFINDITEMHelper headerTarget = _helper_struct;
			NMHDR header = hdr;
			if (header != null)
			{
				headerTarget.hdr = (NMHDR.NMHDRHelper)header.getUrtStruct();
			}
			_helper_struct.iStart = iStart;
			NMLVFINDITEMHelper findInfoTarget = _helper_struct;
			LVFINDINFO findInfo = lvfi;
			if (findInfo != null)
			{
				findInfoTarget.lvfi = (LVFINDINFO.LVFINDINFOHelper)findInfo.getUrtStruct();
			}
			NMLVFINDITEMHelper result = _helper_struct;
			_status_field = 0;
			return result;
		}
		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			_helper_struct = (NMLVFINDITEMHelper)_struct_helper;
		}
		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			// A null argument gives null rather than an exception.
			if (_obj == null)
			{
				return null;
			}
			// An IntPtr is read from native memory into a new helper; any other object is cast, so
			// a type other than the helper fails the cast.
			NMLVFINDITEM item = new NMLVFINDITEM((_obj is IntPtr) ? ((NMLVFINDITEMHelper)JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NMLVFINDITEM)), (IntPtr)_obj)) : ((NMLVFINDITEMHelper)_obj));
			// Passing the wrapper its own helper only fills the public fields: for a pointer,
			// iStart takes the value read from memory, and hdr and lvfi, both null in a new
			// wrapper, are built by their own toJavaStruct.
			item.copyToJavaStruct(item._helper_struct);
			return item;
		}
		/// <summary>
		/// Lays out hdr, iStart and lvfi in declaration order for marshalling, with no field
		/// aligned beyond eight bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8)]
		[JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class NMLVFINDITEMHelper
		{
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.Struct)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public NMHDR.NMHDRHelper hdr;
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int iStart;
			[MarshalAs(UnmanagedType.Struct)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public LVFINDINFO.LVFINDINFOHelper lvfi;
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
		}
	}
}
