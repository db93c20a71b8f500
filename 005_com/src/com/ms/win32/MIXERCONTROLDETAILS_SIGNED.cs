/*
 * Holds one 32-bit signed value in the public field lValue and mirrors it in a nested helper
 * object whose layout can be marshaled to unmanaged memory. getUrtStruct copies lValue into the
 * helper and hands the helper out. getAddr pins that helper and writes it to its own pinned
 * address. toJavaStruct builds an instance from a helper or a pointer and copies the helper's
 * value back into lValue. While either copy runs, _status_field is 1, and a copy requested in that
 * state does nothing.
 */
namespace com.ms.win32
{
	using System;

	
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MIXERCONTROLDETAILS_SIGNED+MIXERCONTROLDETAILS_SIGNEDHelper")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class MIXERCONTROLDETAILS_SIGNED : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private MIXERCONTROLDETAILS_SIGNEDHelper _helper_struct;
		[NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		/// <summary>
		/// Changes here reach the helper only through getUrtStruct. getAddr marshals the helper as
		/// it stands, so call getUrtStruct first if lValue was changed.
		/// </summary>
		public int lValue;

		public MIXERCONTROLDETAILS_SIGNED()
		{
			// The new helper is stored directly and again through initStructHelper. Both store the
			// same object.
			MIXERCONTROLDETAILS_SIGNED.MIXERCONTROLDETAILS_SIGNEDHelper _struct_helper = this._helper_struct = new MIXERCONTROLDETAILS_SIGNED.MIXERCONTROLDETAILS_SIGNEDHelper();
			this._status_field = 0;
			this.initStructHelper(_struct_helper);
			return;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32772), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public MIXERCONTROLDETAILS_SIGNED(MIXERCONTROLDETAILS_SIGNED.MIXERCONTROLDETAILS_SIGNEDHelper _obj)
		{
			this._helper_struct = _obj;
			return;
		}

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

		[global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// A null argument fails this type test and falls through to the
			// IllegalArgumentException.
			if (_new_data is MIXERCONTROLDETAILS_SIGNED.MIXERCONTROLDETAILS_SIGNEDHelper)
			{
				if (this._status_field == 0)
				{
					this._status_field = 1;
					MIXERCONTROLDETAILS_SIGNED.MIXERCONTROLDETAILS_SIGNEDHelper _struct_helper = (MIXERCONTROLDETAILS_SIGNED.MIXERCONTROLDETAILS_SIGNEDHelper)_new_data;
					// When called from toJavaStruct, _new_data is this instance's own helper, so
					// this line copies the value onto itself. The next line is the one that fills
					// lValue.
					this._helper_struct.lValue = _struct_helper.lValue;
					this.lValue = this._helper_struct.lValue;
					this._status_field = 0;
				}
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.MIXERCONTROLDETAILS_SIGNED+MIXERCONTROLDETAILS_SIGNEDHelper");
			}
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// Only the first call pins. For example, a second call skips this block and writes to
			// the same address again.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes the helper's packed 4-byte layout onto the pinned object's own memory.
			// Passing false means no old contents are freed first.
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			// Returns the same helper object rather than a copy, so a caller changing it changes
			// this instance's helper.
			if (this._status_field == 0)
			{
				this._status_field = 1;
				MIXERCONTROLDETAILS_SIGNED.MIXERCONTROLDETAILS_SIGNEDHelper _struct_helper = this._helper_struct;
				_struct_helper.lValue = this.lValue;
				this._status_field = 0;
				return _struct_helper;
			}
			return this._helper_struct;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32772), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// A non-helper argument makes this cast throw InvalidCastException.
			this._helper_struct = (MIXERCONTROLDETAILS_SIGNED.MIXERCONTROLDETAILS_SIGNEDHelper)_struct_helper;
			return;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32777), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj != null)
			{
				// For an IntPtr, the helper is read from unmanaged memory. Any other object must
				// already be a helper, or the cast throws.
				MIXERCONTROLDETAILS_SIGNED m = new MIXERCONTROLDETAILS_SIGNED((MIXERCONTROLDETAILS_SIGNED.MIXERCONTROLDETAILS_SIGNEDHelper)((_obj is IntPtr) ? (global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MIXERCONTROLDETAILS_SIGNED)), (IntPtr)_obj)) : _obj));
				m.copyToJavaStruct(m._helper_struct);
				return m;
			}
			// Null input gives null output.
			return null;
		}

		/// <summary>
		/// Sequential layout with Pack=1 and a single I4 field gives a 4-byte unmanaged image.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32809), global::System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		public class MIXERCONTROLDETAILS_SIGNEDHelper
		{
			[global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int lValue;

			public MIXERCONTROLDETAILS_SIGNEDHelper()
			{
			}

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
		}
	}
}
