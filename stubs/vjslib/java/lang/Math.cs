// Stand-in for java.lang.Math of the J# class library: each member is one System.Math call,
// except round, whose Java rounding no single call does.
using System;

namespace java.lang
{
    public class Math
    {
        public static int min(int a, int b)
        {
            return global::System.Math.Min(a, b);
        }

        public static int max(int a, int b)
        {
            return global::System.Math.Max(a, b);
        }

        public static int abs(int a)
        {
            return global::System.Math.Abs(a);
        }

        public static double pow(double a, double b)
        {
            return global::System.Math.Pow(a, b);
        }

        public static long round(double a)
        {
            return 0;
        }
    }
}
