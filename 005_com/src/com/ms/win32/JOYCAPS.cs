/*
 * Mirrors a native record of device capabilities between managed public fields and a nested helper
 * class whose layout matches the native bytes, and moves the data in both directions. getUrtStruct
 * copies the public fields into the helper, converting the three strings. getAddr then marshals
 * that helper into native memory. The order matters, because getAddr reads only the helper. In the
 * other direction, toJavaStruct builds an object from a helper or a native pointer, and
 * copyToJavaStruct copies the helper's values out to the public fields.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using java.lang;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.lang;

#pragma warning disable 1591

namespace com.ms.win32
{
	
	[JavaStruct("com.ms.win32.JOYCAPS+JOYCAPSHelper")]
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	public class JOYCAPS : IJavaStruct
	{
		public short wMid;
		public short wPid;
		public String szPname;
		public int wXmin;
		public int wXmax;
		public int wYmin;
		public int wYmax;
		public int wZmin;
		public int wZmax;
		public int wNumButtons;
		public int wPeriodMin;
		public int wPeriodMax;
		public int wRmin;
		public int wRmax;
		public int wUmin;
		public int wUmax;
		public int wVmin;
		public int wVmax;
		public int wCaps;
		public int wMaxAxes;
		public int wNumAxes;
		public int wMaxButtons;
		public String szRegKey;
		public String szOEMVxD;
		/// <summary>
		/// The interop-side copy of the data that every conversion goes through. getUrtStruct fills
		/// it from the public fields and returns this same instance, not a copy, so anyone holding
		/// the result sees later updates to it.
		/// </summary>
		[NonSerialized]
		[JavaFlags(0x8082)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private JOYCAPS.JOYCAPSHelper _helper_struct;
		/// <summary>
		/// Re-entry flag: 1 while copyToJavaStruct or getUrtStruct is copying, 0 otherwise. While
		/// it is nonzero, copyToJavaStruct returns without copying and getUrtStruct returns the
		/// helper as it stands, so a nested call cannot start a second copy over a half-finished
		/// one.
		/// </summary>
		[NonSerialized]
		[JavaFlags(0x8082)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// Holds IntPtr.Zero until getAddr first allocates native memory for the helper. After that
		/// it is cached and reused.
		/// </summary>
		[NonSerialized]
		[JavaFlags(0x8082)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized]
		[JavaFlags(0x8082)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
		
		/// <summary>
		/// Starts with a fresh helper whose numbers are 0 and whose strings are null.
		/// initStructHelper then assigns the same object again.
		/// </summary>
		public JOYCAPS()
		{
			_helper_struct = new global::com.ms.win32.JOYCAPS.JOYCAPSHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		
		/// <summary>
		/// Wraps an existing helper without copying it or reading its values. The public fields
		/// stay at their defaults until copyToJavaStruct runs, as toJavaStruct does right after
		/// calling this constructor.
		/// </summary>
		[JavaFlags(0x8004)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public JOYCAPS(JOYCAPSHelper _obj)
		{
			_helper_struct = _obj;
		}
		
		/// <summary>
		/// Shallow copy. The clone shares the same helper object and cached native address as the
		/// original, so a write through either one's getAddr shows up in both.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
		
		/// <summary>
		/// Loads values from a helper in two passes: first into this object's own helper, then from
		/// there into the public fields, with the three strings converted by marshalToJavaString.
		/// When given this object's own helper, as toJavaStruct does, the first pass copies each
		/// field onto itself and only the second pass has any effect. Any argument that is not a
		/// JOYCAPSHelper, null included, raises IllegalArgumentException. A call made while a copy
		/// is running returns with nothing changed.
		/// </summary>
		[JavaFlags(0x8001)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(System.Object _new_data)
		{
			if (_new_data is JOYCAPSHelper)
			{
				if (_status_field != 0)
				{
					return;
				}
				_status_field = 1;
				global::com.ms.win32.JOYCAPS.JOYCAPSHelper tmp_away_tls_helper_struct = (JOYCAPSHelper) _new_data;
				_helper_struct.szOEMVxD = tmp_away_tls_helper_struct.szOEMVxD;
				_helper_struct.szPname = tmp_away_tls_helper_struct.szPname;
				_helper_struct.szRegKey = tmp_away_tls_helper_struct.szRegKey;
				_helper_struct.wCaps = tmp_away_tls_helper_struct.wCaps;
				_helper_struct.wMaxAxes = tmp_away_tls_helper_struct.wMaxAxes;
				_helper_struct.wMaxButtons = tmp_away_tls_helper_struct.wMaxButtons;
				_helper_struct.wMid = tmp_away_tls_helper_struct.wMid;
				_helper_struct.wNumAxes = tmp_away_tls_helper_struct.wNumAxes;
				_helper_struct.wNumButtons = tmp_away_tls_helper_struct.wNumButtons;
				_helper_struct.wPeriodMax = tmp_away_tls_helper_struct.wPeriodMax;
				_helper_struct.wPeriodMin = tmp_away_tls_helper_struct.wPeriodMin;
				_helper_struct.wPid = tmp_away_tls_helper_struct.wPid;
				_helper_struct.wRmax = tmp_away_tls_helper_struct.wRmax;
				_helper_struct.wRmin = tmp_away_tls_helper_struct.wRmin;
				_helper_struct.wUmax = tmp_away_tls_helper_struct.wUmax;
				_helper_struct.wUmin = tmp_away_tls_helper_struct.wUmin;
				_helper_struct.wVmax = tmp_away_tls_helper_struct.wVmax;
				_helper_struct.wVmin = tmp_away_tls_helper_struct.wVmin;
				_helper_struct.wXmax = tmp_away_tls_helper_struct.wXmax;
				_helper_struct.wXmin = tmp_away_tls_helper_struct.wXmin;
				_helper_struct.wYmax = tmp_away_tls_helper_struct.wYmax;
				_helper_struct.wYmin = tmp_away_tls_helper_struct.wYmin;
				_helper_struct.wZmax = tmp_away_tls_helper_struct.wZmax;
				_helper_struct.wZmin = tmp_away_tls_helper_struct.wZmin;
				szOEMVxD = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.szOEMVxD);
				szPname = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.szPname);
				szRegKey = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.szRegKey);
				wCaps = _helper_struct.wCaps;
				wMaxAxes = _helper_struct.wMaxAxes;
				wMaxButtons = _helper_struct.wMaxButtons;
				wMid = _helper_struct.wMid;
				wNumAxes = _helper_struct.wNumAxes;
				wNumButtons = _helper_struct.wNumButtons;
				wPeriodMax = _helper_struct.wPeriodMax;
				wPeriodMin = _helper_struct.wPeriodMin;
				wPid = _helper_struct.wPid;
				wRmax = _helper_struct.wRmax;
				wRmin = _helper_struct.wRmin;
				wUmax = _helper_struct.wUmax;
				wUmin = _helper_struct.wUmin;
				wVmax = _helper_struct.wVmax;
				wVmin = _helper_struct.wVmin;
				wXmax = _helper_struct.wXmax;
				wXmin = _helper_struct.wXmin;
				wYmax = _helper_struct.wYmax;
				wYmin = _helper_struct.wYmin;
				wZmax = _helper_struct.wZmax;
				wZmin = _helper_struct.wZmin;
				_status_field = 0;
				return ;
			}
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.JOYCAPS+JOYCAPSHelper");
		}
		
		[JavaFlags(0x8001)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// Native memory for the helper is allocated once, on the first call. Later calls reuse
			// the same address, so the native side always sees one fixed buffer.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(JOYCAPS.JOYCAPSHelper)));
			}
			// Each call rewrites the buffer from the helper, not from the public fields, so edits
			// to the public fields reach native memory only after getUrtStruct has copied them
			// across. Passing false skips freeing whatever the buffer held before the write.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		
		/// <summary>
		/// Returns the helper filled from the public fields, for use on the interop side. Strings
		/// go through marshalToSystemString and the numbers are copied as they are. Because the
		/// result is this instance's own helper, a second call overwrites what the first call
		/// returned.
		/// </summary>
		[JavaFlags(0x8001)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			global::com.ms.win32.JOYCAPS.JOYCAPSHelper tmp_away_ret_tls_helper_struct;
			if (_status_field != 0)
			{
				tmp_away_ret_tls_helper_struct = _helper_struct;
			}
			else
			{
				_status_field = 1;
				_helper_struct.szOEMVxD = JavaStructMarshalHelper.marshalToSystemString(szOEMVxD);
				_helper_struct.szPname = JavaStructMarshalHelper.marshalToSystemString(szPname);
				_helper_struct.szRegKey = JavaStructMarshalHelper.marshalToSystemString(szRegKey);
				_helper_struct.wCaps = wCaps;
				_helper_struct.wMaxAxes = wMaxAxes;
				_helper_struct.wMaxButtons = wMaxButtons;
				_helper_struct.wMid = wMid;
				_helper_struct.wNumAxes = wNumAxes;
				_helper_struct.wNumButtons = wNumButtons;
				_helper_struct.wPeriodMax = wPeriodMax;
				_helper_struct.wPeriodMin = wPeriodMin;
				_helper_struct.wPid = wPid;
				_helper_struct.wRmax = wRmax;
				_helper_struct.wRmin = wRmin;
				_helper_struct.wUmax = wUmax;
				_helper_struct.wUmin = wUmin;
				_helper_struct.wVmax = wVmax;
				_helper_struct.wVmin = wVmin;
				_helper_struct.wXmax = wXmax;
				_helper_struct.wXmin = wXmin;
				_helper_struct.wYmax = wYmax;
				_helper_struct.wYmin = wYmin;
				_helper_struct.wZmax = wZmax;
				_helper_struct.wZmin = wZmin;
				tmp_away_ret_tls_helper_struct = _helper_struct;
				_status_field = 0;
			}
			return tmp_away_ret_tls_helper_struct;
		}
		
		/// <summary>
		/// Replaces the helper. The cast throws InvalidCastException for any other type, and a null
		/// argument leaves the helper null.
		/// </summary>
		[JavaFlags(0x8004)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(System.Object _struct_helper)
		{
			_helper_struct = (JOYCAPSHelper) _struct_helper;
		}
		
		/// <summary>
		/// Builds an object from interop data. A null argument gives null. An IntPtr is read
		/// through ptrToStruct into a new helper, and anything else is cast to JOYCAPSHelper,
		/// throwing InvalidCastException if it is another type. The new object then runs
		/// copyToJavaStruct on its own helper so that its public fields carry the helper's values.
		/// </summary>
		[JavaFlags(0x8009)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			global::com.ms.win32.JOYCAPS tmp_away_ret_java_struct = new JOYCAPS(!(_obj is IntPtr)?(JOYCAPSHelper) _obj:(JOYCAPSHelper) JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.JOYCAPS)), (IntPtr) _obj));
			tmp_away_ret_java_struct.copyToJavaStruct(tmp_away_ret_java_struct._helper_struct);
			return tmp_away_ret_java_struct;
		}
		
		/// <summary>
		/// Sequential layout with Pack = 1 places each field in declaration order with no padding,
		/// so reordering or resizing a field changes the native record. CharSet.Auto sets the width
		/// of the three inline string buffers. wMid and wPid take 2+2 bytes, the 19 four-byte ints
		/// take 76 bytes, and the buffers hold 32+32+260 characters. That gives 728 bytes with
		/// 2-byte characters or 404 with 1-byte ones, the size getAddr allocates.
		/// </summary>
		[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		[JavaFlags(0x8029)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		public class JOYCAPSHelper
		{
			/// <summary>
			/// A two-byte field, unlike the four-byte ints that follow. The public mirror is also a
			/// short, so the copies need no narrowing.
			/// </summary>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public short wMid;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public short wPid;
			/// <summary>
			/// An inline buffer of 32 characters inside the record. A longer string is cut to fit
			/// when it is marshaled out.
			/// </summary>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 32)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public String szPname;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wXmin;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wXmax;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wYmin;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wYmax;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wZmin;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wZmax;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wNumButtons;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wPeriodMin;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wPeriodMax;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wRmin;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wRmax;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wUmin;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wUmax;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wVmin;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wVmax;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wCaps;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wMaxAxes;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wNumAxes;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int wMaxButtons;
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 32)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public String szRegKey;
			/// <summary>
			/// The largest inline buffer at 260 characters, and the last field, so it ends the
			/// record.
			/// </summary>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 260)]
			[JavaFlags(0x8001)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public String szOEMVxD;
			public JOYCAPSHelper()
			{
			}
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(0x408005)]
			public virtual System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			
			[JavaFlags(0x408001)]
			public override System.String ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
	}
	
	#pragma warning restore 1591
}
