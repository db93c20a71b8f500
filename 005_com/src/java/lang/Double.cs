/*
 * Wraps a double as a Java-style number object: it parses text into the stored value, renders
 * values as Java-style text, narrows them to other numeric types, and equates and orders them by
 * bit pattern. The string constructor, valueOf and parseDouble form one parsing path, while
 * ToString and the static toString share one rendering routine. Most IConvertible members hand the
 * conversion to the boxed CLR double.
 */
using System;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace java.lang
{
[Serializable()]
[JavaInterfaces("2;System/IConvertible;java/lang/Comparable;")]
public sealed partial class Double : Number, IConvertible, Comparable
{
    [JavaFlags(4122)]
    static internal bool __isPositiveZero(double d){
        return double.IsPositiveInfinity(1.0/d);
    }
    [JavaFlags(4122)]
    static internal bool __isNegativeZero(double d){
        return double.IsNegativeInfinity(1.0/d);
    }
    private double value = 0;

    private const  long serialVersionUID = -7213193992838739596L;

    public  static readonly global::java.lang.Class TYPE;
    public  static readonly double MAX_VALUE ;
	public  static readonly double MIN_VALUE;
    public  const double NEGATIVE_INFINITY = global::System.Double.NegativeInfinity;
    public  const double NaN             = global::System.Double.NaN;
    public  const double POSITIVE_INFINITY = global::System.Double.PositiveInfinity;
    
    
    public   Double(double d)
    {
        value = d;
        return;
    }    

    [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
    public   Double(String s)
    {
        value = 0d;
        s = StringImpl.trim(s);
        if (StringImpl.equals(s, "NaN"))
        {
            throw new NumberFormatException(VJSlibString.getString(0x28d2));
        }
        // The last character is cut when the trimmed text ends with any of the four suffix
        // strings, so at most one character is removed before parsing.
        if (StringImpl.endsWith(s, VJSlibConsts.getString(0x30f)) || StringImpl.endsWith(s, VJSlibConsts.getString(0x310)) || StringImpl.endsWith(s, VJSlibConsts.getString(0x311)) || StringImpl.endsWith(s, VJSlibConsts.getString(0x312)))
        {
            s = StringImpl.substring(s, 0, StringImpl.length(s) - 1);
        }
        // Parsing uses NumberStyles.Float and the US locale's number format, so the current thread
        // culture does not change the accepted text; bad text makes double.Parse throw
        // FormatException, which IllegalArgumentException.csy maps to NumberFormatException.
        value = double.Parse(s, global::System.Globalization.NumberStyles.Float, global::System.Globalization.NumberFormatInfo.GetInstance(global::java.util.Locale.US.__getCInfo()));
        // A zero result becomes -0.0 when the text starts with the 0x313 string; nonzero results
        // keep their parsed sign.
        if (value == 0d)
        {
            if (StringImpl.startsWith(s, VJSlibConsts.getString(0x313)))
            {
                value = -0.0d;
            }
        }
        return;
    }

    public override sbyte byteValue()
    {
        // doubleToInt gives an int, and the plain cast keeps only its low 8 bits, so an int of 300
        // becomes 44.
        return (sbyte)(com.ms.vjsharp.util.Utilities.doubleToInt(value));
    }


    public  override double doubleValue()
    {
        return value;
    }

    public  override bool Equals(Object obj)
    {
        if (obj == null)
            return false;
        if (obj is Double)
        {
            // Equality follows the bit patterns from doubleToLongBits rather than numeric ==, so
            // how opposite-signed zeros and NaN compare depends on that method.
            return (doubleToLongBits(((Double)obj).value) == doubleToLongBits(value));
        }
        return false;
    }

    public  override float floatValue()
    {
        return (float)(value);
    }

    public  override int intValue()
    {
        return com.ms.vjsharp.util.Utilities.doubleToInt(value);
    }

    public  bool isInfinite()
    {
        return (double.IsInfinity(value));
    }

    public  static bool isInfinite(double f)
    {
    return (double.IsInfinity(f));
    }

    public  bool isNaN()
    {
        bool retVal;
        // NaN is the one double unequal to itself, so the self-comparison decides the result.
        if (value == NaN)
            retVal = true;
        else
            retVal = (value != value);

        return retVal;
    }
   

    public  static bool isNaN(double f)
    {
        if (f == NaN)
        return true;
        return (f != f);
    }
    
    public override long longValue()
    {
        return com.ms.vjsharp.util.Utilities.doubleToLong(value);
    }

    public override short shortValue()
    {
        return (short)(com.ms.vjsharp.util.Utilities.doubleToInt(value));
    }

    public  override String ToString()
    {
        return  toString(value);
    }

    [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
    public static Double valueOf(String s)
    {
        return new Double(s);
    }
    public static String toString(double d)
    {
        if (d == 0.0d)     
        {   
            if (Double.__isNegativeZero(d))
              return StringImpl.createString(VJSlibConsts.getString(0x9a5));
            return StringImpl.createString(VJSlibConsts.getString(0x9a6));
        }

        double doubleValToProcess = d;
        // The value is rendered once with format string 0x314 under the US culture; every later
        // branch only edits this text, and three fixed renderings are returned unchanged right
        // after the replacements.
        string str = doubleValToProcess.ToString( VJSlibConsts.getString(0x314), global::System.Globalization.NumberFormatInfo.GetInstance(global::java.util.Locale.US.__getCInfo()));
       
        str = str.Replace( VJSlibConsts.getString(0x315), VJSlibConsts.getString(0x316) );
        str = str.Replace( VJSlibConsts.getString(0x317), VJSlibConsts.getString(0x318) );

        if ( str.Equals( StringImpl.createString(VJSlibConsts.getString(0x805)) ) || str.Equals( StringImpl.createString(VJSlibConsts.getString(0x806)) ) || str.Equals( StringImpl.createString(VJSlibConsts.getString(0x804)) ) )
          return str;

        bool isNegativeNumberOrZero= d < 0.0d;
        if (isNegativeNumberOrZero)
		    d = -1.0d*d;
        
        if (d >= .001 && d < (10000000.0))
        {
            //if it doesn't have a decimal point, then add one
            int noDecimalPointFound= str.IndexOf(StringImpl.createString(VJSlibConsts.getString(0x9a7)));
            if (noDecimalPointFound == -1)
                str = str.Insert(str.Length, StringImpl.createString(VJSlibConsts.getString(0x9a8)));
            return str;
        }

        // Magnitudes below 0.0001, or at least 10^17, keep their rendering. Because d is
        // non-negative here, only the d < .0001 half sets the low end.
        if ((d < .0001 && d > -.0001) || d >= Math.pow(10, 17))
        {
            //if it doesn't have a decimal point, then add one
            int noDecimalPointFound= str.IndexOf(StringImpl.createString(VJSlibConsts.getString(0x9a9)));
            if (noDecimalPointFound == -1)
            {
                // insert in front of the character E
                int EpositionFound = str.IndexOf( StringImpl.createString(VJSlibConsts.getString(0x319)) );
                if (EpositionFound != -1)
                    str = str.Insert(EpositionFound, StringImpl.createString(VJSlibConsts.getString(0x9aa)));
            }
                      
            return str;
        }

        // Covers magnitudes from 10^7 up to below 10^17 and rewrites them as mantissa and
        // exponent, unless the rendering already contains an E or e.
        if (d >= 10000000.0)
        {    
            if (str.IndexOf("E") != -1 || str.IndexOf("e") != -1)
              return str;

            int indexOfE = str.IndexOf( StringImpl.createString(VJSlibConsts.getString(0x9ab)) );
           
            if (indexOfE == -1)
            {
                // With no marker, indexOfE becomes the length, which is the count of integer
                // digits, and trailing zeros are then cut. The loop stops at the leading digit,
                // which is nonzero for d of at least 10^7. Example: 12300000 has length 8, is cut
                // to 123, and gets exponent 7.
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
            
            // The exponent is the count of characters before the marker less the leading digit,
            // and for negatives less the sign as well, hence indexOfE - 2 here and indexOfE - 1
            // below. A one-digit mantissa, such as the 1 left from 10000000, takes the other
            // inserted string.
            if (isNegativeNumberOrZero)
            {
              if (str.Length == 2)
                str = str.Insert(2, StringImpl.createString(VJSlibConsts.getString(0x9ac)));
              else
                str = str.Insert(2, StringImpl.createString(VJSlibConsts.getString(0x9ad)));
            
              str = str.Insert(str.Length, StringImpl.createString(VJSlibConsts.getString(0x31a)));
              str = str.Insert(str.Length, new Integer(indexOfE - 2).ToString());
            }
            else
            {
              if (str.Length == 1)
                str = str.Insert(1, StringImpl.createString(VJSlibConsts.getString(0x9ae)));
              else
                str = str.Insert(1, StringImpl.createString(VJSlibConsts.getString(0x9af)));
              str = str.Insert(str.Length, StringImpl.createString(VJSlibConsts.getString(0x31b)));
              str = str.Insert(str.Length, new Integer(indexOfE - 1).ToString());
            }
            
            return str;
        }

        // Magnitudes in [0.0001, 0.001) reach this point. For 0.00025 the loop multiplies four
        // times (0.0025, 0.025, 0.25, 2.5), power then becomes 5, and the exponent written at the
        // end is 4.
        int power = 0; 
        while (d < 1)
        {
            d *= 10;
            power++;
        }
        power++;
       if (isNegativeNumberOrZero)
        {           
            // In a plain rendering such as 0.00025, power equals the number of characters before
            // the first significant digit. A negative value has one more leading character, its
            // sign, which is restored at index 0.
            str = str.Substring(power + 1);
            str = str.Insert(0, StringImpl.createString(VJSlibConsts.getString(0x813)));
            str = str.Insert(2, StringImpl.createString(VJSlibConsts.getString(0x9b0)));
            if (str.Length == 3)
                str = str.Insert(3, StringImpl.createString(VJSlibConsts.getString(0x80a)));
        }
        else
        {
            str = str.Substring(power);
            str = str.Insert(1, StringImpl.createString(VJSlibConsts.getString(0x9b1)));
            if (str.Length == 2)
                str = str.Insert(2, StringImpl.createString(VJSlibConsts.getString(0x80b)));
            
        }
        str = str.Insert(str.Length, StringImpl.createString(VJSlibConsts.getString(0x31c)));
        str = str.Insert(str.Length, new Integer(power - 1).ToString());
        return str;
    }
    
  #region IConvertible Members

  public TypeCode GetTypeCode()
  {
    return TypeCode.Object;
  }

  public bool ToBoolean(IFormatProvider provider)
  {
    return ((IConvertible)this.value).ToBoolean(provider);
  }

  public byte ToByte(IFormatProvider provider)
  {
    return ((IConvertible)this.value).ToByte(provider);
  }

  public char ToChar(IFormatProvider provider)
  {
    throw new InvalidCastException(VJSlibString.getString(0x297c, this.GetType(), TypeCode.Char));
  }

  public DateTime ToDateTime(IFormatProvider provider)
  {
    throw new InvalidCastException(VJSlibString.getString(0x297c, this.GetType(), TypeCode.DateTime));
  }

  public decimal ToDecimal(IFormatProvider provider)
  {
    return ((IConvertible)this.value).ToDecimal(provider);
  }

  public double ToDouble(IFormatProvider provider)
  {
    return (double)this.value;
  }

  public Int16 ToInt16(IFormatProvider provider)
  {
    return ((IConvertible)this.value).ToInt16(provider);
  }

  public Int32 ToInt32(IFormatProvider provider)
  {
    return ((IConvertible)this.value).ToInt32(provider);
  }

  public Int64 ToInt64(IFormatProvider provider)
  {
    return ((IConvertible)this.value).ToInt64(provider);
  }

  public SByte ToSByte(IFormatProvider provider)
  {
    return ((IConvertible)this.value).ToSByte(provider);
  }

  public float ToSingle(IFormatProvider provider)
  {
    return ((IConvertible)this.value).ToSingle(provider);
  }

  public string ToString(IFormatProvider provider)
  {
    return ((IConvertible)this.value).ToString(provider);
  }

  public UInt16 ToUInt16(IFormatProvider provider)
  {
    return ((IConvertible)this.value).ToUInt16(provider);
  }

  public UInt32 ToUInt32(IFormatProvider provider)
  {
    return ((IConvertible)this.value).ToUInt32(provider);
  }

  public UInt64 ToUInt64(IFormatProvider provider)
  {
    return ((IConvertible)this.value).ToUInt64(provider);
  }

  public object ToType(Type conversionType, IFormatProvider provider)
  {
    return ((IConvertible)this.value).ToType(conversionType, provider);
  }

  #endregion

    public int compareTo(Double adouble)
    {
        if (adouble == null)
            throw new NullPointerException(VJSlibString.getString(0x28ba));

        long l = doubleToLongBits(value);
        long l1 = doubleToLongBits(adouble.value);
        // Read as signed longs, IEEE 754 patterns order non-negative doubles by value and put
        // every negative one below them. Between two negatives, a larger magnitude gives a larger
        // long, so i flips the result. Example: -1.0 against -2.0 gives l < l1, and -1 * -1 = 1
        // ranks -1.0 higher.
        int i = 1;
        if ((l & long.MinValue) != 0L && (l1 & long.MinValue) != 0L)
            i = -1;
        if (l == l1)
            return 0;
        if (l < l1)
            return -1 * i;
        else
            return 1 * i;
    }

    public int compareTo(Object adouble)
    {
        // A non-Double argument fails the cast with InvalidCastException, while null passes the
        // cast and reaches the NullPointerException check.
        return compareTo((Double) adouble);
    }
    [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
    public static double parseDouble(String str)
    {
        return valueOf(str).doubleValue();
    }
   
} // Double
} // namespace
