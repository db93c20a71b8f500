/*
 * Translates Java time zone IDs into Windows time zone rules, and picks the Java ID that best fits
 * the machine's current zone. GetTimeZoneDetails maps the Java ID to a Windows name through
 * mappingTable and reads that zone's TZI binary value from HKLM. It copies the value into
 * TZI_INFORMATION and flattens it into a nine-int buffer holding the offset and the DST start and
 * end rules. getCurrentTimeZoneJavaID reads the current zone through GetTimeZoneInformation and
 * runs GetTimeZoneDetails over every table row, comparing offset and DST month. Its answer is kept
 * in a static field that this class never clears.
 */
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.ComponentModel;

using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;

using com.ms.lang;
using com.ms.win32;
using com.ms.vjsharp.windowing.win32;

namespace com.ms.vjsharp {
	[JavaFlags(4130)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class TimeZoneHelper {
		/// <summary>
		/// Each row pairs a Java ID at index 0 with a Windows zone name at index 1; lookups scan
		/// rows in order, so the first matching row wins.
		/// </summary>
		private static System.String[][] mappingTable;
		[JavaFlags(58)]
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
		private sealed class TZI_INFORMATION {
			public int Bias;
			public int StandardBias;
			public int DaylightBias;
			public SystemTime StandardDate;
			public SystemTime DaylightDate;
			[JavaFlags(2)]
			public TZI_INFORMATION() {
			}
			#region java.lang.Object
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public System.Object MemberwiseClone() {
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[JavaFlags(4227073)]
			public override System.String ToString() {
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
			#endregion /// java.lang.Object
		}
		[JavaFlags(58)]
		private struct SystemTime {
			public short wYear;
			public short wMonth;
			public short wDayOfWeek;
			public short wDay;
			public short wHour;
			public short wMinute;
			public short wSecond;
			public short wMilliseconds;
		}
		private const int TIME_ZONE_ID_UNKNOWN = 0;
		private const int TIME_ZONE_ID_STANDARD = 1;
		private const int TIME_ZONE_ID_DAYLIGHT = 2;
		/// <summary>
		/// Cache for getCurrentTimeZoneJavaID; once set, later changes to the system zone are not
		/// seen.
		/// </summary>
		private static System.String currTimeZoneJavaID;
		private static System.String getWindowsID(System.String javaID) {
			int len = mappingTable.Length;
			// Linear scan; returns null when no row has this Java ID.
			for (int i = 0; i < len; i++) if (StringImpl.equals(mappingTable[i][0], javaID)) return mappingTable[i][1];
			return ((System.String) null);
		}
		[JavaFlags(4106)]
		internal static bool GetTimeZoneDetails(System.String javaID, int[] dataBuf) {
			System.String winID = getWindowsID(javaID);
			System.String removeEnd = " Standard Time";
			if (winID == null) return false;
			System.String winPath = null;
			// NT keys use the full Windows name; other platforms drop the trailing " Standard
			// Time", so "Pacific Standard Time" becomes "Pacific". An index of 0 or -1 means there
			// is nothing left to use as a key.
			if (System.Environment.OSVersion.Platform.Equals((System.Enum) System.PlatformID.Win32NT)) winPath = new System.Text.StringBuilder("Software\\Microsoft\\Windows NT\\CurrentVersion\\Time Zones\\").Append(winID).ToString(); else {
				int removeEndIdx = winID.LastIndexOf(removeEnd);
				if (removeEndIdx <= 0) return false;
				winPath = new System.Text.StringBuilder("Software\\Microsoft\\Windows\\CurrentVersion\\Time Zones\\").Append(winID.Substring(0, removeEndIdx)).ToString();
			}
			RegKey timeZone = null;
			try {
				// The read assert on HKLM covers opening the key and reading TZI, and it is
				// reverted once the bytes are in hand.
				RegistryPermission regperm = new RegistryPermission(RegistryPermissionAccess.Read, "HKLM");
				regperm.Assert();
				timeZone = new RegKey(2, winPath);
				sbyte[] TZI = timeZone.getBinaryValue("TZI");
                System.Security.CodeAccessPermission.RevertAssert();
                TZI_INFORMATION tzi = new TZI_INFORMATION();
				marshalBytesToTZInfo(TZI, tzi);
				fillDataBuffer(tzi, dataBuf);
			} catch (RegKeyException qe) {
				
				return false;
			} finally {
				// Closes the key on every path, including the early return from the catch.
				if (timeZone != null) timeZone.close();
			}
			return true;
		}
		[JavaFlags(26)]
        private static void marshalBytesToTZInfo(sbyte[] infoBytes, TZI_INFORMATION tzi) {
			// 44 = 3 ints × 4 bytes + 2 SystemTime × 16 bytes; any other length would not fill
			// TZI_INFORMATION.
			if (infoBytes.Length != 44) throw new java.lang.IllegalArgumentException();
			new SecurityPermission(SecurityPermissionFlag.UnmanagedCode).Assert();
			// Pinning keeps the array at a fixed address while PtrToStructure copies from it.
			GCHandle pinnedBytes = GCHandle.Alloc(infoBytes, GCHandleType.Pinned);
			Marshal.PtrToStructure(pinnedBytes.AddrOfPinnedObject(), tzi);
			pinnedBytes.Free();
			System.Security.CodeAccessPermission.RevertAssert();
		}
		[JavaFlags(26)]
        private static void fillDataBuffer(TZI_INFORMATION info, int[] DataBuf) {
			// Windows bias is minutes to add to local time to get UTC, so it is negated and turned
			// into milliseconds: a bias of 300 gives -18,000,000.
			DataBuf[0] = -info.Bias * 60 * 1000;
			// A zero month in DaylightDate means the zone has no DST, which is flagged with -1 in
			// slot 1.
			if (info.DaylightDate.wMonth == 0) DataBuf[1] = -1; else {
				// Shifts the 0-based day of week (Sunday = 0) to 1-based.
				DataBuf[1] = info.DaylightDate.wDayOfWeek + 1;
				DataBuf[2] = info.DaylightDate.wDay;
				// In these rules wDay is the week of the month, and 5 means the last such weekday;
				// that becomes -1.
				if (DataBuf[2] == 5) DataBuf[2] = -1;
				// Month goes from 1–12 to 0–11.
				DataBuf[3] = info.DaylightDate.wMonth - 1;
				// Time of day in milliseconds: 02:00:00.000 gives (2×60+0)×60×1000 = 7,200,000.
				DataBuf[4] = ((info.DaylightDate.wHour * 60 + info.DaylightDate.wMinute) * 60 + info.DaylightDate.wSecond) * 1000 + info.DaylightDate.wMilliseconds;
				// Slots 5–8 repeat the same conversion for the switch back to standard time.
				DataBuf[5] = info.StandardDate.wDayOfWeek + 1;
				DataBuf[6] = info.StandardDate.wDay;
				if (DataBuf[6] == 5) DataBuf[6] = -1;
				DataBuf[7] = info.StandardDate.wMonth - 1;
				DataBuf[8] = ((info.StandardDate.wHour * 60 + info.StandardDate.wMinute) * 60 + info.StandardDate.wSecond) * 1000 + info.StandardDate.wMilliseconds;
			}
		}
		[JavaFlags(4106)]
		internal static System.String getCurrentTimeZoneJavaID() {
			if (currTimeZoneJavaID != null) return currTimeZoneJavaID;
			TIME_ZONE_INFORMATION tzi = new TIME_ZONE_INFORMATION();
			bool usesDST = usesDaylightSavings(tzi);
			// A zero bias is settled from the current zone alone, without scanning the table.
			if (tzi.Bias == 0) {
				// GMT or UTC: 2 different java ids for the same win32 id...
				if (tzi.DaylightDate_wMonth != 0) currTimeZoneJavaID = "UTC"; else currTimeZoneJavaID = "GMT";
				return currTimeZoneJavaID;
			}
			// Fallback when no table row has a matching offset.
			currTimeZoneJavaID = "GMT";
			int[] buf = new int[9];
			for (int i = 0; i < mappingTable.Length; i++) {
				if (!GetTimeZoneDetails(mappingTable[i][0], buf)) {
					continue;
				}
				// Turns the offset back into Windows bias minutes: -(-18,000,000) / 60000 = 300.
				int bias = -1 * buf[0] / 60000;
				if (bias == tzi.Bias) {
					// Any row with the same offset becomes the candidate, so if none also matches
					// on DST the last offset match is returned.
					currTimeZoneJavaID = mappingTable[i][0];
					// Stops early only when DST use agrees: with DST the start month must match
					// too; without DST the row must have no DST rule.
					if ((usesDST && buf[1] != -1 && buf[3] == tzi.DaylightDate_wMonth - 1) || (!usesDST && buf[1] == -1)) {
						break;
					}
				}
			}
			return currTimeZoneJavaID;
		}
		
		[JavaFlags(26)]
		private static bool usesDaylightSavings(TIME_ZONE_INFORMATION tzi) {
			// Fills tzi as a side effect, which getCurrentTimeZoneJavaID relies on after this
			// returns.
			int result = SafeWin32Calls.GetTimeZoneInformation(tzi);
			// Unknown and any unexpected result count as no DST; in standard time, DST counts as
			// used when the zone defines a StandardDate month.
			if (result == TIME_ZONE_ID_UNKNOWN) return false; else if (result == TIME_ZONE_ID_DAYLIGHT) return true; else if (result == TIME_ZONE_ID_STANDARD) {
				int nDST;
				if (tzi.StandardDate_wMonth == 0) nDST = 0; else nDST = 1;
				return nDST != 0;
			} else return false;
		}
		[JavaFlags(4098)]
		public TimeZoneHelper() {
		}
		#region java.lang.Object
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone() {
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override System.String ToString() {
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		#endregion /// java.lang.Object
	}
}
