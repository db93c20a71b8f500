/*
 * Keeps a hardware-profile record in two forms: public fields for managed callers and a nested
 * helper laid out in sequence for native marshaling. getUrtStruct copies the public fields into
 * the helper. getAddr writes the helper into a native buffer that is allocated once and then
 * reused. toJavaStruct and copyToJavaStruct turn a helper or a native pointer back into a filled
 * instance. A status flag, shared by both copy directions, makes a call that arrives during a copy
 * return early. getAddr writes the helper as it stands, so getUrtStruct must run first for fresh
 * public values to reach native memory.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.dll;
using com.ms.win32;
using com.ms.vjsharp.cor;
namespace com.ms.win32
{
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [JavaStruct("com.ms.win32.HW_PROFILE_INFO+HW_PROFILE_INFOHelper")]
    
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
public class HW_PROFILE_INFO : global::com.ms.vjsharp.@struct.IJavaStruct
{
		/// <summary>
		/// Copied to and from the helper's matching field by plain assignment, with no conversion.
		/// </summary>
		public int dwDockInfo;
		
		/// <summary>
		/// Going into the helper, this string passes through marshalToSystemString; coming back, it
		/// passes through marshalToJavaString.
		/// </summary>
		public System.String szHwProfileGuid;
		
		public System.String szHwProfileName;
		
		[JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized()]private global::com.ms.win32.HW_PROFILE_INFO.HW_PROFILE_INFOHelper _helper_struct;
		
		[JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized()]private int _status_field;
		
		[JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized()]private System.IntPtr _addr_of_struct_fld;
		
		[JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized()]private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		
		public HW_PROFILE_INFO()
		{
			// Public fields stay at 0 and null until they are assigned or until copyToJavaStruct
			// fills them.
			this._helper_struct = new HW_PROFILE_INFO.HW_PROFILE_INFOHelper();
			this._status_field = (int) HW_PROFILE_INFO.NOT_SYNC;
			this.initStructHelper((System.Object) this._helper_struct);
		}
		
		[JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public HW_PROFILE_INFO(global::com.ms.win32.HW_PROFILE_INFO.HW_PROFILE_INFOHelper _obj)
		{
			// Only stores the helper; the public fields keep their defaults until copyToJavaStruct
			// runs, which toJavaStruct does right after construction.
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
			// A null argument or any other type fails this test and reaches the exception below.
			if (_new_data is HW_PROFILE_INFO.HW_PROFILE_INFOHelper)
			{
				// Reentry guard: a call made while a copy is under way returns without changing
				// anything.
				if (this._status_field != HW_PROFILE_INFO.NOT_SYNC)
					return ;
				this._status_field = HW_PROFILE_INFO.INITIALIZING;
				HW_PROFILE_INFO.HW_PROFILE_INFOHelper helper = (HW_PROFILE_INFO.HW_PROFILE_INFOHelper) _new_data;
				// When toJavaStruct passes the instance's own helper, these three assignments copy
				// fields onto themselves and change nothing.
				this._helper_struct.dwDockInfo = helper.dwDockInfo;
				this._helper_struct.szHwProfileGuid = helper.szHwProfileGuid;
				this._helper_struct.szHwProfileName = helper.szHwProfileName;
				this.dwDockInfo = this._helper_struct.dwDockInfo;
				// The strings are converted for the managed side rather than handed over by
				// reference.
				this.szHwProfileGuid = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.szHwProfileGuid);
				this.szHwProfileName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.szHwProfileName);
				this._status_field = HW_PROFILE_INFO.NOT_SYNC;
			}
			else
               throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.HW_PROFILE_INFO+HW_PROFILE_INFOHelper");
		}
		
		/// <summary>
		/// Returns a native pointer to the helper's layout. A native buffer is allocated once, on
		/// the first call, and the same address is returned every time after that.
		/// </summary>
		[JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr()
		{
			// A zero address means no buffer has been allocated yet. Once a buffer exists, the
			// allocation is never repeated.
			if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero) == true)
			{
				// The block holds both strings inline as character buffers, not as pointers to
				// them.
				this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(HW_PROFILE_INFO.HW_PROFILE_INFOHelper)));
			}
            // Writes the helper's current values; public fields changed since the last
            // getUrtStruct are not included.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		
		[JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.Object getUrtStruct()
		{
			// During a copy the helper is returned as it is, without being refreshed.
			if (this._status_field != HW_PROFILE_INFO.NOT_SYNC)
				return this._helper_struct;
			this._status_field = HW_PROFILE_INFO.INITIALIZING;
			this._helper_struct.dwDockInfo = this.dwDockInfo;
			// The inline buffer holds 39 characters including the terminator, so marshaling cuts a
			// longer string to 38 characters.
			this._helper_struct.szHwProfileGuid = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.szHwProfileGuid);
			this._helper_struct.szHwProfileName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.szHwProfileName);
			// The result is the helper object itself, not a copy of it.
			System.Object result = this._helper_struct;
			this._status_field = HW_PROFILE_INFO.NOT_SYNC;
			
			return result;
		}
		
		[JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void  initStructHelper(System.Object _struct_helper)
		{
            // The cast throws InvalidCastException for any object that is not this helper type.
            this._helper_struct = (HW_PROFILE_INFO.HW_PROFILE_INFOHelper)_struct_helper;
		}
		
		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			// A null input gives null, and no instance is created.
			if (_obj == null)
				return null;
			// An IntPtr is read from native memory into a new helper; any other object is cast
			// directly, so a wrong type throws InvalidCastException here.
			HW_PROFILE_INFO javaStruct = new HW_PROFILE_INFO((global::com.ms.win32.HW_PROFILE_INFO.HW_PROFILE_INFOHelper) ((_obj is System.IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(HW_PROFILE_INFO)), ((System.IntPtr) _obj)):_obj));
			// The instance is passed its own helper, so only the helper-to-public-field half of
			// the copy has any effect.
			javaStruct.copyToJavaStruct(javaStruct._helper_struct);
			return javaStruct;
		}
		
		
		private const System.Int32 NOT_SYNC = 0;
		
		private const System.Int32 INITIALIZING = 1;
		
		/// <summary>
		/// Fields are laid out in declared order, and CharSet.Auto picks the platform's character
		/// width for the inline strings.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=8, CharSet=CharSet.Auto)]
		[JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
public class HW_PROFILE_INFOHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
            public int dwDockInfo;
			
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=39)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
            public System.String szHwProfileGuid;
			
			/// <summary>
			/// An inline buffer of 80 characters, placed right after the 39-character buffer.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=80)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
            public System.String szHwProfileName;
			
			public HW_PROFILE_INFOHelper(){}
			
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
