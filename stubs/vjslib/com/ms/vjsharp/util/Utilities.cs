// Stand-in for com.ms.vjsharp.util.Utilities of the J# class library: the runtime helpers for
// Java numeric conversions, byte array conversions, comparisons and the app's config probing.
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace com.ms.vjsharp.util
{
    /// <summary>
    /// Static numeric, comparison and config helpers; most return zero, false or null.
    /// </summary>
    public sealed class Utilities
    {
        public static bool exitProcessCalled;

        public static ArrayList __probingStrings;

        public static ArrayList __codeBaseStrings;

        public static int doubleToInt(double value)
        {
            // Casting NaN or an out-of-range value is unspecified in C#; Java gives 0 for NaN and
            // clamps to the int range.
            return (int)value;
        }

        public static long doubleToLong(double value)
        {
            return (long)value;
        }

        public static int floatToInt(float value)
        {
            return (int)value;
        }

        public static long floatToLong(float value)
        {
            return (long)value;
        }

        public static int compare(object o1, object o2)
        {
            return 0;
        }

        public static int compare(java.util.Comparator comparator, object o1, object o2)
        {
            return 0;
        }

        public static int callCompareTo(java.lang.Comparable comparable, object obj)
        {
            return 0;
        }

        public static sbyte[] __convertUBytesToJavaBytes(byte[] bytes)
        {
            return null;
        }

        public static sbyte[] __convertToJavaBytes(byte[] bytes)
        {
            return null;
        }

        public static byte[] __convertToUBytes(sbyte[] bytes)
        {
            return null;
        }

        public static bool __cacheConfigFile()
        {
            return false;
        }

        public static string __getAppBaseDirectory()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static string getEncoding()
        {
            return null;
        }

        public static IntPtr getAddrOfCallbackHelper(Delegate deleg)
        {
            return Marshal.GetFunctionPointerForDelegate(deleg);
        }
    }
}
