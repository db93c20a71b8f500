/*
 * Adapts .NET culture data to the Java text-formatting API: a FormatInfo wraps either a
 * DateTimeFormatInfo or a NumberFormatInfo for one culture and answers Java-style queries for
 * names, patterns, symbols, prefixes and suffixes. The static getInstance overloads map a
 * java.util.Locale to a CultureInfo, resolving neutral cultures through a language-to-region table
 * filled by setDefaultRegion. Date-time instances are put on a localized Gregorian calendar.
 * Pattern lookups first check per-LCID FormatDefaults overrides stored by setDateTimeDefaults,
 * then fall back to the culture's own patterns. After deserialization, readObject rebuilds the
 * culture data from the stored LCID and __nfType.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.ms.vjsharp.text
{
	
	[Serializable]
	[JavaFlags(4130)]
	[JavaInterfaces("2;java/io/Serializable;System/Runtime/Serialization/ISerializable;")]
	internal partial class FormatInfo : java.io.Serializable, System.Runtime.Serialization.ISerializable
	{
		
		private const long serialVersionUID = 755838898364123759L;
		
		// Maps locale LCIDs to FormatDefaults entries.
		
		private static readonly System.Collections.Hashtable __htDefMappings = new System.Collections.Hashtable();
		
		/// <summary>
		/// Maps a language code to a region code; __getMappedCInfo consults it when a locale
		/// resolves to a neutral culture. Like __htDefMappings, it is static and shared by the
		/// whole process.
		/// </summary>
		[NonSerialized()]
		[JavaFlags(154)]
		private static readonly System.Collections.Hashtable __htDefRegionMap = new System.Collections.Hashtable();
		
		/// <summary>
		/// Indexed by NumberFormatInfo.NumberNegativePattern. In these templates $ stands for the
		/// currency symbol, % for the percent symbol and - for the negative sign; stuffSymbols
		/// replaces them, and getPrefix and getSuffix then cut the expanded text at a marker.
		/// </summary>
		private static readonly string[] __numberNegativePatterns = new string[]{ "(#)", "-#", "- #", "#-", "# -" };
		
		/// <summary>
		/// Indexed by CurrencyPositivePattern; for example, value 3 selects "# $".
		/// </summary>
		private static readonly string[] __currencyPositivePatterns = new string[]{ "$#", "#$", "$ #", "# $" };
		
		/// <summary>
		/// Indexed by CurrencyNegativePattern; for example, value 8 selects "-# $".
		/// </summary>
		private static readonly string[] __currencyNegativePatterns = new string[]{ "($#)", "-$#", "$-#", "$#-", "(#$)", "-#$", "#-$", "#$-", "-# $", "-$ #", "# $-", "$ #-", "$ -#", "#- $", "($ #)", "(# $)" };
		
		/// <summary>
		/// Indexed by PercentPositivePattern, as the next table is by PercentNegativePattern.
		/// </summary>
		private static System.String[] __percentPositivePatterns = new string[]{ "#%", "%#", "#%", "%#", "# %", "% #" };
		
		private static System.String[] __percentNegativePatterns = new string[]{ "-#%", "-%#", "#-%", "%-#", "#%-", "%#-", "#%-", "%#-", "% #-", "#- %" };
		
		/// <summary>
		/// Neither __dtfi nor __nfi is written to a stream; readObject rebuilds one of them, chosen
		/// by __nfType.
		/// </summary>
		[JavaFlags(4226)][NonSerialized()]
		internal System.Globalization.DateTimeFormatInfo __dtfi;
		[JavaFlags(4226)][NonSerialized()]
		internal System.Globalization.NumberFormatInfo __nfi;
		
		
		/// <summary>
		/// Each row holds a long standard name, a short standard name, a long daylight name and a
		/// short daylight name, as in "Pacific Time", "PST", "Pacific Daylight Time", "PDT". doInit
		/// uses this table only for LCID 1033.
		/// </summary>
		private static readonly System.String[][] __defZoneStrings = new System.String[][]{ new System.String[]{ "Midway Island", "SST", "Midway Island", "SST" }, new System.String[]{ "Hawaii", "HST", "Hawaii", "HST" }, new System.String[]{ "Alaska", "AKST", "Alaska Daylight Time", "AKDT" }, new System.String[]{ "Pacific Time", "PST", "Pacific Daylight Time", "PDT" }, new System.String[]{ "Mountain Time", "MST", "Mountain Daylight Time", "MDT" }, new System.String[]{ "Mountain Time (no DST)", "MST", "Mountain Time (no DST)", "MST" }, new System.String[]{ "Central Time (Arizona, no DST)", "CST", "Central Time (Arizona, no DST)", "CST" }, new System.String[]{ "Central Time", "CST", "Central Daylight Time", "CDT" }, new System.String[]{ "Eastern Time", "EST", "Eastern Daylight Time", "EDT" }, new System.String[]{ "Central Province of Brazil", "ACT", "Central Province of Brazil", "ACT" }, new System.String[]{ "East Central Province of Brazil", "AMT", "East Central Province of Brazil", "AMT" }, new System.String[]{ "Easter Island", "EAST", "Easter Island", "EAST" }, new System.String[]{ "Brasilia Time", "BT", "Brasilia Time", "BT" }, new System.String[]{ "Amazon Time", "AMT", "Amazon Time", "AMT" }, new System.String[]{ "US East Coast (no DST)", "EST", "US East Coast (no DST)", "EST" }, new System.String[]{ "Azores Time", "AT", "Azores Summer Time", "AST" }, new System.String[]{ "Argentinean Time", "ART", "Argentinean Time", "ART" }, new System.String[]{ "Greenland Time", "GT", "Greenland Summer Time", "GST" }, new System.String[]{ "Azores Time", "AT", "Azores Summer Time", "AST" }, new System.String[]{ "Western European Summer Time", "WET", "Western European Summer Time", "WET" }, new System.String[]{ "Middle European Time", "MET", "Middle European Summer Time", "MEST" }, new System.String[]{ "Eastern European Time", "EET", "Eastern European Summer Time", "EEST" }, new System.String[]{ "Armenia", "AST", "Armenia", "AST" }, new System.String[]{ "Israeli Time", "IT", "Israeli Time", "IT" }, new System.String[]{ "Arab Standard Time", "AST", "Arab Standard Time", "AST" }, new System.String[]{ "Russian Time", "RT", "Russian Time", "RT" }, new System.String[]{ "Iran Time", "IT", "Iran Time", "IT" }, new System.String[]{ "Near East Time", "NET", "Near East Time", "NET" }, new System.String[]{ "Pakistan Time", "PKT", "Pakistan Time", "PKT" }, new System.String[]{ "India Time", "IST", "India Time", "IST" }, new System.String[]{ "Bay of Bengal Time", "BT", "Bay of Bengal Time", "BT" }, new System.String[]{ "Vietnam Standard Time", "VST", "Vietnam Standard Time", "VST" }, new System.String[]{ "China Time", "CT", "China Time", "CT" }, new System.String[]{ "Japan Time", "JT", "Japan Time", "JT" }, new System.String[]{ "Australian Central Time", "ACT", "Australian Central Time", "ACT" }, new System.String[]{ "Australian Eastern Time", "AET", "Australian Eastern Time", "AET" }, new System.String[]{ "Guam Time", "GT", "Guam Time", "GT" }, new System.String[]{ "Eastern Australia", "EST", "Eastern Australia", "EST" }, new System.String[]{ "New Zealand Time", "NZST", "New Zealand Time", "NZST" }, new System.String[]{ "Line Islands Time", "LIT", "Line Islands time", "LIT" } };
		/// <summary>
		/// When doInit sets this field, it refers to __defZoneStrings itself; getZoneStrings
		/// returns this array, not a copy.
		/// </summary>
		private System.String[][] __zoneStrings;
		
		/// <summary>
		/// readObject treats -1 as a date-time instance. The number getters treat 2 as currency, 1
		/// as percent, and 0 or any other value as a plain number.
		/// </summary>
		[JavaFlags(4098)]
		internal int __nfType;
		/// <summary>
		/// The culture identifier used to rebuild culture data after deserialization and as the key
		/// into the per-LCID pattern overrides.
		/// </summary>
		private int __LCID;
		
		
		/// <summary>
		/// Finds or creates the FormatDefaults entry for the locale's LCID, then stores each
		/// pattern under the given style. The tests against "" compare object references, not
		/// contents. An invalid style reaches FormatDefaults.set and throws after the entry has
		/// already been added to the table.
		/// </summary>
		[JavaFlags(4106)]
		internal static void  setDateTimeDefaults(java.util.Locale loc, int fmtType, System.String dateFmt, System.String timeFmt)
		{
			// Find entry for _locale
			FormatDefaults entry = (FormatDefaults) __htDefMappings[(System.Int32) loc.__getLCID()];
			// If not defined, make it so.
			if (entry == null)
			{
				entry = new FormatDefaults();
				__htDefMappings[(System.Int32) loc.__getLCID()] = entry;
			}
			
			// Store the formats
			if ((object) dateFmt != (object) "")
				entry.set(FormatDefaults.DATE, fmtType, dateFmt);
			
			if ((object) timeFmt != (object) "")
				entry.set(FormatDefaults.TIME, fmtType, timeFmt);
		}
		
		[JavaFlags(4106)]
		internal static void  setDefaultRegion(System.String langCode, System.String rgnCode)
		{
            // A null or blank region removes the language's mapping, after which __getMappedCInfo
            // rejects neutral cultures of that language; otherwise the mapping is added or
            // replaced. The language code is stored exactly as given, so lookups must match it
            // exactly.
            if (rgnCode == null || rgnCode.Trim().Length == 0)
			{
				// remove entry if exists
				if (__htDefRegionMap.ContainsKey(langCode))
					__htDefRegionMap.Remove(langCode);
			}
			else
			{
				if (__htDefRegionMap.ContainsKey(langCode))
					__htDefRegionMap[langCode] = rgnCode;
				else
					__htDefRegionMap.Add(langCode, rgnCode);
			}
		}
		
		/// <summary>
		/// An override is returned only when the LCID has an entry and that style's slot for the
		/// kind is non-null. An unknown style code reads the medium slot there, and without an
		/// override it falls to the short patterns.
		/// </summary>
		[JavaFlags(4106)]
		internal static System.String getDefaultPattern(System.Globalization.DateTimeFormatInfo dtfi, int lcid, sbyte dateTime, int fmtType)
		{
			// Find the defaults entry
			System.String pattern = null;
			FormatDefaults defaults = (FormatDefaults) __htDefMappings[(System.Int32) lcid];
			if (defaults != null)
			{
				// Try to get the format.
				pattern = defaults.get(dateTime, fmtType);
				if (pattern != null)
				{
					return pattern;
				}
			}
			
			// If we don't have a default, ask the dtfi
			switch (fmtType)
			{
				
				// Full and long share the culture's long patterns, and the long time pattern goes
				// through __ensureTZ. Short, medium and unknown styles fall to the short patterns
				// below; for example, medium time with no override returns dtfi.ShortTimePattern.
				case 1: // long
				case 0: // full
					if (dateTime == FormatDefaults.DATE)
					{
						return dtfi.LongDatePattern;
					}
					else
						return __ensureTZ(dtfi.LongTimePattern);
				
				case 3: // short
				case 2: // medium
					break;
			}
			// Catch-all case
			if (dateTime == FormatDefaults.DATE)
			{
				return dtfi.ShortDatePattern;
			}
			else
				return dtfi.ShortTimePattern;
		}
		
		/// <summary>
		/// Only LCID 1033 gets the built-in zone table; for any other LCID, __zoneStrings is left
		/// as it was.
		/// </summary>
		private void  doInit(int lcid)
		{
			// If locale = ENGLISH US, __zoneStrings is initialized to defaults.
			
			if (lcid == 1033)
			{
				__zoneStrings = __defZoneStrings;
			}
		}
		
		
		[JavaFlags(4106)]
        static internal FormatInfo getInstance(java.util.Locale loc) {
			// Builds a date-time FormatInfo: it maps the locale to a culture, takes its
			// DateTimeFormatInfo, falls back to the US culture on null, and then checks that the
			// calendar is a localized Gregorian one.
			System.Globalization.DateTimeFormatInfo dtfi = null;
			System.Globalization.CultureInfo ci = __getMappedCInfo(loc);
			try
			{
				dtfi = System.Globalization.DateTimeFormatInfo.GetInstance(ci);
			}
			catch (System.Exception e)
			{
				ThrowableWrapper.wrapThrowable(e);
				// Any failure of the culture lookup is reported as IllegalArgumentException naming
				// the locale, after ThrowableWrapper.wrapThrowable is called on the caught
				// exception.
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10554, loc.ToString()));
			}
			if (dtfi == null)
			{
				// ci is replaced too, so the LCID stored in the result is the US one, not the
				// requested locale's.
				ci = java.util.Locale.US.__getCInfo();
				dtfi = System.Globalization.DateTimeFormatInfo.GetInstance(ci);
			}

			if (dtfi != null) {
				// Use DateTimeFormatInfo.Calendar instead of Thread.CurrentThread.Calendar.
				System.Globalization.Calendar cal = dtfi.Calendar;

				// If the current DTFI is not using localized Gregorian calendar,
				//	then create another format info and set the localized Gregorian calendar.
				if (cal != null && (!(cal is System.Globalization.GregorianCalendar) 
					|| !(((System.Globalization.GregorianCalendar)cal).CalendarType == System.Globalization.GregorianCalendarTypes.Localized)))
				{
					// Clone the read-only DTFI
					dtfi = (System.Globalization.DateTimeFormatInfo)dtfi.Clone();
					// The culture's instance may be read-only, and setting Calendar on a read-only
					// DateTimeFormatInfo throws. Working on the clone also leaves the culture's
					// own object unchanged.
					cal = getLocalizedFxGregorianCalendar(ci);
					if (cal != null) {
						dtfi.Calendar = cal;
					} else {
						// getInstance() is not supposed to return any FormatInfo object with
						//	non localized Gregorian calendar.
						 throw new java.lang.IllegalArgumentException(VJSlibString.getString(10554, loc.ToString()));
					}
				}
			}

			// The LCID comes from the culture actually used, which differs from the locale's own
			// LCID when a neutral culture was mapped to a region.
			return new FormatInfo(dtfi, ci.LCID);
		}

		/// <summary>
		/// Search order: the culture's default calendar if it is localized Gregorian; then the
		/// first localized Gregorian calendar in OptionalCalendars; then the last US English
		/// Gregorian calendar seen there; otherwise null.
		/// </summary>
		static private System.Globalization.Calendar getLocalizedFxGregorianCalendar(System.Globalization.CultureInfo ci) {
			// Check whether the default DTFI Calendar is the localized Gregorian calendar.
			if (ci.Calendar is System.Globalization.GregorianCalendar 
				&& ((System.Globalization.GregorianCalendar)ci.Calendar).CalendarType == System.Globalization.GregorianCalendarTypes.Localized) {
				return ci.Calendar;
			}

			// Check to see if the CultureInfo's optional calendars have localized Gregorian calendar.
			System.Globalization.Calendar [] cals = ci.OptionalCalendars;
			if (cals == null) {
				return null;
			}

			System.Globalization.Calendar SecondGregorianCalendar = null;
			for (int i = 0; i < cals.Length; i++) {
				if (cals[i] is System.Globalization.GregorianCalendar) {
					if (((System.Globalization.GregorianCalendar)cals[i]).CalendarType == System.Globalization.GregorianCalendarTypes.Localized) {
						return (cals[i]);
					}
					if (((System.Globalization.GregorianCalendar)cals[i]).CalendarType == System.Globalization.GregorianCalendarTypes.USEnglish) {
						SecondGregorianCalendar = cals[i];
					}
				}
			}
			
			// If we don't have localized Gregorian calendar, return US Gregorian calendar.
			// The caller will throw IllegalArgumentException if null is returned.
			return (SecondGregorianCalendar);
		}
		
        [JavaFlags(4106)]
        static internal FormatInfo getInstance(java.util.Locale loc, int type) {
			// Builds a number FormatInfo of the given type from the mapped culture, falling back
			// to the US culture when the lookup returns null.
			System.Globalization.NumberFormatInfo nfi = null;
			try
			{
				nfi = System.Globalization.NumberFormatInfo.GetInstance(__getMappedCInfo(loc));
			}
			catch (System.Exception e)
			{
				ThrowableWrapper.wrapThrowable(e);
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10555, loc.ToString()));
			}
			if (nfi == null)
				nfi = System.Globalization.NumberFormatInfo.GetInstance(java.util.Locale.US.__getCInfo());
			// Unlike the date-time overload, this stores the locale's own LCID, even when a
			// neutral culture was mapped to a region or the US fallback was used.
			return new FormatInfo(nfi, type, loc.__getLCID());
		}
		
		[JavaFlags(4106)]
        static internal System.Globalization.CultureInfo __getMappedCInfo(java.util.Locale loc) {
			// Look up the Locale->CultureInfo mapping.
			System.Globalization.CultureInfo ci = loc.__getCInfo();
            // A neutral culture is replaced by the culture for its language plus the region
            // registered through setDefaultRegion; with no registration, the locale is rejected.
            // For example, if "fr" was mapped to "CA", a neutral French locale resolves to the
            // culture for fr and CA.
            if (ci.IsNeutralCulture) {
                System.String lang = loc.getLanguage();
				if (__htDefRegionMap.ContainsKey(lang))
                    return new java.util.Locale(lang, (System.String)__htDefRegionMap[lang]).__getCInfo();
                else
                    throw new java.lang.IllegalArgumentException();
            }
			return ci;
		}
		
		[JavaFlags(4098)]
		internal virtual System.String[] getShortMonthNames()
		{
			// Copies the abbreviated names and cuts each one longer than three characters to its
			// first three, so "Sept." becomes "Sep"; shorter names are kept as they are.
			System.String[] names = SysStrToJStr(__dtfi.AbbreviatedMonthNames);
			int i = names.Length;
			System.String[] shortNames = new System.String[i];
			for (int j = 0; j < shortNames.Length; j++)
				if (names[j].Length > 3)
					shortNames[j] = names[j].Substring(0, 3);
				else
					shortNames[j] = names[j];
			
			return shortNames;
		}
		
		[JavaFlags(4098)]
		internal virtual System.String[] getMonthNames()
		{
			return SysStrToJStr(__dtfi.MonthNames);
		}
		
		[JavaFlags(4098)]
		internal virtual System.String[] getShortDayNames()
		{
			// The result is one slot longer than the .NET array. Index 0 holds a library constant
			// string, and the abbreviated names, trimmed to three characters, follow from index 1,
			// so .NET's first day lands at index 1.
			System.String[] names = SysStrToJStr(__dtfi.AbbreviatedDayNames);
			int i = names.Length + 1;
			System.String[] shortNames = new System.String[i];
			shortNames[0] = VJSlibConsts.getString(1952);
			for (int j = 1; j < shortNames.Length; j++)
				if (names[j - 1].Length > 3)
					shortNames[j] = names[j - 1].Substring(0, 3);
				else
					shortNames[j] = names[j - 1];
			
			return shortNames;
		}
		
		[JavaFlags(4098)]
		internal virtual System.String[] getDayNames()
		{
			// Applies the same one-slot shift as getShortDayNames, without trimming.
			System.String[] names = SysStrToJStr(__dtfi.DayNames);
			int i = names.Length + 1;
			System.String[] result = new System.String[i];
			result[0] = VJSlibConsts.getString(1952);
			for (int j = 1; j < result.Length; j++)
				result[j] = names[j - 1];
			
			return result;
		}
		
		[JavaFlags(4098)]
		internal virtual System.String[] getAmPmNames()
		{
			// Index 0 holds the AM designator and index 1 the PM designator.
			System.String[] names = new System.String[2];
			names[0] = __dtfi.AMDesignator;
			names[1] = __dtfi.PMDesignator;
			return names;
		}
		
		[JavaFlags(4098)]
		internal virtual System.String[] getEraNames()
		{
			int i = __dtfi.Calendar.Eras.Length;
			System.String[] names = new System.String[i];
			for (int j = 0; j < names.Length; j++)
				names[j] = __dtfi.GetEraName(j);
			
			// A calendar with exactly one era is padded to two entries: a library constant string
			// at index 0 and that era's name at index 1. With zero eras or several, the array is
			// returned as built.
			if (names.Length > 0 && names.Length < 2)
			{
				System.String[] padded = new System.String[2];
				padded[0] = VJSlibConsts.getString(638);
				padded[1] = names[0];
				names = padded;
			}
			return names;
		}
		
		[JavaFlags(4098)]
		internal virtual System.String[][] getZoneStrings()
		{
			return __zoneStrings;
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaShortDatePattern()
		{
			// The eight pattern getters differ only in kind (DATE or TIME) and style code (3
			// short, 2 medium, 1 long, 0 full); each is resolved through getDefaultPattern against
			// this instance's culture data and LCID.
			return getDefaultPattern(__dtfi, __LCID, FormatDefaults.DATE, 3);
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaShortTimePattern()
		{
			return getDefaultPattern(__dtfi, __LCID, FormatDefaults.TIME, 3);
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaMediumDatePattern()
		{
			return getDefaultPattern(__dtfi, __LCID, FormatDefaults.DATE, 2);
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaMediumTimePattern()
		{
			return getDefaultPattern(__dtfi, __LCID, FormatDefaults.TIME, 2);
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaLongDatePattern()
		{
			return getDefaultPattern(__dtfi, __LCID, FormatDefaults.DATE, 1);
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaLongTimePattern()
		{
			return getDefaultPattern(__dtfi, __LCID, FormatDefaults.TIME, 1);
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaFullDatePattern()
		{
			return getDefaultPattern(__dtfi, __LCID, FormatDefaults.DATE, 0);
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaFullTimePattern()
		{
			return getDefaultPattern(__dtfi, __LCID, FormatDefaults.TIME, 0);
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaDefaultDatePattern()
		{
			// The default date and time patterns are the medium ones, which come from the
			// culture's short patterns when no override is stored.
			return getJavaMediumDatePattern();
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaDefaultTimePattern()
		{
			return getJavaMediumTimePattern();
		}
		
		[JavaFlags(4098)]
		internal virtual System.String[] SysStrToJStr(System.String[] strArray)
		{
			// Returns a new array holding the same string references, so changes to the returned
			// array do not reach strArray.
			int i = strArray.Length;
			System.String[] copy = new System.String[i];
			for (int j = 0; j < strArray.Length; j++)
				copy[j] = strArray[j];
			
			return copy;
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaInfinity()
		{
			// This symbol and the next four are read straight from the wrapped NumberFormatInfo,
			// whatever __nfType holds.
			return __nfi.PositiveInfinitySymbol;
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaMinusSign()
		{
			return __nfi.NegativeSign;
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaNaN()
		{
			return __nfi.NaNSymbol;
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaPercent()
		{
			return __nfi.PercentSymbol;
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaPermill()
		{
			return __nfi.PerMilleSymbol;
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaDecimalSeparator()
		{
			switch (__nfType)
			{
				
				case 2: 
					return __nfi.CurrencyDecimalSeparator;
				
				case 1: 
					return __nfi.PercentDecimalSeparator;
				
				case 0: 
					return __nfi.NumberDecimalSeparator;
				
				default: 
					return __nfi.NumberDecimalSeparator;
				
			}
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaPositivePrefix()
		{
			switch (__nfType)
			{
				
				case 2: 
					// Picks a template by the culture's pattern index, expands its symbols, and
					// returns what getPrefix cuts off before the marker. For example,
					// CurrencyPositivePattern 0 selects "$#".
					return getPrefix(__currencyPositivePatterns[__nfi.CurrencyPositivePattern]);
				
				case 1: 
					return getPrefix(__percentPositivePatterns[__nfi.PercentPositivePattern]);
				
				case 0: 
					// Plain numbers and unknown types get no template here; a library constant
					// string is returned instead.
					return VJSlibConsts.getString(1952);
				
				default: 
					return VJSlibConsts.getString(1952);
				
			}
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaPositiveSuffix()
		{
			switch (__nfType)
			{
				
				case 2: 
					return getSuffix(__currencyPositivePatterns[__nfi.CurrencyPositivePattern]);
				
				case 1: 
					return getSuffix(__percentPositivePatterns[__nfi.PercentPositivePattern]);
				
				case 0: 
					return VJSlibConsts.getString(1952);
				
				default: 
					return VJSlibConsts.getString(1952);
				
			}
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaNegativePrefix()
		{
			switch (__nfType)
			{
				
				case 2: 
					// All three types have negative templates; plain numbers use
					// NumberNegativePattern, where for example value 1 selects "-#".
					return getPrefix(__currencyNegativePatterns[__nfi.CurrencyNegativePattern]);
				
				case 1: 
					return getPrefix(__percentNegativePatterns[__nfi.PercentNegativePattern]);
				
				case 0: 
					return getPrefix(__numberNegativePatterns[__nfi.NumberNegativePattern]);
				
				default: 
					return getPrefix(__numberNegativePatterns[__nfi.NumberNegativePattern]);
				
			}
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaNegativeSuffix()
		{
			switch (__nfType)
			{
				
				case 2: 
					return getSuffix(__currencyNegativePatterns[__nfi.CurrencyNegativePattern]);
				
				case 1: 
					return getSuffix(__percentNegativePatterns[__nfi.PercentNegativePattern]);
				
				case 0: 
					return getSuffix(__numberNegativePatterns[__nfi.NumberNegativePattern]);
				
				default: 
					return getSuffix(__numberNegativePatterns[__nfi.NumberNegativePattern]);
				
			}
		}
		
		[JavaFlags(4098)]
		internal virtual System.String getJavaGroupingSeparator()
		{
			switch (__nfType)
			{
				
				case 2: 
					return __nfi.CurrencyGroupSeparator;
				
				case 1: 
					return __nfi.PercentGroupSeparator;
				
				case 0: 
					return __nfi.NumberGroupSeparator;
				
				default: 
					return __nfi.NumberGroupSeparator;
				
			}
		}
		
		[JavaFlags(4098)]
		internal virtual int getJavaGroupingSize()
		{
			switch (__nfType)
			{
				
				case 2: 
					// Only the first group size is used, so sizes {3, 2} give 3.
					return __nfi.CurrencyGroupSizes[0];
				
				case 1: 
					return __nfi.PercentGroupSizes[0];
				
				case 0: 
					return __nfi.NumberGroupSizes[0];
				
				default: 
					return __nfi.NumberGroupSizes[0];
				
			}
		}
		
		[JavaFlags(18)]
		private System.String getPrefix(System.String str)
		{
			// Works on the expanded template, so the prefix contains the culture's actual symbols.
			// Only a marker found after position 0 yields a prefix; otherwise the library constant
			// string is returned.
			str = stuffSymbols(str);
			if (str.Length > 0)
			{
				int i = StringImpl.indexOf(str, VJSlibConsts.getString(639));
				if (i > 0)
					return str.Substring(0, i);
			}
			return VJSlibConsts.getString(1952);
		}
		
		[JavaFlags(18)]
		private System.String getSuffix(System.String str)
		{
			// Returns the text after the marker when the marker is not the last character;
			// otherwise the library constant string is returned.
			str = stuffSymbols(str);
			int i = str.Length;
			if (i > 0)
			{
				int j = StringImpl.indexOf(str, VJSlibConsts.getString(640));
				if (j < i - 1)
					return str.Substring(j + 1);
			}
			return VJSlibConsts.getString(1952);
		}
		
		[JavaFlags(18)]
		private System.String stuffSymbols(System.String pat)
		{
			System.String currencySymbol = __nfi.CurrencySymbol;
			System.String percentSymbol = __nfi.PercentSymbol;
			System.String negativeSign = __nfi.NegativeSign;
			// Expands one template character at a time: $, % and - become the culture's currency
			// symbol, percent symbol and negative sign, spaces are dropped, and every other
			// character is copied. For example, "$ #-" with currency symbol "€" and negative sign
			// "-" gives "€#-".
			char[] ac = pat.ToCharArray();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for (int i = 0; i < ac.Length; i++)
			{
				switch (ac[i])
				{
					
					case '$': 
						sb.Append(currencySymbol);
						continue;
					
					case '%': 
						sb.Append(percentSymbol);
						continue;
					
					case '-': 
						sb.Append(negativeSign);
						continue;
					
					case ' ': 
						continue;
					}
				sb.Append(ac[i]);
			}
			
			return sb.ToString();
		}
		
		[JavaFlags(26)]
		private static System.String __ensureTZ(System.String pattern)
		{
			// A null pattern, or one that already contains the first library constant string, is
			// returned unchanged; otherwise the second constant string is appended.
			// getDefaultPattern applies this to long and full time patterns.
			if (pattern == null || StringImpl.indexOf(pattern, VJSlibConsts.getString(615)) >= 0)
				return pattern;
			else
				return new System.Text.StringBuilder().Append(pattern).Append(VJSlibConsts.getString(616)).ToString();
		}

		[JavaFlags(4122)]
		internal static java.util.Locale[] __getAvailableLCs(bool includeNeutralCultures) {
			// Neutral cultures are fetched only on request; otherwise an empty array keeps the
			// merge below uniform.
			System.Globalization.CultureInfo[] specificCIs = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.SpecificCultures);
			System.Globalization.CultureInfo[] neutralCIs = includeNeutralCultures ? System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.NeutralCultures) : new System.Globalization.CultureInfo[0];
			java.util.Locale[] result;

			result = new java.util.Locale[specificCIs.Length + neutralCIs.Length];
			for (int i = 0, iL = 0, iS = 0; i < result.Length; i++) {
				System.Globalization.CultureInfo currCI;
				// Merges the two arrays by repeatedly taking the head whose name sorts lower. On a
				// tie, the neutral culture goes first, and once one array is used up the rest of
				// the other follows in its own order.
				if (iL < neutralCIs.Length && iS < specificCIs.Length) {
					int currDiff = specificCIs[iS].ToString().CompareTo(neutralCIs[iL].ToString());
					if (currDiff < 0) {
						currCI = specificCIs[iS++];
					} else {
						currCI = neutralCIs[iL++];
					}
				} else if (iL < neutralCIs.Length) {
					currCI = neutralCIs[iL++];
				} else {
					currCI = specificCIs[iS++];
				}
				
				System.String ciName = currCI.ToString();
				int ciNameL = ciName.Length;
				System.String lang = VJSlibConsts.getString(1952);
				System.String region = VJSlibConsts.getString(1952);
				// Splits the culture name at the first dash: "en-US" gives language "en" and
				// region "US", with the region upper-cased using the English culture. A name with
				// no dash becomes the language alone, and a name of length 0 or 1 keeps the
				// library constant for both.
				if (ciNameL > 1) {
					int dashPos = ciName.IndexOf('-');
					if (dashPos == -1) {
						lang = ciName;
					} else {
						lang = ciName.Substring(0, dashPos);
						region = ciName.Substring(dashPos+1).ToUpper(java.util.Locale.getDefaultEnglishCulture());
					}
				}
				result[i] = new java.util.Locale(currCI, lang, region, VJSlibConsts.getString(1952));
			}
			return result;
		}
		
		[JavaThrownExceptions("1;java/io/IOException;")]
		private void  writeObject(java.io.ObjectOutputStream stream)
		{
			stream.defaultWriteObject();
		}
		
		[JavaThrownExceptions("2;java/io/IOException;java/lang/ClassNotFoundException;")]
		private void  readObject(java.io.ObjectInputStream stream)
		{
			// Only __LCID, __nfType and __zoneStrings survive here, so the .NET format info is
			// rebuilt from the LCID; an __nfType of -1 selects the date-time path.
			stream.defaultReadObject();
			
			// Load the appropriate format info
			if (__nfType == - 1)
			{
				// Restore the DateTimeFormatInfo
				System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(__LCID);
				__dtfi = System.Globalization.DateTimeFormatInfo.GetInstance(ci);
				System.Globalization.Calendar cal = __dtfi.Calendar;
				// Applies the same localized Gregorian rule as getInstance, but when no suitable
				// calendar exists the culture's own calendar is kept instead of throwing.
				if (cal != null && (!(cal is System.Globalization.GregorianCalendar) 
					|| !(((System.Globalization.GregorianCalendar)cal).CalendarType == System.Globalization.GregorianCalendarTypes.Localized)))
				{
					cal = getLocalizedFxGregorianCalendar(ci);
					if (cal != null)
					{
						__dtfi = (System.Globalization.DateTimeFormatInfo)__dtfi.Clone();
						__dtfi.Calendar = cal;
					}
				}
			}
			else
			{
				// Restore the NumberFormatInfo
				__nfi = System.Globalization.NumberFormatInfo.GetInstance(new System.Globalization.CultureInfo(__LCID));
			}
		}
		
		public virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Writes only these three values; __dtfi and __nfi are not stored.
			info.AddValue("__LCID", __LCID);
			info.AddValue("__nfType", __nfType);
			info.AddValue("__zoneStrings", __zoneStrings);
		}
		
		
		
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			// The result is a shallow copy, so the clone shares __dtfi, __nfi and __zoneStrings
			// with the original.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
