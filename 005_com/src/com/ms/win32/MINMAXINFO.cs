/*
 * Wraps a native structure made of five points. Callers work with public POINT wrapper fields, and
 * the nested helper holds POINTHelper references that are laid out inline for marshaling. Going
 * out, getUrtStruct asks each non-null POINT for its helper and stores it in this helper. getAddr
 * then copies the whole helper into unmanaged memory that this wrapper allocates once. Coming in,
 * toJavaStruct wraps a helper or a pointer, and copyToJavaStruct shares the point helpers and
 * creates or updates a POINT wrapper for each one. Both copy methods share a status flag, so a
 * copy that starts during another is skipped.
 */
namespace com.ms.win32
{
	using System;
	using System.Runtime.InteropServices;
	using global::com.ms.vjsharp.cor;
	using global::com.ms.vjsharp.@struct;
	/// <summary>
	/// <code>
	/// MINMAXINFO [Platform SDK: struct]
	/// </code>
	/// <code>Windows, Windows 95</code>
	/// </summary>
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct("com.ms.win32.MINMAXINFO+MINMAXINFOHelper")]
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name=@"FullTrust")]
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name=@"FullTrust")]
	public class MINMAXINFO : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		///<summary>public com.ms.win32.POINT ptReserved;</summary>
		public global::com.ms.win32.POINT/*com.ms.win32.POINT*/ ptReserved;
		///<summary>public com.ms.win32.POINT ptMaxSize;</summary>
		public global::com.ms.win32.POINT/*com.ms.win32.POINT*/ ptMaxSize;
		///<summary>public com.ms.win32.POINT ptMaxPosition;</summary>
		public global::com.ms.win32.POINT/*com.ms.win32.POINT*/ ptMaxPosition;
		///<summary>public com.ms.win32.POINT ptMinTrackSize;</summary>
		public global::com.ms.win32.POINT/*com.ms.win32.POINT*/ ptMinTrackSize;
		///<summary>public com.ms.win32.POINT ptMaxTrackSize;</summary>
		public global::com.ms.win32.POINT/*com.ms.win32.POINT*/ ptMaxTrackSize;
		/// <summary>
		/// Marshalable mirror holding one POINTHelper reference per point; after the first getAddr,
		/// the cached memory is reused for it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[NonSerialized()]
		[JavaFlags(32898)]
		private MINMAXINFOHelper _helper_struct;
		/// <summary>
		/// Holds 1 only while a copy in copyToJavaStruct or getUrtStruct is running. While set,
		/// copyToJavaStruct does nothing and getUrtStruct returns the helper without pulling from
		/// the POINT wrappers.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[NonSerialized()]
		[JavaFlags(32898)]
		private Int32/*int*/ _status_field = 0;
		/// <summary>
		/// Zero until the first getAddr, then the unmanaged block that every later call fills and
		/// returns.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[NonSerialized()]
		[JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld = System.IntPtr.Zero;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[NonSerialized()]
		[JavaFlags(32898)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		public MINMAXINFO() 
		{
			// A new helper has all five POINTHelper fields null, and the public POINT fields are
			// null as well.
			_helper_struct = new MINMAXINFOHelper();
			_status_field = 0;
			this.initStructHelper(_helper_struct);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public MINMAXINFO(MINMAXINFOHelper _obj)
			: 
		    base()
		{
			// Path used by toJavaStruct: the helper is adopted as is, and the public POINT fields
			// stay null until copyToJavaStruct builds them.
			_helper_struct = _obj;
		}
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		virtual public System.Object MemberwiseClone()
		{
			// ObjectImpl.clone runs first, so a throw there prevents the copy. The clone is
			// shallow and shares the helper, the POINT wrappers and the unmanaged block.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		virtual public void  copyToJavaStruct(System.Object _new_data)
		{
			// A null argument also fails the test and throws.
			if (_new_data is MINMAXINFOHelper)
			{
				if (this._status_field == 0)
				{
					this._status_field = 1;
					MINMAXINFOHelper copyStruct = ((MINMAXINFOHelper)_new_data);
					// The own helper receives the argument's POINTHelper references, not copies of
					// them.
					this._helper_struct.ptMaxPosition = copyStruct.ptMaxPosition;
					this._helper_struct.ptMaxSize = copyStruct.ptMaxSize;
					this._helper_struct.ptMaxTrackSize = copyStruct.ptMaxTrackSize;
					this._helper_struct.ptMinTrackSize = copyStruct.ptMinTrackSize;
					this._helper_struct.ptReserved = copyStruct.ptReserved;
					// An existing POINT wrapper is kept and given the new point helper through its
					// copyToJavaStruct. Only a null field gets a new wrapper from
					// POINT.toJavaStruct. For example, after toJavaStruct all five fields start
					// null, so each is built here; a later copy into the same wrapper reuses all
					// five.
					if (this.ptMaxPosition != null)
					{
						this.ptMaxPosition.copyToJavaStruct(copyStruct.ptMaxPosition);
					}
					else
					{
						this.ptMaxPosition = (global::com.ms.win32.POINT)global::com.ms.win32.POINT.toJavaStruct(copyStruct.ptMaxPosition);
					}
					if (this.ptMaxSize != null)
					{
						this.ptMaxSize.copyToJavaStruct(copyStruct.ptMaxSize);
					}
					else
					{
						this.ptMaxSize = (global::com.ms.win32.POINT)global::com.ms.win32.POINT.toJavaStruct(copyStruct.ptMaxSize);
					}
					if (this.ptMaxTrackSize != null)
					{
						this.ptMaxTrackSize.copyToJavaStruct(copyStruct.ptMaxTrackSize);
					}
					else
					{
						this.ptMaxTrackSize = (global::com.ms.win32.POINT)global::com.ms.win32.POINT.toJavaStruct(copyStruct.ptMaxTrackSize);
					}
					if (this.ptMinTrackSize != null)
					{
						this.ptMinTrackSize.copyToJavaStruct(copyStruct.ptMinTrackSize);
					}
					else
					{
						this.ptMinTrackSize = (global::com.ms.win32.POINT)global::com.ms.win32.POINT.toJavaStruct(copyStruct.ptMinTrackSize);
					}
					if (this.ptReserved != null)
					{
						this.ptReserved.copyToJavaStruct(copyStruct.ptReserved);
					}
					else
					{
						this.ptReserved = (global::com.ms.win32.POINT)global::com.ms.win32.POINT.toJavaStruct(copyStruct.ptReserved);
					}
					// Cleared only after all five points are handled, so a nested copy into this
					// wrapper during that time is skipped.
					this._status_field = 0;
				}
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MINMAXINFO+MINMAXINFOHelper");
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		virtual public IntPtr getAddr()
		{
			// The helper's fields are object references, so it cannot be pinned. Its data is
			// copied into unmanaged memory instead, which is kept for the wrapper's lifetime.
			if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				// Marshal.SizeOf measures the helper with its five points laid out inline. The
				// block is sized once, on the first call.
				this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(this._helper_struct));
			}
			// Copies the helper, not the POINT wrappers, so points changed through the public
			// fields appear here only after getUrtStruct.
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		virtual public System.Object getUrtStruct()
		{
			// Pulls a helper from each POINT wrapper into this helper and returns the helper
			// object itself, not a copy.
			if (this._status_field == 0)
			{
				_status_field = 1;
				// A null POINT field leaves the helper's existing reference for that point
				// unchanged.
				if (ptMaxPosition != null)
					_helper_struct.ptMaxPosition = (global::com.ms.win32.POINT.POINTHelper)ptMaxPosition.getUrtStruct();
				if (ptMaxSize != null)
					_helper_struct.ptMaxSize = (global::com.ms.win32.POINT.POINTHelper)ptMaxSize.getUrtStruct();
				if (ptMaxTrackSize != null)
					_helper_struct.ptMaxTrackSize = (global::com.ms.win32.POINT.POINTHelper)ptMaxTrackSize.getUrtStruct();
				if (ptMinTrackSize != null)
					_helper_struct.ptMinTrackSize = (global::com.ms.win32.POINT.POINTHelper)ptMinTrackSize.getUrtStruct();
				if (ptReserved != null)
					_helper_struct.ptReserved = (global::com.ms.win32.POINT.POINTHelper)ptReserved.getUrtStruct();
				MINMAXINFOHelper result = _helper_struct;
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
			// Throws InvalidCastException for any other type; null passes the cast and clears the
			// helper.
			this._helper_struct = (MINMAXINFOHelper)_struct_helper;
		}
		[JavaFlags(32777)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Object/*com.ms.win32.MINMAXINFO*/ toJavaStruct(System.Object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			else
			{
				{
					MINMAXINFO wrapper;
					// A pointer is read into a new helper through
					// JavaStructMarshalHelper.ptrToStruct. Any other object must be the helper
					// type, or the cast throws.
					if (_obj is IntPtr)
					{
						wrapper = new MINMAXINFO((MINMAXINFOHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MINMAXINFO)), (IntPtr)_obj));
					}
					else
					{
						wrapper = new MINMAXINFO((MINMAXINFOHelper)_obj);
					}
					// Builds the five POINT wrappers from the adopted helper, since every public
					// point is still null at this stage.
					wrapper.copyToJavaStruct(wrapper._helper_struct);
					return wrapper;
				}
			}
		}
		/// <summary>
		/// Native layout follows this declaration order, starting with ptReserved, whatever order
		/// the copy methods use. Each point is marshaled inline as a nested structure.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=8), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32809)]
		[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name=@"FullTrust")]
		[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name=@"FullTrust")]
		public class MINMAXINFOHelper
		{
			[MarshalAs(UnmanagedType.Struct), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
			public global::com.ms.win32.POINT.POINTHelper/*com.ms.win32.POINT+POINTHelper*/ ptReserved;
			[MarshalAs(UnmanagedType.Struct), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
			public global::com.ms.win32.POINT.POINTHelper/*com.ms.win32.POINT+POINTHelper*/ ptMaxSize;
			[MarshalAs(UnmanagedType.Struct), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
			public global::com.ms.win32.POINT.POINTHelper/*com.ms.win32.POINT+POINTHelper*/ ptMaxPosition;
			[MarshalAs(UnmanagedType.Struct), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
			public global::com.ms.win32.POINT.POINTHelper/*com.ms.win32.POINT+POINTHelper*/ ptMinTrackSize;
			[MarshalAs(UnmanagedType.Struct), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
			public global::com.ms.win32.POINT.POINTHelper/*com.ms.win32.POINT+POINTHelper*/ ptMaxTrackSize;
			public MINMAXINFOHelper()
			{
			}
			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			virtual public System.Object MemberwiseClone()
			{
				// Shallow copy; the clone shares the same five POINTHelper objects.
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
