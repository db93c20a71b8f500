// Stand-in for the stream base classes of java.io in the J# class library (InputStream,
// OutputStream, FilterInputStream, FilterOutputStream); members return defaults.
using System;

namespace java.io
{
    public abstract class InputStream
    {
        protected InputStream()
        {
        }

        public virtual int available()
        {
            return 0;
        }

        public virtual void close()
        {
        }

        public virtual void mark(int readlimit)
        {
        }

        public virtual bool markSupported()
        {
            return false;
        }

        public abstract int read();

        public virtual int read(sbyte[] b)
        {
            return 0;
        }

        public virtual int read(sbyte[] b, int off, int len)
        {
            return 0;
        }

        public virtual void reset()
        {
        }

        public virtual long skip(long n)
        {
            return 0;
        }
    }

    public abstract class OutputStream
    {
        protected OutputStream()
        {
        }

        public virtual void close()
        {
        }

        public virtual void flush()
        {
        }

        public abstract void write(int b);

        public virtual void write(sbyte[] b)
        {
        }

        public virtual void write(sbyte[] b, int off, int len)
        {
        }
    }

    public class FilterInputStream : InputStream
    {
        protected InputStream @in;

        /// <summary>
        /// The argument is not stored, so the in field stays null; Java's FilterInputStream keeps
        /// it and forwards reads to it.
        /// </summary>
        protected FilterInputStream(InputStream @in)
        {
        }

        public override int read()
        {
            return 0;
        }
    }

    public class FilterOutputStream : OutputStream
    {
        protected OutputStream @out;

        /// <summary>
        /// Same here for out, which stays null; Java keeps the stream.
        /// </summary>
        protected FilterOutputStream(OutputStream @out)
        {
        }

        public override void write(int b)
        {
        }
    }
}
