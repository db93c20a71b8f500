/*
 * Holds a storage element's status record as Java-style public fields and converts it to and from
 * a companion ILWrappers.STATSTG value used for native marshaling. getUrtStruct copies the public
 * fields into the private _helper_struct, turning signed numbers into unsigned ones and converting
 * the name string. copyToJavaStruct copies a supplied helper value in and then refreshes the
 * public fields from it. getAddr writes _helper_struct into an unmanaged buffer that is allocated
 * once and then kept. toJavaStruct builds an instance from a helper value or from a native
 * pointer. _status_field is set to 1 while either copy runs, so a nested call skips the copy.
 */
#pragma warning disable 109,626,109,114,108,465,1634,1591
namespace com.ms.com {
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	[global::com.ms.vjsharp.cor.JavaInterfaces(@"1;com/ms/vjsharp/struct/IJavaStruct;")]
	[global::com.ms.vjsharp.cor.JavaStruct(@"com.ms.com.ILWrappers.STATSTG")]
	public sealed class STATSTG : global::com.ms.vjsharp.@struct.IJavaStruct {
		
		public string pwcsName;
		
		public int type;
		
		public long cbSize;
		
		public long mtime;
		
		public long ctime;
		
		public long atime;
		
		public int grfMode;
		
		public int grfLocksSupported;
		
		/// <summary>
		/// These sixteen signed bytes are the class ID's raw bytes; getCLSID reads them and
		/// setCLSID writes them in index order, b0 first.
		/// </summary>
		public sbyte clsid_b0;
		
		public sbyte clsid_b1;
		
		public sbyte clsid_b2;
		
		public sbyte clsid_b3;
		
		public sbyte clsid_b4;
		
		public sbyte clsid_b5;
		
		public sbyte clsid_b6;
		
		public sbyte clsid_b7;
		
		public sbyte clsid_b8;
		
		public sbyte clsid_b9;
		
		public sbyte clsid_b10;
		
		public sbyte clsid_b11;
		
		public sbyte clsid_b12;
		
		public sbyte clsid_b13;
		
		public sbyte clsid_b14;
		
		public sbyte clsid_b15;
		
		public int grfStateBits;
		
		public int reserved;
		
		/// <summary>
		/// clsid_data1 to clsid_data3 are only copied to and from the helper value; getCLSID and
		/// setCLSID neither read nor write them.
		/// </summary>
		public int clsid_data1;
		
		public short clsid_data2;
		
		public short clsid_data3;
		
		public const int STGTY_STORAGE = 1;
		
		public const int STGTY_STREAM = 2;
		
		public const int STGTY_LOCKBYTES = 3;
		
		public const int STGTY_PROPERTY = 4;
		
