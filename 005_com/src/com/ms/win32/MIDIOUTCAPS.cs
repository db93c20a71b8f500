/*
 * Mirrors a native MIDI output capabilities record between public managed fields and a nested
 * helper class whose fixed sequential layout the interop marshaler can copy to and from unmanaged
 * memory. getUrtStruct copies the public fields into the helper. copyToJavaStruct copies a
 * helper's values into the held helper and then into the public fields. getAddr writes the helper
 * into a block of unmanaged memory and returns its address. toJavaStruct builds a new instance
 * from either a helper object or an IntPtr to native data. _status_field is shared by both copy
 * directions, and a nested call in either direction skips its copy.
 */
using com.ms.vjsharp.util;
using java.lang;
using System;
using System.Web;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace com.ms.win32
{
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MIDIOUTCAPS+MIDIOUTCAPSHelper")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")] public class MIDIOUTCAPS : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// Instance fields of struct
		public short wMid;
		public short wPid;
		public int vDriverVersion;
		/// <summary>
		/// The public name is an ordinary string, while the helper holds it as a fixed inline
		/// character buffer. The conversion between the two happens only in getUrtStruct and
		/// copyToJavaStruct.
		/// </summary>
		public System.String szPname;
		public short wTechnology;
		public short wVoices;
		public short wNotes;
		public short wChannelMask;
		public int dwSupport;
		/// Mirror Variables
		[NonSerialized]  
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private global::com.ms.win32.MIDIOUTCAPS.MIDIOUTCAPSHelper _helper_struct;
		/// <summary>
		/// Holds 0 when idle and 1 while a copy in either direction is running. Any nonzero value
		/// makes copyToJavaStruct return at once and getUrtStruct return the helper without
		/// refreshing it.
		/// </summary>
		[NonSerialized]  
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private int _status_field;
		/// <summary>
		/// Holds the address of the unmanaged block that getAddr allocates. It stays IntPtr.Zero
		/// until the first getAddr call.
		/// </summary>
		[NonSerialized]  
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized]  
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private GCHandle _gc_handle_fld;
		/// Default instance constructor
		public MIDIOUTCAPS()
		{
			// The helper is created first so that getUrtStruct and getAddr have an object to fill.
			// Its numbers start at zero and its name at null until getUrtStruct runs.
			_helper_struct = new global::com.ms.win32.MIDIOUTCAPS.MIDIOUTCAPSHelper();
			_status_field = 0;
			// This passes in the helper just created, so the call stores the same reference again.
			initStructHelper(_helper_struct);
		}
		/// Instance constructor specially for helper
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public MIDIOUTCAPS(global::com.ms.win32.MIDIOUTCAPS.MIDIOUTCAPSHelper _obj)
		{
			// Used by toJavaStruct. Only the helper is stored, so the public fields keep their
			// defaults until copyToJavaStruct runs. No null check is made on _obj.
			this._helper_struct = _obj;
		}
		/// <summary>
		/// Calls ObjectImpl.clone first, which per the attribute may throw
		/// CloneNotSupportedException, and discards its result. The copy comes from
		/// base.MemberwiseClone, which is shallow, so the clone shares the helper and the unmanaged
		/// address with this object.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		/// <summary>
		/// Delegates the text form to ObjectImpl.jloToString instead of the default .NET type name.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return (System.String)(global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this));
		}
		// Instance methods
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual void  copyToJavaStruct(System.Object _new_data)
		{
			// A null or a value of any other type fails this test and reaches the
			// IllegalArgumentException below.
			if (_new_data is global::com.ms.win32.MIDIOUTCAPS.MIDIOUTCAPSHelper)
			{
				// This is a nested call made while another copy is in progress, so it returns
				// without copying anything.
				if (_status_field != 0)
				{
					return ;
				}
				_status_field = 1;
				global::com.ms.win32.MIDIOUTCAPS.MIDIOUTCAPSHelper _local_data = (global::com.ms.win32.MIDIOUTCAPS.MIDIOUTCAPSHelper) ((global::com.ms.win32.MIDIOUTCAPS.MIDIOUTCAPSHelper) _new_data);
				// The first pass copies into the held helper. When _new_data is that same helper,
				// as in toJavaStruct, these assignments leave it unchanged.
				_helper_struct.dwSupport = _local_data.dwSupport;
				_helper_struct.szPname = _local_data.szPname;
				_helper_struct.vDriverVersion = _local_data.vDriverVersion;
				_helper_struct.wChannelMask = _local_data.wChannelMask;
				_helper_struct.wMid = _local_data.wMid;
				_helper_struct.wNotes = _local_data.wNotes;
				_helper_struct.wPid = _local_data.wPid;
				_helper_struct.wTechnology = _local_data.wTechnology;
				_helper_struct.wVoices = _local_data.wVoices;
				
				dwSupport = _helper_struct.dwSupport;
				// Only the name needs conversion. Each numeric field has the same short or int
				// type on both sides and is copied as it is.
				szPname = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.szPname);
				vDriverVersion = _helper_struct.vDriverVersion;
				wChannelMask = _helper_struct.wChannelMask;
				wMid = _helper_struct.wMid;
				wNotes = _helper_struct.wNotes;
				wPid = _helper_struct.wPid;
				wTechnology = _helper_struct.wTechnology;
				wVoices = _helper_struct.wVoices;
				
				_status_field = 0;
			}
			else
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MIDIOUTCAPS+MIDIOUTCAPSHelper");
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.IntPtr getAddr()
		{
			// Native memory for the helper is allocated once, on the first call, and the same
			// address is reused afterwards. The address is kept in a field for the life of this
			// object.
			if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				
				// The size comes from the helper's layout. With Pack=1 there is no padding, so it
				// is 2+2+4 bytes, then the 32-character name, then 2+2+2+2+4 bytes. When Auto
				// resolves to Unicode the name takes 64 bytes, for a total of 84.
				_addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(global::com.ms.win32.MIDIOUTCAPS.MIDIOUTCAPSHelper)));
				
			}
			// The helper's current fields are written to that address on every call, so the native
			// memory reflects the latest helper values. Public fields set after the last
			// getUrtStruct are not included.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.Object getUrtStruct()
		{
			// This is a nested call during a copy, so the helper is handed back as it stands,
			// without taking the public field values.
			if (_status_field != 0)
				return _helper_struct;
			_status_field = 1;
			_helper_struct.dwSupport = dwSupport;
			// The name is the only field that goes through a conversion helper. The numeric fields
			// are plain assignments.
			_helper_struct.szPname = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(szPname);
			_helper_struct.vDriverVersion = vDriverVersion;
			_helper_struct.wChannelMask = wChannelMask;
			_helper_struct.wMid = wMid;
			_helper_struct.wNotes = wNotes;
			_helper_struct.wPid = wPid;
			_helper_struct.wTechnology = wTechnology;
			_helper_struct.wVoices = wVoices;
			// The returned object is the held helper itself, not a copy. Later calls to
			// getUrtStruct or copyToJavaStruct therefore change what the caller holds.
			global::com.ms.win32.MIDIOUTCAPS.MIDIOUTCAPSHelper _result = _helper_struct;
			_status_field = 0;
			return _result;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			// A value of another type throws InvalidCastException here. A null passes the cast and
			// is stored as null.
			_helper_struct = (global::com.ms.win32.MIDIOUTCAPS.MIDIOUTCAPSHelper) ((global::com.ms.win32.MIDIOUTCAPS.MIDIOUTCAPSHelper) _struct_helper);
		}
		// Static methods
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			
			// A null input gives null rather than an empty instance.
			if (_obj == null)
				return null;
			// An IntPtr is read from native memory by ptrToStruct, which is given the Class of
			// this type. Any other input must already be a helper, or the cast throws
			// InvalidCastException.
			global::com.ms.win32.MIDIOUTCAPS _temp_val = new global::com.ms.win32.MIDIOUTCAPS((global::com.ms.win32.MIDIOUTCAPS.MIDIOUTCAPSHelper) ((_obj is System.IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.MIDIOUTCAPS)), (IntPtr) _obj):_obj));
			// Passing the instance's own helper makes copyToJavaStruct fill the public fields from
			// the data just read, converting the name to a string.
			_temp_val.copyToJavaStruct(_temp_val._helper_struct);
			return _temp_val;
			
		}
		/// <summary>
		/// Sequential layout with Pack=1 places the fields in declaration order with no padding.
		/// Reordering or retyping them changes the native layout and the size that getAddr
		/// allocates.
		/// </summary>
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")] [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		public class MIDIOUTCAPSHelper
		{
			/// Instance fields of struct
			[MarshalAs(UnmanagedType.I2)]  
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public short wMid;
			[MarshalAs(UnmanagedType.I2)]  
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public short wPid;
			[MarshalAs(UnmanagedType.I4)]  
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int vDriverVersion;
			/// <summary>
			/// ByValTStr with SizeConst=32 is an inline buffer of 32 characters that includes the
			/// terminating null. A longer name is cut to 31 characters when marshaled to native
			/// memory.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]  
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public System.String szPname;
			[MarshalAs(UnmanagedType.I2)]  
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public short wTechnology;
			[MarshalAs(UnmanagedType.I2)]  
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public short wVoices;
			[MarshalAs(UnmanagedType.I2)]  
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public short wNotes;
			[MarshalAs(UnmanagedType.I2)]  
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public short wChannelMask;
			[MarshalAs(UnmanagedType.I4)]  
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwSupport;
			
			public MIDIOUTCAPSHelper()
			{
			}
			/// <summary>
			/// As in the outer class, ObjectImpl.clone runs first and the shallow copy comes from
			/// base.MemberwiseClone.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override System.String ToString()
			{
				return (System.String)(global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this));
			}
		}
	}
}
