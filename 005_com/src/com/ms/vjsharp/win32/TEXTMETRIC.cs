/*
 * Bridges a Java-style TEXTMETRIC object and a nested helper class with sequential layout that is
 * marshalled to and from native memory. Callers read and write the public fields, while
 * TEXTMETRICHelper holds the same twenty values in the layout that native code sees. getUrtStruct
 * pushes the public fields into the helper. copyToJavaStruct pulls a helper's values into both the
 * owned helper and the public fields, and getAddr pins the helper and writes it to its pinned
 * address. toJavaStruct builds an instance from a helper or a native pointer and then runs
 * copyToJavaStruct so the public fields get filled. _status_field is 1 while a copy runs, and a
 * copy that finds it nonzero skips its work.
 */
namespace com.ms.vjsharp.win32
{
	
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), global::com.ms.vjsharp.cor.JavaStruct("com.ms.vjsharp.win32.TEXTMETRIC+TEXTMETRICHelper"), global::com.ms.vjsharp.cor.JavaFlags(4130), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	internal class TEXTMETRIC : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		public TEXTMETRIC()
		{
			// The new helper starts with every field zero. initStructHelper then stores that same
			// instance, so after construction exactly one helper is held and the copy flag is 0.
			this._helper_struct = new TEXTMETRIC.TEXTMETRICHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}
		
		/// <summary>
		/// Wraps an existing helper without copying it, so the public fields stay zero until
		/// copyToJavaStruct runs. That is why toJavaStruct calls it right after this constructor.
		/// _status_field keeps its default of 0 here, so that first copy is not skipped.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public TEXTMETRIC(TEXTMETRIC.TEXTMETRICHelper _obj)
		{
			this._helper_struct = _obj;
		}
		
		/// <summary>
		/// The public fields mirror the helper's fields one for one. getAddr marshals only the
		/// helper, so the order of these public fields has no effect on the bytes it writes.
		/// </summary>
		public sbyte tmPitchAndFamily;
		
		public char tmBreakChar;
		
		/// <summary>
		/// ObjectImpl.clone(this) runs first and its result is discarded. The returned object is
		/// the shallow copy from base.MemberwiseClone, so the clone shares this instance's helper
		/// reference, cached address and handle.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		/// <summary>
		/// Text comes from ObjectImpl.jloToString rather than the .NET default.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// Only a TEXTMETRICHelper is accepted. Anything else, null included, fails the is test
			// and ends in IllegalArgumentException.
			if ((_new_data is TEXTMETRIC.TEXTMETRICHelper))
			{
				// A nonzero flag means a copy is already under way on this object, so the call
				// returns without touching any field.
				if (this._status_field != 0)
				{
					;
				}
				else
				{
					// The flag is raised before copying and lowered only after all twenty fields
					// have been written in both stages.
					this._status_field = 1;
					TEXTMETRIC.TEXTMETRICHelper _helper_struct = (TEXTMETRIC.TEXTMETRICHelper) _new_data;
					// Stage one copies the argument into the owned helper. When the argument is
					// that same helper, as toJavaStruct passes it, each assignment copies a field
					// onto itself and changes nothing.
					this._helper_struct.tmAscent = _helper_struct.tmAscent;
					this._helper_struct.tmAveCharWidth = _helper_struct.tmAveCharWidth;
					this._helper_struct.tmBreakChar = _helper_struct.tmBreakChar;
					this._helper_struct.tmCharSet = _helper_struct.tmCharSet;
					this._helper_struct.tmDefaultChar = _helper_struct.tmDefaultChar;
					this._helper_struct.tmDescent = _helper_struct.tmDescent;
					this._helper_struct.tmDigitizedAspectX = _helper_struct.tmDigitizedAspectX;
					this._helper_struct.tmDigitizedAspectY = _helper_struct.tmDigitizedAspectY;
					this._helper_struct.tmExternalLeading = _helper_struct.tmExternalLeading;
					this._helper_struct.tmFirstChar = _helper_struct.tmFirstChar;
					this._helper_struct.tmHeight = _helper_struct.tmHeight;
					this._helper_struct.tmInternalLeading = _helper_struct.tmInternalLeading;
					this._helper_struct.tmItalic = _helper_struct.tmItalic;
					this._helper_struct.tmLastChar = _helper_struct.tmLastChar;
					this._helper_struct.tmMaxCharWidth = _helper_struct.tmMaxCharWidth;
					this._helper_struct.tmOverhang = _helper_struct.tmOverhang;
					this._helper_struct.tmPitchAndFamily = _helper_struct.tmPitchAndFamily;
					this._helper_struct.tmStruckOut = _helper_struct.tmStruckOut;
					this._helper_struct.tmUnderlined = _helper_struct.tmUnderlined;
					this._helper_struct.tmWeight = _helper_struct.tmWeight;
					// Stage two fills the public fields from the owned helper, so after the call
					// both hold identical values.
					this.tmAscent = this._helper_struct.tmAscent;
					this.tmAveCharWidth = this._helper_struct.tmAveCharWidth;
					this.tmBreakChar = this._helper_struct.tmBreakChar;
					this.tmCharSet = this._helper_struct.tmCharSet;
					this.tmDefaultChar = this._helper_struct.tmDefaultChar;
					this.tmDescent = this._helper_struct.tmDescent;
					this.tmDigitizedAspectX = this._helper_struct.tmDigitizedAspectX;
					this.tmDigitizedAspectY = this._helper_struct.tmDigitizedAspectY;
					this.tmExternalLeading = this._helper_struct.tmExternalLeading;
					this.tmFirstChar = this._helper_struct.tmFirstChar;
					this.tmHeight = this._helper_struct.tmHeight;
					this.tmInternalLeading = this._helper_struct.tmInternalLeading;
					this.tmItalic = this._helper_struct.tmItalic;
					this.tmLastChar = this._helper_struct.tmLastChar;
					this.tmMaxCharWidth = this._helper_struct.tmMaxCharWidth;
					this.tmOverhang = this._helper_struct.tmOverhang;
					this.tmPitchAndFamily = this._helper_struct.tmPitchAndFamily;
					this.tmStruckOut = this._helper_struct.tmStruckOut;
					this.tmUnderlined = this._helper_struct.tmUnderlined;
					this.tmWeight = this._helper_struct.tmWeight;
					this._status_field = 0;
				}
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.vjsharp.win32.TEXTMETRIC+TEXTMETRICHelper");
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.IntPtr getAddr()
		{
			// The first call pins the owned helper with a GCHandle and caches its address. Later
			// calls see a nonzero cached address and reuse it without pinning again.
			if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Every call writes the helper's current values to the pinned address with fDeleteOld
			// false. Edits to the public fields therefore show up there only after getUrtStruct
			// has copied them into the helper.
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			TEXTMETRIC.TEXTMETRICHelper _helper_struct;
			// While a copy is under way, the helper is returned as it stands, without syncing from
			// the public fields.
			if (this._status_field != 0)
			{
				_helper_struct = this._helper_struct;
			}
			else
			{
				// Otherwise the twenty public fields are pushed into the helper under the same
				// flag. The helper object itself is returned, not a copy, so a caller's later
				// changes to it land in this instance's helper.
				this._status_field = 1;
				this._helper_struct.tmAscent = this.tmAscent;
				this._helper_struct.tmAveCharWidth = this.tmAveCharWidth;
				this._helper_struct.tmBreakChar = this.tmBreakChar;
				this._helper_struct.tmCharSet = this.tmCharSet;
				this._helper_struct.tmDefaultChar = this.tmDefaultChar;
				this._helper_struct.tmDescent = this.tmDescent;
				this._helper_struct.tmDigitizedAspectX = this.tmDigitizedAspectX;
				this._helper_struct.tmDigitizedAspectY = this.tmDigitizedAspectY;
				this._helper_struct.tmExternalLeading = this.tmExternalLeading;
				this._helper_struct.tmFirstChar = this.tmFirstChar;
				this._helper_struct.tmHeight = this.tmHeight;
				this._helper_struct.tmInternalLeading = this.tmInternalLeading;
				this._helper_struct.tmItalic = this.tmItalic;
				this._helper_struct.tmLastChar = this.tmLastChar;
				this._helper_struct.tmMaxCharWidth = this.tmMaxCharWidth;
				this._helper_struct.tmOverhang = this.tmOverhang;
				this._helper_struct.tmPitchAndFamily = this.tmPitchAndFamily;
				this._helper_struct.tmStruckOut = this.tmStruckOut;
				this._helper_struct.tmUnderlined = this.tmUnderlined;
				this._helper_struct.tmWeight = this.tmWeight;
				_helper_struct = this._helper_struct;
				this._status_field = 0;
			}
			return _helper_struct;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// Any other type fails the cast with InvalidCastException. A null argument passes the
			// cast and is stored as the helper.
			this._helper_struct = ((TEXTMETRIC.TEXTMETRICHelper) _struct_helper);
		}
		/// <summary>
		/// Eleven int fields mirror the helper's I4 fields, and getUrtStruct and copyToJavaStruct
		/// copy them by name.
		/// </summary>
		public int tmHeight;
		
		public int tmAscent;
		
		public int tmDescent;
		
		public int tmInternalLeading;
		
		public int tmExternalLeading;
		
		public int tmAveCharWidth;
		
		public int tmMaxCharWidth;
		
		public int tmWeight;
		
		public int tmOverhang;
		
		public int tmDigitizedAspectX;
		
		public int tmDigitizedAspectY;
		
		public char tmFirstChar;
		
		public char tmLastChar;
		
		public char tmDefaultChar;
		
		public sbyte tmItalic;
		public sbyte tmUnderlined;
		
		public sbyte tmStruckOut;
		
		public sbyte tmCharSet;
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			// A null input yields null rather than an empty instance.
			if (_obj == null)
			{
				return null;
			}
			else
			{
				// An IntPtr is read into a helper by JavaStructMarshalHelper.ptrToStruct, keyed on
				// this class. Any other object must already be a TEXTMETRICHelper, or the cast
				// throws InvalidCastException. Either way the helper is wrapped without copying.
				TEXTMETRIC textmetric = new TEXTMETRIC((TEXTMETRIC.TEXTMETRICHelper) ((_obj is System.IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(TEXTMETRIC)), (System.IntPtr) _obj):_obj));
				// Passing the instance's own helper back in makes stage one a no-op and only fills
				// the public fields. For example, a helper with tmHeight 16 yields a TEXTMETRIC
				// whose tmHeight field reads 16.
				textmetric.copyToJavaStruct(textmetric._helper_struct);
				return textmetric;
			}
		}
		
		/// <summary>
		/// This is the owned native-layout copy. getUrtStruct returns it by reference and getAddr
		/// pins it.
		/// </summary>
		[System.NonSerialized, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private TEXTMETRIC.TEXTMETRICHelper _helper_struct;
		
		/// <summary>
		/// It is 0 when idle and 1 while a copy between the helper and the public fields is in
		/// progress.
		/// </summary>
		[System.NonSerialized, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private int _status_field;
		
		/// <summary>
		/// Holds the address of the pinned helper and stays IntPtr.Zero until getAddr first runs.
		/// </summary>
		[System.NonSerialized, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private System.IntPtr _addr_of_struct_fld;
		
		/// <summary>
		/// getAddr allocates this pinning handle, which keeps the helper in place while its address
		/// is cached.
		/// </summary>
		[System.NonSerialized, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		/// <summary>
		/// Sequential layout with Pack=8 and CharSet Unicode fixes the native form. The eleven I4
		/// ints take 44 bytes, the four chars take 2 bytes each (8), and the five I1 sbytes take 5,
		/// giving 57 bytes padded to 60 for 4-byte alignment. Field order here is the marshalled
		/// order, so reordering or retyping a field changes the bytes native code reads.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Unicode, Pack=8), global::com.ms.vjsharp.cor.JavaFlags(36906)]
		internal class TEXTMETRICHelper
		{
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int tmHeight;
			
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int tmAscent;
			
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int tmDescent;
			
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int tmInternalLeading;
			
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int tmExternalLeading;
			
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int tmAveCharWidth;
			
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int tmMaxCharWidth;
			
			[global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int tmWeight;
			
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int tmOverhang;
			
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int tmDigitizedAspectX;
			
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int tmDigitizedAspectY;
			
			/// <summary>
			/// These char fields carry no MarshalAs attribute, so the class's Unicode CharSet
			/// marshals each one as a 2-byte value.
			/// </summary>
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public char tmFirstChar;
			
			[global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public char tmLastChar;
			
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public char tmDefaultChar;
			
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public char tmBreakChar;
			
			/// <summary>
			/// UnmanagedType.I1 marshals each of these sbyte fields as one signed byte.
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public sbyte tmItalic;
			
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1), global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public sbyte tmUnderlined;
			
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public sbyte tmStruckOut;
			
			[global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
			public sbyte tmPitchAndFamily;
			
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1), global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public sbyte tmCharSet;
			
			/// <summary>
			/// As in the outer class, ObjectImpl.clone runs first and the shallow base copy is
			/// returned.
			/// </summary>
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
			/// <summary>
			/// The parameterless constructor leaves every field zero, and the default TEXTMETRIC
			/// constructor relies on that.
			/// </summary>
			public TEXTMETRICHelper()
			{
			}
		}
	}
}
