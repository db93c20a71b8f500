// Stand-in for com.ms.vjsharp.lang.StringImpl of the J# class library: the static helpers that
// give System.String the java.lang.String methods and constructors.
using System;

namespace com.ms.vjsharp.lang
{
    /// <summary>
    /// Maps java.lang.String calls onto System.String methods; most forward, while the byte-based
    /// ones return null.
    /// </summary>
    public sealed class StringImpl
    {
        public static string createString(string original)
        {
            return string.Copy(original);
        }

        public static string createString(java.lang.StringBuffer buffer)
        {
            return buffer.ToString();
        }

        public static string createString(char[] value)
        {
            return new string(value);
        }

        public static string createString(char[] value, int offset, int count)
        {
            return new string(value, offset, count);
        }

        public static string createString(sbyte[] bytes)
        {
            // Java decodes the bytes with the default charset instead of returning null.
            return null;
        }

        public static string createString(sbyte[] bytes, int offset, int length)
        {
            return null;
        }

        public static string createString(sbyte[] ascii, int hibyte, int offset, int count)
        {
            return null;
        }

        public static string createString(sbyte[] bytes, int offset, int length, string enc)
        {
            return null;
        }

        public static int length(string s)
        {
            return s.Length;
        }

        public static char charAt(string s, int index)
        {
            return s[index];
        }

        public static bool equals(string s, object other)
        {
            return s.Equals(other);
        }

        public static bool equalsIgnoreCase(string s, string other)
        {
            return string.Equals(s, other, StringComparison.OrdinalIgnoreCase);
        }

        public static int compareTo(string s, string other)
        {
            return string.CompareOrdinal(s, other);
        }

        public static int hashCode(string s)
        {
            // GetHashCode differs from Java's s[0]*31^(n-1)+...+s[n-1] hash and may vary between
            // processes.
            return s.GetHashCode();
        }

        public static string substring(string s, int beginIndex)
        {
            return s.Substring(beginIndex);
        }

        public static string substring(string s, int beginIndex, int endIndex)
        {
            return s.Substring(beginIndex, endIndex - beginIndex);
        }

        public static int indexOf(string s, int ch)
        {
            return s.IndexOf((char)ch);
        }

        public static int indexOf(string s, string str)
        {
            return s.IndexOf(str, StringComparison.Ordinal);
        }

        public static int indexOf(string s, string str, int fromIndex)
        {
            return s.IndexOf(str, fromIndex, StringComparison.Ordinal);
        }

        public static int lastIndexOf(string s, int ch)
        {
            return s.LastIndexOf((char)ch);
        }

        public static int lastIndexOf(string s, string str)
        {
            return s.LastIndexOf(str, StringComparison.Ordinal);
        }

        public static bool startsWith(string s, string prefix)
        {
            return s.StartsWith(prefix, StringComparison.Ordinal);
        }

        public static bool startsWith(string s, string prefix, int toffset)
        {
            return string.CompareOrdinal(s, toffset, prefix, 0, prefix.Length) == 0;
        }

        public static bool endsWith(string s, string suffix)
        {
            return s.EndsWith(suffix, StringComparison.Ordinal);
        }

        public static string trim(string s)
        {
            // Trim strips Unicode white space, while Java's trim strips every char up to U+0020.
            return s.Trim();
        }

        public static string toLowerCase(string s)
        {
            return s.ToLower();
        }

        public static char[] toCharArray(string s)
        {
            return s.ToCharArray();
        }

        public static string concat(string s, string str)
        {
            return string.Concat(s, str);
        }

        public static string replace(string s, char oldChar, char newChar)
        {
            return s.Replace(oldChar, newChar);
        }

        public static sbyte[] getBytes(string s)
        {
            return null;
        }

        public static sbyte[] getBytes(string s, string enc)
        {
            return null;
        }

        public static string valueOf(object obj)
        {
            // Convert.ToString gives an empty string for null, where Java's String.valueOf gives
            // "null".
            return Convert.ToString(obj);
        }

        public static string valueOf(char[] data)
        {
            return new string(data);
        }
    }
}
