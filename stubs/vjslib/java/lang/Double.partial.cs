// Stand-in for the part of java.lang.Double of the J# class library that the given partial class
// Double (005_com/src/java/lang/Double.cs) calls but does not hold.
using System;

namespace java.lang
{
    public sealed partial class Double
    {
        public static long doubleToLongBits(double value)
        {
            return BitConverter.DoubleToInt64Bits(value);
        }
    }
}
