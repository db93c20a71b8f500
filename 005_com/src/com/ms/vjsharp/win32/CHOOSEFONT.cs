/*
 * Presents a font-choice structure to Java-style code and to native code. Callers set the public
 * fields, and the nested helper class holds the same values in a sequential, one-byte-packed
 * layout that the interop marshaller can write to unmanaged memory. getUrtStruct copies the public
 * fields into the helper, and getAddr pins the helper and writes it to its pinned address.
 * toJavaStruct and copyToJavaStruct go the other way: they build a wrapper from a helper or a
 * native pointer and copy the values back into the public fields. The private status field guards
 * both copy directions while one is running.
 */
using com.ms.dll;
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
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct("com.ms.vjsharp.win32.CHOOSEFONT+CHOOSEFONTHelper")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(4146)]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	internal sealed class CHOOSEFONT : IJavaStruct
	{
		/// <summary>
		/// The public fields repeat the helper's fields in the same order, but only the helper's
		/// declaration order sets the native layout.
		/// </summary>
		public int lStructSize;

		public int hwndOwner;

		public int hDC;

		public int lpLogFont;

		public int iPointSize;

		public int Flags;

		public int rgbColors;

		public int lCustData;

		public int lpfnHook;

		public int lpTemplateName;

		public int hInstance;

		public int lpszStyle;

		public short nFontType;

		/// <summary>
		/// In the helper's Pack = 1 layout this two-byte field follows nFontType at offset 48 and
		/// sits at offset 50, so nSizeMin starts at offset 52.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public short ___MISSING_ALIGNMENT__;

		public int nSizeMin;

		public int nSizeMax;

		/// <summary>
		/// Holds the marshalled copy of the values. It is replaced by initStructHelper or by the
		/// helper-taking constructor.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private CHOOSEFONTHelper _helper_struct;

		/// <summary>
		/// 0 when idle and 1 while a copy runs. While it is 1, getUrtStruct returns the helper
		/// unchanged and copyToJavaStruct does nothing.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private int _status_field;

		/// <summary>
		/// Zero until the first getAddr call, which caches the pinned address for all later calls.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;

		/// <summary>
		/// Keeps the helper pinned so that the cached address stays valid for as long as it is
		/// reused.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		[JavaFlags(4098)]
		public CHOOSEFONT()
		{
			// Computed before the helper exists; the value reaches the helper only at the next
			// getUrtStruct call.
			lStructSize = DllLib.sizeOf(this);
			_helper_struct = new CHOOSEFONTHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CHOOSEFONT(CHOOSEFONTHelper _obj)
		{
			// Sets only the helper; the public fields stay at 0 and the status at 0 until
			// copyToJavaStruct runs, which toJavaStruct does right after this.
			_helper_struct = _obj;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public new object MemberwiseClone()
		{
			// The result of clone is discarded. The shallow copy returned shares _helper_struct
			// and the cached address with this object, so getUrtStruct on either one overwrites
			// what the other would marshal.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void copyToJavaStruct(object _new_data)
		{
			// A null argument also fails the is test, so null throws here too.
			if (!(_new_data is CHOOSEFONTHelper))
			{
				throw new IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.CHOOSEFONT+CHOOSEFONTHelper");
			}
			// Skipped entirely while another copy is in progress.
			if (_status_field == 0)
			{
				_status_field = 1;
				CHOOSEFONTHelper source = (CHOOSEFONTHelper)_new_data;
				// The source goes into the helper first and then the helper goes into the public
				// fields, so both end equal. When the source is the helper itself, as from
				// toJavaStruct, this first pass changes nothing.
				_helper_struct.Flags = source.Flags;
				_helper_struct.___MISSING_ALIGNMENT__ = source.___MISSING_ALIGNMENT__;
				_helper_struct.hDC = source.hDC;
				_helper_struct.hInstance = source.hInstance;
				_helper_struct.hwndOwner = source.hwndOwner;
				_helper_struct.iPointSize = source.iPointSize;
				_helper_struct.lCustData = source.lCustData;
				_helper_struct.lStructSize = source.lStructSize;
				_helper_struct.lpLogFont = source.lpLogFont;
				_helper_struct.lpTemplateName = source.lpTemplateName;
				_helper_struct.lpfnHook = source.lpfnHook;
				_helper_struct.lpszStyle = source.lpszStyle;
				_helper_struct.nFontType = source.nFontType;
				_helper_struct.nSizeMax = source.nSizeMax;
				_helper_struct.nSizeMin = source.nSizeMin;
				_helper_struct.rgbColors = source.rgbColors;
				Flags = _helper_struct.Flags;
				___MISSING_ALIGNMENT__ = _helper_struct.___MISSING_ALIGNMENT__;
				hDC = _helper_struct.hDC;
				hInstance = _helper_struct.hInstance;
				hwndOwner = _helper_struct.hwndOwner;
				iPointSize = _helper_struct.iPointSize;
				lCustData = _helper_struct.lCustData;
				lStructSize = _helper_struct.lStructSize;
				lpLogFont = _helper_struct.lpLogFont;
				lpTemplateName = _helper_struct.lpTemplateName;
				lpfnHook = _helper_struct.lpfnHook;
				lpszStyle = _helper_struct.lpszStyle;
				nFontType = _helper_struct.nFontType;
				nSizeMax = _helper_struct.nSizeMax;
				nSizeMin = _helper_struct.nSizeMin;
				rgbColors = _helper_struct.rgbColors;
				// Reset so that later copies and getUrtStruct calls run normally.
				_status_field = 0;
			}
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public IntPtr getAddr()
		{
			// Only the first call pins; later calls reuse the same address.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes the helper as it stands, not the public fields, so call getUrtStruct before
			// this if the public fields have changed since.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, fDeleteOld: false);
			return _addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public object getUrtStruct()
		{
			// During a copy the helper is returned without refreshing it from the public fields.
			if (_status_field != 0)
			{
				return _helper_struct;
			}
			_status_field = 1;
			_helper_struct.Flags = Flags;
			_helper_struct.___MISSING_ALIGNMENT__ = ___MISSING_ALIGNMENT__;
			_helper_struct.hDC = hDC;
			_helper_struct.hInstance = hInstance;
			_helper_struct.hwndOwner = hwndOwner;
			_helper_struct.iPointSize = iPointSize;
			_helper_struct.lCustData = lCustData;
			_helper_struct.lStructSize = lStructSize;
			_helper_struct.lpLogFont = lpLogFont;
			_helper_struct.lpTemplateName = lpTemplateName;
			_helper_struct.lpfnHook = lpfnHook;
			_helper_struct.lpszStyle = lpszStyle;
			_helper_struct.nFontType = nFontType;
			_helper_struct.nSizeMax = nSizeMax;
			_helper_struct.nSizeMin = nSizeMin;
			_helper_struct.rgbColors = rgbColors;
			object helper_struct = _helper_struct;
			_status_field = 0;
			return helper_struct;
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void initStructHelper(object _struct_helper)
		{
			// A cast, not a copy; it throws InvalidCastException for any other type and leaves the
			// public fields untouched.
			_helper_struct = (CHOOSEFONTHelper)_struct_helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			// A null input yields null rather than an empty wrapper.
			if (_obj == null)
			{
				return null;
			}
			// An IntPtr is read from native memory through ptrToStruct; any other object must
			// already be a helper.
			CHOOSEFONT result = new CHOOSEFONT((!(_obj is IntPtr)) ? ((CHOOSEFONTHelper)_obj) : ((CHOOSEFONTHelper)JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(CHOOSEFONT)), (IntPtr)_obj)));
			// Fills the public fields from the helper just attached.
			result.copyToJavaStruct(result._helper_struct);
			return result;
		}

		/// <summary>
		/// Twelve I4 fields (48 bytes), two I2 fields (4 bytes) and two more I4 fields (8 bytes)
		/// with no padding under Pack = 1, giving 60 bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 1)]
		[JavaFlags(36922)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		internal sealed class CHOOSEFONTHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int lStructSize;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int hwndOwner;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int hDC;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int lpLogFont;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int iPointSize;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int Flags;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int rgbColors;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int lCustData;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int lpfnHook;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int lpTemplateName;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int hInstance;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int lpszStyle;

			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I2)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public short nFontType;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I2)]
			public short ___MISSING_ALIGNMENT__;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int nSizeMin;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int nSizeMax;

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
