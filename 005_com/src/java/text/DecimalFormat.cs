/*
 * Formats and parses numbers by a decimal pattern, holding prefixes, suffixes, grouping size,
 * multiplier and DecimalFormatSymbols beside the digit limits kept by NumberFormat. Constructors
 * reset the fields and call __init, which either applies a pattern through __applyPattern or
 * copies defaults from the symbols' FormatInfo. Both format overloads go to __format, which scales
 * by the multiplier, picks the affixes for the sign, splits the value into digit strings, rounds,
 * pads, groups and records the FieldPosition span. parse walks the same prefixes, separators and
 * suffixes and returns a Long or Double. toPattern rebuilds a pattern string from the current
 * fields.
 */
using System;
using com.ms.vjsharp.util;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.text;
using com.ms.vjsharp.cor;
using com.ms.vjsharp;
using _StringBuffer = java.lang.StringBuffer;
using java.lang;
using java.util;
namespace java.text
{
	[System.Serializable]
	public class DecimalFormat:NumberFormat
	{
		/// <summary>
		/// Gives the eight affix and subpattern strings one shared constant and turns off the
		/// always-shown separator; every constructor calls it before setting grouping and
		/// multiplier, and __applyPattern repeats the same resets.
		/// </summary>
		private void  InitBlock()
		{
			__negativePrefix = VJSlibConsts.getString(1952);
			__negativeSuffix = VJSlibConsts.getString(1952);
			__positivePrefix = VJSlibConsts.getString(1952);
			__positiveSuffix = VJSlibConsts.getString(1952);
			__positiveInteger = VJSlibConsts.getString(1952);
			__positiveFraction = VJSlibConsts.getString(1952);
			__negativeInteger = VJSlibConsts.getString(1952);
			__negativeFraction = VJSlibConsts.getString(1952);
			__decimalSeparatorAlwaysShown = false;
		}
		/// <summary>
		/// Source of the grouping, decimal, digit and minus characters; __init sets it before any
		/// pattern is applied because __applyPattern reads the minus sign from it.
		/// </summary>
		private  DecimalFormatSymbols __decimalFormatSymbols;
		/// <summary>
		/// Digits per group counted from the decimal point; zero turns grouping off in __format and
		/// toPattern, and __format uses a negative value as its absolute value.
		/// </summary>
		private  int __groupingSize;
		private  int __multiplier;
		/// <summary>
		/// Text placed around the digits for each sign; parse matches these same strings and
		/// toPattern writes them back.
		/// </summary>
		private  System.String __negativePrefix;
		private  System.String __negativeSuffix;
		private  System.String __positivePrefix;
		private  System.String __positiveSuffix;
		
