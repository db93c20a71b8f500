// Stand-in for java.lang.Short of the J# class library.
using System;

namespace java.lang
{
    public class Short
    {
        public static readonly Class TYPE;

        public Short(short value)
        {
        }

        public short shortValue()
        {
            return 0;
        }

        public static string toString(short s)
        {
            return s.ToString();
        }
    }
}
