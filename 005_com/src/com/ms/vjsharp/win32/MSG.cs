/*
 * Mirrors a seven-field message record between managed code and native memory using two objects.
 * MSG exposes public int fields, and the nested MSGHelper holds the same values in a sequential
 * layout the marshaler can copy. getUrtStruct pushes the public fields into the helper,
 * copyToJavaStruct pulls a helper's values into both, and getAddr pins the helper and writes it to
 * its own address. toJavaStruct builds a new MSG from a helper or a native pointer. _status_field
 * stops a copy from starting while another one runs.
 */
using System;

namespace com.ms.vjsharp.win32
{
	using global::System.ComponentModel;
	using global::System.Diagnostics;
	using global::System.Runtime.InteropServices;

	using global::com.ms.vjsharp.cor;
	using global::com.ms.vjsharp.lang;
	using global::com.ms.vjsharp.@struct;
	
	/// <summary>
	/// This class represents a Microsoft VJ# non-blittable structure type <c>MSG</c>. </summary>
	/// <seealso cref = "com.ms.vjsharp.struct.IJavaStruct"/>
	/// <seealso cref = "com.ms.vjsharp.struct.JavaStructMarshalHelper"/>
	
	[JavaFlags(4130)]
	[JavaStruct("com.ms.vjsharp.win32.MSG+MSGHelper"), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	
	internal class MSG : IJavaStruct
	{
		/// <summary>
		/// Caller-facing values kept apart from the helper's fields. A change here reaches native
		/// memory only after getUrtStruct, and native results appear here only after
		/// copyToJavaStruct.
		/// </summary>
		public int hwnd;
		public int message;
		public int wParam;
		
		public int lParam;
		
		public int time;
		
		public int pt_x;
		
		public int pt_y;
		
		
		/// <summary>
		/// Marshalable twin of the public fields; getAddr pins and reuses this exact object.
		/// </summary>
		[System.NonSerialized, JavaFlags(32898), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private MSGHelper _helper_struct;

		/// <summary>
		/// Zero when idle and one while a copy runs. When it is nonzero, copyToJavaStruct returns
		/// without copying and getUrtStruct returns the helper without refreshing it.
		/// </summary>
		[System.NonSerialized, JavaFlags(32898), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;

		[System.NonSerialized, JavaFlags(32898), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld = IntPtr.Zero;
		
		[System.NonSerialized, JavaFlags(32898), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

		[JavaFlags(4098)]
		public MSG()
		{
			_helper_struct = new MSGHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		
		/// <summary>
		/// Wraps an existing helper without copying it. The public fields stay zero until
		/// copyToJavaStruct runs, which toJavaStruct does right after.
		/// </summary>
		[JavaFlags(32772), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public MSG(MSGHelper _obj)
		{
			_helper_struct = _obj;
		}
		
		/// <summary>
		/// Releases the pin that getAddr takes, so the helper can be collected.
		/// </summary>
		~MSG()
		{
			if (_gc_handle_fld.IsAllocated)
				_gc_handle_fld.Free();
		}
		
		/// <summary>
		/// Hides object.MemberwiseClone to expose a public shallow copy. The runtime helper call
		/// runs first and its result is discarded. The copy shares this instance's helper object,
		/// stored address and handle value.
		/// </summary>
		[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		/// <summary>
		/// Takes only a helper; null or any other type throws IllegalArgumentException. Values go
		/// into this instance's helper first and then from it into the public fields. When
		/// toJavaStruct passes the instance's own helper, the first half copies each field onto
		/// itself and only the second half changes anything.
		/// </summary>
		[JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void  copyToJavaStruct(System.Object _new_data)
		{
			if (_new_data is MSGHelper)
			{
				if (_status_field != 0)
					return ;
				
				_status_field = 1 ;
				
				MSGHelper _obj;
				
				_obj = (MSGHelper) _new_data;
				_helper_struct.hwnd = _obj.hwnd;
				_helper_struct.lParam = _obj.lParam;
				_helper_struct.message = _obj.message;
				_helper_struct.pt_x = _obj.pt_x;
				_helper_struct.pt_y = _obj.pt_y;
				_helper_struct.time = _obj.time;
				_helper_struct.wParam = _obj.wParam;
				hwnd = _helper_struct.hwnd;
				lParam = _helper_struct.lParam;
				message = _helper_struct.message;
				pt_x = _helper_struct.pt_x;
				pt_y = _helper_struct.pt_y;
				time = _helper_struct.time;
				wParam = _helper_struct.wParam;
				
				_status_field = 0 ;
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.MSG+MSGHelper");
			}
		}
		
		/// <summary>
		/// Marshals the helper only, not the public fields. A caller that changed those fields must
		/// call getUrtStruct before this one, or the native memory will not see the changes.
		/// </summary>
		[JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// Pin once; every later call reuses the same address until the finalizer frees the pin.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_gc_handle_fld = global::System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, global::System.Runtime.InteropServices.GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Rewrites the marshaled record at the pinned address on every call; false skips
			// freeing any earlier native contents.
			global::System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		
		/// <summary>
		/// Returns the helper object itself, not a copy, after refreshing it from the public
		/// fields, so anyone holding the result sees later refreshes.
		/// </summary>
		[JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			MSGHelper _obj;
			
			if (_status_field != 0)
			{
				_obj = _helper_struct;
			}
			else
			{
				_status_field = 1 ;
				
				_helper_struct.hwnd = hwnd;
				_helper_struct.lParam = lParam;
				_helper_struct.message = message;
				_helper_struct.pt_x = pt_x;
				_helper_struct.pt_y = pt_y;
				_helper_struct.time = time;
				_helper_struct.wParam = wParam;
				_obj = _helper_struct;
				
				_status_field = 0 ;
			}
			return _obj;
		}

		[JavaFlags(32772), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			_helper_struct = (MSGHelper) _struct_helper;
		}
		
		/// <summary>
		/// Null gives null. An IntPtr or a helper becomes a new MSG whose public fields match it,
		/// and any other type fails a cast.
		/// </summary>
		[JavaFlags(32777), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Object  toJavaStruct(System.Object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			else
			{
				MSG _output_struct;
				
				// An IntPtr is read into a fresh helper through
				// JavaStructMarshalHelper.ptrToStruct, using this class's type. A helper argument
				// is used directly and stays shared with the caller.
				_output_struct = new MSG(_obj is System.IntPtr ? (MSGHelper) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(global::java.lang.Class.FromType(typeof(MSG)), (System.IntPtr) _obj) : (MSGHelper) _obj);
				_output_struct.copyToJavaStruct(_output_struct._helper_struct);
				return _output_struct;
			}
		}
		
		/// <summary>
		/// Seven four-byte integers in declaration order give a 28-byte record, with hwnd at offset
		/// 0 and pt_y at offset 24. Pack 8 adds no padding because no field is wider than four
		/// bytes.
		/// </summary>
		[JavaFlags(36906), StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = global::System.Runtime.InteropServices.CharSet.Unicode, Pack = 8), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		internal class MSGHelper
		{
				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int hwnd;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int message;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int wParam;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int lParam;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int time;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int pt_x;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int pt_y;

			[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			
			[JavaFlags(4227073)]
			public override string ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