		private  System.String __positiveInteger;
		private  System.String __positiveFraction;
		private  System.String __negativeInteger;
		private  System.String __negativeFraction;
		/// <summary>
		/// Makes __format write the decimal separator even with no fraction digits, and makes
		/// toPattern add one.
		/// </summary>
		private  bool __decimalSeparatorAlwaysShown;
		/// <summary>
		/// Passes localize true, but __translatePatternString returns its input unchanged, so this
		/// behaves like applyPattern.
		/// </summary>
		public virtual void  applyLocalizedPattern(System.String pattern)
		{
			DecimalFormat _this = this;
			_this.__applyPattern(pattern, true);
		}
		public virtual void  applyPattern(System.String pattern)
		{
			DecimalFormat _this = this;
			_this.__applyPattern(pattern, false);
		}
		/// <summary>
		/// Copies fields onto the base clone; the symbols object goes through its own
		/// MemberwiseClone instead of being assigned by reference.
		/// </summary>
		public override System.Object MemberwiseClone()
		{
			DecimalFormat o = (DecimalFormat) base.MemberwiseClone();
			o.__decimalFormatSymbols = (DecimalFormatSymbols) __decimalFormatSymbols.MemberwiseClone();
			o.__groupingSize = __groupingSize;
			o.__multiplier = __multiplier;
			o.__negativePrefix = __negativePrefix;
			o.__negativeSuffix = __negativeSuffix;
			o.__positivePrefix = __positivePrefix;
			o.__positiveSuffix = __positiveSuffix;
			o.__decimalSeparatorAlwaysShown = __decimalSeparatorAlwaysShown;
			return o;
		}
		/// <summary>
		/// Grouping 3 and multiplier 1 are fallbacks; __init replaces them from the symbols'
		/// FormatInfo or from the pattern.
		/// </summary>
		public DecimalFormat()
		{
			InitBlock();
			DecimalFormat _this = this;
			__decimalFormatSymbols = null;
			__groupingSize = 3;
			__multiplier = 1;
			_this.__init(null, null);
		}
		/// <summary>
		/// A null pattern behaves like the no-argument constructor; an empty pattern keeps the
		/// fallbacks and InitBlock affixes, because __applyPattern returns early on it.
		/// </summary>
		public DecimalFormat(System.String pattern)
		{
			InitBlock();
			DecimalFormat _this = this;
			__decimalFormatSymbols = null;
			__groupingSize = 3;
			__multiplier = 1;
			_this.__init(pattern, null);
		}
		public DecimalFormat(System.String pattern, DecimalFormatSymbols symbols)
		{
			InitBlock();
			DecimalFormat _this = this;
			__decimalFormatSymbols = null;
			__groupingSize = 3;
			__multiplier = 1;
			_this.__init(pattern, symbols);
		}
		/// <summary>
		/// Without a pattern, grouping and affixes come from FormatInfo; __nfType 1 sets multiplier
		/// 100, __nfType 2 fixes both fraction limits at 2, and other values leave them unchanged.
		/// Symbols are stored first because __applyPattern reads the minus sign from them.
		/// </summary>
		[JavaFlags(18)]
		private void  __init(System.String pattern, DecimalFormatSymbols symbols)
		{
			DecimalFormat _this = this;
			if (symbols == null)
				symbols = new DecimalFormatSymbols();
			FormatInfo fi = symbols.__getNumberFormatInfo();
			__decimalFormatSymbols = symbols;
			if (pattern != null)
				_this.__applyPattern(pattern, false);
			else
			{
				__groupingSize = fi.getJavaGroupingSize();
				__negativePrefix = fi.getJavaNegativePrefix();
				__positivePrefix = fi.getJavaPositivePrefix();
				__negativeSuffix = fi.getJavaNegativeSuffix();
				__positiveSuffix = fi.getJavaPositiveSuffix();
				if (fi.__nfType == 1)
					__multiplier = 100;
				else if (fi.__nfType == 2)
				{
					__minimumFractionDigits = 2;
					__maximumFractionDigits = 2;
				}
			}
		}
		/// <summary>
		/// Compares base state, symbols, grouping, multiplier, the four affixes and the separator
		/// flag; GetHashCode sums hashes of the same fields.
		/// </summary>
		public override System.Boolean Equals(System.Object obj)
		{
			if (!(obj is DecimalFormat))
				return false;
			DecimalFormat df = (DecimalFormat) obj;
			return (base.Equals(obj) && __decimalFormatSymbols.Equals(df.__decimalFormatSymbols) && __groupingSize == df.__groupingSize && __multiplier == df.__multiplier && StringImpl.equals(__negativePrefix, df.__negativePrefix) && StringImpl.equals(__negativeSuffix, df.__negativeSuffix) && StringImpl.equals(__positivePrefix, df.__positivePrefix) && StringImpl.equals(__positiveSuffix, df.__positiveSuffix) && __decimalSeparatorAlwaysShown == df.__decimalSeparatorAlwaysShown)?true:false;
		}
		/// <summary>
		/// Doubles pass 0 as the long and dbl true, so the digits come from dblnum.
		/// </summary>
		public override _StringBuffer format(System.Double dblnum, _StringBuffer dest, FieldPosition pos)
		{
			DecimalFormat _this = this;
			return _this.__format(dblnum, 0L, dest, pos, true);
		}
		/// <summary>
		/// The long goes in twice: as a double for the NaN, infinity and sign tests, and as lnum,
		/// which supplies the digits.
		/// </summary>
		public override _StringBuffer format(long number, _StringBuffer dest, FieldPosition pos)
		{
			DecimalFormat _this = this;
			return _this.__format(number, number, dest, pos, false);
		}
		/// <summary>
		/// Returns the result of the symbols' MemberwiseClone rather than the held reference;
		/// setDecimalFormatSymbols stores its argument directly.
		/// </summary>
		public virtual DecimalFormatSymbols getDecimalFormatSymbols()
		{
			return (DecimalFormatSymbols) __decimalFormatSymbols.MemberwiseClone();
		}
		public virtual int getGroupingSize()
		{
			return __groupingSize;
		}
		public virtual int getMultiplier()
		{
			return __multiplier;
		}
		public virtual System.String getNegativePrefix()
		{
			return __negativePrefix;
		}
		public virtual System.String getNegativeSuffix()
		{
			return __negativeSuffix;
		}
		public virtual System.String getPositivePrefix()
		{
			return __positivePrefix;
		}
		public virtual System.String getPositiveSuffix()
		{
			return __positiveSuffix;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode() + __decimalFormatSymbols.GetHashCode() + __groupingSize + __multiplier + StringImpl.hashCode(__negativePrefix) + StringImpl.hashCode(__negativeSuffix) + StringImpl.hashCode(__positivePrefix) + StringImpl.hashCode(__positiveSuffix) + (__decimalSeparatorAlwaysShown?1:0);
		}
		public virtual bool isDecimalSeparatorAlwaysShown()
		{
			return __decimalSeparatorAlwaysShown;
		}
		/// <summary>
		/// Reads an optional prefix, digits with grouping and at most one decimal separator, then a
		/// suffix, from pos.getIndex(). Every failure returns null before pos is touched. Example
		/// with positive prefix empty, negative prefix "-", ',' and '.': "1,234.5" takes the
		/// positive branch because the positive prefix is empty, collects "1234.5", sets the index
		/// to 7 and returns Double 1234.5.
		/// </summary>
		public override Number parse(System.String str, ParsePosition pos)
		{
			_StringBuffer buf = new _StringBuffer();
			
			int offset = pos.getIndex();
			
			int posPrefLength = StringImpl.length(__positivePrefix);
			int negPrefLength = StringImpl.length(__negativePrefix);
			int count = StringImpl.length(str);
			bool foundDecimalSep = false;
			const int POSITIVE = 0;
			const int NEGATIVE = 1;
			const int NONE = 2;
			// NONE means both prefixes were equal and the suffix has to decide the sign.
			int parsedNum = NONE;
			
			if (StringImpl.equals(__positivePrefix, __negativePrefix))
				offset += posPrefLength; // Assumes that the prefixes are the same
			else
			{
				// The negative prefix is tried first, and a match needs at least one character
				// after it. When neither matches, an empty prefix of either sign is accepted with
				// nothing consumed.
				if (negPrefLength > 0 && offset + negPrefLength < count && StringImpl.equals(__negativePrefix, StringImpl.substring(str, offset, offset + negPrefLength)))
				{
					offset += negPrefLength;
					parsedNum = NEGATIVE;
				}
				else if (posPrefLength > 0 && offset + posPrefLength < count && StringImpl.equals(__positivePrefix, StringImpl.substring(str, offset, offset + posPrefLength)))
				{
					offset += posPrefLength;
					parsedNum = POSITIVE;
				}
				else if (posPrefLength == 0)
					parsedNum = POSITIVE;
				else if (negPrefLength == 0)
					parsedNum = NEGATIVE;
				else
					return null;
			}
			
			// Nothing after the prefix leaves no room for digits.
			if (offset >= count)
				return null;
			
			// With grouping off the separator becomes '\x0000', so a grouping character ends the
			// scan like any other non-digit.
			char groupingSep;
			if (isGroupingUsed())
				groupingSep = __decimalFormatSymbols.getGroupingSeparator();
			else
				groupingSep = '\x0000';
			
			char decimalSep = __decimalFormatSymbols.getDecimalSeparator();
			
			int next = offset;
			char cNext = '\xFFFF';
			char nextChar = StringImpl.charAt(str, next);
			// Digits go to buf as read and grouping separators are skipped; the first decimal
			// separator is stored as '.' for Double.valueOf. A second separator or any other
			// character ends the number, and in integer-only mode so does the first separator.
			while (next < count)
			{
				nextChar = StringImpl.charAt(str, next);
				if (java.lang.Character.isDigit(nextChar))
				{
					buf.append(nextChar);
				}
				else if (!foundDecimalSep && nextChar == decimalSep)
				{
					if (isParseIntegerOnly())
						break;
					else
					{
						foundDecimalSep = true;
						buf.append('.');
					}
				}
				else if (nextChar == groupingSep)
				{
					// Do nothing.
				}
				else
					break;
				
				next++;
				cNext = nextChar;
			}
			
			// A lone '.' carries no digits, so ".x" fails here.
			if (buf.length() == 0 || (buf.length() == 1 && '.' == buf.charAt(0)))
				return null;
			
			// cNext is the last character consumed; for "12," next ends at 3 after the trailing
			// separator and steps back to 2, leaving it unconsumed.
			if (cNext == groupingSep)
				next--;
			
			int pl = StringImpl.length(__positiveSuffix);
			int nl = StringImpl.length(__negativeSuffix);
			
			
			// A known sign needs its own non-empty suffix at next; a missing or different suffix
			// fails.
			switch (parsedNum)
			{
				case NEGATIVE:  // Code to check if there exists the suffixes
					if (nl > 0)
					{
						// Check that there are more chars in str.
						if (next >= StringImpl.length(str))
							return null;
						else if (StringImpl.startsWith(str, __negativeSuffix, next))
						{
							next += nl;
							parsedNum = NEGATIVE;
						}
						else
							return null;
					}
					
					break;
				
				
				case POSITIVE: // Code to check if there exists the suffixes
					if (pl > 0)
					{
						// Check that there are more chars in str.
						if (next >= StringImpl.length(str))
							return null;
						else if (StringImpl.startsWith(str, __positiveSuffix, next))
						{
							next += pl;
							parsedNum = POSITIVE;
						}
						else
							return null;
					}
					
					break;
				
				
				// Equal prefixes: the negative suffix is tried first, then the positive. If only
				// one suffix is empty, that sign wins with nothing consumed; equal suffixes leave
				// NONE, which is treated as positive below.
				case NONE:
					// Code to check if there exists the combinations of suffixes
					if (StringImpl.equals(__negativeSuffix, __positiveSuffix))
					{
						// do nothing here..
					}
					else if (nl > 0 && StringImpl.startsWith(str, __negativeSuffix, next))
					{
						next += nl;
						parsedNum = NEGATIVE;
					}
					else if (pl > 0 && StringImpl.startsWith(str, __positiveSuffix, next))
					{
						next += pl;
						parsedNum = POSITIVE;
					}
					else if (nl == 0 && pl == 0)
						break;
					else if (pl == 0)
					{
						next += pl;
						parsedNum = POSITIVE;
					}
					else if (nl == 0)
					{
						next += nl;
						parsedNum = NEGATIVE;
					}
					else
						return null;
					
					break;
				}
			
			
			// The sign goes into buf itself, so dividing by the multiplier keeps it.
			if (parsedNum == NEGATIVE)
				buf.insert(0, '-');
			
			
			pos.setIndex(next);
			
			double num_double = java.lang.Double.valueOf(buf.ToString()).doubleValue();
			
			// Undoes the multiplier from __format: with multiplier 100, "50" parses to 0.5.
			num_double /= (double) __multiplier;
			
			// Floors toward negative infinity and clears the flag so the Long branch can be taken;
			// with multiplier 100, "-250" gives -2.5 and then -3.
			if (__parseIntegerOnly)
			{
				num_double = System.Math.Floor(num_double);
				foundDecimalSep = false;
			}
			
			// Long only for a whole value read without a decimal separator: "12" gives Long 12,
			// "12.0" gives Double 12.0.
			if (num_double == Utilities.doubleToLong(num_double) && !foundDecimalSep)
			{
				return new java.lang.Long(Utilities.doubleToLong(num_double));
			}
			
			return new java.lang.Double(num_double);
		}
		public virtual void  setDecimalFormatSymbols(DecimalFormatSymbols newSymbols)
		{
			__decimalFormatSymbols = newSymbols;
		}
		public virtual void  setDecimalSeparatorAlwaysShown(bool newValue)
		{
			__decimalSeparatorAlwaysShown = newValue;
		}
		public virtual void  setGroupingSize(int groupSize)
		{
			__groupingSize = groupSize;
		}
		public virtual void  setMultiplier(int newValue)
		{
			__multiplier = newValue;
		}
		public virtual void  setNegativePrefix(System.String newValue)
		{
			__negativePrefix = newValue;
		}
		public virtual void  setNegativeSuffix(System.String newValue)
		{
			__negativeSuffix = newValue;
		}
		public virtual void  setPositivePrefix(System.String newValue)
		{
			__positivePrefix = newValue;
		}
		public virtual void  setPositiveSuffix(System.String newValue)
		{
			__positiveSuffix = newValue;
		}
		/// <summary>
		/// __translatePatternString returns its input, so this equals toPattern().
		/// </summary>
		public virtual System.String toLocalizedPattern()
		{
			DecimalFormat _this = this;
			return _this.__translatePatternString(toPattern(), true);
		}
		/// <summary>
		/// Integer part: '#' padding through __padLeft unless the maximum is 127, then '0's for the
		/// minimum integer digits, then grouping separators; the fraction takes '0's for the
		/// minimum and '#'s for the rest.
		/// </summary>
		public virtual System.String toPattern()
		{
			System.String result = VJSlibConsts.getString(528);
			if (__maximumIntegerDigits != 127)
				result = __padLeft(result, '#', __maximumIntegerDigits - __minimumIntegerDigits);
			_StringBuffer integer = new _StringBuffer(result + __padLeft(VJSlibConsts.getString(1952), '0', __minimumIntegerDigits));
			
			if (__groupingSize > 0)
			{
				char grp = __decimalFormatSymbols.getGroupingSeparator();
				char ds = __decimalFormatSymbols.getDigit();
				
				// A shorter integer part is padded with '#' through __padLeft using groupingSize +
				// 1, so there is a slot for a separator.
				if (integer.length() < __groupingSize)
					integer = new _StringBuffer(__padLeft(integer.ToString(), '#', __groupingSize + 1));
				
				// Separators are placed every __groupingSize characters from the right. The first
				// is always inserted; later ones only where the character before the slot is not
				// the symbols' digit character, so a leading run of digit characters gets just the
				// first.
				for (int offset = integer.length() - __groupingSize, index = 0; offset > 0; offset -= __groupingSize, index++)
					if (index == 0 || integer.charAt(offset - 1) != ds)
						integer.insert(offset, grp);
			}
			System.String format = integer.ToString();
			
			// Any allowed fraction digit, or the always-shown flag, adds the decimal separator
			// constant.
			if (__decimalSeparatorAlwaysShown || __minimumFractionDigits > 0 || __maximumFractionDigits > 0)
				format = format + VJSlibConsts.getString(529);
			
			format = format + __padLeft(VJSlibConsts.getString(1952), '0', __minimumFractionDigits);
			format = format + __padLeft(VJSlibConsts.getString(1952), '#', __maximumFractionDigits - __minimumFractionDigits);
			
			// For comparison, a negative prefix that starts with the minus-sign string and is
			// longer loses its first character, and one equal to it is dropped. If the result
			// matches the positive part no negative subpattern is written; otherwise one with the
			// full negative prefix follows a separator constant.
			System.String pos = __positivePrefix + format + __positiveSuffix;
			System.String neg = format + __negativeSuffix;
			System.String minus = VJSlibConsts.getString(1952) + __decimalFormatSymbols.getMinusSign();
			if (StringImpl.startsWith(__negativePrefix, minus) && StringImpl.length(__negativePrefix) > 1)
				neg = StringImpl.substring(__negativePrefix, 1) + neg;
			else if (!StringImpl.equals(__negativePrefix, minus))
				neg = __negativePrefix + neg;
			if (!StringImpl.equals(pos, neg))
				pos = pos + VJSlibConsts.getString(530) + __negativePrefix + format + __negativeSuffix;
			return pos;
		}
		[JavaFlags(18)]
		private System.String __translatePatternString(System.String pattern, bool localize)
		{
			return pattern;
		}
		/// <summary>
		/// Strips quotes while marking quoted characters, splits on ';' into positive and negative
		/// subpatterns, then scans each as prefix, number and suffix. Only the positive one sets
		/// digit limits. Example "#,##0.00": numberPattern "###0" with the comma at length 1 gives
		/// grouping 3 and minimum integer 1; trailing "00" gives minimum and maximum fraction 2.
		/// </summary>
		[JavaFlags(18)]
		private void  __applyPattern(System.String pat, bool localize)
		{
			DecimalFormat _this = this;
			// An empty pattern returns before any reset, keeping the current settings.
			if (StringImpl.length(pat) < 1)
				return ;
			
			if (localize)
				pat = _this.__translatePatternString(pat, true);
			
			// Resets every setting the pattern controls so nothing from an earlier pattern
			// survives; grouping stays 0 unless a ',' appears.
			__multiplier = 1;
			__groupingSize = 0;
			__positivePrefix = VJSlibConsts.getString(1952);
			__positiveSuffix = VJSlibConsts.getString(1952);
			__negativePrefix = VJSlibConsts.getString(1952);
			__negativeSuffix = VJSlibConsts.getString(1952);
			__positiveInteger = VJSlibConsts.getString(1952);
			__positiveFraction = VJSlibConsts.getString(1952);
			__negativeInteger = VJSlibConsts.getString(1952);
			__negativeFraction = VJSlibConsts.getString(1952);
			__decimalSeparatorAlwaysShown = false;
			_StringBuffer temp = new _StringBuffer();
			int len = StringImpl.length(pat);
			// quoted[k] marks whether the k-th kept character was inside quotes; quote characters
			// are dropped, so "''" leaves no text.
			bool[] quoted = new bool[len];
			bool inquote = false;
			int index = 0;
			
			for (int charIndex = 0; charIndex < StringImpl.length(pat); charIndex++)
			{
				char c = StringImpl.charAt(pat, charIndex);
				if (c == '\'')
					inquote ^= true;
				else
				{
					temp.append(c);
					quoted[(index = (index) + 1) - 1] = inquote;
				}
			}
			
			_StringBuffer pattern = new _StringBuffer();
			_StringBuffer negPattern = new _StringBuffer();
			
			int i = 0, whichBuf;
			// The first ';' switches to the negative subpattern; a second ends the split and the
			// rest is ignored.
			for (whichBuf = 0; i < temp.length() && whichBuf < 2; i++)
			{
				char c = temp.charAt(i);
				if (c != ';')
				{
					if (whichBuf == 0)
						pattern.append(c);
					else
						negPattern.append(c);
				}
				else
					whichBuf++;
			}
			
			
			const int SCANNING_PREFIX = 0;
			const int SCANNING_NUMBER = 1;
			const int SCANNING_SUFFIX = 2;
			// Runs for the positive (iter 0) and negative (iter 1) subpatterns; iter 1 runs even
			// with no negative subpattern, and that empty result is replaced after the loop.
			for (int iter = 0; iter < 2; iter++)
			{
				int stage = SCANNING_PREFIX;
				int comma_pos = - 1;
				
				_StringBuffer prefix = new _StringBuffer();
				_StringBuffer numberPattern = new _StringBuffer();
				_StringBuffer trailingZeroPattern = new _StringBuffer();
				_StringBuffer suffix = new _StringBuffer();
				_StringBuffer curBuf;
				
				if (iter == 0)
					curBuf = pattern;
				else
					curBuf = negPattern;
				// Maps negative positions back into quoted, past the positive part and the ';'
				// after it.
				int quoteBase = (iter == 0) ? 0 : pattern.length() + 1;
				for (int pos = 0; pos < curBuf.length(); pos++)
				{
					char c = curBuf.charAt(pos);
					
					// Quoted characters become affix text and skip the multiplier check.
					if (quoted[quoteBase + pos])
					{
						if (stage == SCANNING_PREFIX)
							prefix.append(c);
						else
							suffix.append(c);
						continue;
					}
					
					
					if (c == '%' && stage > SCANNING_PREFIX)
						__multiplier = 100;
					else if (c == '\u2030' && stage > SCANNING_PREFIX)
						__multiplier = 1000;
					
					switch (stage)
					{
						
						// The first '0' or '#' starts the number and pos-- rescans it in the
						// number stage; '.' here means no integer digits, and ',' records grouping
						// at position 0.
						case SCANNING_PREFIX:  // Stage 0 -- just before reading a pattern
							if (c == '0' || (c == '#' && !quoted[quoteBase + pos]))
							{
								stage = SCANNING_NUMBER;
								pos--;
							}
							else if (c == '.')
								stage = SCANNING_SUFFIX;
							else if (c == ',')
								comma_pos = numberPattern.length();
							else
								prefix.append(c);
							
							continue;
						
						
						case SCANNING_NUMBER: // Stage 1 -- scanning pattern after first character
							// Anything but '#', '0' or ',' ends the integer part; a '#' after a
							// '0', as in "0#.0", throws IllegalArgumentException. A '.' is
							// consumed; other ending characters are rescanned as suffix.
							if (c == '.' || (c != '#' && c != '0' && c != ','))
							{
								System.String myNumPattern = numberPattern.ToString();
								if (StringImpl.indexOf(myNumPattern, '0') >= 0 && StringImpl.lastIndexOf(myNumPattern, '#') > StringImpl.indexOf(myNumPattern, '0'))
									throw new java.lang.IllegalArgumentException(VJSlibString.getString(10510));
								stage = SCANNING_SUFFIX;
								if (c != '.')
									pos--;
							}
							else if (c == ',')
								comma_pos = numberPattern.length();
							else
								numberPattern.append(c);
							
							continue;
						
						
						case SCANNING_SUFFIX: // Stage 2 -- pattern after decimal point
							
							// '0's go to the front and '#'s to the end, so ".0#0" yields "00#":
							// minimum 2 and maximum 3 fraction digits.
							if (c == '0')
								trailingZeroPattern.insert(0, c);
							else if (c == '#')
								trailingZeroPattern.append(c);
							else
								suffix.append(c);
							
							continue;
							
						}
					
				}
				
				if (iter == 0)
				{
					// Counts from the last '0' read right to left: "#,##0" reversed is "0###",
					// giving 1; the buffer is reversed back afterwards.
					System.String localString = numberPattern.reverse().ToString();
					__minimumIntegerDigits = StringImpl.lastIndexOf(localString, '0') + 1;
					numberPattern.reverse();
					
					// 127 is the value toPattern checks before writing '#' integer padding.
					__maximumIntegerDigits = 127;
					__minimumFractionDigits = StringImpl.lastIndexOf(trailingZeroPattern.ToString(), '0') + 1;
					__maximumFractionDigits = trailingZeroPattern.length();
					
					__positivePrefix = prefix.ToString();
					__positiveSuffix = suffix.ToString();
				}
				else
				{
					__negativePrefix = prefix.ToString();
					__negativeSuffix = suffix.ToString();
				}
				
				// A comma in the negative subpattern overrides the grouping from the positive one.
				if (comma_pos > - 1)
				{
					__groupingSize = numberPattern.length() - comma_pos;
				}
			}
			
			// With no negative subpattern, the negative affixes are the positive ones with a
			// prefix constant in front.
			if (negPattern.length() == 0)
			{
				__negativePrefix = VJSlibConsts.getString(514) + __positivePrefix;
				__negativeSuffix = __positiveSuffix;
			}
			
			// Affixes still matching get the symbols' minus sign in front of the negative prefix,
			// so the two signs format differently.
			if (StringImpl.equals(__negativePrefix, __positivePrefix) && StringImpl.equals(__negativeSuffix, __positiveSuffix))
				__negativePrefix = __decimalFormatSymbols.getMinusSign() + __negativePrefix;
		}
		
