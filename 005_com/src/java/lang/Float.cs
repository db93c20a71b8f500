/*
 * Wraps a float as a Java-style number object: it converts to other numeric types, renders
 * Java-style text, and equates, hashes and orders values by their floatToIntBits patterns. valueOf
 * and parseFloat share one parsing path through the string constructor, and ToString goes through
 * the static toString. Most IConvertible members defer to the boxed CLR float.
 */
using System;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace java.lang
{
    [Serializable()]
    [JavaInterfaces("2;System/IConvertible;java/lang/Comparable;")]
    public sealed partial class Float : Number, IConvertible, Comparable
    {
        private float value = 0.0f;
        
        private const long serialVersionUID = 5562133975577602246L;
        
        public static readonly Class TYPE;
        public static readonly float MAX_VALUE;
        public static readonly float MIN_VALUE;
        public const float NEGATIVE_INFINITY = global::System.Single.NegativeInfinity;
        public const float NaN = global::System.Single.NaN;
        public const float POSITIVE_INFINITY = global::System.Single.PositiveInfinity;
        
        public Float(double d)
        {
            // The cast rounds to the nearest float, so doubles beyond the float range become an
            // infinity and very small ones can become zero.
            value = (float) d;
        }
        
        public Float(float f)
        {
            value = f;
        }
        
        public override sbyte byteValue()
        {
            // floatToInt gives an int, and the cast keeps only its low 8 bits, so 300 becomes 44.
            return (sbyte) com.ms.vjsharp.util.Utilities.floatToInt(value);
        }
        
        public override double doubleValue()
        {
            return (double) value;
        }
        
        public override  bool Equals(Object obj)
        {
            if (obj == null)
                return false;
            if (obj is Float)
            {
                return (floatToIntBits(((Float) obj).value) == floatToIntBits(value));
            }
            return false;
        }
        
        public override float floatValue()
        {
            return value;
        }
        
        /// <summary>
        /// Uses the same bit pattern as Equals, so equal objects always get equal hash codes.
        /// </summary>
        public override global::System.Int32 GetHashCode() { return floatToIntBits(value); }
        
        public override int intValue()
        {
            return com.ms.vjsharp.util.Utilities.floatToInt(value);
        }
        
        public bool isInfinite()
        {
            return (global::System.Single.IsInfinity(value));
        }
        
        public static bool isInfinite(float f)
        {
            return (global::System.Single.IsInfinity(f));
        }
        
        public  bool isNaN()
        {
            bool retVal;
            // NaN is the one float unequal to itself, so the self-comparison decides the result.
            if (value == NaN)
                retVal = true;
            else
                retVal = (value != value);
            return retVal;
        }
        
        public static bool isNaN(float f)
        {
            bool retVal;
            if (f == NaN)
                retVal = true;
            else
                retVal = (f != f);
            return retVal;
        }
        
        public override long longValue()
        {
            return com.ms.vjsharp.util.Utilities.floatToLong(value);
        }
        
        public override short shortValue()
        {
            return (short) com.ms.vjsharp.util.Utilities.floatToInt(value);
        }
        
        public override String ToString()
        {
            return  toString(this.value);
        }
        
        
        public static String toString(float f)
        {
            if (f == 0.0f)
            {   
                // Both zeros pass the test above. Dividing 1.0f by the zero gives an infinity of
                // the zero's sign, which selects one of two fixed texts.
                if (global::System.Single.IsNegativeInfinity(1.0f / f))
                  return StringImpl.createString(VJSlibConsts.getString(0x9b2));
                return StringImpl.createString(VJSlibConsts.getString(0x9b3));
            }

            float floatValToProcess = f; 
            // Every later branch edits this single rendering, made with format string 0x324 under
            // the US culture; three fixed renderings are returned unchanged right after the
            // replacements.
            String str = floatValToProcess.ToString(VJSlibConsts.getString(0x324), global::System.Globalization.NumberFormatInfo.GetInstance(global::java.util.Locale.US.__getCInfo()));
                
            str = str.Replace(VJSlibConsts.getString(0x325), VJSlibConsts.getString(0x326));
            str = str.Replace(VJSlibConsts.getString(0x327), VJSlibConsts.getString(0x328));

            if ( str.Equals( StringImpl.createString(VJSlibConsts.getString(0x7dd)) ) || str.Equals( StringImpl.createString(VJSlibConsts.getString(0x7de)) ) || str.Equals( StringImpl.createString(VJSlibConsts.getString(0x7dc)) ) )
              return str;

            bool isNegativeNumberOrZero= f < 0.0f;
            // From here f is the magnitude, and the sign is kept in isNegativeNumberOrZero.
            if (isNegativeNumberOrZero)
		        f = -1.0f*f; 

            if (f >= .001 && f< 10000000.0)
            {
                //if it doesn't have a decimal point, then add one
                int noDecimalPointFound= str.IndexOf(StringImpl.createString(VJSlibConsts.getString(0x9b4)) );
                if (noDecimalPointFound == -1)
                    str = str.Insert(str.Length, StringImpl.createString(VJSlibConsts.getString(0x9b5)));
                return str;
            }
            
                      
            else
            {
                // Outside the middle range, text containing the 0x329 string is returned after
                // edits. A '0' right after that string is removed, or, after a '-', the '0' that
                // follows it. The 0x9b7 string is then inserted at the found position when the
                // 0x9b6 string is absent.
                int noDecimalPointFound= str.IndexOf(StringImpl.createString(VJSlibConsts.getString(0x329)) );
                if ( noDecimalPointFound != -1)
                {
                  //no need to insert a leading decimal like we do for double
                    if (str[noDecimalPointFound+1] == '0')
                        str = str.Remove(noDecimalPointFound+1, 1);
                    else if (str[noDecimalPointFound+1] == '-' && str[noDecimalPointFound+2] == '0')
                        str = str.Remove(noDecimalPointFound + 2, 1);
                        
                    int EpositionFound = str.IndexOf(StringImpl.createString(VJSlibConsts.getString(0x9b6)));
                    if (EpositionFound == -1)
                        str = str.Insert(noDecimalPointFound, StringImpl.createString(VJSlibConsts.getString(0x9b7)));
		      
                    return str;
                }
            
                // Large magnitudes without that string are rewritten as mantissa and exponent, in
                // the same way as Double.toString.
                if (f >= 10000000.0)
                {    
                    int indexOfE = str.IndexOf( StringImpl.createString(VJSlibConsts.getString(0x9b8)) );
			       
                    if (indexOfE == -1)
                    {
                        // indexOfE becomes the count of integer digits and trailing zeros are cut.
                        // The exponent is that count minus one, or minus two when a sign leads.
                        // Example: 12300000 becomes mantissa 123 with exponent 7; 10000000 leaves
                        // one digit, which takes the other inserted string.
                        indexOfE = str.Length;
                        //find the end of the "0000000" repeated characters at end of string
                        int i;
                        for (i = indexOfE; str[i - 1] == '0'; i--)
                            ;
                        //now truncate everything after the '0' char...
                        str = str.Substring(0, i);
                    }
                    else
                        str = str.Remove(indexOfE, 1);
			       
                    if (isNegativeNumberOrZero)
                    {
                        if (str.Length == 2)
                            str = str.Insert(2, StringImpl.createString(VJSlibConsts.getString(0x9b9)));
                        else
                            str = str.Insert(2, StringImpl.createString(VJSlibConsts.getString(0x9ba)));
                        str = str.Insert(str.Length, StringImpl.createString(VJSlibConsts.getString(0x32a)));
                        str = str.Insert(str.Length, new Integer(indexOfE - 2).ToString());
                    }
                    else
                    {
                        if (str.Length == 1)
                            str = str.Insert(1, StringImpl.createString(VJSlibConsts.getString(0x9bb)));
                        else
                            str = str.Insert(1, StringImpl.createString(VJSlibConsts.getString(0x9bc)));
                        str = str.Insert(str.Length, StringImpl.createString(VJSlibConsts.getString(0x32b)));
                        str = str.Insert(str.Length, new Integer(indexOfE - 1).ToString());
                    }
			       
                    return str;
                }

                int i1 = 0;
                // Small magnitudes skip leading '0', '.' and '-' characters up to the first
                // significant digit, with i1 counting them. Example: 0.00025 skips five
                // characters, leaving 25 with exponent 5 - 1 = 4. -0.00025 skips six and also
                // writes 6 - 2 = 4, since the sign was among the skipped characters.
                while (str[i1] == '0' || str[i1] == '.' || str[i1]=='-')
                {
                    i1 ++;
                }
                str = str.Substring(i1);
                if (isNegativeNumberOrZero)
                {
                    // The sign was dropped with the leading characters, so it is restored at index
                    // 0 before the 0x9bd string goes in at index 2.
                    str = str.Insert(0, StringImpl.createString(VJSlibConsts.getString(0x814)));
                    str = str.Insert(2, StringImpl.createString(VJSlibConsts.getString(0x9bd)));
                    if (str.Length == 3)
                        str = str.Insert(3, StringImpl.createString(VJSlibConsts.getString(0x80c)));
                }
                else
                {
                    str = str.Insert(1, StringImpl.createString(VJSlibConsts.getString(0x9be)));
                    if (str.Length == 2)
                        str = str.Insert(2, StringImpl.createString(VJSlibConsts.getString(0x80d)));
                }
                str = str.Insert(str.Length, StringImpl.createString(VJSlibConsts.getString(0x32c)));
                str = str.Insert(str.Length, new Integer(isNegativeNumberOrZero ? i1 - 2 : i1 - 1).ToString());
                return str;
            }		
        }
        
        [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public static Float valueOf(String s)
        {
            return new Float(s);
        }
        
        // IConvertible
        
        public TypeCode GetTypeCode()
        {
            return TypeCode.Object;
        }
        
        public bool ToBoolean(IFormatProvider provider)
        {
            // Boxing value and calling its IConvertible method applies the CLR's own conversion
            // rules, including OverflowException for targets too small for the value.
            return ((IConvertible) value).ToBoolean(provider);
        }
        
        public byte ToByte(IFormatProvider provider)
        {
            return ((IConvertible) value).ToByte(provider);
        }
        
        public char ToChar(IFormatProvider provider)
        {
            // Char and DateTime conversions are refused with InvalidCastException, whose message
            // names this type and the target type code.
            throw new global::System.InvalidCastException(VJSlibString.getString(
                0x297c, this.GetType(), TypeCode.Char));
        }
        
        public DateTime ToDateTime(IFormatProvider provider)
        {
            throw new global::System.InvalidCastException(VJSlibString.getString(
                0x297c, this.GetType(), TypeCode.DateTime));
        }
        
        public decimal ToDecimal(IFormatProvider provider)
        {
            return ((IConvertible) value).ToDecimal(provider);
        }
        
        public double ToDouble(IFormatProvider provider)
        {
            return ((IConvertible) value).ToDouble(provider);
        }
        
        public Int16 ToInt16(IFormatProvider provider)
        {
            return ((IConvertible) value).ToInt16(provider);
        }
        
        public Int32 ToInt32(IFormatProvider provider)
        {
            return ((IConvertible) value).ToInt32(provider);
        }
        
        public Int64 ToInt64(IFormatProvider provider)
        {
            return ((IConvertible) value).ToInt64(provider);
        }
        
        public SByte ToSByte(IFormatProvider provider)
        {
            return ((IConvertible) value).ToSByte(provider);
        }
        
        public float ToSingle(IFormatProvider provider)
        {
            // Returns the stored float directly instead of going through the boxed value.
            return value;
        }
        
        public string ToString(IFormatProvider provider)
        {
            return ((IConvertible) value).ToString(provider);
        }
        
        public UInt16 ToUInt16(IFormatProvider provider)
        {
            return ((IConvertible) value).ToUInt16(provider);
        }
        
        public UInt32 ToUInt32(IFormatProvider provider)
        {
            return ((IConvertible) value).ToUInt32(provider);
        }
        
        public UInt64 ToUInt64(IFormatProvider provider)
        {
            return ((IConvertible) value).ToUInt64(provider);
        }

        public object ToType(Type conversionType, IFormatProvider provider)
        {
            return ((IConvertible) value).ToType(conversionType, provider);
        }
        
        [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public static float parseFloat(String s)
        {
            return valueOf(s).floatValue();
        }
        
        public int compareTo(Float aFloat)
        {
            // Null gives NullPointerException. A non-Float passed to compareTo(Object) fails its
            // cast with InvalidCastException before reaching here.
            if (aFloat == null)
                throw new NullPointerException(VJSlibString.getString(0x28ba));
            // Read as signed ints, IEEE 754 patterns order non-negative floats by value and put
            // every negative one below them. Between two negatives, a larger magnitude gives a
            // larger int, so k flips the result. Example: -1.0f against -2.0f gives i < j and
            // returns 1.
            int i = floatToIntBits(value);
            int j = floatToIntBits(aFloat.value);
            int k = 1;
            if ((i & int.MinValue) != 0 && (j & int.MinValue) != 0)
                k = -1;
            if (i == j)
                return 0;
            if (i < j)
                return -1 * k;
            else
                return 1 * k;
        }
        
        public int compareTo(Object obj)
        {
            return compareTo((Float) obj);
        }
    }
}
