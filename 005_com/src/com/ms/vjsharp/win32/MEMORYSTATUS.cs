/*
 * Holds a memory-status record as eight public int fields and mirrors them into a nested helper
 * object whose sequential layout can be marshaled to native memory. getUrtStruct pushes the public
 * fields into the helper. copyToJavaStruct pulls a helper's values into both the helper and the
 * public fields. getAddr pins the helper and writes its current contents to the pinned address.
 * toJavaStruct builds an instance from a helper or a native pointer and fills the public fields,
 * while a shared status flag makes a nested copy call during a copy skip its work.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.win32;
using java.lang;
namespace com.ms.vjsharp.win32
{
	[global::com.ms.vjsharp.cor.JavaFlags(4130), global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), global::com.ms.vjsharp.cor.JavaStruct("com.ms.vjsharp.win32.MEMORYSTATUS+MEMORYSTATUSHelper"), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	internal class MEMORYSTATUS : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		public int dwLength;
		public int dwMemoryLoad;
		public int dwTotalPhys;
		public int dwAvailPhys;
		public int dwTotalPageFile;
		public int dwAvailPageFile;
		public int dwTotalVirtual;
		public int dwAvailVirtual;
		/// <summary>
		/// The helper that is copied to and from and then pinned; a shallow clone shares this same
		/// reference.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private global::com.ms.vjsharp.win32.MEMORYSTATUS.MEMORYSTATUSHelper _helper_struct;
		/// <summary>
		/// 0 when idle and 1 while getUrtStruct or copyToJavaStruct is copying; a nonzero value
		/// makes either method skip its copy.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private int _status_field;
		/// <summary>
		/// Cached native address of the pinned helper; IntPtr.Zero means getAddr has not pinned it
		/// yet.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private System.IntPtr _addr_of_struct_fld;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		public MEMORYSTATUS()
		{
			// 32 bytes is eight I4 fields of 4 bytes each in MEMORYSTATUSHelper; Pack = 8 adds no
			// padding because no field is wider than 4 bytes.
			this.dwLength = 32;
			this._helper_struct = new global::com.ms.vjsharp.win32.MEMORYSTATUS.MEMORYSTATUSHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}
		/// <summary>
		/// Wraps an existing helper without reading it, so every public field, dwLength included,
		/// stays 0 until copyToJavaStruct runs, as toJavaStruct arranges.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public MEMORYSTATUS(global::com.ms.vjsharp.win32.MEMORYSTATUS.MEMORYSTATUSHelper _obj)
		{
			this._helper_struct = _obj;
		}
		/// <summary>
		/// ObjectImpl.clone runs first and its return value is discarded. The result is the shallow
		/// copy from object.MemberwiseClone, which shares the helper, the cached address and the
		/// pin handle with this instance.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		/// <summary>
		/// Copies in two passes: the argument into _helper_struct, then _helper_struct into the
		/// public fields. When the argument is _helper_struct itself, the first pass assigns each
		/// field to itself and only the second has an effect.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			if (_new_data is global::com.ms.vjsharp.win32.MEMORYSTATUS.MEMORYSTATUSHelper)
			{
				// A copy already in progress ends this call with nothing copied.
				if (this._status_field != 0)
				{
					return ;
				}
				this._status_field = 1;
				global::com.ms.vjsharp.win32.MEMORYSTATUS.MEMORYSTATUSHelper _local1 = ((global::com.ms.vjsharp.win32.MEMORYSTATUS.MEMORYSTATUSHelper)_new_data);
				this._helper_struct.dwAvailPageFile = _local1.dwAvailPageFile;
				this._helper_struct.dwAvailPhys = _local1.dwAvailPhys;
				this._helper_struct.dwAvailVirtual = _local1.dwAvailVirtual;
				this._helper_struct.dwLength = _local1.dwLength;
				this._helper_struct.dwMemoryLoad = _local1.dwMemoryLoad;
				this._helper_struct.dwTotalPageFile = _local1.dwTotalPageFile;
				this._helper_struct.dwTotalPhys = _local1.dwTotalPhys;
				this._helper_struct.dwTotalVirtual = _local1.dwTotalVirtual;
				this.dwAvailPageFile = this._helper_struct.dwAvailPageFile;
				this.dwAvailPhys = this._helper_struct.dwAvailPhys;
				this.dwAvailVirtual = this._helper_struct.dwAvailVirtual;
				this.dwLength = this._helper_struct.dwLength;
				this.dwMemoryLoad = this._helper_struct.dwMemoryLoad;
				this.dwTotalPageFile = this._helper_struct.dwTotalPageFile;
				this.dwTotalPhys = this._helper_struct.dwTotalPhys;
				this.dwTotalVirtual = this._helper_struct.dwTotalVirtual;
				this._status_field = 0;
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.MEMORYSTATUS+MEMORYSTATUSHelp" +
					"er");
			}
		}
		/// <summary>
		/// Returns native memory holding the helper's current values. The first call pins the
		/// helper and caches its address, and later calls reuse that address and rewrite it.
		/// Public-field changes reach this memory only after getUrtStruct has copied them into the
		/// helper, so call that first.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.IntPtr getAddr()
		{
			if (this._addr_of_struct_fld.Equals((System.IntPtr)System.IntPtr.Zero))
			{
				this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		/// <summary>
		/// Returns the helper itself, not a copy, after loading it from the public fields. During a
		/// copy already in progress, it returns the helper with whatever values it holds.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			object _local1;
			if (this._status_field != 0)
			{
				_local1 = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				this._helper_struct.dwAvailPageFile = this.dwAvailPageFile;
				this._helper_struct.dwAvailPhys = this.dwAvailPhys;
				this._helper_struct.dwAvailVirtual = this.dwAvailVirtual;
				this._helper_struct.dwLength = this.dwLength;
				this._helper_struct.dwMemoryLoad = this.dwMemoryLoad;
				this._helper_struct.dwTotalPageFile = this.dwTotalPageFile;
				this._helper_struct.dwTotalPhys = this.dwTotalPhys;
				this._helper_struct.dwTotalVirtual = this.dwTotalVirtual;
				_local1 = this._helper_struct;
				this._status_field = 0;
			}
			return _local1;
		}
		/// <summary>
		/// Replaces the helper reference; an object of another type throws InvalidCastException,
		/// and null is stored as it is.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = ((global::com.ms.vjsharp.win32.MEMORYSTATUS.MEMORYSTATUSHelper)_struct_helper);
		}
		/// <summary>
		/// Returns null for null. An IntPtr is passed with this class's Class object to
		/// JavaStructMarshalHelper.ptrToStruct, and that result is cast to the helper. Any other
		/// argument is cast directly, so a non-helper throws InvalidCastException. The wrapped
		/// helper then fills the public fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			global::com.ms.vjsharp.win32.MEMORYSTATUS _local1 = new global::com.ms.vjsharp.win32.MEMORYSTATUS((global::com.ms.vjsharp.win32.MEMORYSTATUS.MEMORYSTATUSHelper)((_obj is global::System.IntPtr) ? global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.vjsharp.win32.MEMORYSTATUS)), (global::System.IntPtr)_obj) : _obj));
			_local1.copyToJavaStruct(_local1._helper_struct);
			return _local1;
		}
		/// <summary>
		/// Declaration order fixes the native offsets: dwLength at 0, dwMemoryLoad at 4, and so on
		/// up to dwAvailVirtual at 28, for 32 bytes in all. Reordering these fields moves the
		/// values.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(36906), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode, Pack = 8)]
		internal class MEMORYSTATUSHelper
		{
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwLength;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwMemoryLoad;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwTotalPhys;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwAvailPhys;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwTotalPageFile;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwAvailPageFile;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwTotalVirtual;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwAvailVirtual;
			public MEMORYSTATUSHelper()
			{
			}
			[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override string ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
