/*
 * Mirrors a native tool record whose text is a real string and which ends with an extra int,
 * lParam. The nested TOOLINFO_THelper holds the marshalable layout and declares the text as
 * LPTStr, so native code sees a pointer to characters in the width that CharSet.Auto selects.
 * getUrtStruct copies the public fields into the helper, converting the text with
 * marshalToSystemString, and getAddr writes the helper to unmanaged memory. copyToJavaStruct
 * copies a helper back out with marshalToJavaString, and toJavaStruct wraps a helper or a native
 * pointer and then runs copyToJavaStruct. _status_field marks a copy in progress so that a
 * re-entrant call in either direction returns early.
 */
using System;
using com.ms.com;
using com.ms.dll;
using com.ms.vjsharp;
using com.ms.win32;

namespace com.ms.win32
{
	/// <summary>
	/// The FullTrust link and inheritance demands apply to callers and subclasses under code access
	/// security. JavaStruct ties this class to its nested helper.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.TOOLINFO_T+TOOLINFO_THelper"), global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"), global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"), global::com.ms.vjsharp.cor.JavaInterfaces(new String[]{"1;com/ms/vjsharp/struct/IJavaStruct;"})]
	public  class TOOLINFO_T
		: global::com.ms.vjsharp.@struct.IJavaStruct
	{
		// 44 from the default constructor. When built by toJavaStruct, it holds whatever the
		// source helper carried.
		public int cbSize;

		public int uFlags;

		public int hwnd;

		public int uId;

		// May be null, in which case getUrtStruct keeps the helper's old rect and copyToJavaStruct
		// creates a new RECT.
		public global::com.ms.win32.RECT rect;

		public int hinst;

		// Never assigned straight to the helper. Each direction converts it through
		// JavaStructMarshalHelper.
		public string lpszText;

		// An int with no counterpart in TOOLINFO, copied in both directions like the other ints.
		public int lParam;

		[global::System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private TOOLINFO_THelper _helper_struct;

		[global::System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;

		[global::com.ms.vjsharp.cor.JavaFlags(32898), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.NonSerialized]
		private System.IntPtr _addr_of_struct_fld;

		[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

		public  TOOLINFO_T()
		{
			// Four more than TOOLINFO's 40, since this helper has one extra I4 field, lParam, at
			// its end.
			this.cbSize = 44;
			this._helper_struct = new global::com.ms.win32.TOOLINFO_T.TOOLINFO_THelper();
			this._status_field = 0;
			// The helper must be attached before any copy method runs, because each one
			// dereferences it.
			this.initStructHelper(this._helper_struct);
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32772), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public  TOOLINFO_T(TOOLINFO_THelper _obj)
		{
			// Stores the helper as given. cbSize and the public fields stay at their defaults
			// until copyToJavaStruct runs.
			this._helper_struct = _obj;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions(new String[]{"1;java/lang/CloneNotSupportedException;"})]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// Shallow copy: clone and original share one helper, so getUrtStruct on either changes
			// what the other's getAddr writes.
			return base.MemberwiseClone();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// Null or any other type fails this test and reaches the IllegalArgumentException.
			if (_new_data is TOOLINFO_THelper)
			{
				// A re-entrant call during a copy returns here and leaves every field untouched.
				if (!(0.Equals(this._status_field)))
				{
					return ;
				}
				this._status_field = 1;
				// Stage one copies the source helper into this helper. When toJavaStruct passes
				// the object's own helper, this does nothing. Both string and rect references are
				// shared, not duplicated.
				global::com.ms.win32.TOOLINFO_T.TOOLINFO_THelper source = ((global::com.ms.win32.TOOLINFO_T.TOOLINFO_THelper)_new_data);
				this._helper_struct.cbSize = source.cbSize;
				this._helper_struct.hinst = source.hinst;
				this._helper_struct.hwnd = source.hwnd;
				this._helper_struct.lParam = source.lParam;
				this._helper_struct.lpszText = source.lpszText;
				this._helper_struct.rect = source.rect;
				this._helper_struct.uFlags = source.uFlags;
				this._helper_struct.uId = source.uId;
				// Stage two moves the staged values into the public fields.
				this.cbSize = this._helper_struct.cbSize;
				this.hinst = this._helper_struct.hinst;
				this.hwnd = this._helper_struct.hwnd;
				this.lParam = this._helper_struct.lParam;
				// The helper string is converted to the Java-side string type rather than assigned
				// directly.
				this.lpszText = ((string) (global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpszText)));
				global::com.ms.win32.RECT toolRect = this.rect;
				// An existing RECT is refreshed in place. Only when none exists is a new one built
				// from the helper.
				if (null != toolRect)
				{
					toolRect.copyToJavaStruct(this._helper_struct.rect);
				}
				else
				{
					this.rect = ((global::com.ms.win32.RECT) (global::com.ms.win32.RECT.toJavaStruct(this._helper_struct.rect)));
				}
				this.uFlags = this._helper_struct.uFlags;
				this.uId = this._helper_struct.uId;
				// The flag returns to idle only after the last field is copied.
				this._status_field = 0;
				return ;
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.TOOLINFO_T+TOOLINFO_THelper");
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual global::System.IntPtr getAddr()
		{
			if (this._addr_of_struct_fld.Equals(global::System.IntPtr.Zero))
			{
				// Sized by Marshal.SizeOf of the helper layout, which counts lpszText as a
				// pointer.
				this._addr_of_struct_fld = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(global::System.Runtime.InteropServices.Marshal.SizeOf(typeof(TOOLINFO_THelper)));
			}
			// Because lpszText is marshaled as LPTStr, the block receives a pointer to a native
			// copy of the text, not the characters themselves. Public field edits show up here
			// only after getUrtStruct.
			global::System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			// Syncs only when idle. Otherwise the helper is returned as it already is.
			if (this._status_field.Equals(0))
			{
				this._status_field = 1;
				this._helper_struct.cbSize = this.cbSize;
				this._helper_struct.hinst = this.hinst;
				this._helper_struct.hwnd = this.hwnd;
				this._helper_struct.lParam = this.lParam;
				// marshalToSystemString produces the string the interop marshaler writes out for
				// the LPTStr field.
				this._helper_struct.lpszText = ((string) (global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpszText)));
				global::com.ms.win32.TOOLINFO_T.TOOLINFO_THelper helper = this._helper_struct;
				global::com.ms.win32.RECT toolRect = this.rect;
				// With a null rect, the helper's rect stays as it was.
				if (null != toolRect)
				{
					helper.rect = ((global::com.ms.win32.RECT.RECTHelper) (toolRect.getUrtStruct()));
				}
				this._helper_struct.uFlags = this.uFlags;
				this._helper_struct.uId = this.uId;
				// The returned object is the helper itself, so changes made to it through this
				// reference affect this instance.
				object returnvalue_0 = this._helper_struct;
				this._status_field = 0;
				return ((object) (returnvalue_0));
			}
			return this._helper_struct;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void  initStructHelper(object _struct_helper)
		{
			// A wrong type throws InvalidCastException. A null leaves no helper, so later copies
			// throw NullReferenceException.
			this._helper_struct = ((global::com.ms.win32.TOOLINFO_T.TOOLINFO_THelper) (_struct_helper));
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			// Null input returns null.
			if (_obj == null)
			{
				return null;
			}
			else
			{
				// A pointer goes through ptrToStruct to produce a helper. Any other non-null
				// object must already be a helper, or the cast throws.
				global::com.ms.win32.TOOLINFO_T javaStruct = new global::com.ms.win32.TOOLINFO_T((((global::com.ms.win32.TOOLINFO_T.TOOLINFO_THelper) ((_obj is System.IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.TOOLINFO_T)), ((global::System.IntPtr) (_obj))):_obj))));
				// Fills the public fields. On this fresh instance, rect is null, so a new RECT is
				// created from the helper's rect.
				javaStruct.copyToJavaStruct(javaStruct._helper_struct);
				return ((object) (javaStruct));
			}
		}

		// Sequential layout with Pack 8 fixes the field order. CharSet.Auto decides the character
		// width of the LPTStr text.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 8), global::com.ms.vjsharp.cor.JavaFlags(32809)]
		public class TOOLINFO_THelper
		{
			public TOOLINFO_THelper()
			{
				// Ints start at zero and references at null. A null lpszText is written to native
				// memory as a null pointer.
				this.cbSize = new System.Int32();
				this.uFlags = new System.Int32();
				this.hwnd = new System.Int32();
				this.uId = new System.Int32();
				this.rect = ((global::com.ms.win32.RECT.RECTHelper) (null));
				this.hinst = new System.Int32();
				this.lpszText = null;
				this.lParam = new System.Int32();
			}

			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public int cbSize;

			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public int uFlags;

			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int hwnd;

			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public int uId;

			/// <summary>
			/// Embedded by value, so the rectangle's fields lie inline between uId and hinst.
			/// </summary>
			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public RECT.RECTHelper rect;

			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int hinst;

			/// <summary>
			/// The native record holds a pointer to a null-terminated string, not inline
			/// characters.
			/// </summary>
			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPTStr), global::com.ms.vjsharp.cor.JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public string lpszText;

			/// <summary>
			/// Declared last, so it occupies the final slot after the text pointer.
			/// </summary>
			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public int lParam;

			[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions(new String[]{"1;java/lang/CloneNotSupportedException;"})]
			public virtual object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				// Shallow copy, so the clone shares the string and RECTHelper references.
				return base.MemberwiseClone();
			}

			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
