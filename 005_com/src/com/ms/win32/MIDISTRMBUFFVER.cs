/*
 * Wraps a three-field native structure as a Java-style struct. Callers read and write the public
 * Int32 fields, while the nested helper holds the same values in sequential layout for marshaling.
 * Going out, getUrtStruct copies the public fields into the helper, and getAddr pins that helper
 * and writes it into its own memory. Coming in, toJavaStruct wraps a helper or a native pointer,
 * and copyToJavaStruct copies the helper back into the public fields. A status flag shared by both
 * copy methods makes a copy that starts while another is running skip its work.
 */
namespace com.ms.win32
{
	using System;
	using System.Runtime.InteropServices;
	using global::com.ms.vjsharp.cor;
	using global::com.ms.vjsharp.@struct;
	/// <summary>
	/// <code>
	/// MIDISTRMBUFFVER [Platform SDK: struct]
	/// </code>
	/// <code>Windows, Windows 95</code>
	/// </summary>
	[JavaStruct("com.ms.win32.MIDISTRMBUFFVER+MIDISTRMBUFFVERHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name=@"FullTrust")]
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name=@"FullTrust")]
	public class MIDISTRMBUFFVER : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		///<summary>public int dwVersion;</summary>
		public Int32/*int*/ dwVersion;
		///<summary>public int dwMid;</summary>
		public Int32/*int*/ dwMid;
		///<summary>public int dwOEMVersion;</summary>
		public Int32/*int*/ dwOEMVersion;
		/// <summary>
		/// Marshalable copy of the public fields. The default constructor creates it and the helper
		/// constructor or initStructHelper replaces it. getAddr pins it and caches its address, so
		/// a helper swapped in after the first getAddr is written to the old object's address.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[NonSerialized()]
		[JavaFlags(32898)]
		private MIDISTRMBUFFVERHelper _helper_struct;
		/// <summary>
		/// Holds 1 only while copyToJavaStruct or getUrtStruct is copying. While it is 1,
		/// copyToJavaStruct does nothing and getUrtStruct returns the helper without refreshing it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[NonSerialized()]
		[JavaFlags(32898)]
		private Int32/*int*/ _status_field = 0;
		/// <summary>
		/// Zero until the first getAddr, then the pinned helper's address, which every later call
		/// returns.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[NonSerialized()]
		[JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld = System.IntPtr.Zero;
		/// <summary>
		/// Holds the pin taken in getAddr so that it lasts beyond that call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[NonSerialized()]
		[JavaFlags(32898)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		public MIDISTRMBUFFVER() 
		{
			// A new helper has all three fields 0, the same as the public fields' defaults.
			_helper_struct = new MIDISTRMBUFFVERHelper();
			_status_field = 0;
			// Stores the same helper again; the method is virtual, so an override runs here during
			// construction.
			this.initStructHelper(_helper_struct);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public MIDISTRMBUFFVER(MIDISTRMBUFFVERHelper _obj)
			: 
		    base()
		{
			// Used by toJavaStruct, which adopts the given helper without copying it. The public
			// fields stay 0 until copyToJavaStruct runs.
			_helper_struct = _obj;
		}
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		virtual public System.Object MemberwiseClone()
		{
			// ObjectImpl.clone runs first, so if it throws, no copy is made. The copy is shallow
			// and shares the helper, cached address and handle with this object.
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
			// A null argument also fails this test and ends in the exception.
			if (_new_data is MIDISTRMBUFFVERHelper)
			{
				if (this._status_field == 0)
				{
					this._status_field = 1;
					// Copies the argument into the own helper, then the own helper into the public
					// fields. When toJavaStruct passes the wrapper's own helper, the first three
					// assignments copy each field onto itself, and only the last three change
					// anything.
					MIDISTRMBUFFVERHelper copyStruct = ((MIDISTRMBUFFVERHelper)_new_data);
					this._helper_struct.dwMid = copyStruct.dwMid;
					this._helper_struct.dwOEMVersion = copyStruct.dwOEMVersion;
					this._helper_struct.dwVersion = copyStruct.dwVersion;
					this.dwMid = this._helper_struct.dwMid;
					this.dwOEMVersion = this._helper_struct.dwOEMVersion;
					this.dwVersion = this._helper_struct.dwVersion;
					this._status_field = 0;
				}
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MIDISTRMBUFFVER+MIDISTRMBUFFVERHelper");
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		virtual public IntPtr getAddr()
		{
			// Pinning works because the helper holds only Int32 fields; the address is taken once
			// and reused.
			if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Each call rewrites the pinned memory from the helper, not from the public fields.
			// New public values reach it only after getUrtStruct has copied them in.
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		virtual public System.Object getUrtStruct()
		{
			// Pushes the public fields into the helper and returns the helper itself, not a copy,
			// so writes to the returned object change this wrapper's helper.
			if (this._status_field == 0)
			{
				_status_field = 1;
				_helper_struct.dwMid = dwMid;
				_helper_struct.dwOEMVersion = dwOEMVersion;
				_helper_struct.dwVersion = dwVersion;
				MIDISTRMBUFFVERHelper result = _helper_struct;
				_status_field = 0;
				return result;
			}
			else
			{
				return _helper_struct;
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		virtual public void  initStructHelper(System.Object _struct_helper)
		{
			// Any object that is not this helper type throws InvalidCastException; null passes the
			// cast and leaves no helper.
			this._helper_struct = (MIDISTRMBUFFVERHelper)_struct_helper;
		}
		[JavaFlags(32777)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Object/*com.ms.win32.MIDISTRMBUFFVER*/ toJavaStruct(System.Object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			else
			{
				{
					MIDISTRMBUFFVER wrapper;
					// A pointer is read into a new helper by JavaStructMarshalHelper.ptrToStruct,
					// keyed by this wrapper type. Any other object must already be the helper, or
					// the cast throws.
					if (_obj is IntPtr)
					{
						wrapper = new MIDISTRMBUFFVER((MIDISTRMBUFFVERHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MIDISTRMBUFFVER)), (IntPtr)_obj));
					}
					else
					{
						wrapper = new MIDISTRMBUFFVER((MIDISTRMBUFFVERHelper)_obj);
					}
					// Fills the public fields from the adopted helper, since the helper
					// constructor left them at 0.
					wrapper.copyToJavaStruct(wrapper._helper_struct);
					return wrapper;
				}
			}
		}
		/// <summary>
		/// Declaration order sets the native layout: dwVersion at offset 0, dwMid at 4 and
		/// dwOEMVersion at 8, 12 bytes in all. With only 4-byte fields, Pack=1 adds no padding.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32809)]
		[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name=@"FullTrust")]
		[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name=@"FullTrust")]
		public class MIDISTRMBUFFVERHelper
		{
			[MarshalAs(UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
			public System.Int32/*int*/ dwVersion;
			[MarshalAs(UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
			public System.Int32/*int*/ dwMid;
			[MarshalAs(UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
			public System.Int32/*int*/ dwOEMVersion;
			public MIDISTRMBUFFVERHelper()
			{
			}
			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			virtual public System.Object MemberwiseClone()
			{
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
