/*
 * Mirrors a font-chooser parameter block between public fields and a nested helper class whose
 * sequential, one-byte-packed layout is what gets marshalled. getUrtStruct copies the public
 * fields into the helper, converting the two string fields with marshalToSystemString.
 * copyToJavaStruct copies a given helper into the owned helper and then into the public fields.
 * getAddr serialises only the owned helper into a lazily allocated unmanaged block, and
 * toJavaStruct builds an instance from a helper or from a native pointer. A private status flag
 * makes a copy that starts while another copy is running return early.
 */
#pragma warning disable 1591

namespace com.ms.win32
{
	
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;

	/// <summary>
	/// The public fields are declared in a different order from the helper's, but only the helper's
	/// field order sets the native layout.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.CHOOSEFONT+CHOOSEFONTHelper")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class CHOOSEFONT : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// A null argument fails this type test as well, so it ends in the
			// IllegalArgumentException below like any other type.
			if (_new_data is global::com.ms.win32.CHOOSEFONT.CHOOSEFONTHelper)
			{
				// While _status_field is 1 a copy is already in progress, so a nested call leaves
				// every field as it is.
				if (_status_field != 0)
				{
					return ;
				}
				_status_field = 1;
				global::com.ms.win32.CHOOSEFONT.CHOOSEFONTHelper _tmp = (global::com.ms.win32.CHOOSEFONT.CHOOSEFONTHelper) _new_data;
				// Values go from the argument into the owned helper first; when toJavaStruct
				// passes this object's own helper, these assignments change nothing.
				_helper_struct.Flags = _tmp.Flags;
				_helper_struct.___MISSING_ALIGNMENT__ = _tmp.___MISSING_ALIGNMENT__;
				_helper_struct.hDC = _tmp.hDC;
				_helper_struct.hInstance = _tmp.hInstance;
				_helper_struct.hwndOwner = _tmp.hwndOwner;
				_helper_struct.iPointSize = _tmp.iPointSize;
				_helper_struct.lCustData = _tmp.lCustData;
				_helper_struct.lStructSize = _tmp.lStructSize;
				_helper_struct.lpLogFont = _tmp.lpLogFont;
				_helper_struct.lpTemplateName = _tmp.lpTemplateName;
				_helper_struct.lpfnHook = _tmp.lpfnHook;
				_helper_struct.lpszStyle = _tmp.lpszStyle;
				_helper_struct.nFontType = _tmp.nFontType;
				_helper_struct.nSizeMax = _tmp.nSizeMax;
				_helper_struct.nSizeMin = _tmp.nSizeMin;
				_helper_struct.rgbColors = _tmp.rgbColors;
				// Then the public fields are filled from the owned helper, so both end up with the
				// argument's values.
				Flags = _helper_struct.Flags;
				___MISSING_ALIGNMENT__ = _helper_struct.___MISSING_ALIGNMENT__;
				hDC = _helper_struct.hDC;
				hInstance = _helper_struct.hInstance;
				hwndOwner = _helper_struct.hwndOwner;
				iPointSize = _helper_struct.iPointSize;
				lCustData = _helper_struct.lCustData;
				lStructSize = _helper_struct.lStructSize;
				lpLogFont = _helper_struct.lpLogFont;
				// Both string fields, lpTemplateName and lpszStyle, pass through
				// marshalToJavaString; the int and short fields are copied directly.
				lpTemplateName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpTemplateName);
				lpfnHook = _helper_struct.lpfnHook;
				lpszStyle = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpszStyle);
				nFontType = _helper_struct.nFontType;
				nSizeMax = _helper_struct.nSizeMax;
				nSizeMin = _helper_struct.nSizeMin;
				rgbColors = _helper_struct.rgbColors;
				// Resetting the flag lets later copy calls run again.
				_status_field = 0;
			}
			else
			{
				// The message names the helper type that the argument had to be.
				throw new global::java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.CHOOSEFONT+CHOOSEFONTHelper");
			}
		}
		
		/// <summary>
		/// Changes to the public fields reach the block written here only after getUrtStruct has
		/// copied them into the helper, because only the helper is serialised.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::System.IntPtr getAddr()
		{
			// Native memory for the helper is allocated only on the first call, and later calls
			// return the same address. The memory is released nowhere in this class.
			if (_addr_of_struct_fld.Equals(global::System.IntPtr.Zero))
			{
				_addr_of_struct_fld = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(global::System.Runtime.InteropServices.Marshal.SizeOf(typeof(global::com.ms.win32.CHOOSEFONT.CHOOSEFONTHelper)));
			}
			// The helper is re-serialised into that native memory on each call, so callers must
			// call this again after changing fields. Passing false means nothing is freed at the
			// address before it is overwritten.
			global::System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			object _tmp_urt_struct;
			// A copy already in progress returns the helper unchanged instead of overwriting it
			// from the public fields.
			if (_status_field != 0)
			{
				_tmp_urt_struct = _helper_struct;
			}
			else
			{
				// The flag goes up before the helper is filled, so a copy call that starts during
				// this work returns early.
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
				// The two string fields are converted for the helper's LPTStr fields; every
				// numeric field is assigned directly.
				_helper_struct.lpTemplateName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(lpTemplateName);
				_helper_struct.lpfnHook = lpfnHook;
				_helper_struct.lpszStyle = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(lpszStyle);
				_helper_struct.nFontType = nFontType;
				_helper_struct.nSizeMax = nSizeMax;
				_helper_struct.nSizeMin = nSizeMin;
				_helper_struct.rgbColors = rgbColors;
				// The owned helper is returned by reference, not copied, so callers holding it see
				// any later change.
				_tmp_urt_struct = _helper_struct;
				_status_field = 0;
			}
			return _tmp_urt_struct;
		}
		
		/// <summary>
		/// Replaces the owned helper without refreshing the public fields; an object of another
		/// non-null type throws InvalidCastException at the cast.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			_helper_struct = ((global::com.ms.win32.CHOOSEFONT.CHOOSEFONTHelper) _struct_helper);
		}
		
		/// <summary>
		/// Stores the helper as is and leaves the public fields, including lStructSize, at their
		/// defaults; toJavaStruct calls copyToJavaStruct next to fill them.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public CHOOSEFONT(global::com.ms.win32.CHOOSEFONT.CHOOSEFONTHelper _obj)
		{
			_helper_struct = _obj;
		}
		
		public int lStructSize;
		
		public CHOOSEFONT()
		{
			// lStructSize comes from DllLib.sizeOf(this), evaluated before _helper_struct is
			// created, rather than from a fixed number; the helper's own lStructSize stays 0 until
			// getUrtStruct copies it.
			lStructSize = global::com.ms.dll.DllLib.sizeOf(this);
			_helper_struct = new global::com.ms.win32.CHOOSEFONT.CHOOSEFONTHelper();
			_status_field = 0;
			// The helper passed here is the one just assigned, so the field keeps the same object.
			initStructHelper(_helper_struct);
		}
		
		public int hwndOwner;
		
		public int hDC;
		
		/// <summary>
		/// Holds 0 when no copy is running and 1 during copyToJavaStruct or getUrtStruct.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		
		/// <summary>
		/// Stays IntPtr.Zero until getAddr first allocates the unmanaged block.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.IntPtr _addr_of_struct_fld;
		
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			// A System.IntPtr is read from native memory through ptrToStruct; any other non-null
			// argument must already be a CHOOSEFONTHelper or the cast throws.
			global::com.ms.win32.CHOOSEFONT _struct_obj = new global::com.ms.win32.CHOOSEFONT((global::com.ms.win32.CHOOSEFONT.CHOOSEFONTHelper) ((_obj is System.IntPtr) ? (global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(global::java.lang.Class.FromType(typeof(global::com.ms.win32.CHOOSEFONT)), (System.IntPtr) _obj)) : (_obj)));
			// Copying the new object's own helper fills all its public fields from that helper.
			_struct_obj.copyToJavaStruct(_struct_obj._helper_struct);
			return _struct_obj;
		}
		
		public int lpLogFont;
		
		public int iPointSize;
		
		public int Flags;
		
		public int rgbColors;
		
		public int lCustData;
		
		public int lpfnHook;
		
		public string lpTemplateName;
		
		public int hInstance;
		
		public string lpszStyle;
		
		public short nFontType;
		
		/// <summary>
		/// ___MISSING_ALIGNMENT__ is copied both ways like every other field, so its value travels
		/// unchanged between the public fields, the helper and native memory.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public short ___MISSING_ALIGNMENT__;
		
		public int nSizeMin;
		
		/// <summary>
		/// All traffic to and from native memory passes through this helper object; it is replaced
		/// by initStructHelper or by the helper-taking constructor.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private global::com.ms.win32.CHOOSEFONT.CHOOSEFONTHelper _helper_struct;
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			// The value from ObjectImpl.clone is discarded; base.MemberwiseClone makes a shallow
			// copy that shares _helper_struct and _addr_of_struct_fld with this object.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		public int nSizeMax;
		
		[global::com.ms.vjsharp.cor.JavaFlags(32898), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		
		/// <summary>
		/// Declaration order fixes each field's native offset, Pack=1 adds no padding between
		/// fields, and CharSet.Auto chooses the character width of the two LPTStr strings.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		[EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32809)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class CHOOSEFONTHelper
		{
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int lStructSize;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int hwndOwner;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int hDC;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int lpLogFont;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int iPointSize;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int Flags;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int rgbColors;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int lCustData;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int lpfnHook;
			/// <summary>
			/// Each LPTStr field is marshalled as a pointer to a string, so the block written by
			/// getAddr holds addresses, not the text itself.
			/// </summary>
			[MarshalAs(UnmanagedType.LPTStr), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public string lpTemplateName;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int hInstance;
			[MarshalAs(UnmanagedType.LPTStr), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public string lpszStyle;
			/// <summary>
			/// nFontType and ___MISSING_ALIGNMENT__ are two-byte fields; since Pack=1 inserts no
			/// padding, together they take four bytes, so nSizeMin starts four bytes after
			/// nFontType.
			/// </summary>
			[MarshalAs(UnmanagedType.I2), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short nFontType;
			[MarshalAs(UnmanagedType.I2), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public short ___MISSING_ALIGNMENT__;
			/// <summary>
			/// nSizeMin and nSizeMax are the last two four-byte fields, at the end of the native
			/// layout.
			/// </summary>
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int nSizeMin;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int nSizeMax;
			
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
