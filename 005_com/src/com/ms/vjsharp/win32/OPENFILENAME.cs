/*
 * Carries a twenty-field file-dialog record between managed code and native memory. OPENFILENAME
 * exposes public fields for callers, and the nested OPENFILENAMEHelper holds the same values in a
 * byte-packed sequential layout the marshaler can copy. A caller fills the public fields,
 * getUrtStruct copies them into the helper, and getAddr pins that helper and writes its marshaled
 * form to its own address for a native call. Results come back either through toJavaStruct, which
 * reads a pointer or helper into a new instance, or through copyToJavaStruct, which refreshes both
 * sides from a helper. _status_field blocks a second copy while one is in progress.
 */
using System;

namespace com.ms.vjsharp.win32
{
	using global::System.ComponentModel;
	using global::System.Diagnostics;
	using global::System.Runtime.InteropServices;
	using global::com.ms.vjsharp.cor;
	using global::com.ms.vjsharp.lang;
	using global::com.ms.vjsharp.@struct;
	
	/// <summary>
	/// This class represents a Microsoft VJ# non-blittable structure type <c>OPENFILENAME</c>. </summary>
	/// <seealso cref = "com.ms.vjsharp.struct.IJavaStruct"/>
	/// <seealso cref = "com.ms.vjsharp.struct.JavaStructMarshalHelper"/>
	
