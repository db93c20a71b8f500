/*
 * Mirrors a native record of two ints as an object with public fields, plus a nested helper whose
 * sequential layout is what gets marshaled. getUrtStruct moves values from the public fields into
 * the helper, and copyToJavaStruct moves them back. getAddr writes the helper to a pinned address
 * that it caches on first use. toJavaStruct builds an instance from either a helper object or a
 * native pointer. A status flag shared by both copy methods makes a copy that starts while another
 * is running skip its work.
 */
using com.ms.win32;

namespace com.ms.win32
{
	using System;
	using global::com.ms.dll;
	using global::com.ms.com;
	using global::com.ms.win32;
    using global::java.lang;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    using global::com.ms.vjsharp.@struct;
    using global::System.Runtime.InteropServices;
    using global::System.ComponentModel;
    using global::System.Security.Permissions;
	[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[JavaInterfacesAttribute("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStructAttribute("com.ms.win32.ANIMATIONINFO+ANIMATIONINFOHelper")]
	public class  ANIMATIONINFO
		: IJavaStruct{
		/// <summary>
		/// Byte size of the native record; the default constructor sets it, and the value reaches
		/// the helper only when getUrtStruct runs.
		/// </summary>
		public  int cbSize;

		public  int iMinAnimate;
		[NonSerialized]		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private ANIMATIONINFOHelper _helper_struct;
		/// <summary>
		/// Set to 1 while a copy between the public fields and the helper runs, and back to 0 when
		/// it ends.
		/// </summary>
		[NonSerialized]		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private int _status_field;
		[NonSerialized]		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized]		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private GCHandle _gc_handle_fld;

		public  ANIMATIONINFO()
		{
			// Two 4-byte ints: 4 + 4 = 8 bytes, the helper's marshaled size under Pack=8.
			cbSize = 8;
			_helper_struct = new ANIMATIONINFOHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public  ANIMATIONINFO(ANIMATIONINFOHelper _obj)
		{
			// Only stores the helper; the public fields keep their defaults of 0, cbSize included,
			// until copyToJavaStruct fills them, as toJavaStruct does.
			_helper_struct = _obj;
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			// base.MemberwiseClone is shallow, so the clone shares this object's helper, cached
			// address and pinning handle.
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override String ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual void copyToJavaStruct(Object _new_data)
		{
			// Any other type, null included, fails this test and throws IllegalArgumentException.
			if (_new_data is ANIMATIONINFOHelper)
			{
				if (_status_field != 0)
					return ;
				_status_field = 1;
				ANIMATIONINFOHelper _local = (ANIMATIONINFOHelper)_new_data;
				// Copies into the helper first, then from the helper into the public fields; when
				// the argument is the helper itself, as in toJavaStruct, the first two assignments
				// change nothing.
				_helper_struct.cbSize = _local.cbSize;
				_helper_struct.iMinAnimate = _local.iMinAnimate;
				cbSize = _helper_struct.cbSize;
				iMinAnimate = _helper_struct.iMinAnimate;
				_status_field = 0;
			} else
			{
				throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.ANIMATIONINFO+ANIMATIONINFOHelper");
			}
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes the helper's current values, so public-field changes appear at the address
			// only after getUrtStruct has copied them in.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual Object getUrtStruct()
		{
			// During a copy, hands back the helper as it stands without pulling in the public
			// fields.
			if (_status_field != 0)
				return _helper_struct;
			_status_field = 1;
			_helper_struct.cbSize = cbSize;
			_helper_struct.iMinAnimate = iMinAnimate;
			// The helper object itself is returned, not a copy, so a caller that changes it
			// changes this object's helper.
			ANIMATIONINFOHelper _local = _helper_struct;
			_status_field = 0;
			return _local;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public virtual void initStructHelper(Object _struct_helper)
		{
			_helper_struct = (ANIMATIONINFOHelper)_struct_helper;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static Object toJavaStruct(Object _obj)
		{
			if (_obj == null)
				return null;
			// A pointer is read into a new helper through ptrToStruct; any other argument is cast
			// to the helper type, and a different type throws InvalidCastException.
			ANIMATIONINFO _local = new ANIMATIONINFO((ANIMATIONINFOHelper)(!(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(ANIMATIONINFO)), (IntPtr)_obj)));
			// Passing the new object's own helper fills its public fields from the values just
			// read.
			_local.copyToJavaStruct(_local._helper_struct);
			return _local;
		}

		[StructLayout(LayoutKind.Sequential, Pack=8)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32809)]
		[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
		[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class  ANIMATIONINFOHelper {
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public  int cbSize;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public  int iMinAnimate;

			public  ANIMATIONINFOHelper()
			{
			}

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public virtual Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override String ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
	}
}
