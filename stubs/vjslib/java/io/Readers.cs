// Stand-in for the character stream classes of java.io in the J# class library (Reader, Writer,
// StringReader, OutputStreamWriter); members return defaults.
using System;

namespace java.io
{
    public abstract class Reader
    {
        protected internal object @lock;

        protected Reader()
        {
        }

        public abstract void close();

        public virtual void mark(int readAheadLimit)
        {
        }

        public virtual bool markSupported()
        {
            return false;
        }

        /// <summary>
        /// Gives 0 here; java.io.Reader reads one character through read(char[], int, int), or -1
        /// at the end.
        /// </summary>
        public virtual int read()
        {
            return 0;
        }

        public abstract int read(char[] cbuf, int off, int len);

        public virtual bool ready()
        {
            return false;
        }

        public virtual void reset()
        {
        }

        public virtual long skip(long n)
        {
            return 0;
        }
    }

    public abstract class Writer
    {
        protected internal object @lock;

        protected Writer()
        {
        }

        public abstract void close();

        public abstract void flush();

        /// <summary>
        /// These overloads write nothing; java.io.Writer passes each on to write(char[], int, int).
        /// </summary>
        public virtual void write(int c)
        {
        }

        public virtual void write(char[] cbuf)
        {
        }

        public abstract void write(char[] cbuf, int off, int len);

        public virtual void write(string str)
        {
        }

        public virtual void write(string str, int off, int len)
        {
        }
    }

    public class StringReader
    {
        public virtual int read(char[] cbuf, int off, int len)
        {
            return 0;
        }
    }

    public class OutputStreamWriter : Writer
    {
        public OutputStreamWriter(OutputStream @out)
        {
        }

        public override void close()
        {
        }

        public override void flush()
        {
        }

        public override void write(char[] cbuf, int off, int len)
        {
        }
    }
}
