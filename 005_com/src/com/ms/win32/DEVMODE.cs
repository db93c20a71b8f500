/*
 * Carries a Win32 DEVMODE record between managed code and native memory and holds it in two forms:
 * public fields that callers read and edit, and a DEVMODEHelper whose sequential layout is what
 * actually gets marshaled. getUrtStruct pushes the public fields into the helper, and getAddr
 * writes that helper into a native block it allocates on first use. toJavaStruct builds a new
 * instance from either a helper or a native pointer, then fills the public fields through
 * copyToJavaStruct. The two string fields are converted at each crossing: marshalToSystemString
 * going toward the helper and marshalToJavaString coming back. A status flag raised during each
 * copy turns a nested copy on the same instance into a no-op.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using java.lang;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
namespace com.ms.win32{
	/// <summary>
	/// The public fields mirror the helper's fields one for one, with the same names and types.
	/// They are never marshaled directly, so a value only reaches native memory after getUrtStruct
	/// has copied it into the helper.
	/// </summary>
	[JavaStruct("com.ms.win32.DEVMODE+DEVMODEHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class DEVMODE:IJavaStruct{
		/// <summary>
		/// Unlike the helper's copy, this string has no length limit here. The limit only applies
		/// once getUrtStruct hands it to the helper's fixed-size marshaled field.
		/// </summary>
		public string dmDeviceName;
		public short dmSpecVersion;
		public short dmDriverVersion;
		public short dmSize;
		public short dmDriverExtra;
		public int dmFields;
		public short dmOrientation;
		public short dmPaperSize;
		public short dmPaperLength;
		public short dmPaperWidth;
		public short dmScale;
		public short dmCopies;
		public short dmDefaultSource;
		public short dmPrintQuality;
		public short dmColor;
		public short dmDuplex;
		public short dmYResolution;
		public short dmTTOption;
		public short dmCollate;
		public string dmFormName;
		public short dmLogPixels;
		public int dmBitsPerPel;
		public int dmPelsWidth;
		public int dmPelsHeight;
		public int dmDisplayFlags;
		public int dmDisplayFrequency;
		public int dmICMMethod;
		public int dmICMIntent;
		public int dmMediaType;
		public int dmDitherType;
		public int dmICCManufacturer;
		public int dmICCModel;
		public int dmPanningWidth;
		public int dmPanningHeight;
		/// <summary>
		/// This is the object that is marshaled. Every constructor sets it, and both copy methods
		/// and getAddr read or write it, so it must not be null when any of them runs.
		/// </summary>
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
		private DEVMODE.DEVMODEHelper _helper_struct;
		/// <summary>
		/// Acts as a busy flag: 0 when idle and 1 while a field copy is in progress. While it is 1,
		/// copyToJavaStruct returns at once and getUrtStruct hands back the helper without
		/// refreshing it.
		/// </summary>
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
		private int _status_field;
		/// <summary>
		/// Starts as IntPtr.Zero. getAddr replaces it with an unmanaged block on its first call and
		/// then keeps reusing that block.
		/// </summary>
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
		private GCHandle _gc_handle_fld;
		/// <summary>
		/// Leaves the public fields at their defaults and pairs them with a helper whose fields are
		/// also at their defaults. Nothing is synchronized until one of the copy methods runs.
		/// </summary>
		public DEVMODE(){
			_helper_struct = new DEVMODE.DEVMODEHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		[JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public DEVMODE(DEVMODE.DEVMODEHelper _obj){
			_helper_struct = _obj;
		}
		[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone(){
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override string ToString(){
			return ObjectImpl.jloToString(this);
		}
		[JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data){
			if(_new_data is DEVMODE.DEVMODEHelper){
				// This guard makes a nested call during a copy, such as one coming back through
				// the same instance, return without touching any fields.
				if(_status_field != 0) return;
				_status_field = 1;
				DEVMODE.DEVMODEHelper tempStruct = (DEVMODE.DEVMODEHelper)_new_data;
				// Only plain copies here, so both string fields still carry the helper's form
				// until the second pass converts them.
				this._helper_struct.dmBitsPerPel = tempStruct.dmBitsPerPel;
				this._helper_struct.dmCollate = tempStruct.dmCollate;
				this._helper_struct.dmColor = tempStruct.dmColor;
				this._helper_struct.dmCopies = tempStruct.dmCopies;
				this._helper_struct.dmDefaultSource = tempStruct.dmDefaultSource;
				this._helper_struct.dmDeviceName = tempStruct.dmDeviceName;
				this._helper_struct.dmDisplayFlags = tempStruct.dmDisplayFlags;
				this._helper_struct.dmDisplayFrequency = tempStruct.dmDisplayFrequency;
				this._helper_struct.dmDitherType = tempStruct.dmDitherType;
				this._helper_struct.dmDriverExtra = tempStruct.dmDriverExtra;
				this._helper_struct.dmDriverVersion = tempStruct.dmDriverVersion;
				this._helper_struct.dmDuplex = tempStruct.dmDuplex;
				this._helper_struct.dmFields = tempStruct.dmFields;
				this._helper_struct.dmFormName = tempStruct.dmFormName;
				this._helper_struct.dmICCManufacturer = tempStruct.dmICCManufacturer;
				this._helper_struct.dmICCModel = tempStruct.dmICCModel;
				this._helper_struct.dmICMIntent = tempStruct.dmICMIntent;
				this._helper_struct.dmICMMethod = tempStruct.dmICMMethod;
				this._helper_struct.dmLogPixels = tempStruct.dmLogPixels;
				this._helper_struct.dmMediaType = tempStruct.dmMediaType;
				this._helper_struct.dmOrientation = tempStruct.dmOrientation;
				this._helper_struct.dmPanningHeight = tempStruct.dmPanningHeight;
				this._helper_struct.dmPanningWidth = tempStruct.dmPanningWidth;
				this._helper_struct.dmPaperLength = tempStruct.dmPaperLength;
				this._helper_struct.dmPaperSize = tempStruct.dmPaperSize;
				this._helper_struct.dmPaperWidth = tempStruct.dmPaperWidth;
				this._helper_struct.dmPelsHeight = tempStruct.dmPelsHeight;
				this._helper_struct.dmPelsWidth = tempStruct.dmPelsWidth;
				this._helper_struct.dmPrintQuality = tempStruct.dmPrintQuality;
				this._helper_struct.dmScale = tempStruct.dmScale;
				this._helper_struct.dmSize = tempStruct.dmSize;
				this._helper_struct.dmSpecVersion = tempStruct.dmSpecVersion;
				this._helper_struct.dmTTOption = tempStruct.dmTTOption;
				this._helper_struct.dmYResolution = tempStruct.dmYResolution;
				// Second pass: the public fields are refreshed from the helper, not from the
				// argument directly, so both views end up holding the same values.
				this.dmBitsPerPel = this._helper_struct.dmBitsPerPel;
				this.dmCollate = this._helper_struct.dmCollate;
				this.dmColor = this._helper_struct.dmColor;
				this.dmCopies = this._helper_struct.dmCopies;
				this.dmDefaultSource = this._helper_struct.dmDefaultSource;
				// Only the two strings need conversion. The remaining fields are numbers with the
				// same width in both classes and are assigned directly.
				this.dmDeviceName = JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.dmDeviceName);
				this.dmDisplayFlags = this._helper_struct.dmDisplayFlags;
				this.dmDisplayFrequency = this._helper_struct.dmDisplayFrequency;
				this.dmDitherType = this._helper_struct.dmDitherType;
				this.dmDriverExtra = this._helper_struct.dmDriverExtra;
				this.dmDriverVersion = this._helper_struct.dmDriverVersion;
				this.dmDuplex = this._helper_struct.dmDuplex;
				this.dmFields = this._helper_struct.dmFields;
				this.dmFormName = JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.dmFormName);
				this.dmICCManufacturer = this._helper_struct.dmICCManufacturer;
				this.dmICCModel = this._helper_struct.dmICCModel;
				this.dmICMIntent = this._helper_struct.dmICMIntent;
				this.dmICMMethod = this._helper_struct.dmICMMethod;
				this.dmLogPixels = this._helper_struct.dmLogPixels;
				this.dmMediaType = this._helper_struct.dmMediaType;
				this.dmOrientation = this._helper_struct.dmOrientation;
				this.dmPanningHeight = this._helper_struct.dmPanningHeight;
				this.dmPanningWidth = this._helper_struct.dmPanningWidth;
				this.dmPaperLength = this._helper_struct.dmPaperLength;
				this.dmPaperSize = this._helper_struct.dmPaperSize;
				this.dmPaperWidth = this._helper_struct.dmPaperWidth;
				this.dmPelsHeight = this._helper_struct.dmPelsHeight;
				this.dmPelsWidth = this._helper_struct.dmPelsWidth;
				this.dmPrintQuality = this._helper_struct.dmPrintQuality;
				this.dmScale = this._helper_struct.dmScale;
				this.dmSize = this._helper_struct.dmSize;
				this.dmSpecVersion = this._helper_struct.dmSpecVersion;
				this.dmTTOption = this._helper_struct.dmTTOption;
				this.dmYResolution = this._helper_struct.dmYResolution;
				_status_field = 0;
				return;
			}
			// Any argument that is not a DEVMODEHelper ends up here, and so does null, because the
			// is test is false for null.
			throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.DEVMODE+DEVMODEHelper");
		}
		[JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr(){
			// The native block is allocated once, on the first call; later calls reuse the same
			// address, and each call writes the current helper object into it.
			if(this._addr_of_struct_fld.Equals(IntPtr.Zero)){
				this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(DEVMODE.DEVMODEHelper)));
			}
			// The current helper values are written into that native memory on every call, so
			// changes made to the helper since the last call are carried across; the false argument
			// means the old contents are overwritten without being freed first.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		[JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct(){
			object result;
			DEVMODE.DEVMODEHelper result2;
			// If a copy is already in progress, the helper is returned as-is, so it may not yet
			// reflect recent edits to the public fields.
			if(_status_field != 0){
				result2 = this._helper_struct;
			}
			else{
				_status_field = 1;
				// The flag is raised before the copy starts, so any nested call during the copy
				// sees a busy instance.
				this._helper_struct.dmBitsPerPel = this.dmBitsPerPel;
				this._helper_struct.dmCollate = this.dmCollate;
				this._helper_struct.dmColor = this.dmColor;
				this._helper_struct.dmCopies = this.dmCopies;
				this._helper_struct.dmDefaultSource = this.dmDefaultSource;
				// The converted string is later stored in a 32-character inline buffer, so a
				// longer name is cut off when the helper is marshaled.
				this._helper_struct.dmDeviceName = JavaStructMarshalHelper.marshalToSystemString(this.dmDeviceName);
				this._helper_struct.dmDisplayFlags = this.dmDisplayFlags;
				this._helper_struct.dmDisplayFrequency = this.dmDisplayFrequency;
				this._helper_struct.dmDitherType = this.dmDitherType;
				this._helper_struct.dmDriverExtra = this.dmDriverExtra;
				this._helper_struct.dmDriverVersion = this.dmDriverVersion;
				this._helper_struct.dmDuplex = this.dmDuplex;
				this._helper_struct.dmFields = this.dmFields;
				this._helper_struct.dmFormName = JavaStructMarshalHelper.marshalToSystemString(this.dmFormName);
				this._helper_struct.dmICCManufacturer = this.dmICCManufacturer;
				this._helper_struct.dmICCModel = this.dmICCModel;
				this._helper_struct.dmICMIntent = this.dmICMIntent;
				this._helper_struct.dmICMMethod = this.dmICMMethod;
				this._helper_struct.dmLogPixels = this.dmLogPixels;
				this._helper_struct.dmMediaType = this.dmMediaType;
				this._helper_struct.dmOrientation = this.dmOrientation;
				this._helper_struct.dmPanningHeight = this.dmPanningHeight;
				this._helper_struct.dmPanningWidth = this.dmPanningWidth;
				this._helper_struct.dmPaperLength = this.dmPaperLength;
				this._helper_struct.dmPaperSize = this.dmPaperSize;
				this._helper_struct.dmPaperWidth = this.dmPaperWidth;
				this._helper_struct.dmPelsHeight = this.dmPelsHeight;
				this._helper_struct.dmPelsWidth = this.dmPelsWidth;
				this._helper_struct.dmPrintQuality = this.dmPrintQuality;
				this._helper_struct.dmScale = this.dmScale;
				this._helper_struct.dmSize = this.dmSize;
				this._helper_struct.dmSpecVersion = this.dmSpecVersion;
				this._helper_struct.dmTTOption = this.dmTTOption;
				this._helper_struct.dmYResolution = this.dmYResolution;
				// The same helper object is returned on every call, not a snapshot. Later edits
				// through copyToJavaStruct or getUrtStruct show up in anything still holding it.
				result2 = this._helper_struct;
				_status_field = 0;
			}
			result = result2;
			return result;
		}
		[JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper){
			_helper_struct = ((DEVMODE.DEVMODEHelper)_struct_helper);
		}
		[JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj){
			// Null input gives null output, with no instance created.
			if(_obj == null){
				return null;
			}
			// In the pointer case, ptrToStruct reads the native bytes into a fresh helper, keyed
			// by this class's Class object. A helper passed in directly is adopted rather than
			// copied, so the caller and the new instance share it.
			DEVMODE devMode = new DEVMODE(_obj is IntPtr ? (DEVMODE.DEVMODEHelper)JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(DEVMODE)), (IntPtr)_obj) : (DEVMODE.DEVMODEHelper)_obj);
			// Passing the instance's own helper makes the first copy pass a no-op and the second
			// fill the public fields. Without this call, every public field would keep its
			// default.
			devMode.copyToJavaStruct(devMode._helper_struct);
			return devMode;
		}

		[JavaFlags(32809), EditorBrowsable(EditorBrowsableState.Never)]
		[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class DEVMODEHelper{
			/// <summary>
			/// ByValTStr with SizeConst 32 stores the string inline as 32 characters, including the
			/// terminator. That leaves room for at most 31 visible characters, and anything longer
			/// is truncated when marshaled.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public string dmDeviceName;
			/// <summary>
			/// The I2 and I4 markings pin each field to 2 or 4 bytes in native memory, matching the
			/// declared short and int types.
			/// </summary>
			[MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short dmSpecVersion;
			[MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short dmDriverVersion;
			[MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short dmSize;
			[MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short dmDriverExtra;
			[MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int dmFields;
			[MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short dmOrientation;
			[MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short dmPaperSize;
			[MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short dmPaperLength;
			[MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short dmPaperWidth;
			[MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short dmScale;
			[MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short dmCopies;
			[MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short dmDefaultSource;
			[MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short dmPrintQuality;
			[MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short dmColor;
			[MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short dmDuplex;
			[MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short dmYResolution;
			[MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short dmTTOption;
			[MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short dmCollate;
			/// <summary>
			/// This is the second inline 32-character buffer, with the same truncation rule as
			/// dmDeviceName. Because it sits mid-record, its size affects the offset of every field
			/// after it.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public string dmFormName;
			[MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short dmLogPixels;
			[MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int dmBitsPerPel;
			[MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int dmPelsWidth;
			[MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int dmPelsHeight;
			[MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int dmDisplayFlags;
			[MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int dmDisplayFrequency;
			[MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int dmICMMethod;
			[MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int dmICMIntent;
			[MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int dmMediaType;
			[MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int dmDitherType;
			[MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int dmICCManufacturer;
			[MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int dmICCModel;
			[MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int dmPanningWidth;
			[MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int dmPanningHeight;
			/// <summary>
			/// An empty constructor leaves both strings null and all numbers zero. ptrToStruct and
			/// the outer default constructor depend on it being parameterless.
			/// </summary>
			public DEVMODEHelper(){
			}
			[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone(){
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[JavaFlags(4227073)]
			public override string ToString(){
				return ObjectImpl.jloToString(this);
			}
		}
	}
}
