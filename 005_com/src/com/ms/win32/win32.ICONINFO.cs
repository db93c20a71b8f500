/*
 * Keeps an icon description in two forms: public fields for managed code and a nested helper laid
 * out in sequence for native marshaling. getUrtStruct copies the public fields into the helper,
 * and getAddr writes the helper into a native buffer that is allocated once and reused.
 * toJavaStruct and copyToJavaStruct build a filled instance from a helper or a native pointer. All
 * five fields are copied by plain assignment in both directions, with no conversion. A shared
 * status flag makes a call that arrives during a copy return early.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.dll;
using com.ms.vjsharp.cor;
namespace com.ms.win32
{
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [JavaStruct("com.ms.win32.ICONINFO+ICONINFOHelper")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
public class ICONINFO : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// The helper marshals this as a 4-byte BOOL through UnmanagedType.Bool, not as a single
		/// byte.
		/// </summary>
		public bool fIcon;
		
		public int xHotspot;
		
		public int yHotspot;
		
		/// <summary>
		/// Held as a plain int on both sides and copied unchanged; no handle conversion happens
		/// here.
		/// </summary>
		public int hbmMask;
		
		public int hbmColor;
		
		[JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized()]private global::com.ms.win32.ICONINFO.ICONINFOHelper _helper_struct;
		
		[JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized()]private int _status_field;
		
		[JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized()]private System.IntPtr _addr_of_struct_fld;
		
		[JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized()]private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		
		public ICONINFO()
		{
			// The public fields start at false and 0, and the new helper holds the same defaults
			// until getUrtStruct copies into it.
			this._helper_struct = new ICONINFO.ICONINFOHelper();
			this._status_field = (int) ICONINFO.NOT_SYNC;
			this.initStructHelper((System.Object) this._helper_struct);
		}
		
		[JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ICONINFO(global::com.ms.win32.ICONINFO.ICONINFOHelper _obj)
		{
			// Leaves the public fields at their defaults; toJavaStruct fills them right after by
			// calling copyToJavaStruct.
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
			if (_new_data is ICONINFO.ICONINFOHelper)
			{
				// Reentry guard: returns without copying while another copy holds the flag.
				if (this._status_field != ICONINFO.NOT_SYNC)
					return ;
				this._status_field = ICONINFO.INITIALIZING;
				ICONINFO.ICONINFOHelper helper = (ICONINFO.ICONINFOHelper) _new_data;
				// When the argument is this instance's own helper, as it is from toJavaStruct,
				// these self-assignments change nothing.
				this._helper_struct.fIcon = helper.fIcon;
				this._helper_struct.hbmColor = helper.hbmColor;
				this._helper_struct.hbmMask = helper.hbmMask;
				this._helper_struct.xHotspot = helper.xHotspot;
				this._helper_struct.yHotspot = helper.yHotspot;
				// The public fields take the values just placed in the helper, so both sides agree
				// after this call.
				this.fIcon = this._helper_struct.fIcon;
				this.hbmColor = this._helper_struct.hbmColor;
				this.hbmMask = this._helper_struct.hbmMask;
				this.xHotspot = this._helper_struct.xHotspot;
				this.yHotspot = this._helper_struct.yHotspot;
				this._status_field = ICONINFO.NOT_SYNC;
			}
			else
               throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.ICONINFO+ICONINFOHelper");
		}
		
		/// <summary>
		/// Allocates native memory for the helper on the first call and reuses that address
		/// afterwards. Current values are rewritten into it on every call.
		/// </summary>
		[JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr()
		{
			if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero) == true)
			{
				// Five 4-byte fields (four I4 values and a 4-byte BOOL) give a 20-byte block.
				this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(global::com.ms.win32.ICONINFO.ICONINFOHelper)));
			}
            // Writes the helper's current values; call getUrtStruct first so recent changes to the
            // public fields are included.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		
		[JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.Object getUrtStruct()
		{
			// During a copy the helper is returned without being refreshed.
			if (this._status_field != ICONINFO.NOT_SYNC)
				return this._helper_struct;
			this._status_field = ICONINFO.INITIALIZING;
			this._helper_struct.fIcon = this.fIcon;
			this._helper_struct.hbmColor = this.hbmColor;
			this._helper_struct.hbmMask = this.hbmMask;
			this._helper_struct.xHotspot = this.xHotspot;
			this._helper_struct.yHotspot = this.yHotspot;
			// Returns the helper object itself, so later changes to it show through this
			// reference.
			System.Object result = this._helper_struct;
			this._status_field = ICONINFO.NOT_SYNC;
			
			return result;
		}
		
		[JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void  initStructHelper(System.Object _struct_helper)
		{
            // Throws InvalidCastException for any object that is not this helper type.
            this._helper_struct = (ICONINFO.ICONINFOHelper)_struct_helper;
		}
		
		[JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Object toJavaStruct(System.Object _obj)
		{
			// A null input returns null.
			if (_obj == null)
				return null;
			// IntPtr input is read from native memory into a new helper; other input is cast, and
			// a mismatch throws InvalidCastException.
			ICONINFO javaStruct = new ICONINFO((global::com.ms.win32.ICONINFO.ICONINFOHelper) ((_obj is System.IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(ICONINFO)), ((System.IntPtr) _obj)):_obj));
			javaStruct.copyToJavaStruct(javaStruct._helper_struct);
			return javaStruct;
		}
		
		
		private const System.Int32 NOT_SYNC = 0;
		
		private const System.Int32 INITIALIZING = 1;
		
		/// <summary>
		/// Fields are laid out in declared order; no character set is given because there are no
		/// strings.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=8)]
		[JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
public class ICONINFOHelper
		{
			[MarshalAs(UnmanagedType.Bool)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
            public bool fIcon;
			
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
            public int xHotspot;
			
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
            public int yHotspot;
			
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
            public int hbmMask;
			
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
            public int hbmColor;
			
			public ICONINFOHelper()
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
