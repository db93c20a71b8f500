// Stand-in for java.lang.Long of the J# class library: a Number (DecimalFormat.parse returns
// one); toString uses long.ToString, the rest return defaults.
using System;

namespace java.lang
{
    public class Long : Number
    {
        public static readonly Class TYPE;

        public Long(long value)
        {
        }

        public override int intValue()
        {
            return 0;
        }

        public override long longValue()
        {
            return 0;
        }

        public override float floatValue()
        {
            return 0;
        }

        public override double doubleValue()
        {
            return 0;
        }

        public static string toString(long l)
        {
            return l.ToString();
        }
    }
}
