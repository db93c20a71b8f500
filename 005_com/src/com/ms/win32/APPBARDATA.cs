/*
 * Wraps a native record of nine ints as an object with public fields, plus a nested helper that
 * carries the marshaled layout. Values flow from the public fields into the helper in getUrtStruct
 * and back out in copyToJavaStruct. getAddr pins the helper once and writes it to the cached
 * address on each call. toJavaStruct accepts a helper or a native pointer and returns a filled
 * instance, or null for null. Both copy methods share a status flag, so a copy started during
 * another copy does nothing.
 */
using com.ms.win32;

namespace com.ms.win32
{
	using System;
	using java.lang;
	using global::com.ms.dll;
	using global::com.ms.com;
	using global::com.ms.win32;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    using global::com.ms.vjsharp.@struct;
    using global::System.Runtime.InteropServices;
    using global::System.ComponentModel;
    using global::System.Security.Permissions;

	[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[JavaInterfacesAttribute("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStructAttribute("com.ms.win32.APPBARDATA+APPBARDATAHelper")]
	public class  APPBARDATA
		: IJavaStruct{
		/// <summary>
		/// The default constructor sets this to 36; the helper's copy is updated only by
		/// getUrtStruct.
		/// </summary>
		public  int cbSize;

		public  int hWnd;

		public  int uCallbackMessage;

		public  int uEdge;

		/// <summary>
		/// These four ints sit in the helper at offsets 16, 20, 24 and 28, between uEdge and
		/// lParam.
		/// </summary>
		public  int rc_left;

		public  int rc_top;

		public  int rc_right;

		public  int rc_bottom;

		public  int lParam;
		[NonSerialized]		[JavaFlags(32898)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private APPBARDATAHelper _helper_struct;
		/// <summary>
		/// 1 while a copy is in progress, 0 otherwise; both copy methods read it before doing any
		/// work.
		/// </summary>
		[NonSerialized]		[JavaFlags(32898)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private int _status_field;
		[NonSerialized]		[JavaFlags(32898)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized]		[JavaFlags(32898)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		public  APPBARDATA()
		{
			// Nine 4-byte ints: 9 × 4 = 36 bytes. Pack=1 adds no padding because every field is 4
			// bytes wide.
			cbSize = 36;
			_helper_struct = new APPBARDATAHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public  APPBARDATA(APPBARDATAHelper _obj)
		{
			// Does not set cbSize or reset the flag; public fields stay 0 until copyToJavaStruct
			// runs.
			_helper_struct = _obj;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			// The copy is shallow: it shares the helper, the pinned address and the handle with
			// this object.
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override String ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		[JavaFlags(32769)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(Object _new_data)
		{
			// A null or differently typed argument throws IllegalArgumentException.
			if (_new_data is APPBARDATAHelper)
			{
				if (_status_field != 0)
					return ;
				_status_field = 1;
				APPBARDATAHelper _local = (APPBARDATAHelper)_new_data;
				// Fields are assigned in alphabetical order; only the helper's declaration order
				// fixes native offsets, so this order does not matter.
				_helper_struct.cbSize = _local.cbSize;
				_helper_struct.hWnd = _local.hWnd;
				_helper_struct.lParam = _local.lParam;
				_helper_struct.rc_bottom = _local.rc_bottom;
				_helper_struct.rc_left = _local.rc_left;
				_helper_struct.rc_right = _local.rc_right;
				_helper_struct.rc_top = _local.rc_top;
				_helper_struct.uCallbackMessage = _local.uCallbackMessage;
				_helper_struct.uEdge = _local.uEdge;
				cbSize = _helper_struct.cbSize;
				hWnd = _helper_struct.hWnd;
				lParam = _helper_struct.lParam;
				rc_bottom = _helper_struct.rc_bottom;
				rc_left = _helper_struct.rc_left;
				rc_right = _helper_struct.rc_right;
				rc_top = _helper_struct.rc_top;
				uCallbackMessage = _helper_struct.uCallbackMessage;
				uEdge = _helper_struct.uEdge;
				_status_field = 0;
			} else
			{
				throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.APPBARDATA+APPBARDATAHelper");
			}
		}

		[JavaFlags(32769)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// Pins the helper on first use; later calls reuse the same address.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Marshals the helper, not the public fields, so getUrtStruct must run after
			// public-field changes for them to reach this address.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual Object getUrtStruct()
		{
			// Returns the helper unchanged if a copy is already running.
			if (_status_field != 0)
				return _helper_struct;
			_status_field = 1;
			_helper_struct.cbSize = cbSize;
			_helper_struct.hWnd = hWnd;
			_helper_struct.lParam = lParam;
			_helper_struct.rc_bottom = rc_bottom;
			_helper_struct.rc_left = rc_left;
			_helper_struct.rc_right = rc_right;
			_helper_struct.rc_top = rc_top;
			_helper_struct.uCallbackMessage = uCallbackMessage;
			_helper_struct.uEdge = uEdge;
			// Hands back the live helper object, not a copy.
			APPBARDATAHelper _local = _helper_struct;
			_status_field = 0;
			return _local;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public virtual void initStructHelper(Object _struct_helper)
		{
			// Called by the default constructor with a fresh helper; an object of another type
			// throws InvalidCastException.
			_helper_struct = (APPBARDATAHelper)_struct_helper;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static Object toJavaStruct(Object _obj)
		{
			if (_obj == null)
				return null;
			// An IntPtr is turned into a helper by ptrToStruct; anything else must already be a
			// helper, or the cast throws InvalidCastException.
			APPBARDATA _local = new APPBARDATA((APPBARDATAHelper)(!(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(APPBARDATA)), (IntPtr)_obj)));
			// Copies the helper into the new object's public fields; the helper-to-itself
			// assignments leave it unchanged.
			_local.copyToJavaStruct(_local._helper_struct);
			return _local;
		}

		/// <summary>
		/// Native offsets follow declaration order: cbSize 0, hWnd 4, uCallbackMessage 8, uEdge 12,
		/// the four rc_ fields 16–28, lParam 32.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32809)]
		[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
		[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class  APPBARDATAHelper {
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public  int cbSize;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public  int hWnd;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public  int uCallbackMessage;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public  int uEdge;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public  int rc_left;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public  int rc_top;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public  int rc_right;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public  int rc_bottom;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public  int lParam;

			public  APPBARDATAHelper()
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
