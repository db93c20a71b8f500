/*
 * Keeps eight integer values as public fields and mirrors them into a nested helper object, whose
 * sequential, one-byte-packed layout is the form that gets marshaled. Values go out through
 * getUrtStruct, which copies the public fields into the helper and returns that same helper.
 * getAddr pins the helper once and writes its current contents to the pinned address. Values come
 * back through toJavaStruct, which builds an instance from a helper or from a native pointer and
 * then calls copyToJavaStruct to fill the public fields. A status flag stops either copy from
 * running while the other is under way.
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
	[JavaStruct("com.ms.win32.MCI_SEQ_SET_PARMS+MCI_SEQ_SET_PARMSHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
	public class MCI_SEQ_SET_PARMS : IJavaStruct {
		/// <summary>
		/// Callers read and write these fields. Changes here reach the helper only through
		/// getUrtStruct, and helper values reach these fields only through copyToJavaStruct.
		/// </summary>
		public int dwCallback;

		public int dwTimeFormat;

		public int dwAudio;

		public int dwTempo;

		public int dwPort;

		public int dwSlave;

		public int dwMaster;

		public int dwOffset;

		/// <summary>
		/// The helper that gets pinned and marshaled. getUrtStruct hands out this same reference,
		/// so whoever holds it sees later copies into it.
		/// </summary>
		[NonSerializedAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private MCI_SEQ_SET_PARMSHelper _helper_struct;

		/// <summary>
		/// Zero until the first getAddr call, then the cached address of the pinned helper.
		/// </summary>
		[NonSerialized()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;

		/// <summary>
		/// Handle from the first getAddr. It keeps the helper from moving, so the cached address
		/// stays valid.
		/// </summary>
		[NonSerialized()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private GCHandle _gc_handle_fld;

		/// <summary>
		/// Copy guard: 0 when idle and 1 while a copy runs. A call that finds 1 skips its copy.
		/// </summary>
		[NonSerializedAttribute()]
		[JavaFlags(32898)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private int _status_field;

		/// <summary>
		/// Default constructor
		/// </summary>
		public MCI_SEQ_SET_PARMS() {
			this._helper_struct = new MCI_SEQ_SET_PARMSHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}

		/// <summary>
		/// constructs a java object with the given reference to the helper struct
		/// </summary>
		/// <param name="_obj">StructHelper instance containing unmanaged data</param>
		[JavaFlags(32772)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public MCI_SEQ_SET_PARMS(MCI_SEQ_SET_PARMSHelper _obj) {
			// Adopts the helper by reference without copying it. The public fields stay zero until
			// copyToJavaStruct runs, which toJavaStruct does right after.
			this._helper_struct = _obj;
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone() {
			// The value from ObjectImpl.clone is discarded. base.MemberwiseClone makes a shallow
			// copy, so the clone shares this helper, the cached address and the GC handle.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString() {
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		[JavaFlags(32769)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data) {
			// Only the matching helper type passes this test. Any other object, or null, goes to
			// the else branch and throws IllegalArgumentException.
			if (_new_data is MCI_SEQ_SET_PARMSHelper) {
				if (this._status_field != 0) {
					return;
				}
				this._status_field = 1;
				MCI_SEQ_SET_PARMSHelper temp_helper_struct = (MCI_SEQ_SET_PARMSHelper)(_new_data);
				// Values go into this instance's helper first and then into the public fields, so
				// both agree afterwards. When _new_data is this helper itself, as in toJavaStruct,
				// these first eight assignments change nothing.
				this._helper_struct.dwAudio = temp_helper_struct.dwAudio;
				this._helper_struct.dwCallback = temp_helper_struct.dwCallback;
				this._helper_struct.dwMaster = temp_helper_struct.dwMaster;
				this._helper_struct.dwOffset = temp_helper_struct.dwOffset;
				this._helper_struct.dwPort = temp_helper_struct.dwPort;
				this._helper_struct.dwSlave = temp_helper_struct.dwSlave;
				this._helper_struct.dwTempo = temp_helper_struct.dwTempo;
				this._helper_struct.dwTimeFormat = temp_helper_struct.dwTimeFormat;
				this.dwAudio = this._helper_struct.dwAudio;
				this.dwCallback = this._helper_struct.dwCallback;
				this.dwMaster = this._helper_struct.dwMaster;
				this.dwOffset = this._helper_struct.dwOffset;
				this.dwPort = this._helper_struct.dwPort;
				this.dwSlave = this._helper_struct.dwSlave;
				this.dwTempo = this._helper_struct.dwTempo;
				this.dwTimeFormat = this._helper_struct.dwTimeFormat;
				this._status_field = 0;
				return;
			} else {
				throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.MCI_SEQ_SET_PARMS+MCI_SEQ_SET_PARMSHelper");
			}
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual System.IntPtr getAddr() {
			// Pins and caches the address on the first call only; later calls reuse it.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero)) {
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes the helper as it stands, not the public fields: eight 4-byte values at
			// offsets 0 to 28, 32 bytes in all. Call getUrtStruct first so that field edits get
			// carried over.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct() {
			// With the flag at 1, the helper is returned as it stands, without being refreshed.
			if (this._status_field == 0) {
				this._status_field = 1;
				this._helper_struct.dwAudio = this.dwAudio;
				this._helper_struct.dwCallback = this.dwCallback;
				this._helper_struct.dwMaster = this.dwMaster;
				this._helper_struct.dwOffset = this.dwOffset;
				this._helper_struct.dwPort = this.dwPort;
				this._helper_struct.dwSlave = this.dwSlave;
				this._helper_struct.dwTempo = this.dwTempo;
				this._helper_struct.dwTimeFormat = this.dwTimeFormat;
				MCI_SEQ_SET_PARMSHelper result = this._helper_struct;
				this._status_field = 0;
				return result;
			}
			return this._helper_struct;
		}

		[JavaFlags(32772)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper) {
			// A helper of any other type throws InvalidCastException; null is stored as is.
			this._helper_struct = (MCI_SEQ_SET_PARMSHelper)_struct_helper;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static object toJavaStruct(object _obj) {
			if (_obj == null) {
				return null;
			} else {
				// An IntPtr is read into a new helper by JavaStructMarshalHelper.ptrToStruct. Any
				// other object is cast directly to the helper type, so a wrong type throws
				// InvalidCastException here.
				MCI_SEQ_SET_PARMS temp_structObject = new MCI_SEQ_SET_PARMS((MCI_SEQ_SET_PARMSHelper)(!(_obj is System.IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MCI_SEQ_SET_PARMS)), (System.IntPtr)_obj)));
				// Without this call every public field of the result would read zero.
				temp_structObject.copyToJavaStruct(temp_structObject._helper_struct);
				return temp_structObject;
			}
		}

		/// <summary>
		/// Field order sets the marshaled offsets: dwCallback at 0, dwTimeFormat at 4, and on to
		/// dwOffset at 28. Reordering these fields changes the layout.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32809)]
		[StructLayout(LayoutKind.Sequential, Pack=1)]
		[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
		[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
		public class MCI_SEQ_SET_PARMSHelper {
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int dwCallback;

			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int dwTimeFormat;

			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int dwAudio;

			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int dwTempo;

			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int dwPort;

			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int dwSlave;

			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int dwMaster;

			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int dwOffset;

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
