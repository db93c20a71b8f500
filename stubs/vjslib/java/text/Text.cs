// Stand-in for the java.text types of the J# class library that the given java.text files use
// but do not hold (NumberFormat, FieldPosition, ParsePosition, DecimalFormatSymbols,
// CharacterIterator, StringCharacterIterator, SimpleTextBoundary, RuleBasedCollator).
using System;

namespace java.text
{
    /// <summary>
    /// Formatting, parsing, symbol, boundary and collation types whose methods return zero, false,
    /// null or the null char, unlike the J# library, where they report real state.
    /// </summary>
    [Serializable]
    public abstract class NumberFormat
    {
        internal int __maximumIntegerDigits;
        internal int __minimumIntegerDigits;
        internal int __maximumFractionDigits;
        internal int __minimumFractionDigits;
        internal bool __parseIntegerOnly;

        public abstract java.lang.StringBuffer format(long number, java.lang.StringBuffer toAppendTo, FieldPosition pos);

        public abstract java.lang.StringBuffer format(double number, java.lang.StringBuffer toAppendTo, FieldPosition pos);

        public abstract java.lang.Number parse(string text, ParsePosition pos);

        /// <summary>
        /// This always returns false here, while a Java NumberFormat uses grouping by default.
        /// </summary>
        public bool isGroupingUsed()
        {
            return false;
        }

        public bool isParseIntegerOnly()
        {
            return false;
        }

        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }

        internal static string __padLeft(string str, char c, int count)
        {
            return null;
        }
    }

    public class FieldPosition
    {
        public int getField()
        {
            return 0;
        }

        internal void __setBeginIndex(int index)
        {
        }

        internal void __setEndIndex(int index)
        {
        }
    }

    public class ParsePosition
    {
        public int getIndex()
        {
            return 0;
        }

        /// <summary>
        /// The index is dropped, so getIndex gives 0, unlike the J# class, which keeps the index
        /// that setIndex stored.
        /// </summary>
        public void setIndex(int index)
        {
        }
    }

    [Serializable]
    public class DecimalFormatSymbols
    {
        public char getDecimalSeparator()
        {
            return default(char);
        }

        public char getDigit()
        {
            return default(char);
        }

        public char getGroupingSeparator()
        {
            return default(char);
        }

        public char getMinusSign()
        {
            return default(char);
        }

        public new object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }

        internal com.ms.vjsharp.text.FormatInfo __getNumberFormatInfo()
        {
            return null;
        }
    }

    public interface CharacterIterator
    {
    }

    public class StringCharacterIterator : CharacterIterator
    {
        public StringCharacterIterator(string text)
        {
        }
    }

    public class SimpleTextBoundary : BreakIterator
    {
        internal SimpleTextBoundary(java.util.Locale loc, int kind)
        {
        }

        public override int current()
        {
            return 0;
        }

        public override int first()
        {
            return 0;
        }

        public override int following(int pos)
        {
            return 0;
        }

        public override CharacterIterator getText()
        {
            return null;
        }

        public override int last()
        {
            return 0;
        }

        public override int next()
        {
            return 0;
        }

        public override int next(int n)
        {
            return 0;
        }

        public override int previous()
        {
            return 0;
        }

        public override void setText(CharacterIterator newText)
        {
        }
    }

    public class RuleBasedCollator : Collator
    {
        public RuleBasedCollator(java.util.Locale loc)
        {
        }

        public override int compare(string source, string target)
        {
            return 0;
        }

        public override CollationKey getCollationKey(string source)
        {
            return null;
        }

        public override int GetHashCode()
        {
            return 0;
        }
    }
}
