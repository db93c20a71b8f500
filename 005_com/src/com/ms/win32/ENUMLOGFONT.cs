/*
 * Holds a font description made of a nested font record plus full-name and style strings, in two
 * forms: public fields, and a sequentially laid-out helper whose strings marshal as fixed-size
 * inline character buffers. getUrtStruct fills the helper, converting the strings with
 * marshalToSystemString and the font through its own getUrtStruct; getAddr then writes the helper
 * to native memory. toJavaStruct and copyToJavaStruct convert helper contents back through
 * marshalToJavaString. A status flag blocks either copy from starting while one is in progress.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using ms = com.ms;
using com.ms.com;
using IJavaStruct = com.ms.vjsharp.@struct.IJavaStruct;
using JavaStructMarshalHelper = com.ms.vjsharp.@struct.JavaStructMarshalHelper;
using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;

namespace com.ms.win32
{
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class ENUMLOGFONT : IJavaStruct
	{
		[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		public class ENUMLOGFONTHelper
		{
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.Struct)]
			public LOGFONT.LOGFONTHelper elfLogFont;
			/// <summary>
			/// An inline buffer of 64 characters rather than a pointer; CharSet.Auto on the layout
			/// decides how wide each character is.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=64)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public string elfFullName;
			/// <summary>
			/// Same inline scheme with a 32-character buffer, so the helper's native size depends
			/// on both constants.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public string elfStyle;

			public ENUMLOGFONTHelper()
			{
			}

			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			public override string ToString()
			{
				return ObjectImpl.jloToString((object)this);
			}
		}

		public LOGFONT elfLogFont;
		public string elfFullName;
		public string elfStyle;
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private ENUMLOGFONTHelper _helper_struct;
		/// <summary>
		/// Set to 1 for the span of a copy and back to 0 afterwards; a nonzero value turns
		/// copyToJavaStruct into a no-op and makes getUrtStruct return the helper unrefreshed.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		public ENUMLOGFONT()
		{
			this._helper_struct = new ENUMLOGFONTHelper();
			this._status_field = 0;
			this.initStructHelper((object)this._helper_struct);
		}

		/// <summary>
		/// Takes the given helper as its store without copying it or calling initStructHelper; the
		/// public fields stay unset until copyToJavaStruct.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ENUMLOGFONT(ENUMLOGFONTHelper _obj)
		{
			this._helper_struct = _obj;
		}

		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public override string ToString()
		{
			return ObjectImpl.jloToString((object)this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			if (_new_data is ENUMLOGFONTHelper)
			{
				if (this._status_field == 0)
				{
					this._status_field = 1;
					ENUMLOGFONTHelper source = (ENUMLOGFONTHelper)_new_data;
					this._helper_struct.elfFullName = source.elfFullName;
					this._helper_struct.elfLogFont = source.elfLogFont;
					this._helper_struct.elfStyle = source.elfStyle;
					this.elfFullName = JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.elfFullName);
					// An existing font object is updated in place; a null one is replaced by a new
					// object built from the nested helper.
					if ((object)this.elfLogFont != (object)null)
					{
						((IJavaStruct)this.elfLogFont).copyToJavaStruct((object)this._helper_struct.elfLogFont);
					}
					else
					{
						this.elfLogFont = (LOGFONT)LOGFONT.toJavaStruct((object)this._helper_struct.elfLogFont);
					}
					this.elfStyle = JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.elfStyle);
					this._status_field = 0;
				}
				return;
			}
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.ENUMLOGFONT+ENUMLOGFONTHelper");
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// Native memory is allocated on first use only and that address is reused afterwards.
			if (this._addr_of_struct_fld.Equals((object)IntPtr.Zero))
			{
				this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ENUMLOGFONTHelper)));
			}
			// Marshals only the helper, so getUrtStruct must run first for public-field edits to
			// reach native memory.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			if (this._status_field != 0)
			{
				return this._helper_struct;
			}
			this._status_field = 1;
			this._helper_struct.elfFullName = (string)JavaStructMarshalHelper.marshalToSystemString(this.elfFullName);
			ENUMLOGFONTHelper fontTarget = this._helper_struct;
			object logFont = this.elfLogFont;
			// When the public font is null, the helper keeps its previous nested font value.
			if (logFont != null)
			{
				fontTarget.elfLogFont = (LOGFONT.LOGFONTHelper)((IJavaStruct)logFont).getUrtStruct();
			}
			this._helper_struct.elfStyle = (string)JavaStructMarshalHelper.marshalToSystemString(this.elfStyle);
			ENUMLOGFONTHelper result = this._helper_struct;
			this._status_field = 0;
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = (ENUMLOGFONTHelper)_struct_helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			// Null yields null and an IntPtr is read from native memory into a new helper; any
			// other object is cast to the helper type and fails if it is something else.
			ENUMLOGFONT result = new ENUMLOGFONT((ENUMLOGFONTHelper)((!(_obj is IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(ENUMLOGFONT)), (IntPtr)_obj)));
			// Copying from its own helper fills the public fields, including a freshly built font
			// object.
			result.copyToJavaStruct(result._helper_struct);
			return result;
		}
	}

}
