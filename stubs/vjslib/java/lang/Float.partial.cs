// Stand-in for the part of java.lang.Float of the J# class library that the given partial class
// Float (005_com/src/java/lang/Float.cs) calls but does not hold.
using System;

namespace java.lang
{
    public sealed partial class Float
    {
        public Float(string s)
        {
        }

        public static int floatToIntBits(float value)
        {
            return 0;
        }
    }
}
