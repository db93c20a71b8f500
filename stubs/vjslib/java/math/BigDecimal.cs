// Stand-in for java.math.BigDecimal of the J# class library: every member returns its type's
// default.
using System;

namespace java.math
{
    public class BigDecimal
    {
        public BigDecimal(string val)
        {
        }

        public BigDecimal abs()
        {
            return null;
        }

        public BigDecimal movePointRight(int n)
        {
            return null;
        }

        public int scale()
        {
            return 0;
        }

        public BigDecimal setScale(int scale, int roundingMode)
        {
            return null;
        }

        public int signum()
        {
            return 0;
        }

        public BigInteger toBigInteger()
        {
            return null;
        }
    }
}
