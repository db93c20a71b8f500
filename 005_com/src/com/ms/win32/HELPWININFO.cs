/*
 * Mirrors a native structure for Java-style callers: the outer class holds public fields that
 * callers edit, and the nested helper holds the same fields in a fixed layout that the interop
 * marshaler writes to memory. getUrtStruct copies the public fields into the helper, and getAddr
 * marshals the helper into a native block and returns its address. copyToJavaStruct and
 * toJavaStruct carry data back from a helper or a native pointer into the public fields. A status
 * flag shared by both copy directions turns a nested copy into a no-op.
 */
using System;
using System.ComponentModel;
using com.ms.dll;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.util;
using java.lang;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.win32
{
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct("com.ms.win32.HELPWININFO+HELPWININFOHelper")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class HELPWININFO : IJavaStruct
	{
		/// <summary>
		/// Sequential layout with Pack 8 and CharSet.Auto fixes the field order and character width
		/// that getAddr marshals, so reordering these fields changes the native layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
		[JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		public class HELPWININFOHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wStructSize;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int x;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int y;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dx;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dy;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wMax;

			/// <summary>
			/// ByValTStr with SizeConst 2 marshals the string inline as a buffer of two characters,
			/// so a longer value is cut to fit when it is written to native memory.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public string rgchMember;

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

		public int wStructSize;

		public int x;

		public int y;

		public int dx;

		public int dy;

		public int wMax;

		public string rgchMember;

		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private HELPWININFOHelper _helper_struct;

		/// <summary>
		/// Set to 1 while a copy in either direction runs and reset to 0 afterwards; while it is 1,
		/// copyToJavaStruct returns at once and getUrtStruct hands back the helper without
		/// refreshing it.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;

		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;

		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		public HELPWININFO()
		{
			// getUrtStruct later copies this value into the helper along with the other public
			// fields.
			wStructSize = DllLib.sizeOf(this);
			_helper_struct = new HELPWININFOHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public HELPWININFO(HELPWININFOHelper _obj)
		{
			// Only the helper is set here, so wStructSize and the other public fields stay 0 or
			// null until copyToJavaStruct fills them, as toJavaStruct does.
			_helper_struct = _obj;
		}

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

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// Any other argument, including null, falls through to the IllegalArgumentException.
			if (_new_data is HELPWININFOHelper)
			{
				if (_status_field != 0)
				{
					return;
				}
				_status_field = 1;
				HELPWININFOHelper source = (HELPWININFOHelper)_new_data;
				// Values go into the owned helper first and then out to the public fields, so both
				// sides end up equal; toJavaStruct passes the owned helper itself, so this first
				// block copies each field onto itself.
				_helper_struct.dx = source.dx;
				_helper_struct.dy = source.dy;
				_helper_struct.rgchMember = source.rgchMember;
				_helper_struct.wMax = source.wMax;
				_helper_struct.wStructSize = source.wStructSize;
				_helper_struct.x = source.x;
				_helper_struct.y = source.y;
				dx = _helper_struct.dx;
				dy = _helper_struct.dy;
				rgchMember = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.rgchMember);
				wMax = _helper_struct.wMax;
				wStructSize = _helper_struct.wStructSize;
				x = _helper_struct.x;
				y = _helper_struct.y;
				_status_field = 0;
				return;
			}
			throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.HELPWININFO+HELPWININFOHelper");
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// The native memory is allocated only on the first call, and the same address is returned after
			// that, so the native memory stays valid between calls.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(HELPWININFOHelper)));
			}
			// The helper is marshaled as it stands now, so public-field edits made since the last
			// getUrtStruct call are not in the block; false tells StructureToPtr not to release
			// the block's previous contents first.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			object result;
			if (_status_field != 0)
			{
				result = _helper_struct;
			}
			else
			{
				_status_field = 1;
				_helper_struct.dx = dx;
				_helper_struct.dy = dy;
				_helper_struct.rgchMember = JavaStructMarshalHelper.marshalToSystemString(rgchMember);
				_helper_struct.wMax = wMax;
				_helper_struct.wStructSize = wStructSize;
				_helper_struct.x = x;
				_helper_struct.y = y;
				result = (_helper_struct);
				_status_field = 0;
			}
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper)
		{
			_helper_struct = (HELPWININFOHelper)_struct_helper;
		}

		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			object result;
			if (_obj == null)
			{
				result = null;
			}
			else
			{
				object obj = _obj;
				if (_obj is IntPtr)
				{
					// The pointer is first read back into a managed object, and the cast below
					// requires that object to be this type's helper.
					obj = (JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(HELPWININFO)), (IntPtr)_obj));
				}
				HELPWININFO javaStruct = new HELPWININFO((HELPWININFOHelper)obj);
				javaStruct.copyToJavaStruct(javaStruct._helper_struct);
				result = (javaStruct);
			}
			return result;
		}
	}
}
