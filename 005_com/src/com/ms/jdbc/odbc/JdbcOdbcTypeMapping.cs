/*
 * Translates between two sets of integer type codes, and converts java.sql date, time and
 * timestamp values to and from the native SQL_*_STRUCT classes. getSqlType and getSqlCType take
 * the same input codes but return different values for several of them. getJDBCType maps in the
 * other direction and sends every code it does not list to 12. The date, time and timestamp codes
 * change on the way out and come back: 91 → 9 → 91, 92 → 10 → 92 and 93 → 11 → 93. The Struct*
 * methods rewrite the struct they are given.
 */
using com.ms.vjsharp.cor;
using java.sql;
using com.ms.vjsharp.win32;
namespace com.ms.jdbc.odbc
{
	[JavaFlags(4130)]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	internal class JdbcOdbcTypeMapping
	{
		[JavaFlags(25)]
		public static int getSqlType(int jdbcType)
		{
			// Codes 8 and 6 both become 8, and codes 3 and 2 both become 2, so getJDBCType cannot
			// tell them apart afterwards: 6 comes back as 8 and 3 comes back as 2. Code 0 and any
			// unlisted code give 99.
			switch (jdbcType)
			{
				case -5:
					return -5;
				case -2:
					return -2;
				case -7:
					return -7;
				case 1:
					return 1;
				case 91:
					return 9;
				case 8:
				case 6:
					return 8;
				case 4:
					return 4;
				case -4:
					return -4;
				case -1:
					return -1;
				case 0:
					return 99;
				case 3:
				case 2:
					return 2;
				// 1111 gives 0, which getJDBCType does not list, so it maps back to 12 rather than
				// to 1111.
				case 1111:
					return 0;
				case 7:
					return 7;
				case 5:
					return 5;
				case 92:
					return 10;
				case 93:
					return 11;
				case -6:
					return -6;
				case -3:
					return -3;
				case 12:
					return 12;
				default:
					return 99;
			}
		}
		
		[JavaFlags(25)]
		public static int getSqlCType(int jdbcType)
		{
			// Differs from getSqlType for -5 (gives -25), 4 (-16), 5 (-15), -4 and -3 (both -2),
			// -1 and 12 (both 1) and 1111 (99). Every other listed code gives the same value as in
			// getSqlType.
			switch (jdbcType)
			{
				case -5:
					return -25;
				case -2:
					return -2;
				case -7:
					return -7;
				case 1:
					return 1;
				case 91:
					return 9;
				case 8:
				case 6:
					return 8;
				case 4:
					return -16;
				case -4:
					return -2;
				case -1:
					return 1;
				case 0:
					return 99;
				case 3:
				case 2:
					return 2;
				case 1111:
					return 99;
				case 7:
					return 7;
				case 5:
					return -15;
				case 92:
					return 10;
				case 93:
					return 11;
				case -6:
					return -6;
				case -3:
					return -2;
				case 12:
					return 1;
				default:
					return 99;
			}
		}
		
		[JavaFlags(25)]
		public static int getJDBCType(int sqlType)
		{
			// Both 92 and 10 give 92, and both 93 and 11 give 93, so an input code and its
			// getSqlType result map to the same answer. The values 99, 0 and 12 are unlisted and
			// fall to the default of 12.
			switch (sqlType)
			{
				case -5:
					return -5;
				case -2:
					return -2;
				case -7:
					return -7;
				case 1:
					return 1;
				case 91:
					return 91;
				case 3:
					return 3;
				case 8:
					return 8;
				case 6:
					return 6;
				case 4:
					return 4;
				case -4:
					return -4;
				case -1:
					return -1;
				case 2:
					return 2;
				case 7:
					return 7;
				case 5:
					return 5;
				case 92:
				case 10:
					return 92;
				// 9 gives DATE, so a DATE passed through getSqlType maps back to 91.
				case 9:
					return 91;
				case 93:
				case 11:
					return 93;
				case -6:
					return -6;
				case -3:
					return -3;
				default:
					return 12;
			}
		}
		
		public static SQL_DATE_STRUCT DateToStruct(Date date)
		{
			// Date counts years from 1900 and months from 0, so the struct gets year + 1900 and
			// month + 1: a Date with year 104 and month 2 becomes year 2004, month 3.
			SQL_DATE_STRUCT dateStruct = new SQL_DATE_STRUCT();
			dateStruct.year = (short)(date.getYear() + 1900);
			dateStruct.month = (short)(date.getMonth() + 1);
			dateStruct.day = (short)date.getDate();
			return dateStruct;
		}
		
		public static SQL_TIME_STRUCT TimeToStruct(Time time)
		{
			SQL_TIME_STRUCT timeStruct = new SQL_TIME_STRUCT();
			// Only hours, minutes and seconds are copied.
			timeStruct.hour = (short)time.getHours();
			timeStruct.minute = (short)time.getMinutes();
			timeStruct.second = (short)time.getSeconds();
			return timeStruct;
		}
		
		/// <summary>
		/// Reads the fields through a default Calendar, so the time zone applies; the fraction
		/// field takes the nanoseconds.
		/// </summary>
		public static SQL_TIMESTAMP_STRUCT TimestampToStruct(Timestamp time)
		{
			SQL_TIMESTAMP_STRUCT timestampStruct = new SQL_TIMESTAMP_STRUCT();
			java.util.Calendar calendar = java.util.Calendar.getInstance();
			calendar.setTime(time);
			timestampStruct.year = (short)calendar.get(1);
			// The calendar's month value is shifted up by one, the same step DateToStruct applies.
			timestampStruct.month = (short)(calendar.get(2) + 1);
			timestampStruct.day = (short)calendar.get(5);
			timestampStruct.hour = (short)calendar.get(11);
			timestampStruct.minute = (short)calendar.get(12);
			timestampStruct.second = (short)calendar.get(13);
			// getNanos goes into fraction unscaled, so half a second is stored as 500000000.
			timestampStruct.fraction = time.getNanos();
			return timestampStruct;
		}
		
		public static Date StructToDate(SQL_DATE_STRUCT dStruct)
		{
			// Writes back into the caller's struct. The year drops 1900 only when it is above
			// 1900, and the month always drops 1. So 2004, 3, 15 becomes year 104, month 2 before
			// the Date is built, while a year at or below 1900 passes through unchanged.
			if (dStruct.year > 1900)
			{
				dStruct.year = (short)(dStruct.year - 1900);
			}
			dStruct.month = (short)(dStruct.month - 1);
			return new Date((int)dStruct.year, (int)dStruct.month, (int)dStruct.day);
		}
		
		public static Time StructToTime(SQL_TIME_STRUCT tStruct)
		{
			return new Time((int)tStruct.hour, (int)tStruct.minute, (int)tStruct.second);
		}
		
		public static Timestamp StructToTimestamp(SQL_TIMESTAMP_STRUCT _tsStruct)
		{
			// Rewrites the caller's struct in place, the same way StructToDate does; fraction is
			// passed to the Timestamp constructor as its nanosecond argument.
			if (_tsStruct.year > 1900)
			{
				_tsStruct.year = (short)(_tsStruct.year - 1900);
			}
			_tsStruct.month = (short)(_tsStruct.month - 1);
			return new Timestamp((int)_tsStruct.year, (int)_tsStruct.month, (int)_tsStruct.day, (int)_tsStruct.hour, (int)_tsStruct.minute, (int)_tsStruct.second, _tsStruct.fraction);
		}
	}
}
