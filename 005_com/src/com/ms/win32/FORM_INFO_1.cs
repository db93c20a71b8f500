/*
 * Mirrors a native form record as an object whose public fields callers edit, plus a nested
 * sequential-layout helper that is the only part native marshalling sees. getUrtStruct pushes the
 * public fields into the helper, including the nested SIZE and RECTL values through their own
 * getUrtStruct. getAddr writes that helper into a cached unmanaged block. copyToJavaStruct and
 * toJavaStruct pull helper data, taken from an object or a native pointer, back into the public
 * fields. getAddr writes the helper as it stands, so edits to the public fields reach native
 * memory only after getUrtStruct has run. Both copy directions share _status_field, so a copy
 * already under way makes the other direction skip its work.
 */
#pragma warning disable 108
namespace com.ms.win32
{
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.FORM_INFO_1+FORM_INFO_1Helper")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	 public class FORM_INFO_1 : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		public int Flags;
		public string pName;
		/// <summary>
		/// Size and ImageableArea may be null. getUrtStruct then leaves the helper's earlier nested
		/// value in place, and copyToJavaStruct builds a new wrapper for them.
		/// </summary>
		public SIZE Size;
		public RECTL ImageableArea;
		/// <summary>
		/// Holds the marshalled copy of the public fields; every conversion in either direction
		/// reads or writes this one object.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private FORM_INFO_1.FORM_INFO_1Helper _helper_struct;
		/// <summary>
		/// 0 when idle and 1 while a copy between the public fields and the helper runs. A nonzero
		/// value makes copyToJavaStruct return at once and makes getUrtStruct return the helper
		/// unchanged.
		/// </summary>
		[System.NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// Zero until getAddr first allocates; after that it holds the unmanaged block that getAddr
		/// reuses.
		/// </summary>
		[System.NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.IntPtr _addr_of_struct_fld;
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		/// <summary>
		/// Starts with an empty helper and the flag at 0. initStructHelper then assigns that same
		/// helper again.
		/// </summary>
		public FORM_INFO_1()
		{
			this._helper_struct = new FORM_INFO_1.FORM_INFO_1Helper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}
		/// <summary>
		/// Wraps an existing helper without copying it. The public fields keep their defaults until
		/// copyToJavaStruct runs, which toJavaStruct does right after.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public FORM_INFO_1(FORM_INFO_1.FORM_INFO_1Helper _obj)
		{
			this._helper_struct = _obj;
		}
		/// <summary>
		/// Returns a shallow copy, so the clone shares this object's helper, status value and
		/// cached native address with the original.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		 public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		 public override string ToString() => global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		 public virtual void copyToJavaStruct(object _new_data)
		{
			// Any argument that is not this type's helper, null included, fails this test and
			// reaches the IllegalArgumentException below.
			if(_new_data is FORM_INFO_1.FORM_INFO_1Helper)
			{
				// A copy already running on this object makes this call a no-op instead of
				// re-entering it.
				if(this._status_field != 0)
				{
					return ;
				}
				this._status_field = 1;
				FORM_INFO_1.FORM_INFO_1Helper _new_helper = ((FORM_INFO_1.FORM_INFO_1Helper)_new_data);
				// The helper is copied field by field into this object's own helper rather than
				// swapped in. That keeps the helper that getAddr writes out the same object.
				this._helper_struct.Flags = _new_helper.Flags;
				this._helper_struct.ImageableArea = _new_helper.ImageableArea;
				this._helper_struct.Size = _new_helper.Size;
				this._helper_struct.pName = _new_helper.pName;
				this.Flags = this._helper_struct.Flags;
				// An existing RECTL wrapper is refreshed in place through its own
				// copyToJavaStruct, so outside references to it stay current. Only a null
				// ImageableArea gets a new wrapper built from the helper.
				global::com.ms.win32.RECTL _tmp_struct = this.ImageableArea;
				if(_tmp_struct != null)
				{
					_tmp_struct.copyToJavaStruct(this._helper_struct.ImageableArea);
				}
				else
					this.ImageableArea = ((RECTL)global::com.ms.win32.RECTL.toJavaStruct(this._helper_struct.ImageableArea));
				global::com.ms.win32.SIZE _tmp_struct0 = this.Size;
				if(_tmp_struct0 != null)
				{
					_tmp_struct0.copyToJavaStruct(this._helper_struct.Size);
				}
				else
					this.Size = ((SIZE)global::com.ms.win32.SIZE.toJavaStruct(this._helper_struct.Size));
				// The helper's string goes through the marshal helper rather than being assigned
				// directly.
				this.pName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.pName);
				this._status_field = 0;
				return ;
			}
			else
				throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.FORM_INFO_1+FORM_INFO_1Helper");
		}
		/// <summary>
		/// Native memory for the helper is allocated on the first call only, and the address is cached for the life of
		/// the object. Each later call writes the current helper contents to that same address. The
		/// memory is never freed here, so the address stays valid.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		 public virtual System.IntPtr getAddr()
		{
			if(this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(this._helper_struct));
			}
			// Passing false tells StructureToPtr not to free data that an earlier write left in
			// the block before overwriting it.
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		 public virtual object getUrtStruct()
		{
			FORM_INFO_1.FORM_INFO_1Helper _tmp_local3;
			// With the flag at 0, the public fields are copied into the helper before it is
			// returned. During a copy in progress, the helper is returned as it stands, which
			// stops nested calls from looping.
			if(this._status_field == 0)
			{
				this._status_field = 1;
				this._helper_struct.Flags = this.Flags;
				{
					FORM_INFO_1.FORM_INFO_1Helper _tmp_obj = this._helper_struct;
					// A null ImageableArea or Size skips its assignment, so the helper keeps
					// whatever nested helper it already had.
					global::com.ms.win32.RECTL _tmp_obj0 = this.ImageableArea;
					if(_tmp_obj0 != null)
						_tmp_obj.ImageableArea = (RECTL.RECTLHelper)_tmp_obj0.getUrtStruct();
				}
				{
					FORM_INFO_1.FORM_INFO_1Helper _tmp_obj1 = this._helper_struct;
					global::com.ms.win32.SIZE _tmp_obj2 = this.Size;
					if(_tmp_obj2 != null)
						_tmp_obj1.Size = (SIZE.SIZEHelper)_tmp_obj2.getUrtStruct();
				}
				// pName is converted with marshalToSystemString before it is stored in the helper.
				this._helper_struct.pName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.pName);
				_tmp_local3 = this._helper_struct;
				this._status_field = 0;
			}
			else
				_tmp_local3 = this._helper_struct;
			return _tmp_local3;
		}
		/// <summary>
		/// Casts the argument to the helper type; any other type throws InvalidCastException.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		 public virtual void initStructHelper(object _struct_helper) => this._helper_struct = (FORM_INFO_1.FORM_INFO_1Helper)_struct_helper;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		 public static object toJavaStruct(object _obj)
		{
			object _tmp_local8;
			// Null maps to null. An IntPtr is read through ptrToStruct into a new helper, and any
			// other object is cast to the helper directly. The new wrapper then runs
			// copyToJavaStruct on its own helper, which copies each helper value onto itself and
			// fills the public fields, nested wrappers included.
			if(_obj == null)
				_tmp_local8 = null;
			else
			{
				global::com.ms.win32.FORM_INFO_1 _tmp_local9 = new FORM_INFO_1((global::com.ms.win32.FORM_INFO_1.FORM_INFO_1Helper)(!(_obj is System.IntPtr)?((object)_obj):((object)((global::com.ms.win32.FORM_INFO_1.FORM_INFO_1Helper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.FORM_INFO_1)), (System.IntPtr)_obj)))));
				_tmp_local9.copyToJavaStruct(_tmp_local9._helper_struct);
				_tmp_local8 = _tmp_local9;
			}
			return _tmp_local8;
		}
		/// <summary>
		/// Sequential layout with Pack 8 fixes the native order as declared: Flags, pName, Size,
		/// ImageableArea. With CharSet.Auto, the LPTStr field is marshalled in the platform's
		/// default character set.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		 public class FORM_INFO_1Helper
		{
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			 public int Flags;
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			 public string pName;
			/// <summary>
			/// Marshalling as Struct embeds the nested helper inline in the native layout rather
			/// than as a pointer.
			/// </summary>
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			 public SIZE.SIZEHelper Size;
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			 public RECTL.RECTLHelper ImageableArea;
			 
			 public FORM_INFO_1Helper()
			{
			}
			/// <summary>
			/// Shallow copy: the clone shares the string and the nested helper objects with the
			/// original.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			 public virtual object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			 public override string ToString() => global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