		/// <summary>
		/// Splits a non-negative value into integer and fraction digit strings, rounded to
		/// __maximumFractionDigits. Math.Round is given at most 15 digits, its own limit. The culture is
		/// fixed to en-US so the separator being scanned for is always '.'. A zero integer or
		/// fraction part leaves its buffer empty.
		/// </summary>
		private void  __splitDouble(double dblnum, _StringBuffer _intBuffer, _StringBuffer _fracBuffer)
		{
			dblnum = System.Math.Round(dblnum, System.Math.Min(__maximumFractionDigits, 15));  // Corrects rounding..
			double _numDouble = dblnum;
			// Format "F" with __maximumFractionDigits writes that many fraction digits.
			System.String _numStr = (_numDouble).ToString("F" + __maximumFractionDigits, (System.IFormatProvider)Locale.US.__getCInfo());
			_numStr = _numStr.Replace(VJSlibConsts.getString(522), VJSlibConsts.getString(523));
			_numStr = _numStr.Replace(VJSlibConsts.getString(524), VJSlibConsts.getString(525));
			System.Char[] _chars = StringImpl.toCharArray(_numStr);
			
			bool _inInt = true;
			// Digits before the '.' go to the integer buffer, those after it to the fraction
			// buffer; the first other character stops the scan.
			for (int _i = 0; _i < _chars.Length; _i++)
			{
				if (java.lang.Character.isDigit(_chars[_i]))
					if (_inInt)
						_intBuffer.append(_chars[_i]);
					else
						_fracBuffer.append(_chars[_i]);
				else if (_chars[_i] == '.')
					_inInt = false;
				else
					break;
			}
			
			// The above process will still have an appended '0' for zero numbers.
			if (StringImpl.equals(VJSlibConsts.getString(526), StringImpl.createString(_intBuffer)))
				_intBuffer.setLength(0);
			if (StringImpl.equals(VJSlibConsts.getString(527), StringImpl.createString(_fracBuffer)))
				_fracBuffer.setLength(0);
		}
		
