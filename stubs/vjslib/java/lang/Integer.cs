// Stand-in for java.lang.Integer of the J# class library: the static helpers use the one .NET
// call that does their work; the rest return defaults.
using System;

namespace java.lang
{
    public class Integer
    {
        public static readonly Class TYPE;

        public Integer(int value)
        {
        }

        public Integer(string s)
        {
        }

        public int intValue()
        {
            return 0;
        }

        public short shortValue()
        {
            return 0;
        }

        public static string toString(int i)
        {
            return i.ToString();
        }

        public static string toHexString(int i)
        {
            return Convert.ToString(i, 16);
        }

        public static int parseInt(string s)
        {
            return int.Parse(s);
        }
    }
}
