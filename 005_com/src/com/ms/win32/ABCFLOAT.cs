/*
 * Mirrors a structure of three floats. The public fields abcfA, abcfB and abcfC hold the values
 * callers work with, and the nested ABCFLOATHelper is the sequential form handed to marshalling.
 * Values reach the helper through getUrtStruct, come back from a helper through copyToJavaStruct,
 * and reach a pinned memory block through getAddr. While either copy runs, _status_field is 1, so
 * a nested call leaves the data untouched.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.win32;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
	/// <summary>
	/// Code that links to or inherits from this class must hold full trust.
	/// </summary>
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[JavaStruct("com.ms.win32.ABCFLOAT+ABCFLOATHelper")]
	public class ABCFLOAT : IJavaStruct
	{
		public float abcfA;
		public float abcfB;
		public float abcfC;

		private ABCFLOATHelper _helper_struct;

		private int _status_field;


		private IntPtr _addr_of_struct_fld;

		private GCHandle _gc_handle_fld;
		public ABCFLOAT()
		{
			_helper_struct = new ABCFLOATHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}


		/// <summary>
		/// Stores the helper without reading it, so a later copyToJavaStruct is needed to load the
		/// public fields.
		/// </summary>
		public ABCFLOAT(ABCFLOATHelper _obj)
		{
			_helper_struct = _obj;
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


		/// <summary>
		/// A helper of any other type, including null, throws IllegalArgumentException. During an
		/// active copy the call does nothing.
		/// </summary>
		public virtual void copyToJavaStruct(Object _new_data)
		{
			if (_new_data is ABCFLOATHelper)
			{
				if (_status_field == 0)
				{
					_status_field = 1;
					ABCFLOATHelper _new_helper = ((ABCFLOATHelper) _new_data);
					_helper_struct.abcfA = _new_helper.abcfA;
					_helper_struct.abcfB = _new_helper.abcfB;
					_helper_struct.abcfC = _new_helper.abcfC;
					abcfA = _helper_struct.abcfA;
					abcfB = _helper_struct.abcfB;
					abcfC = _helper_struct.abcfC;
					_status_field = 0;
				}
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.ABCFLOAT+ABCFLOATHelper");
			}
		}


		/// <summary>
		/// The pin taken on the first call lasts for later calls and is never freed here.
		/// StructureToPtr copies the helper's current floats, not the public fields, into that
		/// address.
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


		/// <summary>
		/// When a copy is already in progress, the helper is returned without refreshing it from
		/// the public fields.
		/// </summary>
		public virtual Object getUrtStruct()
		{
			if (_status_field != 0)
			{
				return ((Object) _helper_struct);
			}
			else
			{
				_status_field = 1;
				_helper_struct.abcfA = abcfA;
				_helper_struct.abcfB = abcfB;
				_helper_struct.abcfC = abcfC;
				Object _temp_obj = ((Object) _helper_struct);
				_status_field = 0;
				return _temp_obj;
			}
		}


		public virtual void initStructHelper(Object _struct_helper)
		{
			_helper_struct = ((ABCFLOATHelper) _struct_helper);
		}


		/// <summary>
		/// Returns null for null input. Otherwise it builds a new instance around a helper, read
		/// from memory when an IntPtr is given, and copies that helper's values into the public
		/// fields.
		/// </summary>
		public static Object toJavaStruct(Object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			else
			{
				ABCFLOAT jfo = new ABCFLOAT(((ABCFLOATHelper) ((_obj is IntPtr)?JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(ABCFLOAT)), (IntPtr) _obj):_obj)));
				jfo.copyToJavaStruct(jfo._helper_struct);
				return jfo;
			}
		}


		/// <summary>
		/// Each field marshals as R4, so the layout is 12 bytes with offsets 0, 4 and 8.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8)]
		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class ABCFLOATHelper
		{
			[MarshalAs(UnmanagedType.R4)]
			public float abcfA;

			[MarshalAs(UnmanagedType.R4)]
			public float abcfB;

			[MarshalAs(UnmanagedType.R4)]
			public float abcfC;
			public ABCFLOATHelper()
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
