/*
 * Holds four ints in public fields and mirrors them in a nested helper class for interop,
 * following the same pattern as the capabilities struct. getUrtStruct fills the helper, getAddr
 * hands it to native code, and toJavaStruct with copyToJavaStruct brings values back. With no
 * strings involved, every copy is a plain int assignment. Unlike the capabilities struct, getAddr
 * here allocates no separate buffer and instead pins the helper object itself.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using java.lang;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.lang;

#pragma warning disable 1591

namespace com.ms.win32
{
	
	[JavaStruct("com.ms.win32.JOYINFO+JOYINFOHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	public class JOYINFO : IJavaStruct
	{
		public int wXpos;
		public int wYpos;
		public int wZpos;
		public int wButtons;
		[NonSerialized]
		[JavaFlags(0x8082)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private JOYINFO.JOYINFOHelper _helper_struct;
		/// <summary>
		/// The same re-entry flag as in the capabilities struct. While it is 1, copyToJavaStruct
		/// does nothing and getUrtStruct returns the helper unchanged.
		/// </summary>
		[NonSerialized]
		[JavaFlags(0x8082)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		[NonSerialized]
		[JavaFlags(0x8082)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized]
		[JavaFlags(0x8082)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
		
		public JOYINFO()
		{
			_helper_struct = new global::com.ms.win32.JOYINFO.JOYINFOHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		
		[JavaFlags(0x8004)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public JOYINFO(JOYINFOHelper _obj)
		{
			_helper_struct = _obj;
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
		
		/// <summary>
		/// Copies the helper's four ints into this object's helper and then into the public fields.
		/// Any argument that is not a JOYINFOHelper, null included, throws
		/// IllegalArgumentException.
		/// </summary>
		[JavaFlags(0x8001)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(System.Object _new_data)
		{
			if (_new_data is JOYINFOHelper)
			{
				if (_status_field != 0)
				{
					return;
				}
				_status_field = 1;
				global::com.ms.win32.JOYINFO.JOYINFOHelper tmp_away_tls_helper_struct = (JOYINFOHelper) _new_data;
				_helper_struct.wButtons = tmp_away_tls_helper_struct.wButtons;
				_helper_struct.wXpos = tmp_away_tls_helper_struct.wXpos;
				_helper_struct.wYpos = tmp_away_tls_helper_struct.wYpos;
				_helper_struct.wZpos = tmp_away_tls_helper_struct.wZpos;
				wButtons = _helper_struct.wButtons;
				wXpos = _helper_struct.wXpos;
				wYpos = _helper_struct.wYpos;
				wZpos = _helper_struct.wZpos;
				_status_field = 0;
				return ;
			}
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.JOYINFO+JOYINFOHelper");
		}
		
		/// <summary>
		/// On the first call the helper is pinned with a GCHandle, which is possible because its
		/// four int fields make it blittable, and the address of the pinned object is cached.
		/// StructureToPtr then writes the helper's values at that address, which for this layout is
		/// the helper's own storage. The same address is returned on every later call.
		/// </summary>
		[JavaFlags(0x8001)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		
		/// <summary>
		/// Copies the four public ints into the helper and returns the helper itself, not a copy.
		/// </summary>
		[JavaFlags(0x8001)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			global::com.ms.win32.JOYINFO.JOYINFOHelper tmp_away_ret_tls_helper_struct;
			if (_status_field != 0)
			{
				tmp_away_ret_tls_helper_struct = _helper_struct;
			}
			else
			{
				_status_field = 1;
				_helper_struct.wButtons = wButtons;
				_helper_struct.wXpos = wXpos;
				_helper_struct.wYpos = wYpos;
				_helper_struct.wZpos = wZpos;
				tmp_away_ret_tls_helper_struct = _helper_struct;
				_status_field = 0;
			}
			return tmp_away_ret_tls_helper_struct;
		}
		
		[JavaFlags(0x8004)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(System.Object _struct_helper)
		{
			_helper_struct = (JOYINFOHelper) _struct_helper;
		}
		
		/// <summary>
		/// A null argument gives null. An IntPtr is read into a new helper by ptrToStruct, and
		/// other values are cast to JOYINFOHelper. The public fields are then filled through
		/// copyToJavaStruct.
		/// </summary>
		[JavaFlags(0x8009)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			global::com.ms.win32.JOYINFO tmp_away_ret_java_struct = new JOYINFO(!(_obj is IntPtr)?(JOYINFOHelper) _obj:(JOYINFOHelper) JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.JOYINFO)), (IntPtr) _obj));
			tmp_away_ret_java_struct.copyToJavaStruct(tmp_away_ret_java_struct._helper_struct);
			return tmp_away_ret_java_struct;
		}
		
		/// <summary>
		/// Pack = 1 with four 4-byte ints gives a 16-byte record, with fields at offsets 0, 4, 8
		/// and 12 in declaration order.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		[JavaFlags(0x8029)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		public class JOYINFOHelper
		{
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wXpos;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wYpos;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wZpos;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wButtons;
			public JOYINFOHelper()
			{
			}
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(0x408005)]
			public virtual System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			
			[JavaFlags(0x408001)]
			public override System.String ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
	}
	
	#pragma warning restore 1591
}
