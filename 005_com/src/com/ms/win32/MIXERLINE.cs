/*
 * Mirrors a mixer line record in two forms: public fields for callers, and a nested helper class
 * whose layout is declared for interop marshaling. getUrtStruct pushes the public fields into the
 * helper and converts the strings, and getAddr writes that helper into native memory. In the other
 * direction, toJavaStruct wraps a helper or a native pointer, and copyToJavaStruct pulls its
 * values back into the public fields. The single helper instance is state shared by all of these
 * methods, and _status_field marks a copy in progress so that a nested call skips copying. To send
 * changed public fields to native code, call getUrtStruct before getAddr.
 */
using com.ms.dll;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.win32
{
	/// <summary>
	/// The JavaStruct attribute names the nested helper type that serves as the native form of this
	/// class for the IJavaStruct marshaling layer.
	/// </summary>
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct("com.ms.win32.MIXERLINE+MIXERLINEHelper")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class MIXERLINE : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		public MIXERLINE()
		{
			// cbStruct starts at the size that DllLib.sizeOf reports for this object, and
			// getUrtStruct later copies it into the helper, so native code sees this size unless a
			// caller changes the field.
			this.cbStruct = global::com.ms.dll.DllLib.sizeOf(this);
			this._helper_struct = new MIXERLINE.MIXERLINEHelper();
			this._status_field = 0;
			// initStructHelper stores the same helper again; its fields keep their default values
			// until getUrtStruct copies the public fields in.
			this.initStructHelper(this._helper_struct);
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public MIXERLINE(MIXERLINE.MIXERLINEHelper _obj)
		{
			this._helper_struct = _obj;
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			// The value returned by ObjectImpl.clone is not used; the copy comes from
			// base.MemberwiseClone, which is shallow, so the clone shares this object's helper and
			// its native address.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// Any argument that is not a helper, including null, falls through to the
			// IllegalArgumentException at the end.
			if (_new_data is MIXERLINE.MIXERLINEHelper)
			{
				// If a copy is already in progress on this object, the call returns without
				// copying anything.
				if (this._status_field != 0)
				{
					return;
				}
				this._status_field = 1;
				MIXERLINE.MIXERLINEHelper source = (MIXERLINE.MIXERLINEHelper)_new_data;
				// Values go first into this object's own helper, so the helper and the public
				// fields agree afterwards; when source is that same helper, as in toJavaStruct,
				// these assignments leave it unchanged.
				this._helper_struct.Target_dwDeviceID = source.Target_dwDeviceID;
				this._helper_struct.Target_dwType = source.Target_dwType;
				this._helper_struct.Target_szPname = source.Target_szPname;
				this._helper_struct.Target_vDriverVersion = source.Target_vDriverVersion;
				this._helper_struct.Target_wMid = source.Target_wMid;
				this._helper_struct.Target_wPid = source.Target_wPid;
				this._helper_struct.cChannels = source.cChannels;
				this._helper_struct.cConnections = source.cConnections;
				this._helper_struct.cControls = source.cControls;
				this._helper_struct.cbStruct = source.cbStruct;
				this._helper_struct.dwComponentType = source.dwComponentType;
				this._helper_struct.dwDestination = source.dwDestination;
				this._helper_struct.dwLineID = source.dwLineID;
				this._helper_struct.dwSource = source.dwSource;
				this._helper_struct.dwUser = source.dwUser;
				this._helper_struct.fdwLine = source.fdwLine;
				this._helper_struct.szName = source.szName;
				this._helper_struct.szShortName = source.szShortName;
				this.Target_dwDeviceID = this._helper_struct.Target_dwDeviceID;
				this.Target_dwType = this._helper_struct.Target_dwType;
				// Only the three strings are converted, through marshalToJavaString; the int and
				// short fields are copied directly.
				this.Target_szPname = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.Target_szPname);
				this.Target_vDriverVersion = this._helper_struct.Target_vDriverVersion;
				this.Target_wMid = this._helper_struct.Target_wMid;
				this.Target_wPid = this._helper_struct.Target_wPid;
				this.cChannels = this._helper_struct.cChannels;
				this.cConnections = this._helper_struct.cConnections;
				this.cControls = this._helper_struct.cControls;
				this.cbStruct = this._helper_struct.cbStruct;
				this.dwComponentType = this._helper_struct.dwComponentType;
				this.dwDestination = this._helper_struct.dwDestination;
				this.dwLineID = this._helper_struct.dwLineID;
				this.dwSource = this._helper_struct.dwSource;
				this.dwUser = this._helper_struct.dwUser;
				this.fdwLine = this._helper_struct.fdwLine;
				this.szName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.szName);
				this.szShortName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.szShortName);
				// Clearing the flag lets later copies run again.
				this._status_field = 0;
				return;
			}
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MIXERLINE+MIXERLINEHelper");
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			// Native memory for the helper is allocated only once, on the first call, so the
			// address stays valid across calls. It is never freed in the code shown.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MIXERLINE.MIXERLINEHelper)));
			}
			// Each call writes the helper's current values into that native buffer. Values set on
			// the public fields reach native code only if getUrtStruct ran before this call.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			MIXERLINE.MIXERLINEHelper result;
			// While a copy is in progress, the helper is returned as it stands, without being
			// refreshed from the public fields.
			if (this._status_field != 0)
			{
				return this._helper_struct;
			}
			this._status_field = 1;
			// Every public field is copied into the helper, with strings going through
			// marshalToSystemString; the returned object is the same helper instance that getAddr
			// marshals, not a copy.
			this._helper_struct.Target_dwDeviceID = this.Target_dwDeviceID;
			this._helper_struct.Target_dwType = this.Target_dwType;
			this._helper_struct.Target_szPname = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.Target_szPname);
			this._helper_struct.Target_vDriverVersion = this.Target_vDriverVersion;
			this._helper_struct.Target_wMid = this.Target_wMid;
			this._helper_struct.Target_wPid = this.Target_wPid;
			this._helper_struct.cChannels = this.cChannels;
			this._helper_struct.cConnections = this.cConnections;
			this._helper_struct.cControls = this.cControls;
			this._helper_struct.cbStruct = this.cbStruct;
			this._helper_struct.dwComponentType = this.dwComponentType;
			this._helper_struct.dwDestination = this.dwDestination;
			this._helper_struct.dwLineID = this.dwLineID;
			this._helper_struct.dwSource = this.dwSource;
			this._helper_struct.dwUser = this.dwUser;
			this._helper_struct.fdwLine = this.fdwLine;
			this._helper_struct.szName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.szName);
			this._helper_struct.szShortName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.szShortName);
			result = this._helper_struct;
			this._status_field = 0;
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// The cast throws InvalidCastException for any other type, and a null argument is
			// stored as null.
			this._helper_struct = (MIXERLINE.MIXERLINEHelper)_struct_helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			// A null input gives a null result rather than an empty wrapper.
			if (_obj == null)
			{
				return null;
			}
			// An IntPtr is read as a native structure through ptrToStruct; any other object must
			// already be a helper, or the cast throws.
			MIXERLINE mixerline = new MIXERLINE((MIXERLINE.MIXERLINEHelper)((!(_obj is IntPtr)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MIXERLINE)), (IntPtr)_obj)));
			// Copying the helper onto itself leaves it unchanged and fills the public fields,
			// converting the strings on the way.
			mixerline.copyToJavaStruct(mixerline._helper_struct);
			return mixerline;
		}

		/// <summary>
		/// The public fields are the caller-facing copy: they reach the helper only through
		/// getUrtStruct and are refreshed from it only by copyToJavaStruct.
		/// </summary>
		public int cbStruct;

		public int dwDestination;

		public int dwSource;

		public int dwLineID;

		public int fdwLine;

		public int dwUser;

		public int dwComponentType;

		public int cChannels;

		public int cConnections;

		public int cControls;

		public string szShortName;

		public string szName;

		public int Target_dwType;

		public int Target_dwDeviceID;

		public short Target_wMid;

		public short Target_wPid;

		public int Target_vDriverVersion;

		public string Target_szPname;

		/// <summary>
		/// The helper instance shared by the copy methods and getAddr; only the constructors and
		/// initStructHelper replace it.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private MIXERLINE.MIXERLINEHelper _helper_struct;

		/// <summary>
		/// 0 when idle and 1 while getUrtStruct or copyToJavaStruct is copying.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private int _status_field;

		/// <summary>
		/// Holds IntPtr.Zero until getAddr first allocates native memory.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;

		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private GCHandle _gc_handle_fld;

		/// <summary>
		/// Pack=1 lays out the fields with no padding, and CharSet.Auto sets the character width of
		/// the inline strings, so the native size depends on the platform's default character set.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32809)]
		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class MIXERLINEHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int cbStruct;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int dwDestination;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwSource;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwLineID;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int fdwLine;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int dwUser;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwComponentType;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int cChannels;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int cConnections;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int cControls;

			/// <summary>
			/// ByValTStr embeds a fixed buffer of SizeConst characters inside the structure, so a
			/// longer string is cut to fit when it is marshaled.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=16)]
			public string szShortName;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=64)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public string szName;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int Target_dwType;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int Target_dwDeviceID;

			/// <summary>
			/// The two 16-bit fields are marshaled as I2 and take two bytes each in the packed
			/// layout.
			/// </summary>
			[MarshalAs(UnmanagedType.I2)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public short Target_wMid;

			[MarshalAs(UnmanagedType.I2)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public short Target_wPid;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int Target_vDriverVersion;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
			[JavaFlags(32769)]
			public string Target_szPname;

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
				// As in the outer class, only the shallow copy from base.MemberwiseClone is
				// returned.
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
	}
}
