/*
 * Arbitrary-precision signed integers are stored as sign and magnitude: a big-endian byte array
 * holds the absolute value, and a separate sign is -1, 0 or 1. Public operations first check
 * arguments and return early for zero or other trivial operands. They then size a result buffer
 * and pass the raw arrays to private static helpers that work byte by byte. The private
 * three-argument constructor strips leading zero bytes from those results and sets the sign of a
 * zero result to 0. Bitwise operations and shifts give two's-complement results, so their helpers
 * convert negative magnitudes to two's complement, operate, and convert back. Derived values such
 * as the absolute value, the negation, the bit length and the decimal text are computed on first
 * use and then cached per instance, and conversions to .NET numeric types go through the decimal
 * text.
 */
#region Using directives

using System;
using System.ComponentModel;
using com.ms.vjsharp.util.zip;

using com.ms.vjsharp;
using com.ms.vjsharp.io;


#pragma warning disable 108

#endregion

namespace java.math
{
	[Serializable()]
	 [com.ms.vjsharp.cor.JavaInterfaces("2;System/IConvertible;java/lang/Comparable;")]
	public partial class BigInteger : java.lang.Number, System.IConvertible, java.lang.Comparable
	{
		/// <summary>
		/// Parses decimal text by delegating to the radix constructor with radix 10.
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public BigInteger(System.String sval):this(sval, 10)
		{
		}
		/// <summary>
		/// The sign comes only from whether the first character is '-'. The magnitude comes from
		/// __parseBigInteger, which skips that character and throws NumberFormatException on bad
		/// text.
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public BigInteger(System.String sval, int rdx):this((((System.Char) com.ms.vjsharp.lang.StringImpl.charAt(sval, 0)) != '-')?1:- 1, java.math.BigInteger.__parseBigInteger(sval, rdx))
		{
		}
		/// <summary>
		/// Reads a big-endian two's-complement array. If the top bit of the first byte is set, the
		/// value is negative and __twosComplement recovers the magnitude; otherwise the bytes are
		/// already the magnitude. For example {-1, 0} (0xFF00) gives sign -1 and magnitude 256.
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public BigInteger(sbyte[] bval):this(((bval[0] & 128) == 0)?1:- 1, ((bval[0] & 128) == 0)?bval:java.math.BigInteger.__twosComplement(bval))
		{
		}
		/// <summary>
		/// Sign must be -1, 0 or 1. An empty magnitude is rejected unless sign is 0, and sign 0 is
		/// rejected if any byte is non-zero. Leading zero bytes are skipped and the rest is copied,
		/// so the caller keeps its own array. An all-zero magnitude with sign 1 or -1 is stored as
		/// sign 0. For example, (1, {0, 0, 5}) stores {5}.
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public BigInteger(int sign, sbyte[] magnitude)
		{
			// Every cache starts empty, with -1 for the integer caches and null for the object
			// caches, and each accessor tests for these values before computing.
			__bits = null;
			__count = - 1;
			__length = - 1;
			__lowestSetBit = - 1;
			__leadingZeroCount = - 1;
			__absOfthis = null;
			__negate = null;
			__not = null;
			__toString = null;
			__doubleOfthis = null;
			__floatOfthis = null;
			__longOfthis = null;
			int bsfirst = magnitude.Length;
			int index = 0;
			if (bsfirst == 0 && sign != 0)
				throw new java.lang.NumberFormatException(com.ms.vjsharp.VJSlibString.getString(10251));
			switch (sign)
			{
				
				case 1:  case 0:  case  - 1: 
					break;
				
				default: 
					throw new java.lang.NumberFormatException(com.ms.vjsharp.VJSlibString.getString(10253));
				
			}
			for (; index < bsfirst && magnitude[index] == 0; index++);
			this.__bits = new sbyte[bsfirst - index];
			if (sign == 0 && this.__bits.Length != 0)
				throw new java.lang.NumberFormatException(com.ms.vjsharp.VJSlibString.getString(10257));
			if (this.__bits.Length == 0)
				__sign = 0;
			else
				__sign = sign;
			System.Array.Copy((System.Array) magnitude, index, (System.Array) this.__bits, 0, this.__bits.Length);
		}
		/// <summary>
		/// Builds a random non-negative value below 2^numBits: nextBytes fills (numBits + 7) / 8
		/// bytes, and the top byte is then masked down to the leftover bits.
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/IllegalArgumentException;")]
		public BigInteger(int numBits, java.util.Random rnd)
		{
			__bits = null;
			__count = - 1;
			__length = - 1;
			__lowestSetBit = - 1;
			__leadingZeroCount = - 1;
			__absOfthis = null;
			__negate = null;
			__not = null;
			__toString = null;
			__doubleOfthis = null;
			__floatOfthis = null;
			__longOfthis = null;
			if (numBits < 0)
				throw new java.lang.IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10448));
			__sign = 1;
			this.__bits = new sbyte[(numBits + 7) / 8];
			rnd.nextBytes(this.__bits);
			// The mask keeps only the low numBits % 8 bits of the top byte; for numBits 12 it is
			// 15. When numBits is a multiple of 8 the mask is 0, and the whole top byte stays
			// random.
			System.SByte temp = (sbyte) ((1 << (numBits % 8)) - 1);
			if (temp != 0)
				this.__bits[0] = (sbyte) (this.__bits[0] & temp);
		}
		/// <summary>
		/// Draws random values shaped like those of the two-argument random constructor until
		/// isProbablePrime(certainty) accepts one. A bitLength below 2 throws ArithmeticException,
		/// and the loop sets no limit on the number of attempts.
		/// </summary>
		public BigInteger(int bitLength, int certainty, java.util.Random rnd)
		{
			__bits = null;
			__count = - 1;
			__length = - 1;
			__lowestSetBit = - 1;
			__leadingZeroCount = - 1;
			__absOfthis = null;
			__negate = null;
			__not = null;
			__toString = null;
			__doubleOfthis = null;
			__floatOfthis = null;
			__longOfthis = null;
			if (bitLength < 2)
				throw new java.lang.ArithmeticException(com.ms.vjsharp.VJSlibString.getString(10247));
			__sign = 1;
			this.__bits = new sbyte[(bitLength + 7) / 8];
			for (; ; )
			{
				rnd.nextBytes(this.__bits);
				System.SByte temp = (sbyte) ((1 << (bitLength % 8)) - 1);
				if (temp != 0)
					this.__bits[0] = (sbyte) (this.__bits[0] & temp);
				if (this.isProbablePrime(certainty))
					break;
			}
		}
		/// <summary>
		/// Builds result instances. Leading zero bytes are stripped, and a new array is allocated
		/// only in that case; the sign becomes 0 when every byte is zero. Otherwise the array is
		/// adopted as it stands when needClone is false, or cloned when it is true. With false, the
		/// new instance takes ownership of the array, so it must not be an array that another
		/// instance still holds.
		/// </summary>
		private BigInteger(int sign, sbyte[] bits, bool needClone)
		{
			__bits = null;
			__count = - 1;
			__length = - 1;
			__lowestSetBit = - 1;
			__leadingZeroCount = - 1;
			__absOfthis = null;
			__negate = null;
			__not = null;
			__toString = null;
			__doubleOfthis = null;
			__floatOfthis = null;
			__longOfthis = null;
			int zeroElems = 0;
			for (; zeroElems < bits.Length && bits[zeroElems] == 0; zeroElems++);
			__sign = (zeroElems >= bits.Length)?0:sign;
			if (zeroElems != 0)
			{
				this.__bits = new sbyte[bits.Length - zeroElems];
				System.Array.Copy((System.Array) bits, zeroElems, (System.Array) this.__bits, 0, this.__bits.Length);
			}
			else if (!needClone)
				__bits = bits;
			else
				__bits = (sbyte[]) com.ms.vjsharp.lang.aq.clone((System.Object) bits);
		}
		/// <summary>
		/// Cached. A zero value is its own absolute value; any other value gets a positive copy of
		/// its magnitude.
		/// </summary>
		public virtual java.math.BigInteger abs()
		{
			if (this.__absOfthis == null)
				if (this.__sign != 0)
					return this.__absOfthis = new java.math.BigInteger(1, this.__bits, true);
				else
					return this.__absOfthis = this;
			else
				return this.__absOfthis;
		}
		/// <summary>
		/// A zero operand returns the other instance itself. Otherwise __subtractBitsArray adds the
		/// magnitudes when the signs match and subtracts them when they differ. It writes into a
		/// buffer one byte longer than the longer operand, leaving room for a carry.
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/ArithmeticException;")]
		public virtual java.math.BigInteger add(java.math.BigInteger val)
		{
			if (this.__sign == 0)
				return val;
			if (val.__sign == 0)
				return this;
			sbyte[] resultBits = new sbyte[(((this.__bits.Length > val.__bits.Length)?this.__bits.Length:val.__bits.Length)) + 1];
			int resSign = java.math.BigInteger.__subtractBitsArray(resultBits, this.__bits, this.__sign, val.__bits, val.__sign);
			return new java.math.BigInteger(resSign, resultBits, false);
		}
		/// <summary>
		/// Two's-complement AND. A zero operand gives zero at once, since no bits can survive.
		/// </summary>
		public virtual java.math.BigInteger and(java.math.BigInteger val)
		{
			if (this.__sign == 0 || val.__sign == 0)
				return java.math.BigInteger.__radixArray[0];
			sbyte[] resBits = new sbyte[(this.__bits.Length > val.__bits.Length)?this.__bits.Length:val.__bits.Length];
			int resSign = java.math.BigInteger.__andBits(resBits, this.__bits, this.__sign, val.__bits, val.__sign);
			return new java.math.BigInteger(resSign, resBits, false);
		}
		/// <summary>
		/// Computes this AND (NOT val). NOT val, which equals -val - 1, is formed in temp with its
		/// sign in resSign and then ANDed with this.
		/// </summary>
		public virtual java.math.BigInteger andNot(java.math.BigInteger val)
		{
			if (this.__sign == 0)
				return java.math.BigInteger.__radixArray[0];
			if (val.__sign == 0)
				return this;
			sbyte[] temp = new sbyte[val.__bits.Length];
			int resSign = java.math.BigInteger.__notBits(temp, val.__bits, val.__sign);
			if (resSign == 0)
				return java.math.BigInteger.__radixArray[0];
			sbyte[] resBits = new sbyte[(this.__bits.Length > temp.Length)?this.__bits.Length:temp.Length];
			resSign = (short) java.math.BigInteger.__andBits(resBits, this.__bits, this.__sign, temp, resSign);
			return new java.math.BigInteger(resSign, resBits, false);
		}
		/// <summary>
		/// The count is computed once; __count holds -1 until then.
		/// </summary>
		public virtual int bitCount()
		{
			return (this.__count == - 1)?this.__count = java.math.BigInteger.__countBits(this.__bits, this.__sign):this.__count;
		}
		/// <summary>
		/// Cached in the same way as bitCount, with -1 meaning not yet computed.
		/// </summary>
		public virtual int bitLength()
		{
			return (this.__length == - 1)?this.__length = java.math.BigInteger.__bitLength(this.__bits, this.__sign):this.__length;
		}
		/// <summary>
		/// Operation code 1 selects clearing in __clearOrSetOrFlipBit; setBit passes 2 and flipBit
		/// passes 3.
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/ArithmeticException;")]
		public virtual java.math.BigInteger clearBit(int n)
		{
			return java.math.BigInteger.__clearOrSetOrFlipBit(this.__bits, this.__sign, n, 1);
		}
		public virtual int compareTo(java.math.BigInteger val)
		{
			return java.math.BigInteger.__compareTo(__sign, __bits, val.__sign, val.__bits);
		}
		/// <summary>
		/// Formats the value as decimal text and parses it with Double.valueOf; the result is
		/// cached in __doubleOfthis.
		/// </summary>
		public override double doubleValue()
		{
			if (this.__doubleOfthis == null)
				return (this.__doubleOfthis = java.lang.Double.valueOf(this.toString(10))).doubleValue();
			else
				return this.__doubleOfthis.doubleValue();
		}
		/// <summary>
		/// Compares values through __compareTo, so two instances with the same value are equal even
		/// though they hold separate arrays. Any argument that is not a BigInteger gives false.
		/// </summary>
		public  override bool Equals(object val)
		{
			if (this == val)
				return true;
			if (val is java.math.BigInteger)
				if (java.math.BigInteger.__compareTo(this.__sign, this.__bits, ((java.math.BigInteger) val).__sign, ((java.math.BigInteger) val).__bits) == 0)
					return true;
			return false;
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/ArithmeticException;")]
		public virtual java.math.BigInteger flipBit(int pos)
		{
			return java.math.BigInteger.__clearOrSetOrFlipBit(this.__bits, this.__sign, pos, 3);
		}
		
		public override float floatValue()
		{
			if (this.__floatOfthis == null)
				return (this.__floatOfthis = java.lang.Float.valueOf(this.toString(10))).floatValue();
			else
				return this.__floatOfthis.floatValue();
		}

		/// <summary>
		/// Runs Euclid's algorithm on the absolute values, repeatedly replacing (temp, divisor)
		/// with (divisor, temp mod divisor) until the divisor is zero. Both objects are locked,
		/// this first and then val, while their signs are temporarily changed.
		/// </summary>
		public virtual java.math.BigInteger gcd(java.math.BigInteger val)
		{
			java.math.BigInteger temp = this;
			java.math.BigInteger divisor = val;
			{
				object thisLock = this;
				System.Threading.Monitor.Enter(thisLock);
				try
				{
					{
						object valLock = val;
						System.Threading.Monitor.Enter(valLock);
						try
						{
							int tempSign = this.__sign;
							int valSign = val.__sign;
							// The signs are made positive so that the comparison and mod act on
							// magnitudes; the original signs are put back before the locks are
							// released.
							if (this.__sign == - 1)
								this.__sign = 1;
							if (val.__sign == - 1)
								val.__sign = 1;
							// The larger magnitude becomes the dividend. For gcd(12, 18): 18 mod
							// 12 = 6, then 12 mod 6 = 0, which leaves 6.
							if (java.math.BigInteger.__compareTo(this.__sign, this.__bits, val.__sign, val.__bits) == - 1)
							{
								temp = val;
								divisor = this;
							}
							java.math.BigInteger remainder;
							for (; divisor.__bits.Length != 0; divisor = remainder)
							{
								remainder = temp.mod(divisor);
								temp = divisor;
							}
							this.__sign = tempSign;
							val.__sign = valSign;
						}
						finally
						{
							System.Threading.Monitor.Exit(valLock);
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(thisLock);
				}
			}
			// When either operand is zero the loop never runs, and temp can be an input whose
			// negative sign has just been restored, so a positive copy is returned.
			if (temp.__sign == - 1)
				return new java.math.BigInteger(1, temp.__bits, true);
			else
				return temp;
		}
		
		/// <summary>
		/// Uses the low 32 bits of longValue, so equal values always get equal hashes.
		/// </summary>
		public  override int GetHashCode()
		{
			return intValue();
		}
		
		/// <summary>
		/// Truncates longValue to its low 32 bits.
		/// </summary>
		public override int intValue()
		{
			return (int) longValue();
		}
		
		/// <summary>
		/// Miller–Rabin style test on |this|. n - 1 is written as q * 2^k, and each round checks
		/// whether a^(q * 2^j) mod n equals 1 or n - 1 for some j from 0 to k. Any certainty below
		/// 2 returns true without testing.
		/// </summary>
		public virtual bool isProbablePrime(int certainty)
		{
			if (certainty < 2)
				return true;
			// Exactly three rounds are run for any certainty of 2 or more.
			certainty = 3;
			java.math.BigInteger posZero = java.math.BigInteger.valueOf((long) 0);
			java.math.BigInteger posOne = java.math.BigInteger.valueOf((long) 1);
			java.math.BigInteger posTwo = java.math.BigInteger.valueOf((long) 2);

			java.math.BigInteger number = this.abs();
			if (number.compareTo(posTwo) < 0)
				return false;
			
			java.math.BigInteger exp = number.subtract(posOne);
			int k = 0;
			// Leaves k at the first power of two that does not divide n - 1, and the decrement
			// below turns it into the largest power that does. For n = 13, 12 is divisible by 1, 2
			// and 4 but not 8, so k ends at 3, becomes 2, and q = 12 / 4 = 3.
			for (; exp.mod((posTwo.pow(k))).compareTo(posZero) == 0; k++);
			if (k > 0)
				k = k - 1;
			java.math.BigInteger posQ = exp.divide(posTwo.pow(k));
			// The fixed seed makes the same witnesses come up on every call, so the answer is
			// deterministic.
			java.util.Random rnd = new java.util.Random((long) 1);
			bool retval = true;
			for (int i = certainty; i > 0; i--)
			{
				// The witness a lies in 1 .. n - 1.
				java.math.BigInteger rndNumber1 = java.math.BigInteger.valueOf(java.lang.Math.abs(rnd.nextInt())).mod(exp).add(posOne);
				java.math.BigInteger powkTotwo = posOne;
				for (java.math.BigInteger j = posZero; j.compareTo(java.math.BigInteger.valueOf(k)) <= 0; j = j.add(posOne))
				{
					// The power a^(q*2^j) is computed mod n, reducing at each step.
					java.math.BigInteger temp = rndNumber1.modPow(posQ.multiply(powkTotwo), number);
					// Inside this loop, retval false means "this round found 1 or n - 1".
					if (temp.compareTo(posOne) == 0 || temp.compareTo(exp) == 0)
					{
						retval = false;
						break;
					}
					powkTotwo = powkTotwo.multiply(posTwo);
				}
				// If no power hit 1 or n - 1, the number is reported composite at once; otherwise
				// the flag is reset for the next round. So true is returned only when all rounds
				// pass. For n = 2: k = 0, q = 1 and a = 1, so 1^1 mod 2 = 1 in every round, and
				// the result is true.
				if (retval)
				{
					retval = false;
					break;
				}
				else
					retval = true;
			}
			return retval;
		}
		
		/// <summary>
		/// Builds the low 64 bits of the magnitude from the last byte upward, 8 bits per byte, then
		/// multiplies by the sign; any higher bytes are dropped. For example, {1, 0} gives 256. The
		/// result is cached.
		/// </summary>
		public override long longValue()
		{
			if (this.__longOfthis == null)
			{
				long unsignedVal = 0;
				for (int i = 0, element = this.__bits.Length - 1; i < 8 * 8 && element >= 0; i = i + 8, element--)
				{
					long temp = this.__bits[element] & 255;
					temp <<= i;
					unsignedVal |= temp;
				}
				this.__longOfthis = new java.lang.Long(unsignedVal * this.__sign);
				return unsignedVal * this.__sign;
			}
			else
				return this.__longOfthis.longValue();
		}
		
		/// <summary>
		/// On a tie the argument val is returned, not this; min does the same.
		/// </summary>
		public virtual java.math.BigInteger max(java.math.BigInteger val)
		{
			int retVal = java.math.BigInteger.__compareTo(this.__sign, this.__bits, val.__sign, val.__bits);
			if (retVal == 0 || retVal == - 1)
				return val;
			else
				return this;
		}
		
		public virtual java.math.BigInteger min(java.math.BigInteger val)
		{
			int retVal = java.math.BigInteger.__compareTo(this.__sign, this.__bits, val.__sign, val.__bits);
			if (retVal == 0 || retVal == 1)
				return val;
			else
				return this;
		}
		
		/// <summary>
		/// Extended Euclid on (m, this mod m), after checking that m is positive and that the gcd
		/// is 1. temp2 tracks the coefficient of v. For 3 mod 7: q = 2 gives temp2 = 1, then q = 3
		/// gives temp2 = -2, and -2 + 7 = 5, since 3 * 5 = 15 ≡ 1 (mod 7).
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/ArithmeticException;")]
		public virtual java.math.BigInteger modInverse(java.math.BigInteger m)
		{
			if (m.__sign == 0 || m.__sign == - 1)
				throw new java.lang.ArithmeticException(com.ms.vjsharp.VJSlibString.getString(10254));
			java.math.BigInteger u = m;
			java.math.BigInteger v = this.mod(m);
			java.math.BigInteger gcd = u.gcd(v);
			if (!gcd.Equals(new java.math.BigInteger(new System.SByte[]{ (sbyte) 1 })))
				throw new java.lang.ArithmeticException(com.ms.vjsharp.VJSlibString.getString(10255));
			java.math.BigInteger temp1 = new java.math.BigInteger(new System.SByte[]{ (sbyte) 1 });
			java.math.BigInteger temp2 = new java.math.BigInteger(new System.SByte[]{ (sbyte) 0 });
			java.math.BigInteger x = u;
			java.math.BigInteger y = new java.math.BigInteger(new System.SByte[]{ (sbyte) 0 });
			java.math.BigInteger y1 = new java.math.BigInteger(new System.SByte[]{ (sbyte) 1 });
			java.math.BigInteger q;
			java.math.BigInteger rem;
			java.math.BigInteger newY;
			java.math.BigInteger newY1;
			java.math.BigInteger u1 = v;
			while (u1.__bits.Length != 0)
			{
				q = x.divide(u1);
				newY = temp1.subtract(y.multiply(q));
				newY1 = temp2.subtract(y1.multiply(q));
				rem = x.subtract(u1.multiply(q));
				temp1 = y;
				temp2 = y1;
				x = u1;
				y = newY;
				y1 = newY1;
				u1 = rem;
			}
			// The coefficient can end up negative; adding m brings it into 0 .. m - 1.
			while (temp2.__sign == - 1)
				temp2 = temp2.add(u);
			
			return temp2;
		}
		
		/// <summary>
		/// Left-to-right square-and-multiply. Any modulus that is not positive throws, exponent 0
		/// returns one, and exponent 1 returns this mod m.
		/// </summary>
		public virtual java.math.BigInteger modPow(java.math.BigInteger exp, java.math.BigInteger m)
		{
			if (m.__sign != 1)
				throw new java.lang.ArithmeticException(com.ms.vjsharp.VJSlibString.getString(10256));
			if (exp.__sign == 0)
				return java.math.BigInteger.__radixArray[1];
			if (exp.Equals(__radixArray[1]))
				return this.mod(m);
			
			int negExp = exp.__sign; // saves the sign 
			if (negExp == - 1)
				exp = new java.math.BigInteger(1, exp.__bits, true); // convert to positive
			java.math.BigInteger result = this;

			// result starts as the base, which accounts for the top bit, so the scan begins one
			// bit lower. For 3^5 mod 7 (101 in binary): i = 1 gives 9 mod 7 = 2; i = 0 gives 4,
			// then 4 * 3 mod 7 = 5.
			for (int i = exp.bitLength() - 2; i >= 0; i--)
			{
				result = result.multiply(result).mod(m); // result^2 mod m
				if (exp.testBit(i))
					result = result.multiply(this).mod(m); // result * base mod m
			}
			// A negative exponent is computed with its absolute value, and the result is then
			// inverted modulo m.
			if (negExp == - 1) // convert back to negative
				return result.modInverse(m);
			else
				return result;
		}
		
		/// <summary>
		/// The result sign from __multiply is 0 for a zero operand, -1 when the signs differ and 1
		/// otherwise. Leading zero bytes are stripped by the private constructor.
		/// </summary>
		public virtual java.math.BigInteger multiply(java.math.BigInteger val)
		{
			int tempLength = val.bitLength();
			int tempLength2 = this.bitLength();
			int tempSign = this.__sign;
			sbyte[] temp1;
			// A bit length that is a multiple of 8 means the top byte has its high bit set, or the
			// value is zero, so a zero byte is put in front to keep that bit clear before the
			// array reaches __multiply.
			if (tempLength2 % 8 == 0)
			{
				temp1 = new sbyte[this.__bits.Length + 1];
				System.Array.Copy((System.Array) this.__bits, 0, (System.Array) temp1, 1, this.__bits.Length);
			}
			else
				temp1 = this.__bits;
			int tempSign2 = (short) val.__sign;
			sbyte[] temp2;
			if (tempLength % 8 == 0)
			{
				temp2 = new sbyte[val.__bits.Length + 1];
				System.Array.Copy((System.Array) val.__bits, 0, (System.Array) temp2, 1, val.__bits.Length);
			}
			else
				temp2 = val.__bits;
			
			// The sum of the operand lengths is enough bytes to hold the product.
			sbyte[] resultBits = new sbyte[temp1.Length + temp2.Length];
			int resSign = java.math.BigInteger.__multiply(resultBits, temp1, tempSign, temp2, tempSign2);
			return new java.math.BigInteger(resSign, resultBits, false);
		}
		
		/// <summary>
		/// Cached; the sign is flipped and the magnitude cloned.
		/// </summary>
		public virtual java.math.BigInteger negate()
		{
			if (this.__negate == null)
				return this.__negate = new java.math.BigInteger((short) this.__sign * - 1, this.__bits, true);
			else
				return this.__negate;
		}
		
		/// <summary>
		/// NOT x equals -x - 1 and is cached; zero gives -1 directly. For 5, inverting 0x05 gives
		/// 0xFA, which is -6.
		/// </summary>
		public virtual java.math.BigInteger not()
		{
			if (this.__not == null)
			{
				if (__sign == 0)
					return this.__not = new java.math.BigInteger((short) (-1), new System.SByte[]{ (sbyte) 1 }, false);
				sbyte[] arr = new sbyte[__bits.Length];
				int sign = java.math.BigInteger.__notBits(arr, this.__bits, this.__sign);
				return this.__not = new java.math.BigInteger(sign, arr, false);
			}
			else
				return this.__not;
		}
		
		/// <summary>
		/// Two's-complement OR. A zero operand returns the other instance itself.
		/// </summary>
		public virtual java.math.BigInteger or(java.math.BigInteger val)
		{
			if (this.__sign == 0)
				return val;
			if (val.__sign == 0)
				return this;
			sbyte[] resultBits = new sbyte[(this.__bits.Length > val.__bits.Length)?this.__bits.Length:val.__bits.Length];
			int resSign = java.math.BigInteger.__orBits(resultBits, this.__bits, this.__sign, val.__bits, val.__sign);
			return new java.math.BigInteger(resSign, resultBits, false);
		}
		
		/// <summary>
		/// Any exponent 0 gives one (including 0^0), and a zero base gives zero. The result is
		/// negative only for a negative base with an odd exponent.
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/ArithmeticException;")]
		public virtual java.math.BigInteger pow(int exp)
		{
			if (exp < 0)
				throw new java.lang.ArithmeticException(com.ms.vjsharp.VJSlibString.getString(10258));
			if (exp == 0)
				return new java.math.BigInteger(new System.SByte[]{ (sbyte) 1 });
			if (this.__bits.Length == 0)
				return new java.math.BigInteger(new System.SByte[]{ (sbyte) 0 });
			sbyte[] bits = java.math.BigInteger.__pow(this.__bits, this.__sign, exp);
			short signum = 1;
			if (__sign == - 1 && ((exp & 1) != 0))
				signum = - 1;
			return new java.math.BigInteger(signum, bits, false);
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/ArithmeticException;")]
		public virtual java.math.BigInteger setBit(int n)
		{
			return java.math.BigInteger.__clearOrSetOrFlipBit(__bits, __sign, n, 2);
		}
		
		/// <summary>
		/// A negative count shifts the other way. The buffer holds bitLength + n bits rounded up to
		/// bytes: for bitLength 5 and n 10, (5 + 10 + 7) / 8 = 2 bytes.
		/// </summary>
		public virtual java.math.BigInteger shiftLeft(int n)
		{
			if (n < 0)
				return this.shiftRight(- n);
			if (n == 0)
				return this;
			if (this.__bits.Length == 0)
				return new java.math.BigInteger(0, new System.SByte[0], false);

			sbyte[] resultBits = new sbyte[(this.bitLength() + n + 7) / 8];
			int resSign = java.math.BigInteger.__shiftLeftOrRight(resultBits, this.__bits, this.__sign, n, 1);
			return new java.math.BigInteger(resSign, resultBits, false);
		}
		
		/// <summary>
		/// A right shift never needs more bytes than the input; any leading zero bytes are stripped
		/// by the constructor.
		/// </summary>
		public virtual java.math.BigInteger shiftRight(int n)
		{
			if (n < 0)
				return this.shiftLeft(- n);
			if (n == 0)
				return this;
			if (this.__bits.Length == 0)
				return new java.math.BigInteger(0, new System.SByte[0], false);
			sbyte[] resultBits = new sbyte[this.__bits.Length];
			int resSign = java.math.BigInteger.__shiftLeftOrRight(resultBits, this.__bits, this.__sign, n, 2);
			return new java.math.BigInteger(resSign, resultBits, false);
		}
		
		public virtual int signum()
		{
			return this.__sign;
		}
		
		/// <summary>
		/// Adds the negation by passing val's sign flipped into __subtractBitsArray. Zero minus val
		/// returns a copy of val with its sign flipped.
		/// </summary>
		public virtual java.math.BigInteger subtract(java.math.BigInteger val)
		{
			if (this.__sign == 0)
				return new java.math.BigInteger((short) val.__sign * - 1, val.__bits, true);
			if (val.__sign == 0)
				return this;
			sbyte[] temp = new sbyte[((this.__bits.Length > val.__bits.Length)?this.__bits.Length:val.__bits.Length) + 1];
			int resSign = java.math.BigInteger.__subtractBitsArray(temp, this.__bits, this.__sign, val.__bits, - 1 * val.__sign);
			return new java.math.BigInteger(resSign, temp, false);

		}
		
		/// <summary>
		/// Uses two's-complement meaning: at or above bitLength, every bit of a negative value
		/// reads as 1.
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/ArithmeticException;")]
		public virtual bool testBit(int n)
		{
			if (n < 0)
				throw new java.lang.ArithmeticException(com.ms.vjsharp.VJSlibString.getString(10260));
			int bitlen = this.bitLength();
			if (bitlen == 0)
				if (this.__sign == - 1)
					return true;
				else
					return false;
			if (n >= bitlen)
				if (this.__sign == - 1)
					return true;
				else
					return false;
			
			sbyte[] tempArr = this.__bits;
			if (this.__sign == - 1)
				tempArr = java.math.BigInteger.__twosComplement(this.__bits);
			int bitPosInByte = 1 << (n % 8);
			// The bytes are big-endian, so bit n lives (n + 8) / 8 bytes from the end. For n = 9
			// in 3 bytes that is element 1, with mask 1 << 1 = 2.
			int element = tempArr.Length - ((n + 8) / 8);
			if ((tempArr[element] & bitPosInByte) == 0)
				return false;
			else
				return true;
		}
		
		/// <summary>
		/// One extra bit of room is always left for the sign: 128 has bitLength 8, so it needs 2
		/// bytes, giving {0, -128}. Negative values are written into the buffer in two's-complement
		/// form.
		/// </summary>
		public virtual sbyte[] toByteArray()
		{
			sbyte[] resInByte = new sbyte[(this.bitLength() + 8) / 8];
			if (this.__sign == - 1)
				java.math.BigInteger.__twosComplement(resInByte, this.__bits);
			else
			{
				for (int j = this.__bits.Length - 1, i = resInByte.Length - 1; j >= 0; j--, i--)
					resInByte[i] = this.__bits[j];
			}
			return resInByte;
		}
		
		public  override System.String ToString()
		{
			return (this.__toString == null)?this.__toString = this.toString(10):this.__toString;
		}
		
		/// <summary>
		/// Repeated divideAndRemainder by the radix produces the digits least significant first,
		/// and the buffer is reversed at the end. The loop runs at least once, so zero prints one
		/// digit. For 255 in radix 16 the remainders are 15 and then 15, and the quotient reaches
		/// zero after the second division.
		/// </summary>
		public virtual System.String toString(int rdx)
		{
			java.lang.StringBuffer result = new java.lang.StringBuffer();
			bool negSign = false;
			if (this.__sign == - 1)
			{
				negSign = true;
			}
			java.math.BigInteger divisor = java.math.BigInteger.__radixArray[rdx];
			java.math.BigInteger temp = this;
			java.math.BigInteger[] pairQR = null;
			bool completed = false;
			while (!completed)
			{
				pairQR = temp.divideAndRemainder(divisor);
				if (pairQR[0].__bits.Length == 0)
					completed = true;
				if (negSign)
				{
					// For a negative value the remainder is negated, so the table index is the
					// digit's magnitude.
					result.append(java.math.BigInteger.__charRepresentation[pairQR[1].negate().intValue()]);
				}
				else
					result.append(java.math.BigInteger.__charRepresentation[pairQR[1].intValue()]);
				temp = pairQR[0];
			}
			// The sign text from the library's constant table is appended last, so the reversal
			// moves it to the front.
			if (negSign)
				result.append(com.ms.vjsharp.lang.StringImpl.createString(com.ms.vjsharp.VJSlibConsts.getString(2049)));
			return result.reverse().ToString();
		}
		
		/// <summary>
		/// Two's-complement XOR, with no shortcut for zero operands.
		/// </summary>
		public virtual java.math.BigInteger xor(java.math.BigInteger val)
		{
			sbyte[] resultBits = new sbyte[(this.__bits.Length > val.__bits.Length)?this.__bits.Length:val.__bits.Length];
			int resSign = java.math.BigInteger.__xorBits(resultBits, this.__bits, this.__sign, val.__bits, val.__sign);
			return new java.math.BigInteger(resSign, resultBits, false);
		}
		
		/// <summary>
		/// Adds op into res with their least significant ends aligned.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[com.ms.vjsharp.cor.JavaFlags(4122)]
		internal static void __addBitsArray(sbyte[] res, sbyte[] op)
		{
			java.math.BigInteger.__addBitsArray(res, res.Length - 1, op, op.Length - 1, 1);
		}
		
		/// <summary>
		/// Works in two's complement: negative operands are converted first, then the overlapping
		/// low bytes are ANDed. If both operands were negative, the result is converted back and
		/// reported as negative; otherwise it is non-negative.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static int __andBits(sbyte[] res, sbyte[] op1, int op1sign, sbyte[] op2, int op2sign)
		{
			int i = op1.Length - 1;
			int j = op2.Length - 1;
			int k = res.Length - 1;
			if (op1sign == - 1)
				op1 = java.math.BigInteger.__twosComplement(op1);
			if (op2sign == - 1)
				op2 = java.math.BigInteger.__twosComplement(op2);
			for (; i >= 0 && j >= 0; i--, j--, k--)
				res[k] = (sbyte) (op1[i] & op2[j]);
			// The extra high bytes of the longer operand survive only when the shorter operand is
			// negative, because its sign extension is all ones. Otherwise they stay zero.
			if (i >= 0 && j < 0)
			{
				if (op2sign == - 1)
					for (; i >= 0; i--, k--)
						res[k] = op1[i];
			}
			else if (i < 0 && j >= 0)
				if (op1sign == - 1)
					for (; j >= 0; j--, k--)
						res[k] = op2[j];
			
			if (op1sign == - 1 && op2sign == - 1)
			{
				java.math.BigInteger.__twosComplement(res, res);
				return op1sign;
			}
			return 1;
		}
		
		/// <summary>
		/// Copies the magnitude right-aligned into a buffer wide enough to hold bit pos, converts
		/// it to two's complement if negative, changes that one bit, then converts back.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 
		private static java.math.BigInteger __clearOrSetOrFlipBit(sbyte[] bits, int sign, int pos, int operation)
		{
            if (pos < 0)
                throw new java.lang.ArithmeticException(com.ms.vjsharp.VJSlibString.getString(10248));
            
            // For pos 10 the buffer needs at least (10 + 8) / 8 = 2 bytes; the bit is in element
            // length - 2 with mask 1 << 2 = 4.
            sbyte[] tempBits = new sbyte[System.Math.Max(bits.Length, (pos + 8) / 8)];
			
			int k = tempBits.Length - 1;
			int element;
			for (element = bits.Length - 1; k >= 0 && element >= 0; k--, element--)
				tempBits[k] = bits[element];
			
			if (sign == - 1)
				java.math.BigInteger.__twosComplement(tempBits, tempBits); // make '2's complement
			
			int bitPosinByte = 1 << (pos % 8);
			element = tempBits.Length - (pos + 8) / 8;
			switch (operation)
			{
				
				case 1:  
					tempBits[element] = (sbyte) (tempBits[element] & (bitPosinByte ^ - 1));
					
					break;
				
				case 2:  
					tempBits[element] = (sbyte) (tempBits[element] | bitPosinByte);
					
					break;
				
				case 3:  
					if ((tempBits[element] & bitPosinByte) == 0)
						tempBits[element] = (sbyte) (tempBits[element] | bitPosinByte);
					else
						tempBits[element] = (sbyte) (tempBits[element] & (bitPosinByte ^ - 1));
					break;
				
			}
			if (sign == - 1)
				java.math.BigInteger.__twosComplement(tempBits, tempBits); // back to '-'sign
			// Setting a bit on zero must give a positive value. If the result is all zero, the
			// constructor resets the sign to 0.
			if (sign == 0)
				sign = 1;
			return new java.math.BigInteger(sign, tempBits, false);

		}
		
		/// <summary>
		/// Compares two sign-magnitude values and returns -1, 0 or 1. When the signs differ, the
		/// sign order decides.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[com.ms.vjsharp.cor.JavaFlags(4122)]
		internal static int __compareTo(int signx, sbyte[] xbits, int signy, sbyte[] ybits)
		{
			if (signx == signy)
			{
				if (signx == 0)
					return 0;
				int xlen = xbits.Length;
				int ylen = ybits.Length;
				int zeroElemsx = 0;
				int zeroElemsy = 0;
				if (xbits[0] == 0)
				{
					zeroElemsx++;
					for (int i = 1;i < xbits.Length && xbits[i] == 0;i++)
						zeroElemsx++;
				}
				if (ybits[0] == 0)
				{
					zeroElemsy++;
					for (int i = 1;i < ybits.Length && ybits[i] == 0;i++)
						zeroElemsy++;
				}
				
				// Leading zero bytes are ignored, and the value with more significant bytes has
				// the larger magnitude. Multiplying by the sign reverses the order for negatives;
				// signy equals signx in this branch.
				if (xlen - zeroElemsx > ylen - zeroElemsy)
					return 1 * signx;
				else if (xlen - zeroElemsx < ylen - zeroElemsy)
					return - 1 * signy;
				else
				{
					int j = zeroElemsx;
					for (int i = zeroElemsy; j < xlen && i < ylen; j++, i++)
						if (xbits[j] != ybits[i])
						{
							// The bytes are masked with 255 so they compare as unsigned.
							if ((xbits[j] & 255) > (ybits[i] & 255))
								return 1 * signx;
							return - 1 * signy;
						}
				}
				return 0;
			}
			else if (signx == 0)
				return - signy;
			else if (signy == 0)
				return signx;
			else if (signx == 1)
				return 1;
			return - 1;

		}
		
		/// <summary>
		/// Binary long division, one quotient bit per dividend bit. The dividend is added into res,
		/// so res is expected to start zeroed. The quotient bits enter at the low end of res, and
		/// the part of res before the last dividend.Length bytes holds the running remainder. The
		/// returned sign is 1 when the operand signs match and -1 otherwise.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[com.ms.vjsharp.cor.JavaFlags(4122)]
		internal static int __divide(sbyte[] res, sbyte[] dividend, int dividendsign, sbyte[] divisor, int divisorsign)
		{
			sbyte[] complementDivisor = java.math.BigInteger.__twosComplement(divisor);
			java.math.BigInteger.__addBitsArray(res, res.Length - 1, dividend, dividend.Length - 1, 1);
				
			for (int i = 0; i < dividend.Length * 8; i++)	
			{
				java.math.BigInteger.__shiftLeftOneBit(res);
				java.math.BigInteger.__addBitsArray(res, res.Length - 1 - dividend.Length, complementDivisor, complementDivisor.Length - 1, - 1);
				// A set top bit means subtracting the divisor went below zero. The divisor is then
				// added back and the quotient bit cleared; otherwise the bit is set.
				if ((res[0] & 128) != 0)
				{
					java.math.BigInteger.__addBitsArray(res, res.Length - 1 - dividend.Length, divisor, divisor.Length - 1, 1);
					res[res.Length - 1] = (sbyte) (res[res.Length - 1] & 254);
				}
				else
					res[res.Length - 1] = (sbyte) (res[res.Length - 1] | 1);
			}
			if (divisorsign == dividendsign)
				return 1;
			return - 1;
		}
		
		/// <summary>
		/// Multiplies two non-negative magnitudes, padding a zero byte in front where the bit
		/// length is a multiple of 8, and trims leading zero bytes from the product.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[com.ms.vjsharp.cor.JavaFlags(4122)]
		internal static sbyte[] __multiply(sbyte[] op1, sbyte[] op2)
		{
			int tempLength = java.math.BigInteger.__bitLength(op1, 1);
			int tempLength2 = java.math.BigInteger.__bitLength(op2, 1);
			sbyte[] temp1;
			if (tempLength % 8 == 0 && (tempLength + 8) / 8 != op1.Length)
			{
				temp1 = new sbyte[op1.Length + 1];
				System.Array.Copy((System.Array) op1, 0, (System.Array) temp1, 1, op1.Length);
			}
			else
				temp1 = op1;
			sbyte[] temp2;
			if (tempLength2 % 8 == 0 && (tempLength + 8) / 8 != op1.Length)
			{
				temp2 = new sbyte[op2.Length + 1];
				System.Array.Copy((System.Array) op2, 0, (System.Array) temp2, 1, op2.Length);
			}
			else
				temp2 = op2;
			sbyte[] resultBits = new sbyte[temp1.Length + temp2.Length];
			
			java.math.BigInteger.__multiply(resultBits, temp1, 1, temp2, 1);
			// Trimming runs only when the first byte is zero and the second byte's high bit is
			// clear. It finds the first non-zero byte and steps back one byte when the byte after
			// it has its high bit set.
			if (resultBits[0] == 0 && (resultBits[1] & 128) == 0)
			{
				int element = 1;
				for (; element < resultBits.Length; element++)
					if (resultBits[element] != 0)
					{
						break;
					}
				if (element + 1 < resultBits.Length && (resultBits[element + 1] & 128) != 0)
					element--;
				sbyte[] returnBits = new sbyte[resultBits.Length - element];
				System.Array.Copy((System.Array) resultBits, element, (System.Array) returnBits, 0, returnBits.Length);
				resultBits = returnBits;
			}
			return resultBits;
		}
		
		/// <summary>
		/// Schoolbook multiplication: each byte of op2, from least significant upward, multiplies
		/// all of op1 into shiftByteArray. That partial product is added into res ending at index
		/// j, and j moves one byte left for each step.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[com.ms.vjsharp.cor.JavaFlags(4122)]
		internal static int __multiply(sbyte[] res, sbyte[] op1, int op1sign, sbyte[] op2, int op2sign)
		{
			if (op1sign == 0 || op2sign == 0)
				return 0;
			int j = res.Length - 1;
			sbyte[] shiftByteArray = new sbyte[op1.Length + 1];
			for (int t = op2.Length - 1; t >= 0; t--)
			{
				java.math.BigInteger.__bytemultiply(shiftByteArray, op1, op2[t]);
				java.math.BigInteger.__addBitsArray(res, j, shiftByteArray, shiftByteArray.Length - 1, 1);
				j--;
			}
			if (op1sign != op2sign)
				return - 1;
			return 1;
		}
		
		/// <summary>
		/// Inverts every bit in two's complement. A set top bit in the result marks a negative
		/// value, which is converted back to a magnitude. For -6: 0xFA inverts to 0x05, so the
		/// result is 5 with sign 1.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static int __notBits(sbyte[] res, sbyte[] op, int opsign)
		{
			sbyte[] realop = op;
			if (opsign == - 1)
			{
				java.math.BigInteger.__twosComplement(res, realop);
				realop = res;
			}
			for (int i = 0; i < realop.Length; i++)
				res[i] = (sbyte) (realop[i] ^ - 1);
			if ((res[0] & 128) != 0)
			{
				java.math.BigInteger.__twosComplement(res, res);
				return - 1;
			}
			return 1;
		}
		
		/// <summary>
		/// Two's-complement OR. If either operand is negative the result is negative and is
		/// converted back to a magnitude.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static System.Int32 __orBits(sbyte[] res, sbyte[] op1, int op1sign, sbyte[] op2, int op2sign)
		{
			int i = op1.Length - 1;
			int j = op2.Length - 1;
			int k = res.Length - 1;
			if (op1sign == - 1)
				op1 = java.math.BigInteger.__twosComplement(op1);
			if (op2sign == - 1)
				op2 = java.math.BigInteger.__twosComplement(op2);
			for (; i >= 0 && j >= 0; i--, j--, k--)
				res[k] = (sbyte) (op1[i] | op2[j]);
			// When the shorter operand is negative, its sign extension is all ones, so each
			// remaining high byte becomes -1 (0xFF). Otherwise the longer operand's bytes are
			// copied.
			if (i >= 0 && j < 0)
				for (; i >= 0; i--, k--)
					if (op2sign == - 1)
						res[k] = - 1;
					else
						res[k] = op1[i];
			else if (i < 0 && j >= 0)
				for (; j >= 0; j--, k--)
					if (op1sign == - 1)
						res[k] = - 1;
					else
						res[k] = op2[j];
            
			if (op1sign == - 1 || op2sign == - 1)
			{
				java.math.BigInteger.__twosComplement(res, res);
				return - 1;
			}
			return 1;
		}
		
		/// <summary>
		/// Builds the magnitude with Horner's rule: bits = previous * radix + digit. It rejects
		/// null, one constant string, any radix outside 2..36, empty text, any space, and any
		/// character that Character.digit does not accept. The array it returns can have leading
		/// zero bytes, which the constructor strips.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static System.SByte[] __parseBigInteger(System.String str, int radix)
		{
			if (str == null || com.ms.vjsharp.lang.StringImpl.equals(str, com.ms.vjsharp.VJSlibConsts.getString(1952)) || radix < 2 || radix > 36 || com.ms.vjsharp.lang.StringImpl.length(str) == 0 || com.ms.vjsharp.lang.StringImpl.lastIndexOf(str, ' ') != - 1)
				throw new java.lang.NumberFormatException(str);

			int startChar = 0;
			int endChar = com.ms.vjsharp.lang.StringImpl.length(str);
			if (com.ms.vjsharp.lang.StringImpl.charAt(str, 0) == '-')
				startChar++;
			
			// Sizes the buffer from the bits needed per digit for the radix range. "255" in radix
			// 10 uses 4 bits per digit: 3 * 4 = 12 bits gives 2 bytes, plus one spare.
			int tgtLen = 0;
			if (radix == 2)
				tgtLen = (endChar - startChar + 7) / 8;
			else if (radix > 2 && radix <= 4)
				tgtLen = ((endChar - startChar) * 2 + 7) / 8;
			else if (radix > 4 && radix <= 8)
				tgtLen = ((endChar - startChar) * 3 + 7) / 8;
			else if (radix > 8 && radix <= 16)
				tgtLen = ((endChar - startChar) * 4 + 7) / 8;
			else if (radix > 16 && radix <= 32)
				tgtLen = ((endChar - startChar) * 5 + 7) / 8;
			else
				tgtLen = ((endChar - startChar) * 6 + 7) / 8;
			
			// Two buffers are swapped each digit, so the previous total stays readable while the
			// new one is built.
			sbyte[] bits = new sbyte[tgtLen + 1];
			sbyte[] previous = new sbyte[tgtLen + 1];
			java.math.BigInteger radixTgt = java.math.BigInteger.__radixArray[radix];
			
			for (int i = startChar; i < endChar; i++)
			{
				long tgtDigit = java.lang.Character.digit(com.ms.vjsharp.lang.StringImpl.charAt(str, i), radix);
				if (tgtDigit < 0)
					throw new java.lang.NumberFormatException(str);
				java.math.BigInteger digitTgt = java.math.BigInteger.__radixArray[(Int32) tgtDigit];
				// Multiplies by the radix using shift-and-add over the radix's bits. For 10 (1010
				// in binary): add p and shift, shift, add p and shift, which gives ((2p) * 2 + p)
				// * 2 = 10p.
				if (i > startChar)
				{
					sbyte[] swap = bits;
					bits = previous;
					previous = swap;
					System.Array.Clear((System.Array) bits, 0, bits.Length);
					for (int j = radixTgt.bitLength() - 1; j >= 0; j--)
					{
						if (radixTgt.testBit(j))
							java.math.BigInteger.__addBitsArray(bits, previous);
						if (j > 0)
							java.math.BigInteger.__shiftLeftOneBit(bits);
					}
				}
				java.math.BigInteger.__addBitsArray(bits, digitTgt.__bits);
			}
			return bits;
		}
		
		/// <summary>
		/// Shifts in two's complement. byteDis whole bytes are moved and then bitDis bits carried
		/// across bytes; negatives are converted before the shift and after it. Operation 1 shifts
		/// left and any other value shifts right.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static System.Int32 __shiftLeftOrRight(sbyte[] res, sbyte[] bits, int sign, int pos, int operation)
		{
			int byteDis = pos / 8;
			int bitDis = pos % 8;
			if (sign == - 1)
				bits = java.math.BigInteger.__twosComplement(bits);
			int k;
			if (operation == 1)
			{
				k = res.Length - 1;
				for (int i = 0; i < byteDis; i++, k--)
					res[k] = (sbyte)0;
				if (bitDis != 0)
				{
					// rtdisp keeps the low 8 - bitDis bits, which stay in the same byte, and
					// lfdisp keeps the high bitDis bits, which move to the next byte. For bitDis 3
					// these are 31 and 224.
					int lfdisp = com.ms.vjsharp.util.Utilities.doubleToInt(((System.Math.Pow(2, 8) - System.Math.Pow(2, 8 - bitDis))));
					int rtdisp = com.ms.vjsharp.util.Utilities.doubleToInt(((System.Math.Pow(2, 8 - bitDis) - 1)));
					res[k] = (sbyte) (((System.Int32) bits[bits.Length - 1] & rtdisp) << bitDis);
					k--;
					for (int i = bits.Length - 1; i > 0; i--, k--)
						res[k] = (sbyte) (((((System.Int32) bits[i - 1] & rtdisp) << bitDis) | (((System.Int32) bits[i] & lfdisp) >> (8 - bitDis))));
					if (k >= 0)
					{
						res[k] = (sbyte) (((System.Int32) bits[0] & lfdisp) >> (8 - bitDis));
						// For a negative value the freed high bits of the top byte are filled with
						// ones.
						if (sign == - 1)
							res[k] = (sbyte) ((System.Int32) res[k] | (rtdisp << bitDis));
					}
				}
				else
					System.Array.Copy((System.Array) bits, 0, (System.Array) res, k - bits.Length + 1, bits.Length);
			}
			else
			{
				// Right shift: the first byteDis bytes are filled with the sign, -1 for negatives
				// and 0 otherwise, then the bits are shifted down.
				int i = 0;
				for (int j = 0; j < byteDis && i < res.Length; j++, i++)
					if (sign == - 1)
						res[i] = - 1;
					else
						res[i] = (sbyte)0;
				if (bitDis != 0 && i < res.Length)
				{
					int lfdisp = com.ms.vjsharp.util.Utilities.doubleToInt(((System.Math.Pow(2, 8) - System.Math.Pow(2, bitDis))));
					int rtdisp = com.ms.vjsharp.util.Utilities.doubleToInt(((System.Math.Pow(2, bitDis) - 1)));
					res[i] = (sbyte) (((System.Int32) bits[0] & lfdisp) >> bitDis);
					if (sign == - 1)
						res[i] = (sbyte) ((System.Int32) res[i] | (rtdisp << (8 - bitDis)));
					i++;
					for (int j = 1; j < bits.Length - byteDis; j++, i++)
						res[i] = (sbyte) (((((System.Int32) bits[j - 1] & rtdisp) << (8 - bitDis)) | (((System.Int32) bits[j] & lfdisp) >> bitDis)));
				}
				else
				{
					for (int j = 0; j < bits.Length - byteDis; j++, i++)
						res[i] = bits[j];
				}
			}
			if (sign == - 1)
				java.math.BigInteger.__twosComplement(res, res);
			return sign;
		}
		
		/// <summary>
		/// Signed addition of two magnitudes. Equal signs add the magnitudes and keep the sign.
		/// Otherwise the negative operand is converted to two's complement before adding, and res
		/// is one byte longer than the inputs.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[com.ms.vjsharp.cor.JavaFlags(4122)]
		internal static int __subtractBitsArray(sbyte[] res, sbyte[] op1, int op1sign, sbyte[] op2, int op2sign)
		{
			if (op1sign == op2sign)
			{
				java.math.BigInteger.__addBitsArray(res, op1, 1, op2, 1);
				return op1sign;
			}
			int resultsign;
			if (op1sign == - 1)
			{
				java.math.BigInteger.__addBitsArray(res, java.math.BigInteger.__twosComplement(op1), op1sign, op2, op2sign);
				resultsign = op2sign;
			}
			else
			{
				java.math.BigInteger.__addBitsArray(res, op1, op1sign, java.math.BigInteger.__twosComplement(op2), op2sign);
				resultsign = op1sign;
			}
			// Bit 0 of the extra leading byte serves as the carry. When it is clear, the
			// difference is below zero, so the bytes are converted back and the sign flipped;
			// either way, that byte is then cleared.
			if ((res[0] & 1) == 0)
			{
				java.math.BigInteger.__twosComplement(res, res);
				res[0] = 0;
				resultsign = resultsign * - 1;
			}
			else
				res[0] = 0;
			return resultsign;
		}
		
		/// <summary>
		/// Squares via __multiply and trims leading zero bytes using the same rule as __multiply.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static sbyte[] __square(sbyte[] op)
		{
			sbyte[] result = java.math.BigInteger.__multiply(op, op);
			if (result[0] == 0 && (result[1] & 128) == 0)
			{
				int element = 1;
				for (; element < result.Length; element++)
					if (result[element] != 0)
					{
						break;
					}

				if (element + 1 < result.Length && (result[element + 1] & 128) != 0)
					element--;
				sbyte[] returnBits = new sbyte[result.Length - element];
				System.Array.Copy((System.Array) result, element, (System.Array) returnBits, 0, returnBits.Length);
				result = returnBits;
			}
			return result;
		}
		
		/// <summary>
		/// Returns a new array holding the two's complement of bval; the input array is left
		/// unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static sbyte[] __twosComplement(sbyte[] bval)
		{
			sbyte[] result = new sbyte[bval.Length];
			java.math.BigInteger.__twosComplement(result, bval);
			return result;
		}
		
		/// <summary>
		/// Two's-complement XOR. Where the shorter operand is negative, its all-ones sign extension
		/// inverts the longer operand's extra bytes.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static System.Int32 __xorBits(sbyte[] res, sbyte[] op1, int op1sign, sbyte[] op2, int op2sign)
		{
			int i = op1.Length - 1;
			int j = op2.Length - 1;
			int k = res.Length - 1;
			if (op1sign == - 1)
				op1 = java.math.BigInteger.__twosComplement(op1);
			if (op2sign == - 1)
				op2 = java.math.BigInteger.__twosComplement(op2);
			for (; i >= 0 && j >= 0; i--, j--, k--)
				res[k] = (sbyte) (op1[i] ^ op2[j]);
			if (i >= 0 && j < 0)
				for (; i >= 0; i--, k--)
					if (op2sign == - 1)
						res[k] = (sbyte)(op1[i] ^ 255);
					else
						res[k] = op1[i];
			else if (i < 0 && j >= 0)
				for (; j >= 0; j--, k--)
					if (op1sign == - 1)
						res[k] = (sbyte)(op2[j] ^ 255);
					else
						res[k] = op2[j];

			// The result is negative when exactly one operand is negative.
			if ((op1sign == - 1) != (op2sign == - 1))
			{
				java.math.BigInteger.__twosComplement(res, res);
				return - 1;
			}
			return 1;
		}
		
		/// <summary>
		/// No built-in TypeCode fits this type, so Object is reported.
		/// </summary>
		public virtual  System.TypeCode GetTypeCode()
		{
			return System.TypeCode.Object;
		}
		
		/// <summary>
		/// Any non-zero value converts to true.
		/// </summary>
		public virtual System.Boolean ToBoolean(System.IFormatProvider provider)
		{
			return (this.signum() == 0)?false:true;
		}
		
		/// <summary>
		/// Integer conversions go through ToDecimal, so values outside the target range throw
		/// OverflowException from the decimal conversion.
		/// </summary>
		public virtual System.Byte ToByte(System.IFormatProvider provider)
		{
			return ((System.IConvertible) this.ToDecimal(provider)).ToByte(provider);
		}
		
		/// <summary>
		/// There is no meaningful char or DateTime form, so ToChar and ToDateTime throw
		/// InvalidCastException.
		/// </summary>
		public virtual System.Char ToChar(System.IFormatProvider provider)
		{
			throw new System.InvalidCastException(com.ms.vjsharp.VJSlibString.getString(10620, (System.Object) this.GetType(), (System.Object) System.TypeCode.Char));
		}
		
		public virtual System.DateTime ToDateTime(System.IFormatProvider provider)
		{
			throw new System.InvalidCastException(com.ms.vjsharp.VJSlibString.getString(10620, (System.Object) this.GetType(), (System.Object) System.TypeCode.DateTime));
		}
		
		/// <summary>
		/// Parses the decimal text; an overflow is re-thrown with the library's own message.
		/// </summary>
		public virtual System.Decimal ToDecimal(System.IFormatProvider provider)
		{
			try
			{
				return ((System.IConvertible) this.ToString()).ToDecimal(provider);
			}
			catch (System.OverflowException)
			{
				throw new System.OverflowException(com.ms.vjsharp.VJSlibString.getString(10621));
			}
		}
		
		public virtual System.Double ToDouble(System.IFormatProvider provider)
		{
			return ((System.IConvertible) this.ToString()).ToDouble(provider);
		}
		
		public virtual System.Int16 ToInt16(System.IFormatProvider provider)
		{
			return ((System.IConvertible) this.ToDecimal(provider)).ToInt16(provider);
		}
		
		public virtual System.Int32 ToInt32(System.IFormatProvider provider)
		{
			return ((System.IConvertible) this.ToDecimal(provider)).ToInt32(provider);
		}
		
		public virtual System.Int64 ToInt64(System.IFormatProvider provider)
		{
			return ((System.IConvertible) this.ToDecimal(provider)).ToInt64(provider);
		}
		
		public virtual System.SByte ToSByte(System.IFormatProvider provider)
		{
			return ((System.IConvertible) this.ToDecimal(provider)).ToSByte(provider);
		}
		
		public virtual System.Single ToSingle(System.IFormatProvider provider)
		{
			return ((System.IConvertible) this.ToString()).ToSingle(provider);
		}
		
		public virtual System.String ToString(System.IFormatProvider provider)
		{
			return this.ToString();
		}
		
		public virtual System.UInt16 ToUInt16(System.IFormatProvider provider)
		{
			return ((System.IConvertible) this.ToDecimal(provider)).ToUInt16(provider);
		}
		
		public virtual System.UInt32 ToUInt32(System.IFormatProvider provider)
		{
			return ((System.IConvertible) this.ToDecimal(provider)).ToUInt32(provider);
		}
		
		public virtual System.UInt64 ToUInt64(System.IFormatProvider provider)
		{
			return ((System.IConvertible) this.ToDecimal(provider)).ToUInt64(provider);
		}

		/// <summary>
		/// Converts through decimal, so only types that decimal can convert to are supported.
		/// </summary>
		public virtual object ToType(System.Type conversionType, System.IFormatProvider provider)
		{
			return ((System.IConvertible) this.ToDecimal(provider)).ToType(conversionType, provider);
		}
		
		/// <summary>
		/// Casts the argument, so an object that is not a BigInteger throws InvalidCastException.
		/// </summary>
		public virtual int compareTo(System.Object obj)
		{
			return compareTo((java.math.BigInteger) obj);
		}
		
		const long serialVersionUID = - 8336172741129200402L;
		/// <summary>
		/// Big-endian magnitude without leading zero bytes; empty exactly when the value is zero
		/// for instances built by the validating constructors.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4098)]
		internal sbyte[] __bits;
		/// <summary>
		/// -1, 0 or 1; 0 goes with an empty magnitude.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4098)]
		internal int __sign;
		/// <summary>
		/// Caches of derived values: -1 or null until first computed, and never cleared afterwards.
		/// </summary>
		int __count;
		int __length;
		int __lowestSetBit;
		int __leadingZeroCount;
		java.math.BigInteger __absOfthis;
		java.math.BigInteger __negate;
		java.math.BigInteger __not;
		System.String __toString;
		java.lang.Double __doubleOfthis;
		java.lang.Float __floatOfthis;
		java.lang.Long __longOfthis;
		/// <summary>
		/// Indexed by digit value to give that digit's character in toString.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4122)]
		internal static readonly char[] __charRepresentation;
		/// <summary>
		/// Used as the BigInteger for the small value equal to its index: 0 for zero results, 1 for
		/// one, and the radix when converting text.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4122)]
		internal static readonly BigInteger[] __radixArray;
		
	}
}
