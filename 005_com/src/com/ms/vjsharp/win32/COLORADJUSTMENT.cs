/*
 * Wraps a color-adjustment structure as a Java-style struct made of twelve 16-bit fields. Callers
 * work with the public fields, and the nested helper class mirrors them in a sequential layout the
 * interop marshaller can copy. getUrtStruct pushes public values into the helper, and getAddr pins
 * that helper and writes it to its pinned address for native calls. toJavaStruct builds a wrapper
 * from a helper or a native pointer, then copyToJavaStruct brings those values back into the
 * public fields. A private status flag makes either copy a no-op while the other is running.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using java.lang;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.vjsharp.win32
{
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[JavaFlags(4146)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct("com.ms.vjsharp.win32.COLORADJUSTMENT+COLORADJUSTMENTHelper")]
	internal sealed class COLORADJUSTMENT : IJavaStruct
	{
		/// <summary>
		/// All twelve fields are 2-byte shorts, listed in the same order as in the helper, whose
		/// order fixes the native layout.
		/// </summary>
		public short caSize;

		public short caFlags;

		public short caIlluminantIndex;

		public short caRedGamma;

		public short caGreenGamma;

		public short caBlueGamma;

		public short caReferenceBlack;

		public short caReferenceWhite;

		public short caContrast;

		public short caBrightness;

		public short caColorfulness;

		public short caRedGreenTint;

		/// <summary>
		/// The helper this wrapper marshals; the helper-taking constructor or initStructHelper can
		/// replace it.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private COLORADJUSTMENTHelper _helper_struct;

		/// <summary>
		/// Set to 1 only for the length of a copy and reset to 0 afterward.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;

		/// <summary>
		/// Zero until getAddr first pins the helper, then cached.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;

		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private GCHandle _gc_handle_fld;

		[JavaFlags(4098)]
		public COLORADJUSTMENT()
		{
			// 24 is the marshalled size: 12 shorts × 2 bytes = 24, with no padding because every
			// field is 2 bytes wide.
			caSize = 24;
			_helper_struct = new COLORADJUSTMENTHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public COLORADJUSTMENT(COLORADJUSTMENTHelper _obj)
		{
			// Only the helper is set; caSize and the other fields stay 0 until copyToJavaStruct
			// runs.
			_helper_struct = _obj;
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public new object MemberwiseClone()
		{
			// The clone result is unused. The shallow copy shares the same helper and pinned
			// address, so the two objects cannot marshal different values independently.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public void copyToJavaStruct(object _new_data)
		{
			// Anything other than a helper, null included, raises IllegalArgumentException before
			// any field changes.
			if (!(_new_data is COLORADJUSTMENTHelper))
			{
				throw new IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.COLORADJUSTMENT+COLORADJUSTMENTHelper");
			}
			// When a copy is already under way the call returns without changes.
			if (_status_field == 0)
			{
				_status_field = 1;
				COLORADJUSTMENTHelper source = (COLORADJUSTMENTHelper)_new_data;
				// Fills the helper from the source, then the public fields from the helper; the
				// order of fields within each pass does not matter.
				_helper_struct.caBlueGamma = source.caBlueGamma;
				_helper_struct.caBrightness = source.caBrightness;
				_helper_struct.caColorfulness = source.caColorfulness;
				_helper_struct.caContrast = source.caContrast;
				_helper_struct.caFlags = source.caFlags;
				_helper_struct.caGreenGamma = source.caGreenGamma;
				_helper_struct.caIlluminantIndex = source.caIlluminantIndex;
				_helper_struct.caRedGamma = source.caRedGamma;
				_helper_struct.caRedGreenTint = source.caRedGreenTint;
				_helper_struct.caReferenceBlack = source.caReferenceBlack;
				_helper_struct.caReferenceWhite = source.caReferenceWhite;
				_helper_struct.caSize = source.caSize;
				caBlueGamma = _helper_struct.caBlueGamma;
				caBrightness = _helper_struct.caBrightness;
				caColorfulness = _helper_struct.caColorfulness;
				caContrast = _helper_struct.caContrast;
				caFlags = _helper_struct.caFlags;
				caGreenGamma = _helper_struct.caGreenGamma;
				caIlluminantIndex = _helper_struct.caIlluminantIndex;
				caRedGamma = _helper_struct.caRedGamma;
				caRedGreenTint = _helper_struct.caRedGreenTint;
				caReferenceBlack = _helper_struct.caReferenceBlack;
				caReferenceWhite = _helper_struct.caReferenceWhite;
				caSize = _helper_struct.caSize;
				_status_field = 0;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public IntPtr getAddr()
		{
			// Pins the helper on the first call only; the handle is kept so the address remains
			// valid on later calls.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Copies the helper's present values, so public-field edits reach native memory only
			// if getUrtStruct ran after them.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, fDeleteOld: false);
			return _addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public object getUrtStruct()
		{
			// A nonzero status means a copy is running, so the helper is handed back as it is.
			if (_status_field != 0)
			{
				return _helper_struct;
			}
			_status_field = 1;
			_helper_struct.caBlueGamma = caBlueGamma;
			_helper_struct.caBrightness = caBrightness;
			_helper_struct.caColorfulness = caColorfulness;
			_helper_struct.caContrast = caContrast;
			_helper_struct.caFlags = caFlags;
			_helper_struct.caGreenGamma = caGreenGamma;
			_helper_struct.caIlluminantIndex = caIlluminantIndex;
			_helper_struct.caRedGamma = caRedGamma;
			_helper_struct.caRedGreenTint = caRedGreenTint;
			_helper_struct.caReferenceBlack = caReferenceBlack;
			_helper_struct.caReferenceWhite = caReferenceWhite;
			_helper_struct.caSize = caSize;
			// The status is cleared only after the copy, so callers always receive the helper with
			// all twelve values refreshed.
			object helper_struct = _helper_struct;
			_status_field = 0;
			return helper_struct;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public void initStructHelper(object _struct_helper)
		{
			// Throws InvalidCastException for anything but a helper; no values are copied.
			_helper_struct = (COLORADJUSTMENTHelper)_struct_helper;
		}

		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			// An IntPtr is turned into a helper by ptrToStruct; otherwise the object is cast
			// directly.
			COLORADJUSTMENT result = new COLORADJUSTMENT((!(_obj is IntPtr)) ? ((COLORADJUSTMENTHelper)_obj) : ((COLORADJUSTMENTHelper)JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(COLORADJUSTMENT)), (IntPtr)_obj)));
			result.copyToJavaStruct(result._helper_struct);
			return result;
		}

		/// <summary>
		/// Pack = 8 has no effect here because each field is 2 bytes, so the fields sit at offsets
		/// 0, 2, … 22.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 8)]
		[JavaFlags(36922)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		internal sealed class COLORADJUSTMENTHelper
		{
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			public short caSize;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I2)]
			public short caFlags;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			public short caIlluminantIndex;

			[MarshalAs(UnmanagedType.I2)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public short caRedGamma;

			[MarshalAs(UnmanagedType.I2)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public short caGreenGamma;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			[JavaFlags(32769)]
			public short caBlueGamma;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			public short caReferenceBlack;

			[MarshalAs(UnmanagedType.I2)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public short caReferenceWhite;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I2)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public short caContrast;

			[MarshalAs(UnmanagedType.I2)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public short caBrightness;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			public short caColorfulness;

			[MarshalAs(UnmanagedType.I2)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public short caRedGreenTint;

			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public new object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
	}
}
