/*
 * Wraps a five-field native structure whose first field records its own size. Callers read and
 * write the public Int32 fields, and the nested helper keeps a sequential-layout copy for
 * marshaling. Going out, getUrtStruct copies the public fields into the helper, and getAddr pins
 * the helper and writes it into its own memory. Coming in, toJavaStruct wraps a helper or a native
 * pointer, and copyToJavaStruct copies the helper into the public fields. Both copy methods share
 * a status flag, so a copy that starts while another is running skips its work.
 */
namespace com.ms.win32
{
	using System;
	using System.Runtime.InteropServices;
	using global::com.ms.vjsharp.cor;
	using global::com.ms.vjsharp.@struct;
	/// <summary>
	/// <code>
	/// MINIMIZEDMETRICS [Platform SDK: struct]
	/// </code>
	/// <code>Windows, Windows 95</code>
	/// </summary>
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct("com.ms.win32.MINIMIZEDMETRICS+MINIMIZEDMETRICSHelper")]
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name=@"FullTrust")]
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name=@"FullTrust")]
	public class MINIMIZEDMETRICS : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		///<summary>public int cbSize;</summary>
		public Int32/*int*/ cbSize;
		///<summary>public int iWidth;</summary>
		public Int32/*int*/ iWidth;
		///<summary>public int iHorzGap;</summary>
		public Int32/*int*/ iHorzGap;
		///<summary>public int iVertGap;</summary>
		public Int32/*int*/ iVertGap;
		///<summary>public int iArrange;</summary>
		public Int32/*int*/ iArrange;
		/// <summary>
		/// Marshalable mirror of the public fields. getAddr pins it and caches its address, so
		/// replacing it through initStructHelper afterwards leaves getAddr writing to the old
		/// object's address.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[NonSerialized()]
		[JavaFlags(32898)]
		private MINIMIZEDMETRICSHelper _helper_struct;
		/// <summary>
		/// Holds 1 only during a copy in copyToJavaStruct or getUrtStruct. While set,
		/// copyToJavaStruct skips its work and getUrtStruct returns the helper as it stands.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[NonSerialized()]
		[JavaFlags(32898)]
		private Int32/*int*/ _status_field = 0;
		/// <summary>
		/// Zero until the first getAddr, then the cached address of the pinned helper.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[NonSerialized()]
		[JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld = System.IntPtr.Zero;
		/// <summary>
		/// Keeps the helper pinned after getAddr returns.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[NonSerialized()]
		[JavaFlags(32898)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		public MINIMIZEDMETRICS() 
		{
			// Five Int32 fields of 4 bytes each give 5 × 4 = 20. The helper's cbSize stays 0 until
			// getUrtStruct copies this value in.
			this.cbSize = 20;
			// A new helper starts with every field 0, cbSize included.
			_helper_struct = new MINIMIZEDMETRICSHelper();
			_status_field = 0;
			this.initStructHelper(_helper_struct);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public MINIMIZEDMETRICS(MINIMIZEDMETRICSHelper _obj)
			: 
		    base()
		{
			// Path used by toJavaStruct: the helper is adopted as is, cbSize is not set to 20, and
			// all public fields stay 0 until copyToJavaStruct runs.
			_helper_struct = _obj;
		}
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		virtual public System.Object MemberwiseClone()
		{
			// ObjectImpl.clone runs first, so if it throws, no copy exists. The copy is shallow,
			// so both objects share one helper and one pinned address.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		[JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		virtual public void  copyToJavaStruct(System.Object _new_data)
		{
			// A null argument also fails this type test and throws.
			if (_new_data is MINIMIZEDMETRICSHelper)
			{
				if (this._status_field == 0)
				{
					// Blocks a copy that starts while this one is running; the flag returns to 0
					// after the last field.
					this._status_field = 1;
					MINIMIZEDMETRICSHelper copyStruct = ((MINIMIZEDMETRICSHelper)_new_data);
					this._helper_struct.cbSize = copyStruct.cbSize;
					this._helper_struct.iArrange = copyStruct.iArrange;
					this._helper_struct.iHorzGap = copyStruct.iHorzGap;
					this._helper_struct.iVertGap = copyStruct.iVertGap;
					this._helper_struct.iWidth = copyStruct.iWidth;
					// The public fields are read back from the own helper, not from the argument.
					// When toJavaStruct passes the own helper, the assignments above copy each
					// field onto itself.
					this.cbSize = this._helper_struct.cbSize;
					this.iArrange = this._helper_struct.iArrange;
					this.iHorzGap = this._helper_struct.iHorzGap;
					this.iVertGap = this._helper_struct.iVertGap;
					this.iWidth = this._helper_struct.iWidth;
					this._status_field = 0;
				}
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MINIMIZEDMETRICS+MINIMIZEDMETRICSHelper");
			}
		}
		[JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		virtual public IntPtr getAddr()
		{
			// The helper has only Int32 fields, so it can be pinned; this happens once per
			// wrapper.
			if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes the helper's current values, not the public fields. A cbSize of 20 set by the
			// constructor reaches this memory only after getUrtStruct has run.
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		[JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		virtual public System.Object getUrtStruct()
		{
			// Outside a copy, refreshes all five helper fields from the public ones and returns
			// the helper object itself. Inside a copy, returns the helper unchanged.
			if (this._status_field == 0)
			{
				_status_field = 1;
				// This is the point where the constructor's cbSize of 20 first reaches the helper.
				_helper_struct.cbSize = cbSize;
				_helper_struct.iArrange = iArrange;
				_helper_struct.iHorzGap = iHorzGap;
				_helper_struct.iVertGap = iVertGap;
				_helper_struct.iWidth = iWidth;
				MINIMIZEDMETRICSHelper result = _helper_struct;
				_status_field = 0;
				return result;
			}
			else
			{
				return _helper_struct;
			}
		}
		[JavaFlags(32772)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		virtual public void  initStructHelper(System.Object _struct_helper)
		{
			// Throws InvalidCastException for any other type; null is accepted and leaves the
			// wrapper without a helper.
			this._helper_struct = (MINIMIZEDMETRICSHelper)_struct_helper;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static System.Object/*com.ms.win32.MINIMIZEDMETRICS*/ toJavaStruct(System.Object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			else
			{
				{
					MINIMIZEDMETRICS wrapper;
					// A native pointer is read into a new helper by
					// JavaStructMarshalHelper.ptrToStruct. Any other object must be the helper
					// type, or the cast throws.
					if (_obj is IntPtr)
					{
						wrapper = new MINIMIZEDMETRICS((MINIMIZEDMETRICSHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MINIMIZEDMETRICS)), (IntPtr)_obj));
					}
					else
					{
						wrapper = new MINIMIZEDMETRICS((MINIMIZEDMETRICSHelper)_obj);
					}
					// Fills the public fields, cbSize included, from the adopted helper. A cbSize
					// read from native memory replaces any default.
					wrapper.copyToJavaStruct(wrapper._helper_struct);
					return wrapper;
				}
			}
		}
		/// <summary>
		/// Field offsets follow declaration order: cbSize 0, iWidth 4, iHorzGap 8, iVertGap 12,
		/// iArrange 16, ending at byte 20 and matching cbSize. Pack=8 adds no padding between
		/// 4-byte fields.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=8), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32809)]
		[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name=@"FullTrust")]
		[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name=@"FullTrust")]
		public class MINIMIZEDMETRICSHelper
		{
			[MarshalAs(UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
			public System.Int32/*int*/ cbSize;
			[MarshalAs(UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
			public System.Int32/*int*/ iWidth;
			[MarshalAs(UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
			public System.Int32/*int*/ iHorzGap;
			[MarshalAs(UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
			public System.Int32/*int*/ iVertGap;
			[MarshalAs(UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
			public System.Int32/*int*/ iArrange;
			public MINIMIZEDMETRICSHelper()
			{
			}
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			virtual public System.Object MemberwiseClone()
			{
				// Shallow copy; the clone shares this helper object.
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[JavaFlags(4227073)]
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
