/*
 * Bridges a Java-style TRACKMOUSEEVENT object with four public int fields and a nested helper
 * class whose sequential layout is marshalled to native memory. getUrtStruct pushes the public
 * fields into the helper, and copyToJavaStruct pulls a helper's values into the owned helper and
 * then into the public fields. getAddr pins the helper once and writes it to that address on every
 * call. toJavaStruct wraps a helper, or a pointer read into one, and fills the public fields.
 * _status_field is 1 during each copy, and a copy that finds it nonzero is skipped.
 */
namespace com.ms.vjsharp.win32
{
	
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), global::com.ms.vjsharp.cor.JavaStruct("com.ms.vjsharp.win32.TRACKMOUSEEVENT+TRACKMOUSEEVENTHelper"), global::com.ms.vjsharp.cor.JavaFlags(4130), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	internal class TRACKMOUSEEVENT : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		public TRACKMOUSEEVENT()
		{
			// cbSize defaults to 16, the helper's marshalled size of four 4-byte I4 fields (4 × 4
			// = 16). The new helper's own cbSize stays 0 until getUrtStruct copies this value into
			// it.
			this.cbSize = 16;
			this._helper_struct = new TRACKMOUSEEVENT.TRACKMOUSEEVENTHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32772), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public TRACKMOUSEEVENT(TRACKMOUSEEVENT.TRACKMOUSEEVENTHelper _obj)
		{
			// Wraps the given helper without copying, so the public fields, cbSize included, stay
			// 0 until copyToJavaStruct runs.
			this._helper_struct = _obj;
		}
		/// <summary>
		/// The public fields mirror the helper's four fields. hwndTrack is held as a plain int and
		/// marshalled as a 4-byte I4.
		/// </summary>
		public int cbSize;
		public int dwFlags;
		public int hwndTrack;
		
		public int dwHoverTime;
		
		/// <summary>
		/// ObjectImpl.clone runs first and its result is discarded. The shallow copy that is
		/// returned shares the helper reference and the cached pinned address.
		/// </summary>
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
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// Only a TRACKMOUSEEVENTHelper is accepted, and null or any other type throws
			// IllegalArgumentException.
			if ((_new_data is TRACKMOUSEEVENT.TRACKMOUSEEVENTHelper))
			{
				// A copy already in progress on this object makes this call do nothing.
				if (this._status_field != 0)
				{
					;
				}
				else
				{
					// The argument is first copied into the owned helper and then from the helper
					// into the public fields, under the raised flag.
					this._status_field = 1;
					TRACKMOUSEEVENT.TRACKMOUSEEVENTHelper _helper_struct = (TRACKMOUSEEVENT.TRACKMOUSEEVENTHelper) _new_data;
					this._helper_struct.cbSize = _helper_struct.cbSize;
					this._helper_struct.dwFlags = _helper_struct.dwFlags;
					this._helper_struct.dwHoverTime = _helper_struct.dwHoverTime;
					this._helper_struct.hwndTrack = _helper_struct.hwndTrack;
					this.cbSize = this._helper_struct.cbSize;
					this.dwFlags = this._helper_struct.dwFlags;
					this.dwHoverTime = this._helper_struct.dwHoverTime;
					this.hwndTrack = this._helper_struct.hwndTrack;
					this._status_field = 0;
				}
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.vjsharp.win32.TRACKMOUSEEVENT+TRACKMOUSEEVENTHelper");
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.IntPtr getAddr()
		{
			// Pinning happens only while the cached address is still IntPtr.Zero, and later calls
			// reuse that address.
			if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// The helper's current values are written on every call. Public-field changes appear
			// there only after getUrtStruct has run.
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			TRACKMOUSEEVENT.TRACKMOUSEEVENTHelper _helper_struct;
			// If a copy is under way, the helper is returned unsynced.
			if (this._status_field != 0)
			{
				_helper_struct = this._helper_struct;
			}
			else
			{
				// Otherwise the four public fields are copied in, and the owned helper itself is
				// returned by reference.
				this._status_field = 1;
				this._helper_struct.cbSize = this.cbSize;
				this._helper_struct.dwFlags = this.dwFlags;
				this._helper_struct.dwHoverTime = this.dwHoverTime;
				this._helper_struct.hwndTrack = this.hwndTrack;
				_helper_struct = this._helper_struct;
				this._status_field = 0;
			}
			return _helper_struct;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32772), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// A wrong type fails the cast with InvalidCastException, while null is stored as
			// given.
			this._helper_struct = ((TRACKMOUSEEVENT.TRACKMOUSEEVENTHelper) _struct_helper);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			// A null input gives null.
			if (_obj == null)
			{
				return null;
			}
			else
			{
				// A pointer is read into a helper through ptrToStruct, and any other object must
				// already be a TRACKMOUSEEVENTHelper. For example, a helper with cbSize 16 and
				// dwHoverTime 400 produces an instance whose public fields read 16 and 400 after
				// the copy below.
				TRACKMOUSEEVENT trackmouseevent = new TRACKMOUSEEVENT((TRACKMOUSEEVENT.TRACKMOUSEEVENTHelper) ((_obj is System.IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(TRACKMOUSEEVENT)), (System.IntPtr) _obj):_obj));
				trackmouseevent.copyToJavaStruct(trackmouseevent._helper_struct);
				return trackmouseevent;
			}
		}
		
		/// <summary>
		/// This owned helper is the one getUrtStruct returns and getAddr pins.
		/// </summary>
		[System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private TRACKMOUSEEVENT.TRACKMOUSEEVENTHelper _helper_struct;
		
		/// <summary>
		/// It is 1 only while a copy is in progress.
		/// </summary>
		[System.NonSerialized, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private int _status_field;
		
		/// <summary>
		/// Stays IntPtr.Zero until getAddr pins the helper.
		/// </summary>
		[System.NonSerialized, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private System.IntPtr _addr_of_struct_fld;
		
		[System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		/// <summary>
		/// Sequential layout puts cbSize, dwFlags, hwndTrack and dwHoverTime at offsets 0, 4, 8 and
		/// 12, which gives 16 bytes, the same as the public cbSize default. Reordering these fields
		/// changes the written layout.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Unicode, Pack=8), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(36906)]
		internal class TRACKMOUSEEVENTHelper
		{
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int cbSize;
			
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int dwFlags;
			
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int hwndTrack;
			
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwHoverTime;
			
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
			/// <summary>
			/// The parameterless constructor leaves all four fields zero.
			/// </summary>
			public TRACKMOUSEEVENTHelper()
			{
			}
		}
	}
}
