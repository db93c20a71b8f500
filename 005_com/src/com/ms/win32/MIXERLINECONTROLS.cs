/*
 * Holds a mixer line controls record as internal fields, plus a nested helper of six 4-byte
 * integers laid out for interop. getUrtStruct copies the fields into the helper, and getAddr gives
 * native code the address of that helper, pinned in place. toJavaStruct and copyToJavaStruct bring
 * values from a helper or a native pointer back into the fields. _status_field stops a copy from
 * starting inside another copy, as in MIXERLINE. Every value is an int, so no string conversion
 * takes place.
 */
using com.ms.dll;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using java.lang;
using java.util;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.win32
{
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct("com.ms.win32.MIXERLINECONTROLS+MIXERLINECONTROLSHelper")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	public class MIXERLINECONTROLS : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		public MIXERLINECONTROLS()
		{
			// 24 is the helper's native size: six 4-byte ints packed at 4 need no padding, and 6 ×
			// 4 = 24.
			this.cbStruct = 24;
			this._helper_struct = new MIXERLINECONTROLS.MIXERLINECONTROLSHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public MIXERLINECONTROLS(MIXERLINECONTROLS.MIXERLINECONTROLSHelper _obj)
		{
			this._helper_struct = _obj;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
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
			// An argument that is null or not a helper raises the IllegalArgumentException below.
			if (_new_data is MIXERLINECONTROLS.MIXERLINECONTROLSHelper)
			{
				if (this._status_field != 0)
				{
					return;
				}
				this._status_field = 1;
				MIXERLINECONTROLS.MIXERLINECONTROLSHelper source = (MIXERLINECONTROLS.MIXERLINECONTROLSHelper)_new_data;
				this._helper_struct.cControls = source.cControls;
				this._helper_struct.cbStruct = source.cbStruct;
				this._helper_struct.cbmxctrl = source.cbmxctrl;
				this._helper_struct.dwControlID = source.dwControlID;
				this._helper_struct.dwLineID = source.dwLineID;
				// pamxctrl is copied as a plain int in both directions, with no pointer
				// conversion.
				this._helper_struct.pamxctrl = source.pamxctrl;
				this.cControls = this._helper_struct.cControls;
				this.cbStruct = this._helper_struct.cbStruct;
				this.cbmxctrl = this._helper_struct.cbmxctrl;
				this.dwControlID = this._helper_struct.dwControlID;
				this.dwLineID = this._helper_struct.dwLineID;
				this.pamxctrl = this._helper_struct.pamxctrl;
				this._status_field = 0;
				return;
			}
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MIXERLINECONTROLS+MIXERLINECONTROLSHelper");
		}

		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			// On the first call, the helper object itself is pinned and its own address is used
			// instead of separately allocated memory; the handle is kept in _gc_handle_fld and is
			// not released in the code shown.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			// Each call still runs StructureToPtr onto that pinned address, and values set on the
			// internal fields arrive there only after getUrtStruct has run.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			MIXERLINECONTROLS.MIXERLINECONTROLSHelper result;
			// During a copy in progress, the helper is returned without being refreshed.
			if (this._status_field != 0)
			{
				return this._helper_struct;
			}
			this._status_field = 1;
			this._helper_struct.cControls = this.cControls;
			this._helper_struct.cbStruct = this.cbStruct;
			this._helper_struct.cbmxctrl = this.cbmxctrl;
			this._helper_struct.dwControlID = this.dwControlID;
			this._helper_struct.dwLineID = this.dwLineID;
			this._helper_struct.pamxctrl = this.pamxctrl;
			result = this._helper_struct;
			this._status_field = 0;
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = (MIXERLINECONTROLS.MIXERLINECONTROLSHelper)_struct_helper;
		}

		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			// A pointer is read through ptrToStruct; any other non-null object must be a helper,
			// or the cast throws.
			MIXERLINECONTROLS mixerlinecontrols = new MIXERLINECONTROLS((MIXERLINECONTROLS.MIXERLINECONTROLSHelper)((!(_obj is IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MIXERLINECONTROLS)), (IntPtr)_obj)));
			// Copying the helper onto itself leaves it as it is and fills the internal fields.
			mixerlinecontrols.copyToJavaStruct(mixerlinecontrols._helper_struct);
			return mixerlinecontrols;
		}

		/// <summary>
		/// These fields are internal, not public, so only code in this assembly reads or writes
		/// them directly.
		/// </summary>
		[JavaFlags(4098)]
		internal int cbStruct;

		[JavaFlags(4098)]
		internal int dwLineID;

		[JavaFlags(4098)]
		internal int dwControlID;

		[JavaFlags(4098)]
		internal int cControls;

		[JavaFlags(4098)]
		internal int cbmxctrl;

		[JavaFlags(4098)]
		internal int pamxctrl;

		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private MIXERLINECONTROLS.MIXERLINECONTROLSHelper _helper_struct;

		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;

		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;

		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private GCHandle _gc_handle_fld;

		/// <summary>
		/// Pack=4 with six int fields gives the 24-byte layout that the default constructor assumes
		/// for cbStruct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=4)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32809)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		public class MIXERLINECONTROLSHelper
		{
			[EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4), JavaFlags(32769)]
			public int cbStruct;

			[EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4), JavaFlags(32769)]
			public int dwLineID;

			[MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public int dwControlID;

			[EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4), JavaFlags(32769)]
			public int cControls;

			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
			public int cbmxctrl;

			[JavaFlags(32769), MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never)]
			public int pamxctrl;

			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
			{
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
