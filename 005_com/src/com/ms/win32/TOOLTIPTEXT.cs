/*
 * Mirrors a native record made of a header struct, an int text slot, an inline 80-character text
 * buffer, an instance handle and flags. The nested TOOLTIPTEXTHelper carries the marshalable
 * layout. getUrtStruct copies the public fields into it, getAddr writes it to an unmanaged block,
 * and copyToJavaStruct copies a helper's values back to the public fields. toJavaStruct creates an
 * instance from a helper or a native pointer. The header goes through NMHDR's own conversion
 * methods, _status_field makes re-entrant calls skip their copy, and a finalizer frees the
 * unmanaged block.
 */
using System;
using com.ms.com;
using com.ms.dll;
using com.ms.vjsharp;
using com.ms.win32;

namespace com.ms.win32
{
	/// <summary>
	/// The FullTrust link and inheritance demands apply under code access security. JavaStruct
	/// names the nested helper used for marshaling.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterfaces(new String[]{"1;com/ms/vjsharp/struct/IJavaStruct;"}), global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.TOOLTIPTEXT+TOOLTIPTEXTHelper"), global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"), global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public  class TOOLTIPTEXT
		: global::com.ms.vjsharp.@struct.IJavaStruct
	{
		// May be null. getUrtStruct then leaves the helper's header unchanged, and
		// copyToJavaStruct builds a new NMHDR from it.
		public NMHDR hdr;

		// A plain int that passes through both directions with no conversion.
		public int lpszText;

		// Only the first 79 characters fit in the helper's 80-character buffer once the terminator
		// is counted.
		public string szText;

		public int hinst;

		public int uFlags;

		[global::com.ms.vjsharp.cor.JavaFlags(32898), global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private TOOLTIPTEXTHelper _helper_struct;

		[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private int _status_field;

		[global::System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.IntPtr _addr_of_struct_fld;

		[global::com.ms.vjsharp.cor.JavaFlags(32898), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.NonSerialized]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

		public  TOOLTIPTEXT()
		{
			// This record has no size field, so the constructor only creates and attaches the
			// helper.
			this._helper_struct = new global::com.ms.win32.TOOLTIPTEXT.TOOLTIPTEXTHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32772), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public  TOOLTIPTEXT(TOOLTIPTEXTHelper _obj)
		{
			// Keeps the given helper without copying it. The public fields stay at defaults until
			// copyToJavaStruct fills them.
			this._helper_struct = _obj;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions(new String[]{"1;java/lang/CloneNotSupportedException;"})]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// The returned object is a shallow copy that shares the helper, header object and
			// unmanaged address.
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
			// A null or foreign argument fails this test and throws IllegalArgumentException.
			if (_new_data is TOOLTIPTEXTHelper)
			{
				// A re-entrant call during a copy leaves everything unchanged.
				if (!(0.Equals(this._status_field)))
				{
					return ;
				}
				this._status_field = 1;
				global::com.ms.win32.TOOLTIPTEXT.TOOLTIPTEXTHelper source = ((global::com.ms.win32.TOOLTIPTEXT.TOOLTIPTEXTHelper)_new_data);
				// The header reference is shared between the source helper and this helper, not
				// duplicated.
				this._helper_struct.hdr = source.hdr;
				this._helper_struct.hinst = source.hinst;
				this._helper_struct.lpszText = source.lpszText;
				this._helper_struct.szText = source.szText;
				this._helper_struct.uFlags = source.uFlags;
				global::com.ms.win32.NMHDR hdr = this.hdr;
				// An existing NMHDR is refreshed in place, so other holders of it see the new
				// values.
				if (null != hdr)
				{
					hdr.copyToJavaStruct(this._helper_struct.hdr);
				}
				else
				{
					this.hdr = ((global::com.ms.win32.NMHDR) (global::com.ms.win32.NMHDR.toJavaStruct(this._helper_struct.hdr)));
				}
				this.hinst = this._helper_struct.hinst;
				this.lpszText = this._helper_struct.lpszText;
				// The inline buffer's string is converted to the Java-side string type.
				this.szText = ((string) (global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.szText)));
				this.uFlags = this._helper_struct.uFlags;
				// The flag is cleared only after all fields are copied.
				this._status_field = 0;
				return ;
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.TOOLTIPTEXT+TOOLTIPTEXTHelper");
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual global::System.IntPtr getAddr()
		{
			if (this._addr_of_struct_fld.Equals(global::System.IntPtr.Zero))
			{
				// The block is sized by Marshal.SizeOf of the helper, which includes the inline
				// 80-character buffer.
				this._addr_of_struct_fld = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(global::System.Runtime.InteropServices.Marshal.SizeOf(typeof(global::com.ms.win32.TOOLTIPTEXT.TOOLTIPTEXTHelper)));
			}
			// fDeleteOld is false, so the block is overwritten as is. Public field edits appear
			// here only after getUrtStruct has run.
			global::System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		// Runs when the object is collected. Any pointer previously returned by getAddr is invalid
		// after the block is freed.
		~TOOLTIPTEXT()
		{
			if (!this._addr_of_struct_fld.Equals(global::System.IntPtr.Zero))
			{
				global::System.Runtime.InteropServices.Marshal.FreeHGlobal(this._addr_of_struct_fld);
				this._addr_of_struct_fld = global::System.IntPtr.Zero;
			}
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			// The helper is synced only when idle. A re-entrant call gets it unchanged.
			if (this._status_field.Equals(0))
			{
				this._status_field = 1;
				global::com.ms.win32.TOOLTIPTEXT.TOOLTIPTEXTHelper helper = this._helper_struct;
				global::com.ms.win32.NMHDR hdr = this.hdr;
				// With a null hdr, the helper keeps its previous header, which is null on a new
				// helper.
				if (null != hdr)
				{
					helper.hdr = ((global::com.ms.win32.NMHDR.NMHDRHelper) (hdr.getUrtStruct()));
				}
				this._helper_struct.hinst = this.hinst;
				this._helper_struct.lpszText = this.lpszText;
				// Any trimming to the 80-character buffer happens when the marshaler writes the
				// helper out, not here.
				this._helper_struct.szText = ((string) (global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.szText)));
				this._helper_struct.uFlags = this.uFlags;
				// The value returned is the helper object itself, not a copy.
				object returnvalue_0 = this._helper_struct;
				this._status_field = 0;
				return ((object) (returnvalue_0));
			}
			return this._helper_struct;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void  initStructHelper(object _struct_helper)
		{
			// A wrong type throws InvalidCastException. A null leaves no helper, and later copies
			// then throw NullReferenceException.
			this._helper_struct = ((global::com.ms.win32.TOOLTIPTEXT.TOOLTIPTEXTHelper) (_struct_helper));
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32777), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				// Null input gives null.
				return null;
			}
			else
			{
				// A pointer is read into a helper through ptrToStruct. Any other object must
				// already be a helper, or the cast throws InvalidCastException.
				global::com.ms.win32.TOOLTIPTEXT javaStruct = new global::com.ms.win32.TOOLTIPTEXT((((global::com.ms.win32.TOOLTIPTEXT.TOOLTIPTEXTHelper) ((_obj is System.IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.TOOLTIPTEXT)), ((global::System.IntPtr) (_obj))):_obj))));
				// hdr is null on this new instance, so copyToJavaStruct builds a new NMHDR from
				// the helper's header.
				javaStruct.copyToJavaStruct(javaStruct._helper_struct);
				return ((object) (javaStruct));
			}
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32809), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 8)]
		public class TOOLTIPTEXTHelper
		{
			public TOOLTIPTEXTHelper()
			{
				// hdr starts null and the ints start at zero. szText keeps its default null.
				this.hdr = ((global::com.ms.win32.NMHDR.NMHDRHelper) (null));
				this.lpszText = new System.Int32();
				this.hinst = new System.Int32();
				this.uFlags = new System.Int32();
			}

			/// <summary>
			/// Embedded by value as the first field, so the header's fields open the native record.
			/// </summary>
			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct), global::com.ms.vjsharp.cor.JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public NMHDR.NMHDRHelper hdr;

			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public int lpszText;

			/// <summary>
			/// The 80 characters are stored inline, in the width CharSet.Auto picks. At two bytes
			/// per character that is 160 bytes.
			/// </summary>
			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 80), global::com.ms.vjsharp.cor.JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public string szText;

			[global::com.ms.vjsharp.cor.JavaFlags(32769), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public int hinst;

			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int uFlags;

			[global::com.ms.vjsharp.cor.JavaThrownExceptions(new String[]{"1;java/lang/CloneNotSupportedException;"}), global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				// Shallow copy, so the clone shares the NMHDRHelper reference.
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
