/*
 * Keeps a flat record of ints, shorts and strings in public fields, with a nested
 * sequential-layout helper class that the interop marshaller can lay out in native memory.
 * getUrtStruct copies the public fields into the shared helper, converting the five string fields
 * with marshalToSystemString. getAddr then writes that helper into a native block, which it
 * allocates once and reuses. In the other direction, toJavaStruct wraps a helper or a native
 * pointer in a new instance, and copyToJavaStruct pulls the helper values back into the public
 * fields. Each copy direction sets _status_field to 1 while it runs and skips its work if the flag
 * is already nonzero.
 */
namespace com.ms.win32
{
	using System.Runtime.CompilerServices;
	using global::com.ms.vjsharp.cor;
	
	/// <summary>
	/// The public fields are the editable copy and the helper in _helper_struct is the copy that
	/// gets marshalled. The two agree only after getUrtStruct or copyToJavaStruct has run.
	/// FullTrust is demanded both of code that links to this class and of subclasses.
	/// </summary>
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct("com.ms.win32.OPENFILENAME_I+OPENFILENAME_IHelper")]
	[global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust"), global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]public class OPENFILENAME_I : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		public int lStructSize;

		public int hwndOwner;

		public int hInstance;

		/// <summary>
		/// This is a managed string. Its helper counterpart marshals as an LPTStr pointer, and both
		/// copy directions pass it through JavaStructMarshalHelper instead of assigning it
		/// directly.
		/// </summary>
		public string lpstrFilter;

		/// <summary>
		/// Despite the lpstr prefix this is a plain int, copied unchanged in both directions with
		/// no string conversion. The same holds for lpstrFile, lpstrFileTitle and lpfnHook.
		/// </summary>
		public int lpstrCustomFilter;

		public int nMaxCustFilter;

		public int nFilterIndex;

		public int lpstrFile;

		public int nMaxFile;

		public int lpstrFileTitle;

		public int nMaxFileTitle;

		public string lpstrInitialDir;

		public string lpstrTitle;

		public int Flags;

		/// <summary>
		/// These shorts match the I2 helper fields, so each takes two bytes in the packed native
		/// layout.
		/// </summary>
		public short nFileOffset;

		public short nFileExtension;

		public string lpstrDefExt;

		public int lCustData;

		public int lpfnHook;

		public string lpTemplateName;

		/// <summary>
		/// This is the helper that the public fields are copied into and out of. getAddr marshals
		/// this object, not the public fields.
		/// </summary>
		[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32898)]
		private OPENFILENAME_I.OPENFILENAME_IHelper _helper_struct;

		/// <summary>
		/// Busy flag for the two copy methods: it is 1 while a copy is in progress and 0 otherwise.
		/// A copy call that sees 1 returns without copying.
		/// </summary>
		[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32898)]
		private int _status_field;

		/// <summary>
		/// Zero until getAddr first allocates native memory for the helper. After that it holds
		/// that address, which later calls reuse.
		/// </summary>
		[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32898)]
		private global::System.IntPtr _addr_of_struct_fld;

		/// <summary>
		/// Handle field that getAddr does not allocate. Nothing in this class frees
		/// it.
		/// </summary>
		[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32898)]
		private global::System.Runtime.InteropServices.GCHandle _gc_handle_fld;


		/// <summary>
		/// Sets lStructSize to the fixed value 76, not to a measured helper size, and sets both
		/// buffer-length fields to 260. These defaults go only into the public fields; the helper
		/// keeps zeros until getUrtStruct copies them over. initStructHelper then stores the same
		/// new helper a second time.
		/// </summary>
		public OPENFILENAME_I()
		{
			this.lStructSize = 76;
			this.nMaxFile = 260;
			this.nMaxFileTitle = 260;
			this._helper_struct = new OPENFILENAME_I.OPENFILENAME_IHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}

		/// <summary>
		/// Wraps an existing helper without copying its values. The public fields stay zero or null
		/// and none of the other constructor's defaults apply, which is why toJavaStruct calls
		/// copyToJavaStruct right after.
		/// </summary>
		[JavaFlags(32772), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public OPENFILENAME_I(OPENFILENAME_I.OPENFILENAME_IHelper _obj)
		{
			this._helper_struct = _obj;
		}

		/// <summary>
		/// ObjectImpl.clone runs first and may throw the declared CloneNotSupportedException. The
		/// copy is shallow, so the clone shares _helper_struct and the native address in
		/// _addr_of_struct_fld with this instance.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		[JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// A null argument fails this type test and also ends in the IllegalArgumentException.
			if (_new_data is OPENFILENAME_I.OPENFILENAME_IHelper)
			{
				// Another copy is already running on this instance, so this call leaves both the
				// helper and the fields untouched.
				if (this._status_field != 0)
				{
					return;
				}
				this._status_field = 1;
				// First copies the argument into this instance's own helper. When called from
				// toJavaStruct the two are the same object, so this half assigns each field to
				// itself.
				OPENFILENAME_I.OPENFILENAME_IHelper openfilename_IHelper = (OPENFILENAME_I.OPENFILENAME_IHelper)_new_data;
				this._helper_struct.Flags = openfilename_IHelper.Flags;
				this._helper_struct.hInstance = openfilename_IHelper.hInstance;
				this._helper_struct.hwndOwner = openfilename_IHelper.hwndOwner;
				this._helper_struct.lCustData = openfilename_IHelper.lCustData;
				this._helper_struct.lStructSize = openfilename_IHelper.lStructSize;
				this._helper_struct.lpTemplateName = openfilename_IHelper.lpTemplateName;
				this._helper_struct.lpfnHook = openfilename_IHelper.lpfnHook;
				this._helper_struct.lpstrCustomFilter = openfilename_IHelper.lpstrCustomFilter;
				this._helper_struct.lpstrDefExt = openfilename_IHelper.lpstrDefExt;
				this._helper_struct.lpstrFile = openfilename_IHelper.lpstrFile;
				this._helper_struct.lpstrFileTitle = openfilename_IHelper.lpstrFileTitle;
				this._helper_struct.lpstrFilter = openfilename_IHelper.lpstrFilter;
				this._helper_struct.lpstrInitialDir = openfilename_IHelper.lpstrInitialDir;
				this._helper_struct.lpstrTitle = openfilename_IHelper.lpstrTitle;
				this._helper_struct.nFileExtension = openfilename_IHelper.nFileExtension;
				this._helper_struct.nFileOffset = openfilename_IHelper.nFileOffset;
				this._helper_struct.nFilterIndex = openfilename_IHelper.nFilterIndex;
				this._helper_struct.nMaxCustFilter = openfilename_IHelper.nMaxCustFilter;
				this._helper_struct.nMaxFile = openfilename_IHelper.nMaxFile;
				this._helper_struct.nMaxFileTitle = openfilename_IHelper.nMaxFileTitle;
				// Then copies the own helper out to the public fields, converting the five strings
				// with marshalToJavaString and copying ints and shorts unchanged.
				this.Flags = this._helper_struct.Flags;
				this.hInstance = this._helper_struct.hInstance;
				this.hwndOwner = this._helper_struct.hwndOwner;
				this.lCustData = this._helper_struct.lCustData;
				this.lStructSize = this._helper_struct.lStructSize;
				this.lpTemplateName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpTemplateName);
				this.lpfnHook = this._helper_struct.lpfnHook;
				this.lpstrCustomFilter = this._helper_struct.lpstrCustomFilter;
				this.lpstrDefExt = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpstrDefExt);
				this.lpstrFile = this._helper_struct.lpstrFile;
				this.lpstrFileTitle = this._helper_struct.lpstrFileTitle;
				this.lpstrFilter = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpstrFilter);
				this.lpstrInitialDir = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpstrInitialDir);
				this.lpstrTitle = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpstrTitle);
				this.nFileExtension = this._helper_struct.nFileExtension;
				this.nFileOffset = this._helper_struct.nFileOffset;
				this.nFilterIndex = this._helper_struct.nFilterIndex;
				this.nMaxCustFilter = this._helper_struct.nMaxCustFilter;
				this.nMaxFile = this._helper_struct.nMaxFile;
				this.nMaxFileTitle = this._helper_struct.nMaxFileTitle;
				// The busy flag is cleared only here, at the end of a completed copy.
				this._status_field = 0;
				return;
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.OPENFILENAME_I+OPENFILENAME_IHelper");
			}
		}

		/// <summary>
		/// Returns a native address holding the current helper values. Native memory is allocated
		/// only on the first call, and each call rewrites the helper's marshalled form at that same
		/// address.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
		public virtual global::System.IntPtr getAddr()
		{
			if (this._addr_of_struct_fld.Equals(global::System.IntPtr.Zero))
			{
				this._addr_of_struct_fld = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(global::System.Runtime.InteropServices.Marshal.SizeOf(typeof(OPENFILENAME_I.OPENFILENAME_IHelper)));
			}
			// Writes _helper_struct as it stands, so edits to the public fields show up here only
			// after getUrtStruct has copied them. fDeleteOld is false, so the block's previous
			// contents are overwritten without first being released by the marshaller.
			global::System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			OPENFILENAME_I.OPENFILENAME_IHelper result;
			// A copy is already in progress, so the helper is returned as it stands, without
			// syncing.
			if (this._status_field != 0)
			{
				result = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				// Copies every public field into the helper, turning the five strings into system
				// strings with marshalToSystemString; ints and shorts are copied unchanged.
				this._helper_struct.Flags = this.Flags;
				this._helper_struct.hInstance = this.hInstance;
				this._helper_struct.hwndOwner = this.hwndOwner;
				this._helper_struct.lCustData = this.lCustData;
				this._helper_struct.lStructSize = this.lStructSize;
				this._helper_struct.lpTemplateName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpTemplateName);
				this._helper_struct.lpfnHook = this.lpfnHook;
				this._helper_struct.lpstrCustomFilter = this.lpstrCustomFilter;
				this._helper_struct.lpstrDefExt = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpstrDefExt);
				this._helper_struct.lpstrFile = this.lpstrFile;
				this._helper_struct.lpstrFileTitle = this.lpstrFileTitle;
				this._helper_struct.lpstrFilter = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpstrFilter);
				this._helper_struct.lpstrInitialDir = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpstrInitialDir);
				this._helper_struct.lpstrTitle = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpstrTitle);
				this._helper_struct.nFileExtension = this.nFileExtension;
				this._helper_struct.nFileOffset = this.nFileOffset;
				this._helper_struct.nFilterIndex = this.nFilterIndex;
				this._helper_struct.nMaxCustFilter = this.nMaxCustFilter;
				this._helper_struct.nMaxFile = this.nMaxFile;
				this._helper_struct.nMaxFileTitle = this.nMaxFileTitle;
				// The result is the shared helper itself, not a copy, so later changes to it are
				// seen by getAddr and copyToJavaStruct.
				result = this._helper_struct;
				this._status_field = 0;
			}
			return result;
		}

		[JavaFlags(32772), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// Casts without a type check: an argument of another type throws InvalidCastException,
			// while null is stored as is.
			this._helper_struct = (OPENFILENAME_I.OPENFILENAME_IHelper)_struct_helper;
		}

		[JavaFlags(32777), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			// A null input gives a null result rather than an instance with empty fields.
			if (_obj == null)
			{
				return null;
			}
			// An IntPtr is read through ptrToStruct using this class's type and the result is cast
			// to the helper. Any other argument must already be a helper, or the cast throws.
			OPENFILENAME_I openfilename_I = new OPENFILENAME_I((OPENFILENAME_I.OPENFILENAME_IHelper)((!(_obj is global::System.IntPtr)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(OPENFILENAME_I)), (global::System.IntPtr)_obj)));
			// Passing the instance's own helper makes copyToJavaStruct fill the public fields from
			// it.
			openfilename_I.copyToJavaStruct(openfilename_I._helper_struct);
			return openfilename_I;
		}

		/// <summary>
		/// Sequential layout with Pack=1 places the fields in declaration order with no padding.
		/// CharSet.Auto makes each LPTStr field use the platform's default character width. The
		/// field order here, not the outer class's, fixes the native layout.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32809), global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=global::System.Runtime.InteropServices.CharSet.Auto), global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust"), global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
		public class OPENFILENAME_IHelper
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			public int lStructSize;

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			public int hwndOwner;

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			public int hInstance;

			/// <summary>
			/// In native form this is a pointer to separately marshalled text, not inline
			/// characters.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPTStr)]
			public string lpstrFilter;

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			public int lpstrCustomFilter;

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			public int nMaxCustFilter;

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			public int nFilterIndex;

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			public int lpstrFile;

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			public int nMaxFile;

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			public int lpstrFileTitle;

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			public int nMaxFileTitle;

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPTStr)]
			public string lpstrInitialDir;

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPTStr)]
			public string lpstrTitle;

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			public int Flags;

			/// <summary>
			/// I2 fields take two bytes each; with Pack=1, lpstrDefExt starts directly after the
			/// second one.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I2)]
			public short nFileOffset;

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I2)]
			public short nFileExtension;

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPTStr)]
			public string lpstrDefExt;

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			public int lCustData;

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			public int lpfnHook;

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPTStr)]
			public string lpTemplateName;


			/// <summary>
			/// Leaves every field at zero or null; values arrive through getUrtStruct or
			/// ptrToStruct.
			/// </summary>
			public OPENFILENAME_IHelper()
			{
			}

			/// <summary>
			/// Same shallow clone as the outer class: the ints are copied and the string references
			/// are shared with the new helper.
			/// </summary>
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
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
