/*
 * Keeps three public fields (a header object, a short and an int) in step with a sequential-layout
 * helper object that the marshaller can copy to and from native memory. copyToJavaStruct moves a
 * helper's values into this object's helper and then into the public fields, and it creates a
 * header wrapper only when none exists. getUrtStruct writes the public fields back into the helper
 * and takes the header from the nested wrapper's own helper. getAddr writes the helper into a
 * native block held by this object, and toJavaStruct builds a wrapper from a native pointer or
 * from a helper.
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
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct("com.ms.win32.NMLVKEYDOWN\u002BNMLVKEYDOWNHelper")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class NMLVKEYDOWN : IJavaStruct
	{
		/// <summary>
		/// Null in a new wrapper until copyToJavaStruct creates it; while it is null, getUrtStruct
		/// keeps whatever header the helper already holds.
		/// </summary>
		public NMHDR hdr;
		public short wVKey;
		public int flags;
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private NMLVKEYDOWNHelper _helper_struct;
		/// <summary>
		/// Zero when idle and 1 while a copy runs, so a re-entrant call on this object returns at
		/// once; if a nested copy throws, it is left at 1 and later copies return without work.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
		/// <summary>
		/// The new helper's header is unset, and the public hdr stays null until a copy fills it.
		/// </summary>
		public NMLVKEYDOWN()
		{
			_helper_struct = new NMLVKEYDOWNHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public NMLVKEYDOWN(NMLVKEYDOWNHelper _obj)
		{
			_helper_struct = _obj;
		}
		/// <summary>
		/// The shallow copy leaves the clone and this object on one helper and one native address.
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
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// Null and every other type fail this test and reach the IllegalArgumentException.
			if (_new_data is NMLVKEYDOWNHelper)
			{
				if (_status_field != 0)
				{
					return;
				}
				_status_field = 1;
				NMLVKEYDOWNHelper newHelper = (global::com.ms.win32.NMLVKEYDOWN.NMLVKEYDOWNHelper)_new_data;
				// flags and wVKey are plain values and are simply overwritten; only the header
				// needs the in-place or create choice below.
				_helper_struct.flags = newHelper.flags;
				_helper_struct.hdr = newHelper.hdr;
				_helper_struct.wVKey = newHelper.wVKey;
				flags = _helper_struct.flags;
				NMHDR header = hdr;
				// Updating the existing header wrapper keeps references already held to it current
				// instead of swapping in a new object.
				if (header != null)
				{
					header.copyToJavaStruct(_helper_struct.hdr);
				}
				else
				{
					hdr = (NMHDR)NMHDR.toJavaStruct(_helper_struct.hdr);
				}
				wVKey = _helper_struct.wVKey;
				_status_field = 0;
				return;
			}
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMLVKEYDOWN\u002BNMLVKEYDOWNHelper");
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			// Native memory for the helper is allocated once, and the address is kept for all later
			// calls.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NMLVKEYDOWNHelper)));
			}
			// The helper is written as it stands, so public field changes appear in native memory
			// only after getUrtStruct; with fDeleteOld false, earlier contents at the address are
			// not freed first.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			// A call made during a copy on this object gets the helper back without having it
			// overwritten.
			if (_status_field != 0)
			{
				return _helper_struct;
			}
			_status_field = 1;
			_helper_struct.flags = flags;
			NMLVKEYDOWNHelper headerTarget = _helper_struct;
			NMHDR header = hdr;
			if (header != null)
			{
				headerTarget.hdr = (NMHDR.NMHDRHelper)header.getUrtStruct();
			}
			_helper_struct.wVKey = wVKey;
			NMLVKEYDOWNHelper result = _helper_struct;
			_status_field = 0;
			return result;
		}
		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			_helper_struct = (NMLVKEYDOWNHelper)_struct_helper;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			// A null argument returns null instead of throwing.
			if (_obj == null)
			{
				return null;
			}
			// An IntPtr is treated as native memory and read into a new helper; any other object
			// must already be the helper, or the cast fails.
			NMLVKEYDOWN keyDown = new NMLVKEYDOWN((_obj is IntPtr) ? ((NMLVKEYDOWNHelper)JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NMLVKEYDOWN)), (IntPtr)_obj)) : ((NMLVKEYDOWNHelper)_obj));
			// Copying the wrapper's own helper into it only fills the public fields: wVKey and
			// flags are taken from the helper, and hdr, null in a new wrapper, is built through
			// NMHDR.toJavaStruct.
			keyDown.copyToJavaStruct(keyDown._helper_struct);
			return keyDown;
		}
		/// <summary>
		/// With Pack = 2, no field is aligned beyond two bytes, so flags follows wVKey directly
		/// with no padding between them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 2)]
		[JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class NMLVKEYDOWNHelper
		{
			[MarshalAs(UnmanagedType.Struct)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public NMHDR.NMHDRHelper hdr;
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			public short wVKey;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int flags;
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
