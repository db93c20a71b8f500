/*
 * Mirrors a three-int structure. Callers edit the public fields abcA, abcB and abcC, while the
 * nested ABCHelper keeps a sequential copy that is used for marshalling. getUrtStruct copies the
 * public fields into the helper, and copyToJavaStruct copies a helper's values back out to them.
 * getAddr pins the helper and writes it to memory. _status_field is 1 while either copy runs, so a
 * nested copy call skips its work.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.win32;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[JavaStruct("com.ms.win32.ABC+ABCHelper")]
	public class ABC : IJavaStruct
	{
		public int abcA;
		public int abcB;
		public int abcC;

		private ABCHelper _helper_struct;

		private int _status_field;


		private IntPtr _addr_of_struct_fld;

		private GCHandle _gc_handle_fld;
		public ABC()
		{
			_helper_struct = new ABCHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}


		/// <summary>
		/// Adopts the given helper as is, without copying; the public fields stay zero until
		/// copyToJavaStruct fills them.
		/// </summary>
		public ABC(ABCHelper _obj)
		{
			_helper_struct = _obj;
		}


		/// <summary>
		/// base.MemberwiseClone is shallow, so the clone shares this instance's helper reference
		/// and pinned address.
		/// </summary>
		public virtual Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}


		public override String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}


		public virtual void copyToJavaStruct(Object _new_data)
		{
			if (_new_data is ABCHelper)
			{
				if (_status_field == 0)
				{
					_status_field = 1;
					ABCHelper _new_helper = ((ABCHelper) _new_data);
					_helper_struct.abcA = _new_helper.abcA;
					_helper_struct.abcB = _new_helper.abcB;
					_helper_struct.abcC = _new_helper.abcC;
					abcA = _helper_struct.abcA;
					abcB = _helper_struct.abcB;
					abcC = _helper_struct.abcC;
					_status_field = 0;
				}
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.ABC+ABCHelper");
			}
		}


		/// <summary>
		/// The helper is pinned only on the first call, and later calls reuse that address. The
		/// bytes written are the helper's, so edits to the public fields reach them only after
		/// getUrtStruct has run.
		/// </summary>
		public virtual IntPtr getAddr()
		{
			if (_addr_of_struct_fld == IntPtr.Zero)
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}


		public virtual Object getUrtStruct()
		{
			if (_status_field != 0)
			{
				return ((Object) _helper_struct);
			}
			else
			{
				_status_field = 1;
				_helper_struct.abcA = abcA;
				_helper_struct.abcB = abcB;
				_helper_struct.abcC = abcC;
				Object _temp_obj = ((Object) _helper_struct);
				_status_field = 0;
				return _temp_obj;
			}
		}


		public virtual void initStructHelper(Object _struct_helper)
		{
			_helper_struct = ((ABCHelper) _struct_helper);
		}


		public static Object toJavaStruct(Object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			else
			{
				// An IntPtr is passed to ptrToStruct and the result is cast to the helper type.
				// Any other non-null object must already be an ABCHelper, or the cast throws
				// InvalidCastException.
				ABC jfo = new ABC(((ABCHelper) ((_obj is IntPtr)?JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(ABC)), (IntPtr) _obj):_obj)));
				// Passing the instance's own helper copies it onto itself, which in effect just
				// fills the public fields.
				jfo.copyToJavaStruct(jfo._helper_struct);
				return jfo;
			}
		}


		/// <summary>
		/// Sequential layout places the three 4-byte ints at offsets 0, 4 and 8, for 12 bytes in
		/// all.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8)]
		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class ABCHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			public int abcA;

			[MarshalAs(UnmanagedType.I4)]
			public int abcB;

			[MarshalAs(UnmanagedType.I4)]
			public int abcC;
			public ABCHelper()
			{
			}

			public virtual Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}


			public override String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