		/// <summary>
		/// This is the marshaling-side copy of the record; the public fields and this value agree
		/// only right after getUrtStruct or copyToJavaStruct has run.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
		[NonSerialized()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private global::com.ms.com.ILWrappers.STATSTG _helper_struct;
		
		/// <summary>
		/// The value is 0 when idle and 1 while a copy between the public fields and _helper_struct
		/// is under way; both copy methods check it before doing any work.
		/// </summary>
		[NonSerialized()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
		private int _status_field;
		
		/// <summary>
		/// The value stays IntPtr.Zero until the first getAddr call, which stores the address of
		/// the AllocHGlobal buffer here.
		/// </summary>
		[NonSerialized()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
		private IntPtr _addr_of_struct_fld;
		
		[NonSerialized()]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
		
		/// <summary>
		/// A new 16-element array is filled so that entry i holds clsid_bi, and a _Guid is built
		/// from it.
		/// </summary>
		public global::com.ms.com._Guid getCLSID() {
			int __0max = (int)16;
			if (__0max < 0) {
				throw new global::java.lang.NegativeArraySizeException();
			}
			sbyte[] __0tmp = new sbyte[__0max];
			__0tmp[0] = this.clsid_b0;
			__0tmp[1] = this.clsid_b1;
			__0tmp[2] = this.clsid_b2;
			__0tmp[3] = this.clsid_b3;
			__0tmp[4] = this.clsid_b4;
			__0tmp[5] = this.clsid_b5;
			__0tmp[6] = this.clsid_b6;
			__0tmp[7] = this.clsid_b7;
			__0tmp[8] = this.clsid_b8;
			__0tmp[9] = this.clsid_b9;
			__0tmp[10] = this.clsid_b10;
			__0tmp[11] = this.clsid_b11;
			__0tmp[12] = this.clsid_b12;
			__0tmp[13] = this.clsid_b13;
			__0tmp[14] = this.clsid_b14;
			__0tmp[15] = this.clsid_b15;
			return new global::com.ms.com._Guid(__0tmp);
		}
		
		/// <summary>
		/// Only the first 16 entries of toByteArray are read; a shorter array throws
		/// IndexOutOfRangeException, and a null clsid throws before any field changes.
		/// </summary>
		public void setCLSID(global::com.ms.com._Guid clsid) {
			sbyte[] __0temp_clsid = clsid.toByteArray();
			this.clsid_b0 = __0temp_clsid[0];
			this.clsid_b1 = __0temp_clsid[1];
			this.clsid_b2 = __0temp_clsid[2];
			this.clsid_b3 = __0temp_clsid[3];
			this.clsid_b4 = __0temp_clsid[4];
			this.clsid_b5 = __0temp_clsid[5];
			this.clsid_b6 = __0temp_clsid[6];
			this.clsid_b7 = __0temp_clsid[7];
			this.clsid_b8 = __0temp_clsid[8];
			this.clsid_b9 = __0temp_clsid[9];
			this.clsid_b10 = __0temp_clsid[10];
			this.clsid_b11 = __0temp_clsid[11];
			this.clsid_b12 = __0temp_clsid[12];
			this.clsid_b13 = __0temp_clsid[13];
			this.clsid_b14 = __0temp_clsid[14];
			this.clsid_b15 = __0temp_clsid[15];
		}
		
		/// <summary>
		/// The record starts from the default helper value with the status at idle;
		/// initStructHelper stores that value back into _helper_struct.
		/// </summary>
		public STATSTG() {
			STATSTG __0this = this;
			global::com.ms.com.ILWrappers.STATSTG __0temp =  default (global::com.ms.com.ILWrappers.STATSTG);
			__0this._helper_struct = __0temp;
			this._status_field = 0;
			this.initStructHelper((object) this._helper_struct);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x8004)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public STATSTG(global::com.ms.com.ILWrappers.STATSTG _obj) {
			this._helper_struct = _obj;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
		public object MemberwiseClone() {
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
		public override string ToString() {
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void copyToJavaStruct(object _new_data) {
			// Any other type, including null, fails this test and leads to the
			// IllegalArgumentException below.
			if (_new_data is global::com.ms.com.ILWrappers.STATSTG) {
				if (this._status_field == 0) {
					this._status_field = 1;
					global::com.ms.com.ILWrappers.STATSTG __0temp = (global::com.ms.com.ILWrappers.STATSTG) _new_data;
					// The incoming value is first copied field by field into _helper_struct, and
					// the public fields are then read back from it, so both sides match when the
					// method returns.
					this._helper_struct.atime = __0temp.atime;
					this._helper_struct.cbSize = __0temp.cbSize;
					this._helper_struct.clsid_b0 = __0temp.clsid_b0;
					this._helper_struct.clsid_b1 = __0temp.clsid_b1;
					this._helper_struct.clsid_b10 = __0temp.clsid_b10;
					this._helper_struct.clsid_b11 = __0temp.clsid_b11;
					this._helper_struct.clsid_b12 = __0temp.clsid_b12;
					this._helper_struct.clsid_b13 = __0temp.clsid_b13;
					this._helper_struct.clsid_b14 = __0temp.clsid_b14;
					this._helper_struct.clsid_b15 = __0temp.clsid_b15;
					this._helper_struct.clsid_b2 = __0temp.clsid_b2;
					this._helper_struct.clsid_b3 = __0temp.clsid_b3;
					this._helper_struct.clsid_b4 = __0temp.clsid_b4;
					this._helper_struct.clsid_b5 = __0temp.clsid_b5;
					this._helper_struct.clsid_b6 = __0temp.clsid_b6;
					this._helper_struct.clsid_b7 = __0temp.clsid_b7;
					this._helper_struct.clsid_b8 = __0temp.clsid_b8;
					this._helper_struct.clsid_b9 = __0temp.clsid_b9;
					this._helper_struct.clsid_data1 = __0temp.clsid_data1;
					this._helper_struct.clsid_data2 = __0temp.clsid_data2;
					this._helper_struct.clsid_data3 = __0temp.clsid_data3;
					this._helper_struct.ctime = __0temp.ctime;
					this._helper_struct.grfLocksSupported = __0temp.grfLocksSupported;
					this._helper_struct.grfMode = __0temp.grfMode;
					this._helper_struct.grfStateBits = __0temp.grfStateBits;
					this._helper_struct.mtime = __0temp.mtime;
					this._helper_struct.pwcsName = __0temp.pwcsName;
					this._helper_struct.reserved = __0temp.reserved;
					this._helper_struct.type = __0temp.type;
					this.atime = this._helper_struct.atime;
					// These casts undo the unsigned conversions made in getUrtStruct: a cbSize of
					// ulong.MaxValue comes back as -1, and a class ID byte of 200 becomes sbyte
					// -56.
					this.cbSize = (long) this._helper_struct.cbSize;
					this.clsid_b0 = (sbyte) this._helper_struct.clsid_b0;
					this.clsid_b1 = (sbyte) this._helper_struct.clsid_b1;
					this.clsid_b10 = (sbyte) this._helper_struct.clsid_b10;
					this.clsid_b11 = (sbyte) this._helper_struct.clsid_b11;
					this.clsid_b12 = (sbyte) this._helper_struct.clsid_b12;
					this.clsid_b13 = (sbyte) this._helper_struct.clsid_b13;
					this.clsid_b14 = (sbyte) this._helper_struct.clsid_b14;
					this.clsid_b15 = (sbyte) this._helper_struct.clsid_b15;
					this.clsid_b2 = (sbyte) this._helper_struct.clsid_b2;
					this.clsid_b3 = (sbyte) this._helper_struct.clsid_b3;
					this.clsid_b4 = (sbyte) this._helper_struct.clsid_b4;
					this.clsid_b5 = (sbyte) this._helper_struct.clsid_b5;
					this.clsid_b6 = (sbyte) this._helper_struct.clsid_b6;
					this.clsid_b7 = (sbyte) this._helper_struct.clsid_b7;
					this.clsid_b8 = (sbyte) this._helper_struct.clsid_b8;
					this.clsid_b9 = (sbyte) this._helper_struct.clsid_b9;
					this.clsid_data1 = (int) this._helper_struct.clsid_data1;
					this.clsid_data2 = (short) this._helper_struct.clsid_data2;
					this.clsid_data3 = (short) this._helper_struct.clsid_data3;
					this.ctime = this._helper_struct.ctime;
					this.grfLocksSupported = (int) this._helper_struct.grfLocksSupported;
					this.grfMode = (int) this._helper_struct.grfMode;
					this.grfStateBits = (int) this._helper_struct.grfStateBits;
					this.mtime = this._helper_struct.mtime;
					// The name is not assigned directly but goes through marshalToJavaString to
					// become the public string field.
					this.pwcsName = (string) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.pwcsName);
					this.reserved = (int) this._helper_struct.reserved;
					this.type = (int) this._helper_struct.type;
					// Resetting to 0 lets the next copy in either direction run again.
					this._status_field = 0;
				}
			}
			else {
				throw new global::java.lang.IllegalArgumentException(@"_new_data doesn't match with com.ms.com.ILWrappers.STATSTG");
			}
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public IntPtr getAddr() {
			// The native buffer is allocated only on the first call. Later calls reuse the same
			// address and only rewrite its contents.
			if ((this._addr_of_struct_fld).Equals((object) (IntPtr.Zero))) {
				// The buffer size comes from Marshal.SizeOf of the helper type, not of this class.
				this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(global::com.ms.com.ILWrappers.STATSTG)));
			}
			 // The current _helper_struct is written into the buffer on every call. With
			 // fDeleteOld false, whatever the buffer held before is overwritten without being
			 // freed.
			 Marshal.StructureToPtr((object) this._helper_struct, this._addr_of_struct_fld, false);
			// The address is returned without a copy being made from the public fields, so edits
			// to them reach the buffer only after getUrtStruct has moved them into _helper_struct.
			return this._addr_of_struct_fld;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public object getUrtStruct() {
			object __0result;
			// If a copy is already in progress, _helper_struct is returned as it stands instead of
			// being rebuilt.
			if (this._status_field != 0) {
				__0result = this._helper_struct;
			}
			else {
				this._status_field = 1;
				this._helper_struct.atime = this.atime;
				// The signed-to-unsigned casts keep the bit patterns in an unchecked context: a
				// cbSize of -1 becomes ulong.MaxValue, and a class ID byte of -56 becomes 200.
				this._helper_struct.cbSize = (ulong) this.cbSize;
				this._helper_struct.clsid_b0 = (byte) this.clsid_b0;
				this._helper_struct.clsid_b1 = (byte) this.clsid_b1;
				this._helper_struct.clsid_b10 = (byte) this.clsid_b10;
				this._helper_struct.clsid_b11 = (byte) this.clsid_b11;
				this._helper_struct.clsid_b12 = (byte) this.clsid_b12;
				this._helper_struct.clsid_b13 = (byte) this.clsid_b13;
				this._helper_struct.clsid_b14 = (byte) this.clsid_b14;
				this._helper_struct.clsid_b15 = (byte) this.clsid_b15;
				this._helper_struct.clsid_b2 = (byte) this.clsid_b2;
				this._helper_struct.clsid_b3 = (byte) this.clsid_b3;
				this._helper_struct.clsid_b4 = (byte) this.clsid_b4;
				this._helper_struct.clsid_b5 = (byte) this.clsid_b5;
				this._helper_struct.clsid_b6 = (byte) this.clsid_b6;
				this._helper_struct.clsid_b7 = (byte) this.clsid_b7;
				this._helper_struct.clsid_b8 = (byte) this.clsid_b8;
				this._helper_struct.clsid_b9 = (byte) this.clsid_b9;
				this._helper_struct.clsid_data1 = (uint) this.clsid_data1;
				// The shorts are sign-extended when widened to uint, so -2 becomes 4294967294; the
				// (short) cast in copyToJavaStruct brings it back to -2.
				this._helper_struct.clsid_data2 = (uint) this.clsid_data2;
				this._helper_struct.clsid_data3 = (uint) this.clsid_data3;
				this._helper_struct.ctime = this.ctime;
				this._helper_struct.grfLocksSupported = (uint) this.grfLocksSupported;
				this._helper_struct.grfMode = (uint) this.grfMode;
				this._helper_struct.grfStateBits = (uint) this.grfStateBits;
				this._helper_struct.mtime = this.mtime;
				// The name is converted through marshalToSystemString before it is stored in the
				// helper value.
				this._helper_struct.pwcsName = (System.String) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString((string) this.pwcsName);
				this._helper_struct.reserved = (uint) this.reserved;
				this._helper_struct.type = (uint) this.type;
				__0result = this._helper_struct;
				this._status_field = 0;
			}
			return __0result;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8004)]
		public void initStructHelper(object _struct_helper) {
			// The cast throws if the argument is not the helper type, and the public fields are
			// left untouched.
			this._helper_struct = (global::com.ms.com.ILWrappers.STATSTG) _struct_helper;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
		public static object toJavaStruct(object _obj) {
			object __0result;
			// A null argument gives null; no instance is created.
			if (_obj != null) {
				// An IntPtr argument is read from native memory by ptrToStruct, using this class's
				// Class object; any other argument is cast directly to the helper type.
				STATSTG __0struct_of_this_type = new STATSTG((global::com.ms.com.ILWrappers.STATSTG) ((_obj is IntPtr)?((object) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(global::java.lang.Class.FromType(typeof(STATSTG)), (IntPtr) _obj)):((object) _obj)));
				// The new instance passes its own helper value to copyToJavaStruct, which copies
				// it onto itself and then fills the public fields from it.
				__0struct_of_this_type.copyToJavaStruct((object) __0struct_of_this_type._helper_struct);
				__0result = (object) __0struct_of_this_type;
			}
			else {
				__0result = null;
			}
			return __0result;
		}
	}
}
