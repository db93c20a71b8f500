// Stand-in for java.lang.Character of the J# class library.
using System;

namespace java.lang
{
    public class Character
    {
        public static readonly Class TYPE;

        public char charValue()
        {
            return default(char);
        }

        public static bool isDigit(char ch)
        {
            return char.IsDigit(ch);
        }

        /// <summary>
        /// Returns 0; Java gives value or -1.
        /// </summary>
        public static int digit(char ch, int radix)
        {
            return 0;
        }
    }
}
