/*
 * Mirrors a native tool record as a class with public fields and keeps a marshalable twin, the
 * nested TOOLINFOHelper, next to it. getUrtStruct pushes the public fields into the helper.
 * getAddr writes the helper into an unmanaged block that it allocates on first use.
 * copyToJavaStruct pulls a helper's values back out into the public fields, and toJavaStruct
 * builds an instance from a helper or a native pointer by wrapping the helper and then calling
 * copyToJavaStruct. Both copy directions share _status_field as a busy flag, and the nested rect
 * goes through RECT's own conversion methods each way.
 */
using System;
using com.ms.com;
using com.ms.dll;
using com.ms.vjsharp;
using com.ms.win32;

namespace com.ms.win32
{
	/// <summary>
	/// Under code access security, the FullTrust link and inheritance demands apply to code that
	/// binds to or derives from this type. JavaStruct names the nested helper that carries the
	/// native layout.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterfaces(new String[]{"1;com/ms/vjsharp/struct/IJavaStruct;"}), global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.TOOLINFO+TOOLINFOHelper"), global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"), global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public  class TOOLINFO
		: global::com.ms.vjsharp.@struct.IJavaStruct
	{
		// The default constructor sets this to 40. Instances made by toJavaStruct take whatever
		// value the source helper held instead.
		public int cbSize;

		public int uFlags;

		public int hwnd;

		public int uId;

		// May be null. If so, getUrtStruct leaves the helper's rect as it was, and
		// copyToJavaStruct creates a new RECT from the helper's rect.
		public global::com.ms.win32.RECT rect;

		public int hinst;

		// Held as a plain int, so the value passes through both copy directions unchanged, with no
		// string conversion.
		public int lpszText;

		[global::System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private TOOLINFOHelper _helper_struct;

		[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private int _status_field;

		[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private System.IntPtr _addr_of_struct_fld;

		[global::System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

		public  TOOLINFO()
		{
			// Size field the native side reads to identify the record layout; it must match the
			// marshaled helper. With six 4-byte slots plus a 16-byte rectangle this gives
			// 4*6 + 16 = 40.
			this.cbSize = 40;
			// The helper is created before initStructHelper attaches it, and the busy flag starts
			// idle.
			this._helper_struct = new global::com.ms.win32.TOOLINFO.TOOLINFOHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32772), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public  TOOLINFO(TOOLINFOHelper _obj)
		{
			// Wraps the given helper without copying it, setting cbSize or filling the public
			// fields. toJavaStruct calls copyToJavaStruct afterwards to fill them.
			this._helper_struct = _obj;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions(new String[]{"1;java/lang/CloneNotSupportedException;"})]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// The returned copy comes from base.MemberwiseClone and is shallow, so the clone
			// shares this object's helper, rect and unmanaged address.
			return base.MemberwiseClone();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// A null argument fails this test as well and ends in the IllegalArgumentException
			// branch.
			if (_new_data is TOOLINFOHelper)
			{
				// Reached only by a re-entrant call while a copy is under way; nothing is changed.
				if (!(0.Equals(this._status_field)))
				{
					return ;
				}
				this._status_field = 1;
				// In stage one, the source helper is copied into this object's helper. When
				// toJavaStruct passes the object's own helper, these lines are self-assignments.
				global::com.ms.win32.TOOLINFO.TOOLINFOHelper source = ((global::com.ms.win32.TOOLINFO.TOOLINFOHelper)_new_data);
				this._helper_struct.cbSize = source.cbSize;
				this._helper_struct.hinst = source.hinst;
				this._helper_struct.hwnd = source.hwnd;
				this._helper_struct.lpszText = source.lpszText;
				// Copies a reference, so afterwards both helpers share one RECTHelper object.
				this._helper_struct.rect = source.rect;
				this._helper_struct.uFlags = source.uFlags;
				this._helper_struct.uId = source.uId;
				// In stage two, the staged values are moved out to the public fields.
				this.cbSize = this._helper_struct.cbSize;
				this.hinst = this._helper_struct.hinst;
				this.hwnd = this._helper_struct.hwnd;
				this.lpszText = this._helper_struct.lpszText;
				global::com.ms.win32.RECT toolRect = this.rect;
				// An existing RECT is updated in place, so other holders of that object see the
				// new values. Only a null rect is replaced by a new one.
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
				// Reset to idle only after every field has been copied.
				this._status_field = 0;
				return ;
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.TOOLINFO+TOOLINFOHelper");
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual global::System.IntPtr getAddr()
		{
			if (this._addr_of_struct_fld.Equals(global::System.IntPtr.Zero))
			{
				// The block is sized by Marshal.SizeOf of the helper layout.
				this._addr_of_struct_fld = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(global::System.Runtime.InteropServices.Marshal.SizeOf(typeof(global::com.ms.win32.TOOLINFO.TOOLINFOHelper)));
			}
			// With fDeleteOld false, the block is overwritten without releasing anything it held
			// before. The helper is written exactly as it stands.
			global::System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			// The helper is refreshed only when idle. A re-entrant call falls through and receives
			// the helper unsynced.
			if (this._status_field.Equals(0))
			{
				this._status_field = 1;
				// Each public field is copied across. The object returned is the helper itself,
				// not a copy.
				this._helper_struct.cbSize = this.cbSize;
				this._helper_struct.hinst = this.hinst;
				this._helper_struct.hwnd = this.hwnd;
				this._helper_struct.lpszText = this.lpszText;
				global::com.ms.win32.TOOLINFO.TOOLINFOHelper helper = this._helper_struct;
				global::com.ms.win32.RECT toolRect = this.rect;
				// With a null rect, the helper keeps its previous rect, which is null on a freshly
				// built helper.
				if (null != toolRect)
				{
					helper.rect = ((global::com.ms.win32.RECT.RECTHelper) (toolRect.getUrtStruct()));
				}
				this._helper_struct.uFlags = this.uFlags;
				this._helper_struct.uId = this.uId;
				object returnvalue_0 = this._helper_struct;
				this._status_field = 0;
				return ((object) (returnvalue_0));
			}
			return this._helper_struct;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void  initStructHelper(object _struct_helper)
		{
			// A helper of another type throws InvalidCastException from this cast. A null is
			// accepted and leaves no helper, so later copies throw NullReferenceException.
			this._helper_struct = ((global::com.ms.win32.TOOLINFO.TOOLINFOHelper) (_struct_helper));
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				// A null input gives a null result.
				return null;
			}
			else
			{
				// An IntPtr is read into a helper through JavaStructMarshalHelper.ptrToStruct. Any
				// other object is cast directly and throws InvalidCastException if it is not a
				// helper.
				global::com.ms.win32.TOOLINFO javaStruct = new global::com.ms.win32.TOOLINFO((((global::com.ms.win32.TOOLINFO.TOOLINFOHelper) ((_obj is System.IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.TOOLINFO)), ((global::System.IntPtr) (_obj))):_obj))));
				// Fills the public fields from the wrapped helper. rect is still null on this
				// fresh instance, so a new RECT is built from the helper's rect.
				javaStruct.copyToJavaStruct(javaStruct._helper_struct);
				return ((object) (javaStruct));
			}
		}

		// Fields must stay in this order and at these marshal types; the native layout and the
		// 40-byte cbSize depend on it.
		[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8), global::com.ms.vjsharp.cor.JavaFlags(32809), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public class TOOLINFOHelper
		{
			public TOOLINFOHelper()
			{
				// All ints start at zero and rect starts null. cbSize is not set here, so a helper
				// built directly carries 0.
				this.cbSize = new System.Int32();
				this.uFlags = new System.Int32();
				this.hwnd = new System.Int32();
				this.uId = new System.Int32();
				this.rect = ((global::com.ms.win32.RECT.RECTHelper) (null));
				this.hinst = new System.Int32();
				this.lpszText = new System.Int32();
			}

			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public int cbSize;

			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int uFlags;

			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public int hwnd;

			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int uId;

			/// <summary>
			/// Marshaled as an embedded struct, so the rectangle's fields sit inline in the native
			/// record rather than behind a pointer.
			/// </summary>
			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct), global::com.ms.vjsharp.cor.JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public RECT.RECTHelper rect;

			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int hinst;

			/// <summary>
			/// As an I4, the native slot holds exactly the int value stored in the managed field.
			/// </summary>
			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public int lpszText;

			[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions(new String[]{"1;java/lang/CloneNotSupportedException;"})]
			public virtual object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				// Shallow copy, so the clone shares the same RECTHelper reference.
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
