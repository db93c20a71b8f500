/*
 * Carries a record of four ints followed by eight shorts between managed callers and native code.
 * Callers use the public fields, and a nested MCHITTESTINFOHelper with sequential Pack = 1 layout
 * is what gets marshalled. The default constructor sets cbSize to 32 and creates a fresh helper.
 * getUrtStruct copies all twelve public fields into the helper. copyToJavaStruct copies a given
 * helper into the own helper and then into the public fields, and getAddr pins the helper once and
 * writes it there. _status_field guards both copies against re-entry.
 */
using System;
using System.ComponentModel;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.win32;

namespace com.ms.win32
{
	[JavaStruct("com.ms.win32.MCHITTESTINFO+MCHITTESTINFOHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name =  "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name =  "FullTrust")]
	public class MCHITTESTINFO : IJavaStruct
	{
		/// <summary>
		/// Copied into the helper by getUrtStruct like every other field, so a value changed here
		/// is what native code receives.
		/// </summary>
		public int cbSize;

		public int pt_x;

		public int pt_y;

		public int uHit;

		/// <summary>
		/// The st_ fields sit after the four ints in the helper, as eight consecutive two-byte
		/// values.
		/// </summary>
		public short st_wYear;

		public short st_wMonth;

		public short st_wDayOfWeek;

		public short st_wDay;

		public short st_wHour;

		public short st_wMinute;

		public short st_wSecond;

		public short st_wMilliseconds;

		/// <summary>
		/// The marshalling copy. Its field values, not the public fields, are what getAddr writes
		/// to pinned memory.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private MCHITTESTINFOHelper _helper_struct;

