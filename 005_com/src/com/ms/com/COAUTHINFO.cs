/*
 * Mirrors a native COAUTHINFO record as a Java-visible object whose public int, string and
 * COAUTHIDENTITY fields are paired with a native-layout helper held in _helper_struct.
 * getUrtStruct copies the public fields into the helper, and copyToJavaStruct copies a helper's
 * values back into the public fields. getAddr pins the helper once and writes its current values
 * to the pinned address. toJavaStruct builds an instance from either a helper object or a native
 * pointer. _status_field is set to 1 while a copy runs; a call that finds it non-zero skips its
 * copy.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.dll;
using com.ms.win32;
using com.ms.com.ILWrappers;
using com.ms.vjsharp.@struct;
using System.Security.Permissions;

namespace com.ms.com
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")][global::com.ms.vjsharp.cor.JavaStruct("com.ms.com.ILWrappers.COAUTHINFO")]
	[PermissionSet(SecurityAction.LinkDemand,Name="FullTrust")]	[PermissionSet(SecurityAction.InheritanceDemand,Name="FullTrust")]	public class COAUTHINFO  : IJavaStruct
	{
		public int dwAuthnSvc;
		public int dwAuthzSvc;
		public String  pwszServerPrincName;
		public int dwAuthnLevel;
		public int dwImpersonationLevel;
		public COAUTHIDENTITY  pAuthIdentityData;
		public int dwCapabilities;
		[EditorBrowsable(EditorBrowsableState.Never)]		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized] private global::com.ms.com.ILWrappers.COAUTHINFO _helper_struct;
		[EditorBrowsable(EditorBrowsableState.Never)]		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized] private int _status_field;
		[EditorBrowsable(EditorBrowsableState.Never)]		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized] private IntPtr _addr_of_struct_fld;
		[EditorBrowsable(EditorBrowsableState.Never)]		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized] private GCHandle _gc_handle_fld;
		/// <summary>
		/// Creates a fresh helper and installs it through initStructHelper, so a subclass override
		/// of initStructHelper sees it.
		/// </summary>
		public COAUTHINFO() 
		{
			// Inline initialization of instance fields
			{
				// field initializer
				global::com.ms.com.ILWrappers.COAUTHINFO local;
				local = new global::com.ms.com.ILWrappers.COAUTHINFO();
				this._helper_struct = local;
				this._status_field = 0;
			}
			// End of field initializers
			initStructHelper(_helper_struct);
		}

		/// <summary>
		/// Adopts an existing helper without calling initStructHelper; the public fields stay at
		/// their defaults until copyToJavaStruct runs.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)][global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public COAUTHINFO(global::com.ms.com.ILWrappers.COAUTHINFO _obj) 
		{
			this._helper_struct = _obj;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")][global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual Object MemberwiseClone() 
		{
			// The Java-runtime clone step runs first and its result is discarded; the returned
			// object is the shallow .NET copy.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override String ToString() 
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)][global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual void copyToJavaStruct(Object _new_data) 
		{
			// A helper arriving while a copy is already in progress is ignored; any other type
			// throws IllegalArgumentException.
			if (_new_data is global::com.ms.com.ILWrappers.COAUTHINFO && _status_field == 0) {
				_status_field = 1;
				global::com.ms.com.ILWrappers.COAUTHINFO _temp = (global::com.ms.com.ILWrappers.COAUTHINFO)_new_data;
				_helper_struct.dwAuthnLevel = _temp.dwAuthnLevel;
				_helper_struct.dwAuthnSvc = _temp.dwAuthnSvc;
				_helper_struct.dwAuthzSvc = _temp.dwAuthzSvc;
				_helper_struct.dwCapabilities = _temp.dwCapabilities;
				_helper_struct.dwImpersonationLevel = _temp.dwImpersonationLevel;
				_helper_struct.pAuthIdentityData = _temp.pAuthIdentityData;
				_helper_struct.pwszServerPrincName = _temp.pwszServerPrincName;
				dwAuthnLevel = (int)(_helper_struct.dwAuthnLevel);
				dwAuthnSvc = (int)(_helper_struct.dwAuthnSvc);
				dwAuthzSvc = (int)(_helper_struct.dwAuthzSvc);
				dwCapabilities = (int)(_helper_struct.dwCapabilities);
				dwImpersonationLevel = (int)(_helper_struct.dwImpersonationLevel);
				// The nested identity object is never replaced here: it is refreshed from native
				// memory only when a Java-side instance already exists and the native pointer is
				// non-zero.
				COAUTHIDENTITY _temp_cls = pAuthIdentityData;
				if (_temp_cls != null) {
					java.lang.Class _struct_class = global::com.ms.vjsharp.lang.ObjectImpl.getClass(_temp_cls);
					IntPtr _struct_ptr = _helper_struct.pAuthIdentityData;
					if (_struct_ptr != IntPtr.Zero)
						_temp_cls.copyToJavaStruct(JavaStructMarshalHelper.ptrToStruct(_struct_class, _struct_ptr));
				}
				pwszServerPrincName = JavaStructMarshalHelper.marshalIntPtrToString(_helper_struct.pwszServerPrincName);
				_status_field = 0;
			}
			else if (!(_new_data is global::com.ms.com.ILWrappers.COAUTHINFO))
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.com.ILWrappers.COAUTHINFO");
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr() 
		{
			// A default IntPtr is zero, so the pin happens on the first call only and the same
			// address is reused.
			if (_addr_of_struct_fld.Equals((System.IntPtr)0)) {
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Every call rewrites the helper's current values into the pinned memory without
			// freeing earlier contents, so call getUrtStruct first when the public fields changed.
			Marshal.StructureToPtr(_helper_struct,_addr_of_struct_fld,false);
			return _addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never)][global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual Object getUrtStruct() 
		{
			// While a copy is in progress the helper is returned as it stands.
			if (_status_field == 0) {
				_status_field = 1;
				// Each signed field is cast to unsigned, so -1 becomes 4294967295.
				_helper_struct.dwAuthnLevel = (uint)dwAuthnLevel;
				_helper_struct.dwAuthnSvc = (uint)dwAuthnSvc;
				_helper_struct.dwAuthzSvc = (uint)dwAuthzSvc;
				_helper_struct.dwCapabilities = (uint)dwCapabilities;
				_helper_struct.dwImpersonationLevel = (uint)dwImpersonationLevel;
				COAUTHIDENTITY _temp_cls = pAuthIdentityData;
				if (_temp_cls == null)
					_helper_struct.pAuthIdentityData = (System.IntPtr)0;
				else {
					// The nested struct must be filled before getAddr writes it out, so its native
					// memory holds current values when its address is stored.
					_temp_cls.getUrtStruct();
					_helper_struct.pAuthIdentityData = _temp_cls.getAddr();
				}
				_helper_struct.pwszServerPrincName = JavaStructMarshalHelper.marshalStringToIntPtr(pwszServerPrincName);
				_status_field = 0;
			}
			return _helper_struct;
		}

		[EditorBrowsable(EditorBrowsableState.Never)][global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void initStructHelper(Object _struct_helper) 
		{
			this._helper_struct = (global::com.ms.com.ILWrappers.COAUTHINFO)_struct_helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never)][global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static Object toJavaStruct(Object _obj) 
		{
			if (_obj == null)
				return null;
			// A pointer is first read into a helper laid out for COAUTHINFO; any other non-null
			// object must already be a helper or the cast throws.
			COAUTHINFO _temp_obj = new COAUTHINFO((global::com.ms.com.ILWrappers.COAUTHINFO)((_obj is IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(COAUTHINFO)), (IntPtr)_obj) : _obj));
			// The instance copies its own helper into its public fields, filling them from the
			// adopted data.
			_temp_obj.copyToJavaStruct(_temp_obj._helper_struct);
			return _temp_obj;
		}

	}
}
