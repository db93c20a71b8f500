/*
 * Keeps icon metrics in two forms: public fields for managed code and a nested helper laid out for
 * native marshaling, with a font record embedded inline. getUrtStruct copies the integers into the
 * helper and asks the LOGFONT object for its own helper. copyToJavaStruct copies the values back
 * and either refills the existing LOGFONT or builds one through LOGFONT.toJavaStruct. getAddr
 * writes the helper, nested font included, into a native buffer allocated once. A shared status
 * flag turns calls that arrive during a copy into early returns. getUrtStruct must run before
 * getAddr for public values to reach native memory.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.dll;
using com.ms.vjsharp.cor;
namespace com.ms.win32
{
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [JavaStruct("com.ms.win32.ICONMETRICS+ICONMETRICSHelper")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
public class ICONMETRICS : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// The parameterless constructor sets this from DllLib.sizeOf(this); copyToJavaStruct
		/// overwrites it with whatever value the helper holds.
		/// </summary>
		public int cbSize;
		
		public int iHorzSpacing;
		
		public int iVertSpacing;
		
		public int iTitleWrap;
		
		/// <summary>
		/// Null until it is assigned or until copyToJavaStruct creates it; getUrtStruct skips the
		/// font while it is null.
		/// </summary>
		public global::com.ms.win32.LOGFONT lfFont;
		
		[JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized()]private global::com.ms.win32.ICONMETRICS.ICONMETRICSHelper _helper_struct;
		
		[JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized()]private int _status_field;
		
		[JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized()]private System.IntPtr _addr_of_struct_fld;
		
		[JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized()]private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		
		public ICONMETRICS()
		{
            // Computed before the helper exists; the helper's own cbSize stays 0 until
            // getUrtStruct copies this value across.
            this.cbSize = global::com.ms.dll.DllLib.sizeOf(this);
			this._helper_struct = new ICONMETRICS.ICONMETRICSHelper();
			this._status_field = (int) ICONMETRICS.NOT_SYNC;
			this.initStructHelper((System.Object) this._helper_struct);
		}
		
		[JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ICONMETRICS(global::com.ms.win32.ICONMETRICS.ICONMETRICSHelper _obj)
		{
			// Neither cbSize nor lfFont is set here; copyToJavaStruct supplies both from the
			// helper.
			this._helper_struct = _obj;
		}
		
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
		    global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
		    return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		[JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void  copyToJavaStruct(System.Object _new_data)
		{
			// A null argument or any other type goes to the exception branch.
			if (_new_data is ICONMETRICS.ICONMETRICSHelper)
			{
				// Reentry guard: returns without copying while another copy holds the flag.
				if (this._status_field != ICONMETRICS.NOT_SYNC)
					return ;
				this._status_field = ICONMETRICS.INITIALIZING;
				ICONMETRICS.ICONMETRICSHelper helper = (ICONMETRICS.ICONMETRICSHelper) _new_data;
				this._helper_struct.cbSize = helper.cbSize;
				this._helper_struct.iHorzSpacing = helper.iHorzSpacing;
				this._helper_struct.iTitleWrap = helper.iTitleWrap;
				this._helper_struct.iVertSpacing = helper.iVertSpacing;
				// Copies the reference to the nested font helper, so when two helpers are involved
				// they end up sharing one font object.
				this._helper_struct.lfFont = helper.lfFont;
				this.cbSize = this._helper_struct.cbSize;
				this.iHorzSpacing = this._helper_struct.iHorzSpacing;
				this.iTitleWrap = this._helper_struct.iTitleWrap;
				this.iVertSpacing = this._helper_struct.iVertSpacing;
				global::com.ms.win32.LOGFONT uLfFont;
				// An existing LOGFONT is refilled in place, so any other references to it see the
				// new values.
				if (this.lfFont != null)
				{
                    uLfFont = lfFont;
					uLfFont.copyToJavaStruct(this._helper_struct.lfFont);
				}
				else
				{
					// With no LOGFONT yet, which is the case for every instance built by
					// toJavaStruct, a new one is created from the nested helper.
					uLfFont = (global::com.ms.win32.LOGFONT) global::com.ms.win32.LOGFONT.toJavaStruct(this._helper_struct.lfFont);
					this.lfFont = uLfFont;
				}
				this._status_field = ICONMETRICS.NOT_SYNC;
			}
			else
               throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.ICONMETRICS+ICONMETRICSHelper");
		}
		
		/// <summary>
		/// Allocates native memory for the helper once and reuses that address. The whole layout,
		/// including the embedded font, is rewritten into it on every call.
		/// </summary>
		[JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr()
		{
			if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero) == true)
			{
				// Marshal.SizeOf counts the four integers plus the whole embedded font layout.
				this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(global::com.ms.win32.ICONMETRICS.ICONMETRICSHelper)));
			}
            // Because the font is embedded inline, its fields are written into the same block
            // right after iTitleWrap.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		
		[JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.Object getUrtStruct()
		{
			// During a copy the helper is returned without being refreshed.
			if (this._status_field != ICONMETRICS.NOT_SYNC)
				return this._helper_struct;
			this._status_field = ICONMETRICS.INITIALIZING;
			this._helper_struct.cbSize = this.cbSize;
			this._helper_struct.iHorzSpacing = this.iHorzSpacing;
			this._helper_struct.iTitleWrap = this.iTitleWrap;
			this._helper_struct.iVertSpacing = this.iVertSpacing;
			global::com.ms.win32.LOGFONT uLfFont;
			ICONMETRICS.ICONMETRICSHelper iconMetricsHelper = this._helper_struct;
			uLfFont = lfFont;
			// When lfFont is null, the helper keeps whatever font helper it already held.
			if (uLfFont != null)
				iconMetricsHelper.lfFont = (global::com.ms.win32.LOGFONT.LOGFONTHelper) uLfFont.getUrtStruct();
			System.Object result = this._helper_struct;
			this._status_field = ICONMETRICS.NOT_SYNC;
			
			return result;
		}
		
		[JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void  initStructHelper(System.Object _struct_helper)
		{
            // Throws InvalidCastException for any object that is not this helper type.
            this._helper_struct = (ICONMETRICS.ICONMETRICSHelper)_struct_helper;
		}
		
		[JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Object toJavaStruct(System.Object _obj)
		{
			// A null input returns null.
			if (_obj == null)
				return null;
			// For an IntPtr, ptrToStruct reads the whole layout, nested font included, into a new
			// helper; other input is cast directly.
			ICONMETRICS javaStruct = new ICONMETRICS((global::com.ms.win32.ICONMETRICS.ICONMETRICSHelper) ((_obj is System.IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(ICONMETRICS)), ((System.IntPtr) _obj)):_obj));
			// The new instance has no LOGFONT yet, so this call also creates one from the nested
			// helper.
			javaStruct.copyToJavaStruct(javaStruct._helper_struct);
			return javaStruct;
		}
		
		
		private const System.Int32 NOT_SYNC = 0;
		
		private const System.Int32 INITIALIZING = 1;
		
		/// <summary>
		/// Fields are laid out in declared order, with the font record following the four integers.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=8, CharSet=CharSet.Auto)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32809)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
public class ICONMETRICSHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
            public int cbSize;
			
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
            public int iHorzSpacing;
			
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
            public int iVertSpacing;
			
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
            public int iTitleWrap;
			
			/// <summary>
			/// Marshaled inline as a nested structure, not as a pointer.
			/// </summary>
			[MarshalAs(UnmanagedType.Struct)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
            public global::com.ms.win32.LOGFONT.LOGFONTHelper lfFont;
			
			public ICONMETRICSHelper()
			{}
			
			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			
			
			[JavaFlags(4227073)]
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	
	}
}
