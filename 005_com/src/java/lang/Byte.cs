/*
 * Wraps a signed 8-bit value as a Java-style Byte, which is a Number that is also Comparable and
 * IConvertible. All parsing, whether through the constructor, decode or valueOf, goes through
 * parseByte, which hands the byte bounds to Number.__parseLong. The numeric accessors widen the
 * stored sbyte, and most IConvertible members delegate to System.SByte, so negative values fail
 * when converted to unsigned types.
 */
namespace java.lang
{
	using global::System;
	using global::System.Collections;
	using com.ms.vjsharp.cor;
	using global::System.Runtime.InteropServices;
	using global::System.Runtime.CompilerServices;

	/// <summary>
	/// Wraps a signed byte value.
	/// </summary>
	[global::System.Serializable()]
	[com.ms.vjsharp.cor.JavaInterfaces("2;System/IConvertible;java/lang/Comparable;")]
	public sealed class Byte : Number , IConvertible, Comparable
	{
		private const long serialVersionUID = 450771187285633207L;
		public static readonly Class TYPE;

		public const sbyte MAX_VALUE = (sbyte) 127;
		/// <summary>
		/// ~0x7F is the bitwise complement of 127, which is -128. This gives the usual signed byte
		/// range of -128 to 127.
		/// </summary>
		public const sbyte MIN_VALUE = (sbyte) ~0x7F;
		private sbyte __value;

		public Byte(sbyte value)
		{
			__value = 0;
			__value = value;
		}

		/// <summary>
		/// The text is parsed in base 10, so a string such as "0x10" does not parse here. Use
		/// decode for prefixed forms.
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public Byte(global::System.String str) : this(parseByte(str, 10))
		{
		}

		public override sbyte byteValue()
		{
			return __value;
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public static Byte decode(global::System.String str)
		{
			// Number.__findRadix picks the radix, and __trimRadix is applied with that radix to
			// the text before it is parsed.
			int radix = Number.__findRadix(str);
			return new Byte(parseByte(Number.__trimRadix(str, radix), radix));
		}

		public override double doubleValue()
		{
			return (double) __value;
		}

		public override global::System.Boolean Equals(global::System.Object obj)
		{
			// Equal only to another Byte with the same value; null fails the type test and returns
			// false.
			return obj is Byte && ((Byte)obj).__value == __value;
		}

		public override float floatValue()
		{
			return (float) __value;
		}

		public override int GetHashCode()
		{
			// The hash is the value itself, so -5 hashes to -5.
			return __value;
		}

		public override int intValue()
		{
			return __value;
		}

		public override long longValue()
		{
			return __value;
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public static sbyte parseByte(global::System.String str)
		{
			return parseByte(str, 10);
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public static sbyte parseByte(global::System.String str, int radix)
		{
			// The bounds -128 and 127 go to __parseLong as its limits, and the long it returns is
			// then narrowed to sbyte.
			return (sbyte)__parseLong(str, radix, MIN_VALUE, MAX_VALUE);
		}

		public override short shortValue()
		{
			return (short) __value;
		}

		public override global::System.String ToString()
		{
			return toString(__value);
		}

		public static global::System.String toString(sbyte bval)
		{
			// The value is widened to long and formatted by Long.toString, so -128 prints as
			// "-128".
			return Long.toString(bval);
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public static java.lang.Byte valueOf(global::System.String str)
		{
			return new Byte(parseByte(str, 10));
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public static java.lang.Byte valueOf(global::System.String str, int radix)
		{
			return new Byte(parseByte(str, radix));
		}

		#region IConvertible Members
		public global::System.TypeCode GetTypeCode()
		{
			// Don't want to return typecode of underlying type, because some methods (eg. Convert.ToxXX) will do a GetTypeCode and get
			// expected behavior instead of object behavior.  Same convention as Boolean.
			return global::System.TypeCode.Object;
		}

		public global::System.Boolean ToBoolean(global::System.IFormatProvider provider)
		{
			// These delegate to System.SByte's conversions. A negative value makes ToByte, ToChar,
			// ToUInt16, ToUInt32 and ToUInt64 throw OverflowException, for example -1 to byte.
			return ((IConvertible)__value).ToBoolean(provider);
		}

		public byte ToByte(global::System.IFormatProvider provider)
		{
			return ((IConvertible)__value).ToByte(provider);
		}

		public global::System.Char ToChar(global::System.IFormatProvider provider)
		{
			return ((IConvertible)__value).ToChar(provider);
		}

		public global::System.DateTime ToDateTime(global::System.IFormatProvider provider)
		{
			// Byte has no date form, so this always throws InvalidCastException.
			throw new global::System.InvalidCastException(com.ms.vjsharp.VJSlibString.getString(10620/* INVALID_CAST_external_1_to_0 */, this.GetType(), global::System.TypeCode.DateTime));
		}

		public global::System.Decimal ToDecimal(global::System.IFormatProvider provider)
		{
			return ((IConvertible)__value).ToDecimal(provider);
		}

		public global::System.Double ToDouble(global::System.IFormatProvider provider)
		{
			return ((IConvertible)__value).ToDouble(provider);
		}

		public global::System.Int16 ToInt16(global::System.IFormatProvider provider)
		{
			return ((IConvertible)__value).ToInt16(provider);
		}

		public global::System.Int32 ToInt32(global::System.IFormatProvider provider)
		{
			return ((IConvertible)__value).ToInt32(provider);
		}

		public global::System.Int64 ToInt64(global::System.IFormatProvider provider)
		{
			return ((IConvertible)__value).ToInt64(provider);
		}

		public global::System.SByte ToSByte(global::System.IFormatProvider provider)
		{
			// The stored value is already an sbyte and is returned unchanged.
			return __value;
		}

		public global::System.Single ToSingle(global::System.IFormatProvider provider)
		{
			return ((IConvertible)__value).ToSingle(provider);
		}

		public global::System.String ToString(global::System.IFormatProvider provider)
		{
			return ((IConvertible)__value).ToString(provider);
		}

		public global::System.UInt16 ToUInt16(global::System.IFormatProvider provider)
		{
			return ((IConvertible)__value).ToUInt16(provider);
		}

		public global::System.UInt32 ToUInt32(global::System.IFormatProvider provider)
		{
			return ((IConvertible)__value).ToUInt32(provider);
		}

		public global::System.UInt64 ToUInt64(global::System.IFormatProvider provider)
		{
			return ((IConvertible)__value).ToUInt64(provider);
		}

		public object ToType(global::System.Type conversionType, global::System.IFormatProvider provider)
		{
			return ((IConvertible)__value).ToType(conversionType, provider);
		}
		#endregion

		#region IComparable Members

		public int compareTo(Byte aByte)
		{
			// Unlike Equals, a null argument throws NullPointerException instead of returning a
			// result.
			if (aByte == null)
				throw new java.lang.NullPointerException(com.ms.vjsharp.VJSlibString.getString(10426));
			// The result is only ever -1, 0 or 1. For example, comparing -3 with 5 returns -1.
			if (this.__value == aByte.__value)
				return 0;
			else if (this.__value < aByte.__value)
				return -1;
			else
				return 1;
		}
		public int compareTo(global::System.Object obj)
		{
			// A non-Byte argument fails the cast with InvalidCastException. A null argument passes
			// the cast and then throws NullPointerException in the typed overload.
			return compareTo((Byte)obj);
		}
        #endregion
    }
}
