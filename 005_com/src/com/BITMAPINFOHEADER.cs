/*
 * Wraps the Win32 BITMAPINFOHEADER record in two forms, a class with plain public fields for
 * callers and a nested helper class with sequential layout that the interop marshaller reads and
 * writes. getUrtStruct copies the public fields into the helper, copyToJavaStruct copies a
 * helper's values into both, and getAddr pins the helper and writes its current values into the
 * pinned memory. toJavaStruct builds a wrapper from a helper or from a native pointer.
 * _status_field is shared by the two copy methods: while one of them is copying, the other does no
 * copying.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using java.lang;
using System.Security.Permissions;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.dll;
namespace com
{
	namespace ms
	{
		namespace win32
		{
			/// <summary>
			/// A structure that is a wrapper for the Win32 BITMAPINFOHEADER structure.
			/// </summary>
			[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
			[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
			[JavaStruct("com.ms.win32.BITMAPINFOHEADER+BITMAPINFOHEADERHelper")]
			[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
			public class BITMAPINFOHEADER : IJavaStruct
			{
				/// <summary>
				/// Set by the default constructor from DllLib.sizeOf(this). It reaches the helper
				/// only when getUrtStruct runs, and copyToJavaStruct overwrites it with the
				/// source's value.
				/// </summary>
				public int biSize;

				public int biWidth;

				public int biHeight;

				public short biPlanes;

				public short biBitCount;

				public int biCompression;

				public int biSizeImage;

				public int biXPelsPerMeter;

				public int biYPelsPerMeter;

				public int biClrUsed;

				public int biClrImportant;

				/// <summary>
				/// The marshalable copy of the public fields. getUrtStruct and copyToJavaStruct
				/// keep the two in step, and getAddr pins this same instance.
				/// </summary>
				[NonSerialized]
				[JavaFlags(32898)]
				[EditorBrowsable(EditorBrowsableState.Never)]
                private BITMAPINFOHEADER.BITMAPINFOHEADERHelper _helper_struct;

				/// <summary>
				/// Set to 1 while a copy runs and reset to 0 afterwards. While it is nonzero,
				/// copyToJavaStruct returns without copying and getUrtStruct returns the helper
				/// without refreshing it.
				/// </summary>
				[JavaFlags(32898)]
				[NonSerialized]
				[EditorBrowsable(EditorBrowsableState.Never)]
                private int _status_field;

				/// <summary>
				/// Zero until the first getAddr call. After that it caches the pinned helper's
				/// address, so later calls reuse it.
				/// </summary>
				[JavaFlags(32898)]
				[EditorBrowsable(EditorBrowsableState.Never)]
				[NonSerialized]
                private IntPtr _addr_of_struct_fld;

				/// <summary>
				/// Filled by the first getAddr call with a pinned handle on _helper_struct.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[JavaFlags(32898)]
				[NonSerialized]
                private GCHandle _gc_handle_fld;

				/// <summary>
				/// Constructor.
				/// </summary>
				public BITMAPINFOHEADER()
				{
					// Runs before the helper exists, so the helper's biSize stays 0 until
					// getUrtStruct copies the public fields across.
					biSize = DllLib.sizeOf(this);
					this._helper_struct = new BITMAPINFOHEADER.BITMAPINFOHEADERHelper();
					this._status_field = 0;
					// Assigns the same helper again through a virtual call, so an override of
					// initStructHelper runs here during construction.
					initStructHelper(this._helper_struct);
				}

				/// <summary>
				/// Constructor.
				/// </summary>
				[JavaFlags(32772)]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public BITMAPINFOHEADER(BITMAPINFOHEADER.BITMAPINFOHEADERHelper _obj)
				{
					// Leaves every public field at its default, including biSize. toJavaStruct
					// fills them straight afterwards with copyToJavaStruct.
					this._helper_struct = _obj;
				}

				[JavaFlags(4227077)]
				[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
				public virtual object MemberwiseClone()
				{
					// The result of ObjectImpl.clone is discarded. base.MemberwiseClone makes a
					// shallow copy, so the clone shares the helper instance, cached address and
					// handle with the original.
					global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
					return base.MemberwiseClone();
				}

				[JavaFlags(4227073)]
				public override string ToString()
				{
					return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
				}

				[JavaFlags(32769)]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public virtual void copyToJavaStruct(object _new_data)
				{
					// A null argument or one of the wrong type throws before the status check.
					if (_new_data as BITMAPINFOHEADER.BITMAPINFOHEADERHelper == null)
					{
						throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.BITMAPINFOHEADER+BITMAPINFOHEADERHelper");
					}
					if (this._status_field != 0)
					{
						return;
					}
					this._status_field = 1;
					// Copies into the helper first and then from the helper into the public
					// fields. When toJavaStruct passes the object's own helper, the first block
					// assigns each field to itself and only the second block changes anything.
					BITMAPINFOHEADER.BITMAPINFOHEADERHelper source = (BITMAPINFOHEADER.BITMAPINFOHEADERHelper)_new_data;
					this._helper_struct.biBitCount = source.biBitCount;
					this._helper_struct.biClrImportant = source.biClrImportant;
					this._helper_struct.biClrUsed = source.biClrUsed;
					this._helper_struct.biCompression = source.biCompression;
					this._helper_struct.biHeight = source.biHeight;
					this._helper_struct.biPlanes = source.biPlanes;
					this._helper_struct.biSize = source.biSize;
					this._helper_struct.biSizeImage = source.biSizeImage;
					this._helper_struct.biWidth = source.biWidth;
					this._helper_struct.biXPelsPerMeter = source.biXPelsPerMeter;
					this._helper_struct.biYPelsPerMeter = source.biYPelsPerMeter;
					this.biBitCount = this._helper_struct.biBitCount;
					this.biClrImportant = this._helper_struct.biClrImportant;
					this.biClrUsed = this._helper_struct.biClrUsed;
					this.biCompression = this._helper_struct.biCompression;
					this.biHeight = this._helper_struct.biHeight;
					this.biPlanes = this._helper_struct.biPlanes;
					this.biSize = this._helper_struct.biSize;
					this.biSizeImage = this._helper_struct.biSizeImage;
					this.biWidth = this._helper_struct.biWidth;
					this.biXPelsPerMeter = this._helper_struct.biXPelsPerMeter;
					this.biYPelsPerMeter = this._helper_struct.biYPelsPerMeter;
					this._status_field = 0;
				}

				[EditorBrowsable(EditorBrowsableState.Never)]
				[JavaFlags(32769)]
				public virtual IntPtr getAddr()
				{
					// Pins only on the first call. For example, the first call allocates the
					// handle and caches the address, and the second call skips this block and
					// reuses it.
					if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
					{
						this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
						this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
					}
					// Writes the helper's current values into the pinned memory on every call,
					// with fDeleteOld false. These values reflect the public fields only as of the
					// last getUrtStruct or copyToJavaStruct.
					Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
					return this._addr_of_struct_fld;
				}

				[EditorBrowsable(EditorBrowsableState.Never)]
				[JavaFlags(32769)]
				public virtual object getUrtStruct()
				{
					if (this._status_field != 0)
					{
						return this._helper_struct;
					}
					this._status_field = 1;
					// Pushes each public field into the helper, including biSize.
					this._helper_struct.biBitCount = this.biBitCount;
					this._helper_struct.biClrImportant = this.biClrImportant;
					this._helper_struct.biClrUsed = this.biClrUsed;
					this._helper_struct.biCompression = this.biCompression;
					this._helper_struct.biHeight = this.biHeight;
					this._helper_struct.biPlanes = this.biPlanes;
					this._helper_struct.biSize = this.biSize;
					this._helper_struct.biSizeImage = this.biSizeImage;
					this._helper_struct.biWidth = this.biWidth;
					this._helper_struct.biXPelsPerMeter = this.biXPelsPerMeter;
					this._helper_struct.biYPelsPerMeter = this.biYPelsPerMeter;
					// Returns the helper instance itself, not a copy, so changes made through the
					// result also change _helper_struct.
					BITMAPINFOHEADER.BITMAPINFOHEADERHelper helper = this._helper_struct;
					this._status_field = 0;
					return helper;
				}

				[JavaFlags(32772)]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public virtual void initStructHelper(object _struct_helper)
				{
					// Throws InvalidCastException for any object that is not a
					// BITMAPINFOHEADERHelper.
					this._helper_struct = (BITMAPINFOHEADER.BITMAPINFOHEADERHelper)_struct_helper;
				}

				[EditorBrowsable(EditorBrowsableState.Never)]
				[JavaFlags(32777)]
				public static object toJavaStruct(object _obj)
				{
					// A null input gives null.
					if (_obj == null)
					{
						return null;
					}
					object obj = _obj;
					// A native pointer is turned into a managed object by
					// JavaStructMarshalHelper.ptrToStruct for this wrapper type, and the result is
					// then cast to the helper.
					if (obj is IntPtr)
					{
						obj = JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(BITMAPINFOHEADER)), (IntPtr)obj);
					}
					// Any input that is neither an IntPtr nor a helper fails this cast with
					// InvalidCastException.
					BITMAPINFOHEADER result = new BITMAPINFOHEADER((BITMAPINFOHEADER.BITMAPINFOHEADERHelper)obj);
					// Fills the new wrapper's public fields from its wrapped helper.
					result.copyToJavaStruct(result._helper_struct);
					return result;
				}

				/// <summary>
				/// A structure that is a wrapper for the Win32 BITMAPINFOHEADER structure.
				/// </summary> 
				[JavaFlags(32809)]
				[EditorBrowsable(EditorBrowsableState.Never)]
				[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=8)]
				[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
				[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
				public class BITMAPINFOHEADERHelper
				{
					/// <summary>
					/// Sequential layout follows declaration order: eight I4 fields and two I2
					/// fields. biPlanes sits at offset 12, biBitCount at 14 and biClrImportant at
					/// 36, giving 40 bytes with no padding. Reordering these fields changes the
					/// native layout.
					/// </summary>
					[MarshalAs(UnmanagedType.I4)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					[JavaFlags(32769)]
					public int biSize;

					[JavaFlags(32769)]
					[MarshalAs(UnmanagedType.I4)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					public int biWidth;

					[EditorBrowsable(EditorBrowsableState.Never)]
					[JavaFlags(32769)]
					[MarshalAs(UnmanagedType.I4)]
					public int biHeight;

					[MarshalAs(UnmanagedType.I2)]
					[JavaFlags(32769)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					public short biPlanes;

					[EditorBrowsable(EditorBrowsableState.Never)]
					[JavaFlags(32769)]
					[MarshalAs(UnmanagedType.I2)]
					public short biBitCount;

					[JavaFlags(32769)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					[MarshalAs(UnmanagedType.I4)]
					public int biCompression;

					[MarshalAs(UnmanagedType.I4)]
					[JavaFlags(32769)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					public int biSizeImage;

					[MarshalAs(UnmanagedType.I4)]
					[JavaFlags(32769)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					public int biXPelsPerMeter;

					[EditorBrowsable(EditorBrowsableState.Never)]
					[MarshalAs(UnmanagedType.I4)]
					[JavaFlags(32769)]
					public int biYPelsPerMeter;

					[MarshalAs(UnmanagedType.I4)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					[JavaFlags(32769)]
					public int biClrUsed;

					[MarshalAs(UnmanagedType.I4)]
					[JavaFlags(32769)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					public int biClrImportant;

					[JavaFlags(4227077)]
					[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
					public virtual object MemberwiseClone()
					{
						// Same pattern as the outer class. The clone result is discarded and a
						// shallow copy is returned.
						global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
						return base.MemberwiseClone();
					}

					[JavaFlags(4227073)]
					public override string ToString()
					{
						return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
					}
				}
			}
		}
	}
}