		/// <summary>
		/// Set to 1 for the duration of either copy and back to 0 afterwards. While it is 1, a
		/// nested copyToJavaStruct does nothing and a nested getUrtStruct returns the helper
		/// without refreshing it.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;

		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private nint _addr_of_struct_fld;

		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		public MCHITTESTINFO()
		{
			// 32 is the helper's unmanaged size: four 4-byte ints (16 bytes) plus eight 2-byte
			// shorts (16 bytes), with Pack = 1 leaving no gaps.
			this.cbSize = 32;
			this._helper_struct = new MCHITTESTINFOHelper();
			this._status_field = 0;
			// Virtual call: a subclass override of initStructHelper runs before the subclass
			// constructor body.
			this.initStructHelper(this._helper_struct);
		}

		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public MCHITTESTINFO(MCHITTESTINFOHelper _obj)
		{
			// cbSize and the other public fields are not set here. They come from the helper once
			// copyToJavaStruct runs, so a wrapper built by toJavaStruct from native memory takes
			// cbSize from that memory, not 32.
			this._helper_struct = _obj;
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public virtual void initStructHelper(object _struct_helper)
		{
			this._helper_struct = (MCHITTESTINFOHelper) _struct_helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// A null argument also fails this type test and throws IllegalArgumentException.
			if (_new_data is MCHITTESTINFOHelper)
			{
				if (this._status_field != 0) return;
				this._status_field = 1;
				// Copying runs in two passes, helper to own helper and then own helper to public
				// fields. The assignments are independent, so their order within each pass does
				// not matter.
				MCHITTESTINFOHelper helper = (MCHITTESTINFOHelper) _new_data;
				this._helper_struct.cbSize = helper.cbSize;
				this._helper_struct.pt_x = helper.pt_x;
				this._helper_struct.pt_y = helper.pt_y;
				this._helper_struct.st_wDay = helper.st_wDay;
				this._helper_struct.st_wDayOfWeek = helper.st_wDayOfWeek;
				this._helper_struct.st_wHour = helper.st_wHour;
				this._helper_struct.st_wMilliseconds = helper.st_wMilliseconds;
				this._helper_struct.st_wMinute = helper.st_wMinute;
				this._helper_struct.st_wMonth = helper.st_wMonth;
				this._helper_struct.st_wSecond = helper.st_wSecond;
				this._helper_struct.st_wYear = helper.st_wYear;
				this._helper_struct.uHit = helper.uHit;
				this.cbSize = this._helper_struct.cbSize;
				this.pt_x = this._helper_struct.pt_x;
				this.pt_y = this._helper_struct.pt_y;
				this.st_wDay = this._helper_struct.st_wDay;
				this.st_wDayOfWeek = this._helper_struct.st_wDayOfWeek;
				this.st_wHour = this._helper_struct.st_wHour;
				this.st_wMilliseconds = this._helper_struct.st_wMilliseconds;
				this.st_wMinute = this._helper_struct.st_wMinute;
				this.st_wMonth = this._helper_struct.st_wMonth;
				this.st_wSecond = this._helper_struct.st_wSecond;
				this.st_wYear = this._helper_struct.st_wYear;
				this.uHit = this._helper_struct.uHit;
				this._status_field = 0;
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.MCHITTESTINFO+MCHITTESTINFOHelper");
			}
		}

		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null) return null;
			// A nint is treated as a native address and read with ptrToStruct. Anything else must
			// already be an MCHITTESTINFOHelper or the cast throws InvalidCastException.
			MCHITTESTINFO _obj1 = new MCHITTESTINFO((MCHITTESTINFOHelper) (_obj is nint ? JavaStructMarshalHelper.ptrToStruct((java.lang.Class.FromType(typeof(MCHITTESTINFO))), (nint) _obj) : _obj));
			// Passing the wrapper's own helper makes the first copy pass a self-assignment and the
			// second fill the public fields.
			_obj1.copyToJavaStruct(_obj1._helper_struct);
			return _obj1;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			MCHITTESTINFOHelper _temp_helper_st;
			// While a copy is in progress, the helper is handed out unchanged.
			if (this._status_field != 0) _temp_helper_st = this._helper_struct;
			else
			{
				this._status_field = 1;
				this._helper_struct.cbSize = this.cbSize;
				this._helper_struct.pt_x = this.pt_x;
				this._helper_struct.pt_y = this.pt_y;
				this._helper_struct.st_wDay = this.st_wDay;
				this._helper_struct.st_wDayOfWeek = this.st_wDayOfWeek;
				this._helper_struct.st_wHour = this.st_wHour;
				this._helper_struct.st_wMilliseconds = this.st_wMilliseconds;
				this._helper_struct.st_wMinute = this.st_wMinute;
				this._helper_struct.st_wMonth = this.st_wMonth;
				this._helper_struct.st_wSecond = this.st_wSecond;
				this._helper_struct.st_wYear = this.st_wYear;
				this._helper_struct.uHit = this.uHit;
				_temp_helper_st = this._helper_struct;
				this._status_field = 0;
			}

			return _temp_helper_st;
		}

		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual nint getAddr()
		{
			// The first call pins the current helper and caches its address. If initStructHelper
			// later swaps the helper, the cached address still refers to the first one.
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}

			// Each call rewrites the memory from the helper's present values without freeing
			// anything first, since fDeleteOld is false.
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		
		
		/// <summary>
		/// Fields are laid out in declaration order with 1-byte packing: the ints occupy offsets 0
		/// through 15 and the shorts offsets 16 through 31.
		/// </summary>
		[PermissionSet(SecurityAction.InheritanceDemand, Name =  "FullTrust")]
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		[JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.LinkDemand, Name =  "FullTrust")]
		public class MCHITTESTINFOHelper
		{
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int cbSize;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int pt_x;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int pt_y;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int uHit;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I2)]
			public short st_wYear;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			public short st_wMonth;

			[MarshalAs(UnmanagedType.I2)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public short st_wDayOfWeek;

			[MarshalAs(UnmanagedType.I2)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public short st_wDay;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I2)]
			public short st_wHour;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			public short st_wMinute;

			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			public short st_wSecond;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I2)]
			[JavaFlags(32769)]
			public short st_wMilliseconds;

			public MCHITTESTINFOHelper()
			{
			}

			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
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
