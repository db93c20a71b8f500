/*
 * toJavaStruct wraps a helper, or reads one from a native pointer, and copyToJavaStruct then fills
 * MaxCharSize and the two byte-array fields from it. getUrtStruct moves the public values back
 * into the helper. getAddr marshals the helper into one unmanaged block, allocated with
 * AllocHGlobal on first use. Both copy directions assign array references rather than contents, so
 * after any copy the public arrays and the helper's arrays are the same objects. _status_field
 * marks a copy in progress and makes a nested copy call return without copying.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using com.ms.com;
using com.ms.dll;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.@internal;
using java.lang;

namespace com.ms.win32
{
	/// <summary>
	/// Java-visible wrapper for a native CPINFO record; the public fields mirror a nested
	/// native-layout helper, kept in step through the same copy and address routines.
	/// </summary>
	[JavaStruct(@"com.ms.win32.CPINFO+CPINFOHelper")]
	[JavaInterfaces(@"1;com/ms/vjsharp/struct/IJavaStruct;")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class CPINFO : IJavaStruct
	{
		public int MaxCharSize;
		public sbyte[] DefaultChar;
		public sbyte[] LeadByte;
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private CPINFOHelper _helper_struct;
		/// <summary>
		/// Set to 1 while either copy method is assigning fields, and reset to 0 after the last
		/// assignment.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// Zero until getAddr's first call allocates the unmanaged block. After that, the same
		/// block is written on every call.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

		/// <summary>
		/// _status_field starts at 0, so the first copy is not skipped.
		/// </summary>
		public CPINFO()
		{
			this._helper_struct = new CPINFOHelper();
			this._status_field = 0;
			initStructHelper(this._helper_struct);
		}

		/// <summary>
		/// Adopts the given helper as is. The public fields keep their defaults, null arrays and 0,
		/// until copyToJavaStruct runs.
		/// </summary>
		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CPINFO(CPINFOHelper _obj)
		{
			this._helper_struct = _obj;
		}

		/// <summary>
		/// The clone is shallow: it shares this instance's helper, its arrays and any unmanaged
		/// address already allocated.
		/// </summary>
		[JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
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

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// A null argument is not a CPINFOHelper, so it raises IllegalArgumentException. A call
			// made during another copy returns with nothing changed.
			if (_new_data is CPINFOHelper)
			{
				if (this._status_field != 0)
				{
					return ;
				}
				this._status_field = 1;
				CPINFOHelper cpinfohelper = (CPINFOHelper)(_new_data);
				// Only array references move. Afterwards the argument, the helper and the public
				// fields may all hold the same arrays, so writing an element through one is seen
				// through the others.
				this._helper_struct.DefaultChar = cpinfohelper.DefaultChar;
				this._helper_struct.LeadByte = cpinfohelper.LeadByte;
				this._helper_struct.MaxCharSize = cpinfohelper.MaxCharSize;
				this.DefaultChar = this._helper_struct.DefaultChar;
				this.LeadByte = this._helper_struct.LeadByte;
				this.MaxCharSize = this._helper_struct.MaxCharSize;
				this._status_field = 0;
				return ;
			}
			else
			{
				throw new java.lang.IllegalArgumentException(@"_new_data doesn't match with com.ms.win32.CPINFO+CPINFOHelper");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			// Allocated once. SizeOf gives 4 + 2 + 12 = 18 bytes, rounded up to the int field's
			// 4-byte alignment, which makes 20 bytes.
			if (IntPtr.Equals(this._addr_of_struct_fld, IntPtr.Zero))
			{
				this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(CPINFOHelper)));
			}
			// Overwrites the block from the helper on every call, with fDeleteOld false. The
			// public fields are not read, so their edits arrive only through getUrtStruct.
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			CPINFO.CPINFOHelper result;
			// A nonzero flag means a copy is already under way, so the helper is returned without
			// touching it.
			if (this._status_field != 0)
			{
				result = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				this._helper_struct.DefaultChar = this.DefaultChar;
				this._helper_struct.LeadByte = this.LeadByte;
				this._helper_struct.MaxCharSize = this.MaxCharSize;
				result = this._helper_struct;
				this._status_field = 0;
			}
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = (CPINFOHelper)(_struct_helper);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			// null returns null. An IntPtr is read into a helper through ptrToStruct, and any
			// other object is cast to CPINFOHelper, which fails for other types.
			CPINFO cpinfo = new CPINFO(((_obj is System.IntPtr) ? ((global::com.ms.win32.CPINFO.CPINFOHelper)(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.CPINFO)), (System.IntPtr)(_obj)))) : (CPINFOHelper)(_obj)));
			cpinfo.copyToJavaStruct(cpinfo._helper_struct);
			return cpinfo;
		}

		/// <summary>
		/// Field order MaxCharSize, DefaultChar, LeadByte is the native layout. The byte arrays sit
		/// inline, directly after the int.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8, Size = 0)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32809)]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class CPINFOHelper
		{
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int MaxCharSize;
			/// <summary>
			/// ByValArray embeds the bytes in the record instead of storing a pointer: 2 bytes here
			/// and 12 for LeadByte below.
			/// </summary>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public sbyte[] DefaultChar;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 12)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public sbyte[] LeadByte;

			[JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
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
