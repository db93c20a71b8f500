/*
 * Wraps a single bool as a Java-style Boolean object that also implements IConvertible. The string
 * constructor, valueOf and getBoolean all parse text the same way, and ToString writes back the
 * two constants that this parsing uses. Most numeric conversions pass through to System.Boolean,
 * so true converts to 1 and false to 0.
 */
namespace java.lang
{
	using global::System;
	using com.ms.vjsharp.cor;
	using java.lang;

	/// <summary>
	///  Wraps a boolean value.
	/// </summary>
	[global::System.Serializable()]
	[com.ms.vjsharp.cor.JavaInterfaces("2;java/io/Serializable;System/IConvertible;")]
	public sealed class Boolean : java.io.Serializable, global::System.IConvertible
	{
		private const long serialVersionUID = 3497507091445339353L;
		public static readonly Class TYPE;
		public static readonly Boolean TRUE;
		public static readonly Boolean FALSE;

		private bool __value;

		public Boolean(bool val)
		{
			__value = val;
		}

		public Boolean(global::System.String str)
		{
			// A null string yields false rather than throwing.
			if (str == null)
				__value = false;
			else
			{
				// temp refers to this same object, so the assignment sets this instance's own
				// field.
				Boolean temp = this;
				// The comparison ignores case under the invariant culture and uses the same
				// constant that ToString returns for true. Any casing of that text parses as true.
				// Every other string, including an empty one, parses as false.
				temp.__value = global::System.String.Compare(str, com.ms.vjsharp.VJSlibConsts.getString(715/* TRUE */), true, global::System.Globalization.CultureInfo.InvariantCulture) == 0;
			}
		}

		public global::System.Boolean booleanValue()
		{
			return this.__value;
		}

		public override global::System.Boolean Equals(global::System.Object obj)
		{
			// The type test already rejects null. Only another java.lang.Boolean holding the same
			// value counts as equal.
			if (obj != null && (obj is java.lang.Boolean) && ((java.lang.Boolean)obj).__value == __value)
				return true;
			return false;
		}

		public static global::System.Boolean getBoolean(global::System.String name)
		{
			// A missing property comes back as null, and the string constructor turns null into
			// false.
			global::System.String propString = System.getProperty(name);
			return java.lang.Boolean.valueOf(propString).booleanValue();
		}

		public override int GetHashCode()
		{
			// Each value has one fixed hash, so equal Booleans always hash alike.
			return __value ? 1231 : 1237;
		}

		public override global::System.String ToString()
		{
			return (__value ? com.ms.vjsharp.lang.StringImpl.createString(com.ms.vjsharp.VJSlibConsts.getString(715/* TRUE */)) : com.ms.vjsharp.lang.StringImpl.createString(com.ms.vjsharp.VJSlibConsts.getString(853/* FALSE */)));
		}

		public static Boolean valueOf(global::System.String str)
		{
			// A new instance is allocated on every call instead of reusing TRUE or FALSE.
			return (new Boolean(str));
		}

		#region IConvertible Members

		/// <summary>
		/// Returning TypeCode.Object keeps Convert from treating this wrapper as a primitive bool.
		/// </summary>
		public TypeCode GetTypeCode()
		{
			// Don't want to return typecode of underlying type, because some methods (eg. Convert.ToxXX) will do a GetTypeCode and get
			// expected behavior instead of object behavior
			return TypeCode.Object;
		}

		public bool ToBoolean(IFormatProvider provider)
		{
			return __value;
		}

		public byte ToByte(IFormatProvider provider)
		{
			return ((IConvertible) __value).ToByte(provider);
		}

		public char ToChar(IFormatProvider provider)
		{
			// A bool has no char or DateTime form, so both of these conversions throw
			// InvalidCastException.
			throw new global::System.InvalidCastException(com.ms.vjsharp.VJSlibString.getString(10620/* INVALID_CAST_external_1_to_0 */, this.GetType(), TypeCode.Char));
		}

		public DateTime ToDateTime(IFormatProvider provider)
		{
			throw new global::System.InvalidCastException(com.ms.vjsharp.VJSlibString.getString(10620/* INVALID_CAST_external_1_to_0 */, this.GetType(), TypeCode.DateTime));
		}

		public decimal ToDecimal(IFormatProvider provider)
		{
			return ((IConvertible) __value).ToDecimal(provider);
		}

		public double ToDouble(IFormatProvider provider)
		{
			return ((IConvertible) __value).ToDouble(provider);
		}

		public short ToInt16(IFormatProvider provider)
		{
			return ((IConvertible) __value).ToInt16(provider);
		}

		public int ToInt32(IFormatProvider provider)
		{
			return ((IConvertible) __value).ToInt32(provider);
		}

		public long ToInt64(IFormatProvider provider)
		{
			return ((IConvertible) __value).ToInt64(provider);
		}

		public sbyte ToSByte(IFormatProvider provider)
		{
			return ((IConvertible) __value).ToSByte(provider);
		}

		public float ToSingle(IFormatProvider provider)
		{
			return ((IConvertible) __value).ToSingle(provider);
		}

		public string ToString(IFormatProvider provider)
		{
			return ((IConvertible) __value).ToString(provider);
		}

		public ushort ToUInt16(IFormatProvider provider)
		{
			return ((IConvertible) __value).ToUInt16(provider);
		}

		public uint ToUInt32(IFormatProvider provider)
		{
			return ((IConvertible) __value).ToUInt32(provider);
		}

		public ulong ToUInt64(IFormatProvider provider)
		{
			return ((IConvertible) __value).ToUInt64(provider);
		}

		public object ToType(Type conversionType, IFormatProvider provider)
		{
			return ((IConvertible) __value).ToType(conversionType, provider);
		}
		#endregion

		[com.ms.vjsharp.cor.JavaFlags((Int32) 0x408005)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public global::System.Object MemberwiseClone()
		{
			// ObjectImpl.clone runs first and its result is discarded. Per the attribute,
			// CloneNotSupportedException can surface from that call before base.MemberwiseClone
			// makes the shallow copy.
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
