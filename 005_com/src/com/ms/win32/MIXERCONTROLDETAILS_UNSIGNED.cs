/*
 * Holds one 32-bit value in the public field dwValue and mirrors it in a nested, marshalable
 * helper object. getUrtStruct pushes dwValue into the helper and returns the helper. getAddr pins
 * the helper and writes its unmanaged form in place. toJavaStruct creates an instance from a
 * helper or pointer and pulls the helper's value into dwValue. _status_field is 1 during each
 * copy, and copies attempted in that state are skipped.
 */
namespace com.ms.win32
{
	using System;

	
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MIXERCONTROLDETAILS_UNSIGNED+MIXERCONTROLDETAILS_UNSIGNEDHelper")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	public class MIXERCONTROLDETAILS_UNSIGNED : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private MIXERCONTROLDETAILS_UNSIGNEDHelper _helper_struct;
		[NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private int _status_field;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32898), NonSerialized]
		private IntPtr _addr_of_struct_fld;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		/// <summary>
		/// Stored as a signed int and marshaled as I4, so a 32-bit value with the top bit set reads
		/// as negative. For example, 4294967295 appears as -1.
		/// </summary>
		public int dwValue;

		public MIXERCONTROLDETAILS_UNSIGNED()
		{
			// Assigns the helper directly and again through initStructHelper. Both leave the same
			// object in place.
			MIXERCONTROLDETAILS_UNSIGNED.MIXERCONTROLDETAILS_UNSIGNEDHelper _struct_helper = this._helper_struct = new MIXERCONTROLDETAILS_UNSIGNED.MIXERCONTROLDETAILS_UNSIGNEDHelper();
			this._status_field = 0;
			this.initStructHelper(_struct_helper);
			return;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32772), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public MIXERCONTROLDETAILS_UNSIGNED(MIXERCONTROLDETAILS_UNSIGNED.MIXERCONTROLDETAILS_UNSIGNEDHelper _obj)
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
			// A null argument is not a helper, so it takes the throwing branch.
			if (_new_data is MIXERCONTROLDETAILS_UNSIGNED.MIXERCONTROLDETAILS_UNSIGNEDHelper)
			{
				if (this._status_field == 0)
				{
					this._status_field = 1;
					MIXERCONTROLDETAILS_UNSIGNED.MIXERCONTROLDETAILS_UNSIGNEDHelper _struct_helper = (MIXERCONTROLDETAILS_UNSIGNED.MIXERCONTROLDETAILS_UNSIGNEDHelper)_new_data;
					// From toJavaStruct this is a self-copy of the helper. The effect that matters
					// is the next line filling dwValue.
					this._helper_struct.dwValue = _struct_helper.dwValue;
					this.dwValue = this._helper_struct.dwValue;
					this._status_field = 0;
				}
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.MIXERCONTROLDETAILS_UNSIGNED+MIXERCONTROLDETAILS_UNSIGNEDHelper");
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			// Pins the helper only on the first call. The address stays fixed for later calls.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes the helper's current fields, not dwValue. Changes to dwValue appear here only
			// after getUrtStruct has copied them in.
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			// Hands back the live helper, not a copy. When _status_field is 1, the helper is
			// returned without copying dwValue into it.
			if (this._status_field == 0)
			{
				this._status_field = 1;
				MIXERCONTROLDETAILS_UNSIGNED.MIXERCONTROLDETAILS_UNSIGNEDHelper _struct_helper = this._helper_struct;
				_struct_helper.dwValue = this.dwValue;
				this._status_field = 0;
				return _struct_helper;
			}
			return this._helper_struct;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32772), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// Throws InvalidCastException if the argument is not this class's helper.
			this._helper_struct = (MIXERCONTROLDETAILS_UNSIGNED.MIXERCONTROLDETAILS_UNSIGNEDHelper)_struct_helper;
			return;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32777), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj != null)
			{
				// An IntPtr is read into a new helper through ptrToStruct. Any other non-null
				// object must be a helper, or the cast throws.
				MIXERCONTROLDETAILS_UNSIGNED m = new MIXERCONTROLDETAILS_UNSIGNED((MIXERCONTROLDETAILS_UNSIGNED.MIXERCONTROLDETAILS_UNSIGNEDHelper)((_obj is IntPtr) ? (global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MIXERCONTROLDETAILS_UNSIGNED)), (IntPtr)_obj)) : _obj));
				// Brings dwValue into line with the helper just adopted.
				m.copyToJavaStruct(m._helper_struct);
				return m;
			}
			// A null argument yields null.
			return null;
		}

		/// <summary>
		/// Packed sequential layout holding one I4, which marshals to exactly 4 bytes.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32809), global::System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		public class MIXERCONTROLDETAILS_UNSIGNEDHelper
		{
			[global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int dwValue;

			public MIXERCONTROLDETAILS_UNSIGNEDHelper()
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
