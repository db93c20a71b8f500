/*
 * Mirrors a character-format record (size, mask, effects, height, offset, colour, charset, pitch,
 * face name) as public fields plus a nested marshalable twin. getUrtStruct fills the twin from the
 * fields, getAddr marshals the twin into unmanaged memory, and toJavaStruct with copyToJavaStruct
 * brings data back. The default constructor sets cbSize and a 32-slot face-name array before it
 * creates the twin. getAddr allocates one native block sized to the twin and reuses it, and the
 * finalizer frees it. A status flag set during each copy turns a nested copy into a no-op.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace com.ms.win32
{
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.CHARFORMAT+CHARFORMATHelper")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class CHARFORMAT : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		public int cbSize;
		public int dwMask;
		public int dwEffects;
		public int yHeight;
		public int yOffset;
		public int crTextColor;
		public sbyte bCharSet;
		public sbyte bPitchAndFamily;
		public char[] szFaceName;
		[NonSerialized()]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private CHARFORMATHelper _helper_struct;
		[NonSerialized()]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		[NonSerialized()]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized()]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		/// <summary>
		/// cbSize is taken from DllLib.sizeOf(this) while the twin is still null. szFaceName gets
		/// 32 slots to match the helper's SizeConst of 32.
		/// </summary>
		public CHARFORMAT()
		{
			cbSize = global::com.ms.dll.DllLib.sizeOf(this);
			szFaceName = new char[32];
			
			_helper_struct = new CHARFORMATHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		/// <summary>
		/// Adopts the given twin. cbSize stays 0 and szFaceName stays null until copyToJavaStruct
		/// runs.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public CHARFORMAT(CHARFORMATHelper _obj)
		{
			_helper_struct = _obj;
		}
		
		/// <summary>
		/// The shallow copy shares the face-name array, the twin and the cached native address with
		/// the original.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		/// <summary>
		/// Two-pass copy: the source twin goes into this twin, then this twin into the public
		/// fields. szFaceName is copied by reference, so afterwards the public field, this twin and
		/// the source twin hold one char array, and editing one edits all. Any input that is not a
		/// CHARFORMATHelper throws IllegalArgumentException.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(System.Object _new_data)
		{
			if (_new_data is CHARFORMATHelper)
			{
				if (_status_field != 0)
				{
					return ;
				}
				_status_field = 1;
				CHARFORMATHelper helper_struct;
				helper_struct = (CHARFORMATHelper) _new_data;
				_helper_struct.bCharSet = helper_struct.bCharSet;
				_helper_struct.bPitchAndFamily = helper_struct.bPitchAndFamily;
				_helper_struct.cbSize = helper_struct.cbSize;
				_helper_struct.crTextColor = helper_struct.crTextColor;
				_helper_struct.dwEffects = helper_struct.dwEffects;
				_helper_struct.dwMask = helper_struct.dwMask;
				_helper_struct.szFaceName = helper_struct.szFaceName;
				_helper_struct.yHeight = helper_struct.yHeight;
				_helper_struct.yOffset = helper_struct.yOffset;
				bCharSet = _helper_struct.bCharSet;
				bPitchAndFamily = _helper_struct.bPitchAndFamily;
				cbSize = _helper_struct.cbSize;
				crTextColor = _helper_struct.crTextColor;
				dwEffects = _helper_struct.dwEffects;
				dwMask = _helper_struct.dwMask;
				szFaceName = _helper_struct.szFaceName;
				yHeight = _helper_struct.yHeight;
				yOffset = _helper_struct.yOffset;
				_status_field = 0;
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.CHARFORMAT+CHARFORMATHelper");
			}
		}
		
		/// <summary>
		/// The first call allocates Marshal.SizeOf(twin) bytes of unmanaged memory and caches the
		/// pointer, and every call writes the twin into it. With two-byte characters that is 24 + 2
		/// + 64 = 90 bytes, padded to 92 by Pack 4. With one-byte characters it is 24 + 2 + 32 = 58
		/// bytes, padded to 60. Public fields are not read here, so call getUrtStruct first to get
		/// current values.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			if (_addr_of_struct_fld == IntPtr.Zero)
			{
				_addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(_helper_struct));
			}
			System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		
		/// <summary>
		/// Frees the block from getAddr and zeroes the field, so a later pass finds nothing to
		/// free.
		/// </summary>
		~CHARFORMAT()
		{
			if (_addr_of_struct_fld != IntPtr.Zero)
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal(_addr_of_struct_fld);
				_addr_of_struct_fld = IntPtr.Zero;
			}
		}
		
		/// <summary>
		/// Copies the public fields into the twin and returns the twin itself, with the face-name
		/// array passed by reference. If a copy is in progress, the twin is returned unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.Object getUrtStruct()
		{
			System.Object result_struct;
			if (_status_field != 0)
			{
				result_struct = _helper_struct;
			}
			else
			{
				_status_field = 1;
				_helper_struct.bCharSet = bCharSet;
				_helper_struct.bPitchAndFamily = bPitchAndFamily;
				_helper_struct.cbSize = cbSize;
				_helper_struct.crTextColor = crTextColor;
				_helper_struct.dwEffects = dwEffects;
				_helper_struct.dwMask = dwMask;
				_helper_struct.szFaceName = szFaceName;
				_helper_struct.yHeight = yHeight;
				_helper_struct.yOffset = yOffset;
				result_struct = _helper_struct;
				_status_field = 0;
			}
			return result_struct;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void initStructHelper(System.Object _struct_helper)
		{
			_helper_struct = (CHARFORMATHelper) _struct_helper;
		}
		
		/// <summary>
		/// Null gives null. An IntPtr is read into a twin first, and anything else is cast to the
		/// twin type. The wrapper then adopts the twin and copies it into its fields.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			CHARFORMAT ret_val;
			ret_val = new CHARFORMAT((CHARFORMATHelper) (_obj is IntPtr?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(CHARFORMAT)), (IntPtr) _obj):_obj));
			ret_val.copyToJavaStruct(ret_val._helper_struct);
			return ret_val;
		}
		/// <summary>
		/// Sequential layout with Pack 4 and the automatic character set, so the width of
		/// szFaceName's characters follows the platform. Field order here sets the native layout.
		/// </summary>
		[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class CHARFORMATHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int cbSize;
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwMask;
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwEffects;
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int yHeight;
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int yOffset;
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int crTextColor;
			/// <summary>
			/// Each sbyte marshals as one byte, so bCharSet sits at offset 24 and bPitchAndFamily
			/// at 25.
			/// </summary>
			[MarshalAs(UnmanagedType.I1)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public sbyte bCharSet;
			[MarshalAs(UnmanagedType.I1)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public sbyte bPitchAndFamily;
			/// <summary>
			/// Marshaled inline as exactly 32 characters starting at offset 26.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public char[] szFaceName;
			
			public CHARFORMATHelper()
			{
			}
			
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
