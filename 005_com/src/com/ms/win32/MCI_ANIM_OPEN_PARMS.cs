/*
 * Carries seven parameters, four ints and three strings, between managed callers and native code
 * through a nested helper class laid out sequentially with one-byte packing. Outbound,
 * getUrtStruct converts each string with marshalToSystemString into the helper, and getAddr then
 * writes that helper into a native block. getAddr does not read the public fields itself, so
 * getUrtStruct must run first. Inbound, toJavaStruct turns a helper or a native pointer into a new
 * wrapper, and copyToJavaStruct moves the helper's values into the public fields, converting
 * strings back with marshalToJavaString. A status flag shared by both copy methods makes a call
 * that arrives mid-copy skip its work.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace com.ms.win32
{
	/// <summary>
	/// Keeps public fields in step with a native-layout helper, which getUrtStruct fills from the
	/// fields and copyToJavaStruct reads back from; getAddr hands out a native address holding the
	/// helper for native calls.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MCI_ANIM_OPEN_PARMS+MCI_ANIM_OPEN_PARMSHelper"), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class MCI_ANIM_OPEN_PARMS : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// Caller-facing values: native code sees them only after getUrtStruct copies them into the
		/// helper, and they change only when copyToJavaStruct runs.
		/// </summary>
		public int dwCallback;
		public int wDeviceID;
		/// <summary>
		/// The three strings are kept here as managed strings and are converted by
		/// JavaStructMarshalHelper whenever they cross to or from the helper.
		/// </summary>
		public string lpstrDeviceType;
		public string lpstrElementName;
		public string lpstrAlias;
		public int dwStyle;
		public int hWndParent;
		/// <summary>
		/// Native-layout twin of the public fields; it is the object getUrtStruct returns and
		/// getAddr writes out, and the helper-taking constructor or initStructHelper can replace it
		/// with one supplied from outside.
		/// </summary>
		[NonSerialized(), global::com.ms.vjsharp.cor.JavaFlags(32898), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private MCI_ANIM_OPEN_PARMS.MCI_ANIM_OPEN_PARMSHelper _helper_struct;
		/// <summary>
		/// 0 while idle and 1 while getUrtStruct or copyToJavaStruct is copying; either method
		/// skips the copy when it sees a nonzero value.
		/// </summary>
		[NonSerialized(), EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private int _status_field;
		/// <summary>
		/// Zero until the first getAddr call; a zero value is the signal to allocate.
		/// </summary>
		[NonSerialized(), EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized(), global::com.ms.vjsharp.cor.JavaFlags(32898), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
		/// <summary>
		/// A fresh helper starts with its ints at 0 and its strings null; initStructHelper then
		/// stores that same object again.
		/// </summary>
		public MCI_ANIM_OPEN_PARMS()
		{
			this._helper_struct = new MCI_ANIM_OPEN_PARMS.MCI_ANIM_OPEN_PARMSHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}
		/// <summary>
		/// Adopts the given helper without touching the public fields, which keep their defaults
		/// until copyToJavaStruct runs, as toJavaStruct does next.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public MCI_ANIM_OPEN_PARMS(MCI_ANIM_OPEN_PARMS.MCI_ANIM_OPEN_PARMSHelper _obj)
		{
			this._helper_struct = _obj;
			return ;
		}
		/// <summary>
		/// Calls ObjectImpl.clone and discards its result, then returns a shallow copy that shares
		/// this object's helper and native address.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{ global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
return base.MemberwiseClone(); }
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{ return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);}
		/// <summary>
		/// Copies the given helper's fields into this object's own helper and then into the public
		/// fields. Any other type throws IllegalArgumentException, and so does null, since the is
		/// test is false for null.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			if (!(_new_data is MCI_ANIM_OPEN_PARMS.MCI_ANIM_OPEN_PARMSHelper))
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_ANIM_OPEN_PARMS+MCI_ANIM_OPEN_PARMSHelper");
			}
			// A nonzero flag means a copy is already under way on this object, so the call returns
			// without copying.
			if (this._status_field != 0)
			{
				return ;
			}
			this._status_field = 1;
			MCI_ANIM_OPEN_PARMS.MCI_ANIM_OPEN_PARMSHelper _c_struct = (MCI_ANIM_OPEN_PARMS.MCI_ANIM_OPEN_PARMSHelper) _new_data;
			// Values are copied into the existing helper rather than keeping _c_struct; when
			// toJavaStruct passes this object's own helper, each assignment copies a field onto
			// itself.
			this._helper_struct.dwCallback = _c_struct.dwCallback;
			this._helper_struct.dwStyle = _c_struct.dwStyle;
			this._helper_struct.hWndParent = _c_struct.hWndParent;
			this._helper_struct.lpstrAlias = _c_struct.lpstrAlias;
			this._helper_struct.lpstrDeviceType = _c_struct.lpstrDeviceType;
			this._helper_struct.lpstrElementName = _c_struct.lpstrElementName;
			this._helper_struct.wDeviceID = _c_struct.wDeviceID;
			this.dwCallback = this._helper_struct.dwCallback;
			this.dwStyle = this._helper_struct.dwStyle;
			this.hWndParent = this._helper_struct.hWndParent;
			// Strings come back through marshalToJavaString; ints are copied as they are.
			this.lpstrAlias = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpstrAlias);
			this.lpstrDeviceType = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpstrDeviceType);
			this.lpstrElementName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpstrElementName);
			this.wDeviceID = this._helper_struct.wDeviceID;
			this._status_field = 0;
		}
		[EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			// Native memory for the helper is allocated only once; its address is kept in a field
			// and is never freed here, so it stays fixed for the life of this object.
			if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MCI_ANIM_OPEN_PARMS.MCI_ANIM_OPEN_PARMSHelper)));
			}
			// The helper is written as it stands on each call; changes to the public fields reach
			// this block only if getUrtStruct has run since they were made.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		[EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			// Mid-copy, the helper is returned with whatever values it already holds.
			if (this._status_field != 0)
			{
				return this._helper_struct;
			}
			this._status_field = 1;
			this._helper_struct.dwCallback = this.dwCallback;
			this._helper_struct.dwStyle = this.dwStyle;
			this._helper_struct.hWndParent = this.hWndParent;
			// Each string goes through marshalToSystemString before being stored in a field the
			// marshaller treats as an LPTStr pointer.
			this._helper_struct.lpstrAlias = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpstrAlias);
			this._helper_struct.lpstrDeviceType = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpstrDeviceType);
			this._helper_struct.lpstrElementName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpstrElementName);
			this._helper_struct.wDeviceID = this.wDeviceID;
			MCI_ANIM_OPEN_PARMS.MCI_ANIM_OPEN_PARMSHelper _lcl_item;
			_lcl_item = this._helper_struct;
			this._status_field = 0;
			return _lcl_item;
		}
		[EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = ((MCI_ANIM_OPEN_PARMS.MCI_ANIM_OPEN_PARMSHelper)_struct_helper);
		}
		[EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			MCI_ANIM_OPEN_PARMS _ret_struct = new MCI_ANIM_OPEN_PARMS((MCI_ANIM_OPEN_PARMS.MCI_ANIM_OPEN_PARMSHelper) ((_obj is IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MCI_ANIM_OPEN_PARMS)), (IntPtr)_obj):(_obj)));
			_ret_struct.copyToJavaStruct(_ret_struct._helper_struct);
			return _ret_struct;
		}
		/// <summary>
		/// Sequential layout with Pack=1 puts the fields in declaration order with no padding: two
		/// ints, then three string pointers marshalled as LPTStr under CharSet.Auto, then two more
		/// ints. Reordering the fields changes the native layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), global::com.ms.vjsharp.cor.JavaFlags(32809), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class MCI_ANIM_OPEN_PARMSHelper
		{
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public int dwCallback;
			[MarshalAs(UnmanagedType.I4), EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int wDeviceID;
			[MarshalAs(UnmanagedType.LPTStr), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public string lpstrDeviceType;
			[MarshalAs(UnmanagedType.LPTStr), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public string lpstrElementName;
			[MarshalAs(UnmanagedType.LPTStr), EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public string lpstrAlias;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public int dwStyle;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public int hWndParent;
			public MCI_ANIM_OPEN_PARMSHelper()
			{
				return ;
			}
			[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
			{ global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
return base.MemberwiseClone(); }
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override string ToString()
			{ return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);}
		}
	}
}