	[JavaFlags(4130)]
	[JavaStruct("com.ms.vjsharp.win32.OPENFILENAME+OPENFILENAMEHelper"), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	
	internal class OPENFILENAME : IJavaStruct
	{
		/// <summary>
		/// Public mirror of the helper's fields. Every field, the lpstr ones included, is a plain
		/// integer, so the copies in this class move numbers only. Edits reach the helper only
		/// through getUrtStruct.
		/// </summary>
		public int lStructSize;
		
		public int hwndOwner;
		
		public int hInstance;
		
		public int lpstrFilter;
		
		public int lpstrCustomFilter;
		
		public int nMaxCustFilter;
		
		public int nFilterIndex;
		
		public int lpstrFile;

		public int nMaxFile;

		public int lpstrFileTitle;

		public int nMaxFileTitle;

		public int lpstrInitialDir;

		public int lpstrTitle;

		public int Flags;

		/// <summary>
		/// These are the only two-byte fields. They are short on both sides, so copying needs no
		/// casts.
		/// </summary>
		public short nFileOffset;

		public short nFileExtension;

		public int lpstrDefExt;

		public int lCustData;

		public int lpfnHook;

		public int lpTemplateName;


		/// <summary>
		/// Marshalable twin of the public fields; getAddr pins and reuses this exact object.
		/// </summary>
		[System.NonSerialized, JavaFlags(32898), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private OPENFILENAMEHelper _helper_struct;

		/// <summary>
		/// Zero when idle and one while a copy runs. When it is nonzero, copyToJavaStruct returns
		/// without copying and getUrtStruct returns the helper without refreshing it.
		/// </summary>
		[System.NonSerialized, JavaFlags(32898), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;

		/// <summary>
		/// Zero until the first getAddr call, which stores the pinned helper's address here.
		/// </summary>
		[System.NonSerialized, JavaFlags(32898), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld = IntPtr.Zero;
		
		[System.NonSerialized, JavaFlags(32898), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		
		/// <summary>
		/// Presets three public fields and then creates a helper whose fields all start at zero.
		/// The presets reach the helper only when getUrtStruct runs, so calling getAddr first would
		/// marshal zeros for them.
		/// </summary>
		[JavaFlags(4098)]
		public OPENFILENAME()
		{
			// 76 is the marshaled size of OPENFILENAMEHelper: fourteen ints (56 bytes), two shorts
			// (4 bytes) and four more ints (16 bytes), with Pack 1 adding no padding.
			lStructSize = 76;
			// Default capacity values for nMaxFile and nMaxFileTitle. This class stores them only
			// as numbers and allocates no buffer.
			nMaxFile = 260;
			nMaxFileTitle = 260;
			_helper_struct = new OPENFILENAMEHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		
		/// <summary>
		/// Wraps an existing helper without copying it. The default constructor's presets are
		/// skipped here, so every public field, lStructSize included, stays zero until
		/// copyToJavaStruct runs, which toJavaStruct does right after.
		/// </summary>
		[JavaFlags(32772), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public OPENFILENAME(OPENFILENAMEHelper _obj)
		{
			_helper_struct = _obj;
		}
		
		/// <summary>
		/// Hides object.MemberwiseClone to expose a public shallow copy. The runtime helper call
		/// runs first and its result is discarded. The copy shares this instance's helper object,
		/// stored address and handle value.
		/// </summary>
		[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		/// <summary>
		/// Delegates text formatting to the runtime's ObjectImpl helper instead of object.ToString.
		/// </summary>
		[JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		/// <summary>
		/// Takes only a helper; null or any other type throws IllegalArgumentException. Values go
		/// into this instance's helper first and then from it into the public fields. When
		/// toJavaStruct passes the instance's own helper, the first block copies each field onto
		/// itself and only the second block changes anything.
		/// </summary>
		[JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void  copyToJavaStruct(System.Object _new_data)
		{
			if (_new_data is OPENFILENAMEHelper)
			{
				// Returns quietly while another copy holds the guard, so neither side is
				// overwritten partway through.
				if (_status_field != 0)
					return ;
				
				_status_field = 1 ;
				
				OPENFILENAMEHelper _obj;
				
				_obj = (OPENFILENAMEHelper) _new_data;
				// These assignments are sorted by name, not by layout order; only the set of
				// fields matters. A field added to the helper must also be added to this block,
				// the mirror block below and getUrtStruct.
				_helper_struct.Flags = _obj.Flags;
				_helper_struct.hInstance = _obj.hInstance;
				_helper_struct.hwndOwner = _obj.hwndOwner;
				_helper_struct.lCustData = _obj.lCustData;
				_helper_struct.lStructSize = _obj.lStructSize;
				_helper_struct.lpTemplateName = _obj.lpTemplateName;
				_helper_struct.lpfnHook = _obj.lpfnHook;
				_helper_struct.lpstrCustomFilter = _obj.lpstrCustomFilter;
				_helper_struct.lpstrDefExt = _obj.lpstrDefExt;
				_helper_struct.lpstrFile = _obj.lpstrFile;
				_helper_struct.lpstrFileTitle = _obj.lpstrFileTitle;
				_helper_struct.lpstrFilter = _obj.lpstrFilter;
				_helper_struct.lpstrInitialDir = _obj.lpstrInitialDir;
				_helper_struct.lpstrTitle = _obj.lpstrTitle;
				_helper_struct.nFileExtension = _obj.nFileExtension;
				_helper_struct.nFileOffset = _obj.nFileOffset;
				_helper_struct.nFilterIndex = _obj.nFilterIndex;
				_helper_struct.nMaxCustFilter = _obj.nMaxCustFilter;
				_helper_struct.nMaxFile = _obj.nMaxFile;
				_helper_struct.nMaxFileTitle = _obj.nMaxFileTitle;
				// Copies the refreshed helper into the public fields, which is the step that makes
				// native results visible to callers.
				Flags = _helper_struct.Flags;
				hInstance = _helper_struct.hInstance;
				hwndOwner = _helper_struct.hwndOwner;
				lCustData = _helper_struct.lCustData;
				lStructSize = _helper_struct.lStructSize;
				lpTemplateName = _helper_struct.lpTemplateName;
				lpfnHook = _helper_struct.lpfnHook;
				lpstrCustomFilter = _helper_struct.lpstrCustomFilter;
				lpstrDefExt = _helper_struct.lpstrDefExt;
				lpstrFile = _helper_struct.lpstrFile;
				lpstrFileTitle = _helper_struct.lpstrFileTitle;
				lpstrFilter = _helper_struct.lpstrFilter;
				lpstrInitialDir = _helper_struct.lpstrInitialDir;
				lpstrTitle = _helper_struct.lpstrTitle;
				nFileExtension = _helper_struct.nFileExtension;
				nFileOffset = _helper_struct.nFileOffset;
				nFilterIndex = _helper_struct.nFilterIndex;
				nMaxCustFilter = _helper_struct.nMaxCustFilter;
				nMaxFile = _helper_struct.nMaxFile;
				nMaxFileTitle = _helper_struct.nMaxFileTitle;
				
				// Releases the guard so later copies in either direction can run.
				_status_field = 0 ;
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.OPENFILENAME+OPENFILENAMEHelper");
			}
		}
		
		/// <summary>
		/// Marshals the helper only, not the public fields. A caller that changed those fields, the
		/// constructor presets included, must call getUrtStruct before this one, or the native
		/// memory will not see the changes.
		/// </summary>
		[JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// Zero means the helper is not yet pinned. The first call pins it with a GCHandle and
			// keeps its address, and later calls reuse both.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_gc_handle_fld = global::System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, global::System.Runtime.InteropServices.GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Rewrites the 76-byte record at the pinned address on every call; false skips freeing
			// any earlier native contents.
			global::System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		
		/// <summary>
		/// Refreshes the helper from the public fields and returns the helper object itself, not a
		/// copy, so anyone holding the result sees later refreshes.
		/// </summary>
		[JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			OPENFILENAMEHelper _obj;
			
			// While a copy holds the guard, the helper is returned as it stands.
			if (_status_field != 0)
			{
				_obj = _helper_struct;
			}
			else
			{
				_status_field = 1 ;
				
				_helper_struct.Flags = Flags;
				_helper_struct.hInstance = hInstance;
				_helper_struct.hwndOwner = hwndOwner;
				_helper_struct.lCustData = lCustData;
				_helper_struct.lStructSize = lStructSize;
				_helper_struct.lpTemplateName = lpTemplateName;
				_helper_struct.lpfnHook = lpfnHook;
				_helper_struct.lpstrCustomFilter = lpstrCustomFilter;
				_helper_struct.lpstrDefExt = lpstrDefExt;
				_helper_struct.lpstrFile = lpstrFile;
				_helper_struct.lpstrFileTitle = lpstrFileTitle;
				_helper_struct.lpstrFilter = lpstrFilter;
				_helper_struct.lpstrInitialDir = lpstrInitialDir;
				_helper_struct.lpstrTitle = lpstrTitle;
				_helper_struct.nFileExtension = nFileExtension;
				_helper_struct.nFileOffset = nFileOffset;
				_helper_struct.nFilterIndex = nFilterIndex;
				_helper_struct.nMaxCustFilter = nMaxCustFilter;
				_helper_struct.nMaxFile = nMaxFile;
				_helper_struct.nMaxFileTitle = nMaxFileTitle;
				_obj = _helper_struct;
				
				_status_field = 0 ;
			}
			return _obj;
		}

		/// <summary>
		/// Stores the reference as given; a non-OPENFILENAMEHelper argument fails the cast with
		/// InvalidCastException.
		/// </summary>
		[JavaFlags(32772), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			_helper_struct = (OPENFILENAMEHelper) _struct_helper;
		}
		
		/// <summary>
		/// Null gives null. An IntPtr or a helper becomes a new OPENFILENAME whose public fields
		/// match it, and any other type fails a cast.
		/// </summary>
		[JavaFlags(32777), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Object  toJavaStruct(System.Object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			else
			{
				OPENFILENAME _output_struct;
				
				// An IntPtr is read into a fresh helper through
				// JavaStructMarshalHelper.ptrToStruct, using this class's type. A helper argument
				// is used directly and stays shared with the caller.
				_output_struct = new OPENFILENAME(_obj is System.IntPtr ? (OPENFILENAMEHelper) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(global::java.lang.Class.FromType(typeof(OPENFILENAME)), (System.IntPtr) _obj) : (OPENFILENAMEHelper) _obj);
				// Fills the public fields from the helper; without this step the wrapping
				// constructor leaves them all zero.
				_output_struct.copyToJavaStruct(_output_struct._helper_struct);
				return _output_struct;
			}
		}
		
		/// <summary>
		/// Pack 1 in declaration order places lStructSize at offset 0, Flags at 52, nFileOffset at
		/// 56, nFileExtension at 58, lpstrDefExt at 60 and lpTemplateName at 72, ending at 76. The
		/// Unicode CharSet has no effect because no field is a string or char.
		/// </summary>
		[JavaFlags(36906), StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = global::System.Runtime.InteropServices.CharSet.Unicode, Pack = 1), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		internal class OPENFILENAMEHelper
		{
				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int lStructSize;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int hwndOwner;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int hInstance;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int lpstrFilter;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int lpstrCustomFilter;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int nMaxCustFilter;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int nFilterIndex;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int lpstrFile;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int nMaxFile;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int lpstrFileTitle;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int nMaxFileTitle;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int lpstrInitialDir;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int lpstrTitle;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int Flags;

				/// <summary>
				/// I2 keeps these two fields two bytes wide in native memory, so the four-byte
				/// fields after them start at offset 60.
				/// </summary>
				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I2), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public short nFileOffset;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I2), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public short nFileExtension;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int lpstrDefExt;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int lCustData;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int lpfnHook;

				[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				public int lpTemplateName;

			/// <summary>
			/// Same public shallow copy as the outer class; the copy is a separate helper whose
			/// fields hold the same values.
			/// </summary>
			[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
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
