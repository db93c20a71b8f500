// Stand-in for java.lang.StringBuffer of the J# class library: wraps a System.Text.StringBuilder;
// each member that one StringBuilder call does uses it, the others return defaults.
using System;
using System.Text;

namespace java.lang
{
    public class StringBuffer
    {
        private readonly StringBuilder builder;

        public StringBuffer()
        {
            builder = new StringBuilder();
        }

        public StringBuffer(int length)
        {
            builder = new StringBuilder(length);
        }

        public StringBuffer(string str)
        {
            builder = new StringBuilder(str);
        }

        public StringBuffer append(string str)
        {
            builder.Append(str);
            return this;
        }

        public StringBuffer append(object obj)
        {
            builder.Append(obj);
            return this;
        }

        public StringBuffer append(char c)
        {
            builder.Append(c);
            return this;
        }

        public StringBuffer append(int i)
        {
            builder.Append(i);
            return this;
        }

        public StringBuffer append(long l)
        {
            builder.Append(l);
            return this;
        }

        /// <summary>
        /// StringBuilder writes True or False, while Java writes true or false.
        /// </summary>
        public StringBuffer append(bool b)
        {
            builder.Append(b);
            return this;
        }

        /// <summary>
        /// Formats as .NET does, so 1.0 becomes 1 rather than Java's 1.0.
        /// </summary>
        public StringBuffer append(double d)
        {
            builder.Append(d);
            return this;
        }

        public StringBuffer append(char[] str, int offset, int len)
        {
            builder.Append(str, offset, len);
            return this;
        }

        public StringBuffer insert(int offset, char c)
        {
            builder.Insert(offset, c);
            return this;
        }

        public StringBuffer insert(int offset, string str)
        {
            builder.Insert(offset, str);
            return this;
        }

        public int length()
        {
            return builder.Length;
        }

        public int capacity()
        {
            return builder.Capacity;
        }

        public char charAt(int index)
        {
            return builder[index];
        }

        public void setCharAt(int index, char ch)
        {
            builder[index] = ch;
        }

        public void setLength(int newLength)
        {
            builder.Length = newLength;
        }

        /// <summary>
        /// Returns null and leaves the text as is; Java reverses in place and returns this buffer.
        /// </summary>
        public StringBuffer reverse()
        {
            return null;
        }

        public string toString()
        {
            return builder.ToString();
        }

        public override string ToString()
        {
            return builder.ToString();
        }
    }
}
