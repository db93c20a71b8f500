/*
 * Mirrors a twelve-field window-creation record between public fields and a nested sequential
 * helper that the interop marshaler writes to native memory. toJavaStruct builds a wrapper from a
 * helper or a native pointer, and copyToJavaStruct fills the public fields. getUrtStruct copies
 * them back into the helper, and getAddr marshals the helper into an AllocHGlobal block reused
 * across calls. Integer fields are copied directly in both directions. The two strings pass
 * through JavaStructMarshalHelper instead: marshalToJavaString toward the public fields and
 * marshalToSystemString toward the helper. _status_field is set to 1 for the length of a copy and
 * makes a nested copy call return without copying.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using com.ms.com;
using com.ms.dll;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.@internal;
using java.lang;

namespace com.ms.win32
{
	[JavaStruct(@"com.ms.win32.CREATESTRUCT+CREATESTRUCTHelper")]
	[JavaInterfaces(@"1;com/ms/vjsharp/struct/IJavaStruct;")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class CREATESTRUCT : IJavaStruct
	{
		/// <summary>
		/// Handle- and pointer-like values are plain ints, both here and in the helper, where each
		/// is marshaled as a 4-byte I4.
		/// </summary>
		public int lpCreateParams;
		public int hInstance;
		public int hMenu;
		public int hwndParent;
		public int cy;
		public int cx;
		public int y;
		public int x;
		public int style;
		/// <summary>
		/// These two are never assigned straight across. Each copy direction converts them through
		/// a JavaStructMarshalHelper call.
		/// </summary>
		public string lpszName;
		public string lpszClass;
		public int dwExStyle;
		/// <summary>
		/// The object getAddr marshals. Only the constructors and initStructHelper replace it.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private CREATESTRUCTHelper _helper_struct;
		/// <summary>
		/// 1 while either copy method is running and 0 otherwise. It is reset only after the final
		/// field assignment.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// Zero until the first getAddr call allocates the block. Later calls write into that same
		/// block.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

		/// <summary>
		/// _status_field starts at 0, so the first copy in either direction is not skipped.
		/// </summary>
		public CREATESTRUCT()
		{
			this._helper_struct = new CREATESTRUCTHelper();
			this._status_field = 0;
			initStructHelper(this._helper_struct);
		}

		/// <summary>
		/// Uses the given helper without copying it. The public fields keep their defaults, zeros
		/// and null strings, until copyToJavaStruct runs.
		/// </summary>
		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CREATESTRUCT(CREATESTRUCTHelper _obj)
		{
			this._helper_struct = _obj;
		}

		/// <summary>
		/// ObjectImpl.clone runs first and its result is discarded. The returned copy is shallow
		/// and shares the helper and any allocated block address.
		/// </summary>
		[JavaFlags(4227077)]
		[JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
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

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// A null argument fails this type test and therefore raises IllegalArgumentException,
			// just as an object of another type does.
			if (_new_data is CREATESTRUCTHelper)
			{
				if (this._status_field != 0)
				{
					return ;
				}
				this._status_field = 1;
				CREATESTRUCTHelper createstructhelper = (CREATESTRUCTHelper)(_new_data);
				// The helper is filled from the argument. When toJavaStruct passes this instance's
				// own helper, each of these assignments stores a field into itself.
				this._helper_struct.cx = createstructhelper.cx;
				this._helper_struct.cy = createstructhelper.cy;
				this._helper_struct.dwExStyle = createstructhelper.dwExStyle;
				this._helper_struct.hInstance = createstructhelper.hInstance;
				this._helper_struct.hMenu = createstructhelper.hMenu;
				this._helper_struct.hwndParent = createstructhelper.hwndParent;
				this._helper_struct.lpCreateParams = createstructhelper.lpCreateParams;
				this._helper_struct.lpszClass = createstructhelper.lpszClass;
				this._helper_struct.lpszName = createstructhelper.lpszName;
				this._helper_struct.style = createstructhelper.style;
				this._helper_struct.x = createstructhelper.x;
				this._helper_struct.y = createstructhelper.y;
				// The public fields are then taken from the helper. Ints copy by value, and the
				// two strings go through marshalToJavaString.
				this.cx = this._helper_struct.cx;
				this.cy = this._helper_struct.cy;
				this.dwExStyle = this._helper_struct.dwExStyle;
				this.hInstance = this._helper_struct.hInstance;
				this.hMenu = this._helper_struct.hMenu;
				this.hwndParent = this._helper_struct.hwndParent;
				this.lpCreateParams = this._helper_struct.lpCreateParams;
				this.lpszClass = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpszClass);
				this.lpszName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpszName);
				this.style = this._helper_struct.style;
				this.x = this._helper_struct.x;
				this.y = this._helper_struct.y;
				this._status_field = 0;
				return ;
			}
			else
			{
				throw new java.lang.IllegalArgumentException(@"_new_data doesn't match with com.ms.win32.CREATESTRUCT+CREATESTRUCTHelper");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			if (IntPtr.Equals(this._addr_of_struct_fld, IntPtr.Zero))
			{
				// SizeOf counts nine I4 fields, two string pointers, then one more I4. With 4-byte
				// pointers that is 48 bytes. With 8-byte pointers, the 36 bytes of ints pad to 40,
				// the pointers add 16 and dwExStyle adds 4, giving 60, which rounds to 64 under
				// Pack 8.
				this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(CREATESTRUCTHelper)));
			}
			// Each call marshals the helper again. This writes newly allocated native copies of
			// both strings and stores their pointers in the block. The public fields are not read,
			// so edits to them reach the block only after getUrtStruct.
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			CREATESTRUCT.CREATESTRUCTHelper result;
			// A copy already under way leaves the helper as it is and returns it unchanged.
			if (this._status_field != 0)
			{
				result = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				this._helper_struct.cx = this.cx;
				this._helper_struct.cy = this.cy;
				this._helper_struct.dwExStyle = this.dwExStyle;
				this._helper_struct.hInstance = this.hInstance;
				this._helper_struct.hMenu = this.hMenu;
				this._helper_struct.hwndParent = this.hwndParent;
				this._helper_struct.lpCreateParams = this.lpCreateParams;
				// The public strings are converted by marshalToSystemString before the helper
				// stores them. The int fields need no conversion.
				this._helper_struct.lpszClass = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpszClass);
				this._helper_struct.lpszName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpszName);
				this._helper_struct.style = this.style;
				this._helper_struct.x = this.x;
				this._helper_struct.y = this.y;
				// The helper object itself is returned, so a caller holding it sees later updates
				// made by this method.
				result = this._helper_struct;
				this._status_field = 0;
			}
			return result;
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = (CREATESTRUCTHelper)(_struct_helper);
		}

		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			// null returns null. An IntPtr is read into a helper through ptrToStruct, and any
			// other object is cast to CREATESTRUCTHelper, which throws InvalidCastException for
			// other types.
			CREATESTRUCT createstruct = new CREATESTRUCT(((_obj is System.IntPtr) ? ((global::com.ms.win32.CREATESTRUCT.CREATESTRUCTHelper)(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.CREATESTRUCT)), (System.IntPtr)(_obj)))) : (CREATESTRUCTHelper)(_obj)));
			createstruct.copyToJavaStruct(createstruct._helper_struct);
			return createstruct;
		}

		/// <summary>
		/// CharSet.Auto fixes how LPTStr encodes the two strings. Field order here is the native
		/// order, with cy before cx and y before x, unlike the assignment order in the copy
		/// methods.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 8, Size = 0)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32809)]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class CREATESTRUCTHelper
		{
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int lpCreateParams;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int hInstance;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int hMenu;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int hwndParent;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int cy;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int cx;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int y;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int x;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int style;
			/// <summary>
			/// LPTStr places a pointer to a null-terminated native string in the record, not the
			/// characters themselves.
			/// </summary>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public string lpszName;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public string lpszClass;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int dwExStyle;

			/// <summary>
			/// Same shallow clone as the outer class. The copy shares both string references, which
			/// are immutable.
			/// </summary>
			[JavaFlags(4227077)]
			[JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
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
