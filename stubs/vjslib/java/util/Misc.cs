// Stand-in for the remaining classes of java.util in the J# class library (Arrays, Calendar,
// Date, Locale, TimeZone, WeakHashMap, BitSet, StringTokenizer); members return defaults.
using System;
using System.Globalization;

namespace java.util
{
    /// <summary>
    /// Arrays.sort leaves the array unsorted, Locale.US and factories such as Calendar.getInstance
    /// and TimeZone.getDefault give null, and getters give 0 or null, unlike the J# library.
    /// </summary>
    public class Arrays
    {
        public static void sort(object[] a, Comparator c)
        {
        }
    }

    [Serializable]
    public abstract class Calendar
    {
        public static Calendar getInstance()
        {
            return null;
        }

        public static Calendar getInstance(TimeZone zone)
        {
            return null;
        }

        public virtual int get(int field)
        {
            return 0;
        }

        public virtual Date getTime()
        {
            return null;
        }

        public virtual void set(int year, int month, int date, int hour, int minute, int second)
        {
        }

        public virtual void setTime(Date date)
        {
        }

        public virtual void setTimeZone(TimeZone value)
        {
        }
    }

    [Serializable]
    public class Date
    {
        public virtual int getDate()
        {
            return 0;
        }

        public virtual int getHours()
        {
            return 0;
        }

        public virtual int getMinutes()
        {
            return 0;
        }

        public virtual int getMonth()
        {
            return 0;
        }

        public virtual int getSeconds()
        {
            return 0;
        }

        public virtual int getYear()
        {
            return 0;
        }

        public static long parse(string s)
        {
            return 0;
        }
    }

    [Serializable]
    public sealed class Locale
    {
        public static readonly Locale US = null;

        public Locale(string language, string country)
        {
        }

        internal Locale(CultureInfo ci, string language, string country, string variant)
        {
        }

        public static Locale getDefault()
        {
            return null;
        }

        internal static CultureInfo getDefaultEnglishCulture()
        {
            return null;
        }

        public string getLanguage()
        {
            return null;
        }

        internal CultureInfo __getCInfo()
        {
            return null;
        }

        internal int __getLCID()
        {
            return 0;
        }
    }

    [Serializable]
    public abstract class TimeZone
    {
        public static TimeZone getDefault()
        {
            return null;
        }

        public static TimeZone getTimeZone(string id)
        {
            return null;
        }
    }

    public class WeakHashMap
    {
        public virtual Set keySet()
        {
            return null;
        }

        public virtual object put(object key, object value)
        {
            return null;
        }

        public virtual object remove(object key)
        {
            return null;
        }
    }

    [Serializable]
    public class BitSet
    {
        public virtual void clear(int bitIndex)
        {
        }

        public virtual bool get(int bitIndex)
        {
            return false;
        }

        public virtual void set(int bitIndex)
        {
        }

        public virtual int size()
        {
            return 0;
        }
    }

    public class StringTokenizer
    {
        /// <summary>
        /// The string is dropped, so countTokens gives 0 and nextToken gives null, where the J#
        /// class splits str at the delim characters.
        /// </summary>
        public StringTokenizer(string str, string delim)
        {
        }

        public int countTokens()
        {
            return 0;
        }

        public string nextToken()
        {
            return null;
        }
    }
}
