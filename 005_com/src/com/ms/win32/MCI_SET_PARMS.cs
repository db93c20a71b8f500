/*
 * Wraps three integer values in the same two-sided scheme. Public fields are what callers use, and
 * a nested helper with a packed sequential layout is what is marshaled. getUrtStruct pushes the
 * fields into the helper and returns it, and getAddr pins the helper and writes it to memory.
 * toJavaStruct and copyToJavaStruct carry helper values back into the fields, with a status flag
 * guarding both copy directions.
 */
namespace com.ms.win32 {
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	using global::com.ms.vjsharp.cor;
	using global::com.ms.vjsharp.@struct;
	using java.lang;
	using System = global::System;
	
	/// <summary>
	/// This type argument indicates that the class is a JavaStruct class.
	/// </summary>
	[JavaStruct("com.ms.win32.MCI_SET_PARMS+MCI_SET_PARMSHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
	public class MCI_SET_PARMS : IJavaStruct {
		/// <summary>
		/// Edits to these three fields reach the helper only through getUrtStruct.
		/// </summary>
		public int dwCallback;

		public int dwTimeFormat;

		public int dwAudio;

		/// <summary>
		/// The marshaled object, shared by reference with callers of getUrtStruct.
		/// </summary>
		[NonSerializedAttribute()]
		[JavaFlags(32898)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private MCI_SET_PARMSHelper _helper_struct;

		/// <summary>
		/// Set to 1 during a copy and reset to 0 after it. Seeing 1 makes either copy method skip
		/// its work.
		/// </summary>
		[NonSerialized()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private int _status_field;

		/// <summary>
		/// Stays IntPtr.Zero until getAddr first pins the helper.
		/// </summary>
		[NonSerialized()]
		[JavaFlags(32898)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;

		[NonSerializedAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private GCHandle _gc_handle_fld;

		/// <summary>
		/// Default constructor
		/// </summary>
		public MCI_SET_PARMS() {
			this._helper_struct = new MCI_SET_PARMSHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}

		/// <summary>
		/// constructs a java object with the given reference to the helper struct
		/// </summary>
		/// <param name="_obj">StructHelper instance containing unmanaged data</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public MCI_SET_PARMS(MCI_SET_PARMSHelper _obj) {
			// Does not copy the helper's values into dwCallback, dwTimeFormat or dwAudio; they
			// remain 0 until copyToJavaStruct.
			this._helper_struct = _obj;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone() {
			// The returned copy is shallow, so it refers to the same helper and pinned address as
			// this instance.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString() {
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual void copyToJavaStruct(object _new_data) {
			// Null or any non-helper object throws IllegalArgumentException.
			if (_new_data is MCI_SET_PARMSHelper) {
				if (this._status_field != 0) {
					return;
				}
				this._status_field = 1;
				MCI_SET_PARMSHelper temp_helper_struct = (MCI_SET_PARMSHelper)(_new_data);
				// Fills this helper from the incoming one, then the public fields from this
				// helper. In toJavaStruct the incoming object is this helper, so only the second
				// step has any effect.
				this._helper_struct.dwAudio = temp_helper_struct.dwAudio;
				this._helper_struct.dwCallback = temp_helper_struct.dwCallback;
				this._helper_struct.dwTimeFormat = temp_helper_struct.dwTimeFormat;
				this.dwAudio = this._helper_struct.dwAudio;
				this.dwCallback = this._helper_struct.dwCallback;
				this.dwTimeFormat = this._helper_struct.dwTimeFormat;
				this._status_field = 0;
				return;
			} else {
				throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.MCI_SET_PARMS+MCI_SET_PARMSHelper");
			}
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual System.IntPtr getAddr() {
			// Pins once; every later call reuses the stored address.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero)) {
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Copies 12 bytes (three I4 values at offsets 0, 4 and 8) from the helper, so field
			// changes made after the last getUrtStruct call are not included.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct() {
			// For example, after setting dwTimeFormat to 3, this call stores 3 in the helper
			// before returning it.
			if (this._status_field == 0) {
				this._status_field = 1;
				this._helper_struct.dwAudio = this.dwAudio;
				this._helper_struct.dwCallback = this.dwCallback;
				this._helper_struct.dwTimeFormat = this.dwTimeFormat;
				MCI_SET_PARMSHelper result = this._helper_struct;
				this._status_field = 0;
				return result;
			}
			return this._helper_struct;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper) {
			// The cast throws InvalidCastException for a wrong type and lets null through.
			this._helper_struct = (MCI_SET_PARMSHelper)_struct_helper;
		}

		[JavaFlags(32777)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj) {
			if (_obj == null) {
				return null;
			} else {
				// A pointer is converted through JavaStructMarshalHelper.ptrToStruct. Anything
				// else must already be the helper type or the cast throws.
				MCI_SET_PARMS temp_structObject = new MCI_SET_PARMS((MCI_SET_PARMSHelper)(!(_obj is System.IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MCI_SET_PARMS)), (System.IntPtr)_obj)));
				// Copies the adopted helper's values into the new object's public fields.
				temp_structObject.copyToJavaStruct(temp_structObject._helper_struct);
				return temp_structObject;
			}
		}

		/// <summary>
		/// Pack=1 with I4 fields puts dwCallback at offset 0, dwTimeFormat at 4 and dwAudio at 8.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32809)]
		[StructLayout(LayoutKind.Sequential, Pack=1)]
		[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
		[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
		public class MCI_SET_PARMSHelper {
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int dwCallback;

			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int dwTimeFormat;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public int dwAudio;

			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone() {
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override string ToString() {
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
