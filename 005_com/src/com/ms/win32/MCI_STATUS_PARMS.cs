/*
 * Exposes four integer values as public fields, backed by a nested helper whose packed sequential
 * layout is what gets marshaled. Outbound, getUrtStruct writes the fields into the helper and
 * returns it, and getAddr pins that helper and copies it to its pinned address. Inbound,
 * toJavaStruct wraps a helper, or a helper read from a native pointer, in a new instance, and
 * copyToJavaStruct copies its values into the public fields. A status flag stops one copy
 * direction from running inside the other.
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
	[JavaStruct("com.ms.win32.MCI_STATUS_PARMS+MCI_STATUS_PARMSHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class MCI_STATUS_PARMS : IJavaStruct {
		/// <summary>
		/// Values set here reach the helper only through getUrtStruct, and values in the helper,
		/// dwReturn included, come back only through copyToJavaStruct.
		/// </summary>
		public int dwCallback;

		public int dwReturn;

		public int dwItem;

		public int dwTrack;

		/// <summary>
		/// The one helper this instance marshals; getUrtStruct returns this exact object.
		/// </summary>
		[NonSerialized()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private MCI_STATUS_PARMSHelper _helper_struct;

		/// <summary>
		/// 0 when no copy is running and 1 during one; a copy method that finds 1 returns early.
		/// </summary>
		[NonSerialized()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private int _status_field;

		/// <summary>
		/// Cached result of the first getAddr call, zero before it.
		/// </summary>
		[NonSerialized()]
		[JavaFlags(32898)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;

		/// <summary>
		/// Pinned handle that keeps the helper fixed in memory so the cached address remains
		/// correct.
		/// </summary>
		[JavaFlags(32898)]
		[NonSerializedAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		/// <summary>
		/// Default constructor
		/// </summary>
		public MCI_STATUS_PARMS() {
			this._helper_struct = new MCI_STATUS_PARMSHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}

		/// <summary>
		/// constructs a java object with the given reference to the helper struct
		/// </summary>
		/// <param name="_obj">StructHelper instance containing unmanaged data</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public MCI_STATUS_PARMS(MCI_STATUS_PARMSHelper _obj) {
			// Stores the helper without reading it; the public fields are zero until
			// copyToJavaStruct fills them.
			this._helper_struct = _obj;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone() {
			// The copy comes from base.MemberwiseClone and is shallow, so it shares the helper,
			// the handle and the cached address.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString() {
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
		public virtual void copyToJavaStruct(object _new_data) {
			// A null or mismatched argument ends in IllegalArgumentException.
			if (_new_data is MCI_STATUS_PARMSHelper) {
				if (this._status_field != 0) {
					return;
				}
				this._status_field = 1;
				MCI_STATUS_PARMSHelper temp_helper_struct = (MCI_STATUS_PARMSHelper)(_new_data);
				// The incoming values are written to this helper before the fields are set, so the
				// helper and the public fields end up equal. For example, dwReturn 7 in the source
				// gives dwReturn 7 in both.
				this._helper_struct.dwCallback = temp_helper_struct.dwCallback;
				this._helper_struct.dwItem = temp_helper_struct.dwItem;
				this._helper_struct.dwReturn = temp_helper_struct.dwReturn;
				this._helper_struct.dwTrack = temp_helper_struct.dwTrack;
				this.dwCallback = this._helper_struct.dwCallback;
				this.dwItem = this._helper_struct.dwItem;
				this.dwReturn = this._helper_struct.dwReturn;
				this.dwTrack = this._helper_struct.dwTrack;
				this._status_field = 0;
				return;
			} else {
				throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.MCI_STATUS_PARMS+MCI_STATUS_PARMSHelper");
			}
		}

		[JavaFlags(32769)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual System.IntPtr getAddr() {
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero)) {
				// Only the first call pins; the address is then reused.
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes 16 bytes from the helper, with dwCallback at 0, dwReturn at 4, dwItem at 8
			// and dwTrack at 12. Public-field edits appear only if getUrtStruct ran since they
			// were made.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct() {
			// If a copy is running, the helper is returned without taking the current field
			// values.
			if (this._status_field == 0) {
				this._status_field = 1;
				this._helper_struct.dwCallback = this.dwCallback;
				this._helper_struct.dwItem = this.dwItem;
				this._helper_struct.dwReturn = this.dwReturn;
				this._helper_struct.dwTrack = this.dwTrack;
				MCI_STATUS_PARMSHelper result = this._helper_struct;
				this._status_field = 0;
				return result;
			}
			return this._helper_struct;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper) {
			// A helper of the wrong type throws InvalidCastException; null is accepted and stored.
			this._helper_struct = (MCI_STATUS_PARMSHelper)_struct_helper;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static object toJavaStruct(object _obj) {
			if (_obj == null) {
				return null;
			} else {
				// An IntPtr goes through JavaStructMarshalHelper.ptrToStruct for this class. Any
				// other object is cast to the helper and throws InvalidCastException if it is not
				// one.
				MCI_STATUS_PARMS temp_structObject = new MCI_STATUS_PARMS((MCI_STATUS_PARMSHelper)(!(_obj is System.IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MCI_STATUS_PARMS)), (System.IntPtr)_obj)));
				// Populates the public fields from the helper just adopted.
				temp_structObject.copyToJavaStruct(temp_structObject._helper_struct);
				return temp_structObject;
			}
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[JavaFlags(32809)]
		[StructLayout(LayoutKind.Sequential, Pack=1)]
		[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
		[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class MCI_STATUS_PARMSHelper {
			/// <summary>
			/// The declaration order of these four fields fixes their marshaled offsets under
			/// Pack=1.
			/// </summary>
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public int dwCallback;

			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int dwReturn;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public int dwItem;

			[JavaFlags(32769)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int dwTrack;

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