		/// <summary>
		/// NaN and the infinities are written from constants and returned early. Otherwise the
		/// value is scaled, its sign picks the affixes, and the digits are split, rounded, trimmed,
		/// padded and grouped before prefix, integer digits, separator, fraction and suffix are
		/// appended to dest.
		/// </summary>
		private _StringBuffer __format(double dblnum, long lnum, _StringBuffer dest, FieldPosition pos, bool dbl)
		{
			DecimalFormat _this = this;
			_StringBuffer resBuf = new _StringBuffer();
			
			// dblnum != dblnum holds only for NaN, which gets no affixes.
			if (dblnum != dblnum)
				resBuf.append(VJSlibConsts.getString(515));
			else if (dblnum == System.Double.PositiveInfinity)
				resBuf.append(__positivePrefix + VJSlibConsts.getString(516) + __positiveSuffix);
			else if (dblnum == System.Double.NegativeInfinity)
				resBuf.append(__negativePrefix + VJSlibConsts.getString(517) + __negativeSuffix);
			
			if (resBuf.length() > 0)
			{
				dest.append(resBuf);
				return dest;
			}
			
			// In the long path only lnum is scaled; dblnum stays unscaled and only decides the
			// sign.
			if (dbl)
				dblnum *= __multiplier;
			else
				lnum *= __multiplier;
			int beginIndex = - 1, endIndex = - 1;
			
			System.String prefix;
			System.String suffix;
			
			// The sign is tested before Abs, so -0.0 is not < 0 and takes the positive affixes.
			if (dblnum < 0)
			{
				prefix = __negativePrefix;
				suffix = __negativeSuffix;
				dblnum = System.Math.Abs(dblnum);
			}
			else
			{
				prefix = __positivePrefix;
				suffix = __positiveSuffix;
			}
			
			System.String format_int = VJSlibConsts.getString(518) + __padLeft(VJSlibConsts.getString(1952), '0', __minimumIntegerDigits);
			System.String format_fract = __padLeft(VJSlibConsts.getString(1952), '0', __minimumFractionDigits) + __padLeft(VJSlibConsts.getString(1952), '#', __maximumFractionDigits - __minimumFractionDigits);
			
			_StringBuffer intBuffer = new _StringBuffer();
			_StringBuffer fracBuffer = new _StringBuffer();
			if (dbl)
				_this.__splitDouble(dblnum, intBuffer, fracBuffer);
			else
			{
				// For longs the digits are lnum's decimal text, minus a first character matching a
				// stored constant; the fraction buffer stays empty.
				System.String tmpStr = VJSlibConsts.getString(1952) + lnum;
				if (StringImpl.startsWith(tmpStr, VJSlibConsts.getString(519)))
					tmpStr = StringImpl.substring(tmpStr, 1);
				intBuffer.append(tmpStr);
			}
			
			int _fracDigit = fracBuffer.length();
			// Append 0's if the number of decimal digits is less than the minimum fraction digits
			if (_fracDigit < __minimumFractionDigits)
				fracBuffer.append(__padLeft(VJSlibConsts.getString(1952), '0', __minimumFractionDigits - _fracDigit));
				// Round the decimal digits if the number of decimal digits is larger than the
				// maximum fractional digits.
			else if (__maximumFractionDigits >= 0 && _fracDigit > __maximumFractionDigits && fracBuffer.charAt(__maximumFractionDigits) > '4')
			{
				// Adds one unit in the last kept place and splits again: with maximum 2 and
				// fraction "567", the '7' at index 2 leads to adding 0.01.
				double _num = dblnum;
				_num += java.lang.Math.pow(10, - __maximumFractionDigits);
				intBuffer = new _StringBuffer(); fracBuffer = new _StringBuffer();
				if (dbl)
					_this.__splitDouble(_num, intBuffer, fracBuffer);
				else
				{
					System.String tmpStr = VJSlibConsts.getString(1952) + Utilities.doubleToLong(_num);
					if (StringImpl.startsWith(tmpStr, VJSlibConsts.getString(520)))
						tmpStr = StringImpl.substring(tmpStr, 1);
					intBuffer.append(tmpStr);
				}
			}
			
			// Cuts extra fraction digits, then drops trailing zeros above the minimum: with
			// minimum 1, "500" becomes "5".
			if (fracBuffer.length() > __maximumFractionDigits)
				fracBuffer.setLength(__maximumFractionDigits);
			// Drop excessive zero's
			for (int i = fracBuffer.length() - 1; i >= __minimumFractionDigits; i--)
				if (fracBuffer.charAt(i) == '0')
					fracBuffer.setLength(i);
				else
					break;
			
			// Keeps the rightmost __maximumIntegerDigits digits: "12345" with maximum 3 becomes
			// "345".
			if (intBuffer.length() > __maximumIntegerDigits)
			{
				intBuffer.reverse();
				intBuffer.setLength(__maximumIntegerDigits);
				intBuffer.reverse();
			}
			else
			{
				// Otherwise inserts zeros: format_int's length less the index of its first '0' and
				// less the digits present.
				int firstNonZero = StringImpl.indexOf(format_int, '0');
				if (firstNonZero > 0)
				{
					firstNonZero = StringImpl.length(format_int) - firstNonZero - intBuffer.length();
					if (firstNonZero > 0)
						intBuffer.insert(0, __padLeft(VJSlibConsts.getString(1952), '0', firstNonZero));
				}
			}
			
			// Inserting from the right keeps earlier positions valid: "1234567" with grouping 3
			// gets inserts at 4 then 1, giving "1,234,567".
			if (__groupingSize != 0 && base.isGroupingUsed())
			{
				int localGrp = __groupingSize;
				
				if (localGrp < 0) localGrp = System.Math.Abs(__groupingSize);
				
				for (int c = intBuffer.length() - localGrp; c > 0; c -= localGrp)
					intBuffer.insert(c, __decimalFormatSymbols.getGroupingSeparator());
			}
			
			resBuf.append(prefix);
			// Field 0 marks the integer digits and field 1 the fraction digits, as offsets in
			// resBuf; any other field leaves both at -1.
			if (pos != null && pos.getField() == 0 && intBuffer.length() >= 0)
			{
				beginIndex = resBuf.length();
				endIndex = beginIndex + intBuffer.length();
			}
			resBuf.append(intBuffer.ToString());
			// The separator appears when fraction digits are required, some remain after trimming,
			// or it is always shown.
			if (__minimumFractionDigits > 0 || fracBuffer.length() > 0 || __decimalSeparatorAlwaysShown)
				resBuf.append(__decimalFormatSymbols.getDecimalSeparator());
			
			if (pos != null && pos.getField() == 1 && fracBuffer.length() >= 0)
			{
				beginIndex = resBuf.length();
				endIndex = beginIndex + fracBuffer.length();
			}
			
			resBuf.append(fracBuffer.ToString());
			
			resBuf.append(suffix);
			// Offsets shift by dest's length before resBuf is appended, so they index dest; an
			// unmatched field gives dest.length() - 1 for both.
			if (pos != null)
			{
				pos.__setBeginIndex(dest.length() + beginIndex);
				pos.__setEndIndex(dest.length() + endIndex);
			}
			
			dest.append(resBuf);
			return dest;
		}
	}
}
