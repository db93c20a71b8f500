// Stand-in for java.lang.Number of the J# class library: the abstract base of the given Byte,
// Float, Double and BigInteger; its helpers return defaults.
using System;

namespace java.lang
{
    [Serializable]
    public abstract class Number
    {
        public abstract int intValue();

        public abstract long longValue();

        public abstract float floatValue();

        public abstract double doubleValue();

        public virtual sbyte byteValue()
        {
            return 0;
        }

        public virtual short shortValue()
        {
            return 0;
        }

        internal static int __findRadix(string str)
        {
            return 0;
        }

        internal static string __trimRadix(string str, int radix)
        {
            return null;
        }

        internal static long __parseLong(string str, int radix, long min, long max)
        {
            return 0;
        }
    }
}
