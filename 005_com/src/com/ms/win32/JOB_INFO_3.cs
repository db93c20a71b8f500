/*
 * Mirrors a three-int print-job record between public fields and a nested helper with sequential
 * layout. copyToJavaStruct copies a helper's values into this object's helper and then into the
 * public fields. getUrtStruct copies the public fields back into the helper and returns it, and
 * both methods share the _status_field guard. getAddr pins the helper in managed memory rather
 * than allocating an unmanaged block. toJavaStruct builds a filled wrapper from a native pointer
 * or a helper object.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using System.Security.Permissions;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using com.ms.vjsharp.io;
using com.ms.vjsharp.awt.windows;
using com.ms.vjsharp.text;
using com.ms.vjsharp.lang.@unsafe;
using com.ms.vjsharp.lang.reflect;
using com.ms.win32;
using com.ms.vjsharp.media;
using com.ms.dll;
using com.ms.com;
using com.ms.vjsharp.awt;
using com.ms.vjsharp.awt.image;
using com.ms.vjsharp.swing;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.awt.datatransfer;
namespace com.ms.win32
{
	[JavaStruct("com.ms.win32.JOB_INFO_3+JOB_INFO_3Helper")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class JOB_INFO_3 : IJavaStruct
	{
		/// <summary>
		/// Copied unchanged to and from the helper's three I4 fields, with no conversion.
		/// </summary>
		public int JobId;
		public int NextJobId;
		public int Reserved;
		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private JOB_INFO_3.JOB_INFO_3Helper _helper_struct;
		/// <summary>
		/// Copy guard, 0 when idle and 1 while a copy runs. During a copy, copyToJavaStruct does
		/// nothing and getUrtStruct returns the helper without copying.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		[NonSerialized]
		private int _status_field;
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;
		/// <summary>
		/// Set by the first getAddr to a pinned handle on the helper, which keeps the helper from
		/// moving while its address is cached. Nothing shown frees it.
		/// </summary>
		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;


	
		/// <summary>
		/// Starts with a default helper, all three fields 0, and stores it again through
		/// initStructHelper.
		/// </summary>
		public JOB_INFO_3()
		{
			this._helper_struct = new JOB_INFO_3.JOB_INFO_3Helper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}

	
		/// <summary>
		/// Keeps the helper by reference, so the public fields stay 0 until copyToJavaStruct runs.
		/// </summary>
		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public JOB_INFO_3(JOB_INFO_3.JOB_INFO_3Helper _obj)
		{
			this._helper_struct = _obj;
		}
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// Null fails the is-test too and throws.
			if (!(_new_data is JOB_INFO_3.JOB_INFO_3Helper))
			{
				throw new global::java.lang.IllegalArgumentException("_new_data doesn't match with " + "com.ms.win32.JOB_INFO_3+JOB_INFO_3Helper");
			}
			// Copies the source into the own helper, then the helper into the public fields. When
			// called from toJavaStruct, the source is the own helper, so the first step copies
			// each field onto itself.
			if (this._status_field == 0)
			{
				this._status_field = 1;
				global::com.ms.win32.JOB_INFO_3.JOB_INFO_3Helper source = (global::com.ms.win32.JOB_INFO_3.JOB_INFO_3Helper)_new_data;
				this._helper_struct.JobId = source.JobId;
				this._helper_struct.NextJobId = source.NextJobId;
				this._helper_struct.Reserved = source.Reserved;
				this.JobId = this._helper_struct.JobId;
				this.NextJobId = this._helper_struct.NextJobId;
				this.Reserved = this._helper_struct.Reserved;
				this._status_field = 0;
				return;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual System.IntPtr getAddr()
		{
			// The address is the pinned helper's own data, so StructureToPtr below writes the
			// helper's values onto that same object. If initStructHelper later replaces the
			// helper, the handle and cached address still refer to the old one.
			if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		/// <summary>
		/// Copies the three public fields into the helper and returns the helper object itself, not
		/// a copy. With the guard at 1, the helper is returned unchanged.
		/// </summary>
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			if (this._status_field == 0)
			{
				this._status_field = 1;
				this._helper_struct.JobId = this.JobId;
				this._helper_struct.NextJobId = this.NextJobId;
				this._helper_struct.Reserved = this.Reserved;
				global::com.ms.win32.JOB_INFO_3.JOB_INFO_3Helper result = this._helper_struct;
				this._status_field = 0;
				return result;
			}
			return this._helper_struct;
		}
		/// <summary>
		/// A null argument is stored as is, and any other type throws InvalidCastException from the
		/// cast.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = (global::com.ms.win32.JOB_INFO_3.JOB_INFO_3Helper)_struct_helper;
		}
		/// <summary>
		/// For example, toJavaStruct(h) with h.JobId 7, NextJobId 9 and Reserved 0 returns a
		/// wrapper whose helper is h and whose public fields read 7, 9 and 0. Null returns null,
		/// and an IntPtr is first read into a helper by ptrToStruct.
		/// </summary>
		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			object obj;
			if (_obj is System.IntPtr)
			{
				obj = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(global::java.lang.Class.FromType(typeof(global::com.ms.win32.JOB_INFO_3)), (System.IntPtr)_obj);
			}
			else
			{
				obj = _obj;
			}
			global::com.ms.win32.JOB_INFO_3 instance = new JOB_INFO_3((JOB_INFO_3.JOB_INFO_3Helper)obj);
			instance.copyToJavaStruct(instance._helper_struct);
			return instance;
		}
	
		/// <summary>
		/// With sequential layout and Pack 8, the three 4-byte I4 fields need only 4-byte
		/// alignment. They sit at offsets 0, 4 and 8, making the record 12 bytes, and reordering
		/// them changes those offsets.
		/// </summary>
		[JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[StructLayout(LayoutKind.Sequential, Pack = 8)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		public class JOB_INFO_3Helper
		{
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int JobId;
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int NextJobId;
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int Reserved;
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public virtual object MemberwiseClone()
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
