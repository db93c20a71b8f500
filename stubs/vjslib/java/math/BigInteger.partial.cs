// Stand-in for the part of java.math.BigInteger of the J# class library that the given partial
// class BigInteger (005_com/src/java/math/BigInteger.cs) calls but does not hold.
using System;

namespace java.math
{
    public partial class BigInteger
    {
        /// <summary>
        /// Returns null; Java returns a BigInteger holding val, and the divide and mod methods
        /// below likewise return null instead of results.
        /// </summary>
        public static BigInteger valueOf(long val)
        {
            return null;
        }

        public virtual BigInteger divide(BigInteger val)
        {
            return null;
        }

        public virtual BigInteger[] divideAndRemainder(BigInteger val)
        {
            return null;
        }

        public virtual BigInteger mod(BigInteger m)
        {
            return null;
        }

        internal static void __addBitsArray(sbyte[] res, int resIndex, sbyte[] op, int opIndex, int sign)
        {
        }

        internal static void __addBitsArray(sbyte[] res, sbyte[] op1, int op1sign, sbyte[] op2, int op2sign)
        {
        }

        internal static int __bitLength(sbyte[] bits, int sign)
        {
            return 0;
        }

        internal static void __bytemultiply(sbyte[] res, sbyte[] op, sbyte factor)
        {
        }

        internal static int __countBits(sbyte[] bits, int sign)
        {
            return 0;
        }

        internal static sbyte[] __pow(sbyte[] bits, int sign, int exp)
        {
            return null;
        }

        internal static void __shiftLeftOneBit(sbyte[] bits)
        {
        }

        internal static void __twosComplement(sbyte[] res, sbyte[] bval)
        {
        }
    }
}
