// Stand-in for the exceptions of java.io in the J# class library.
using System;
using System.Runtime.Serialization;

namespace java.io
{
    [Serializable]
    public class IOException : java.lang.Exception
    {
        public IOException()
        {
        }

        public IOException(string s) : base(s)
        {
        }

        public IOException(string s, System.Exception inner) : base(s, inner)
        {
        }

        public IOException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class FileNotFoundException : IOException
    {
        /// <summary>
        /// java.io.FileNotFoundException also has a no-argument constructor, which this stub lacks.
        /// </summary>
        public FileNotFoundException(string s) : base(s)
        {
        }
    }

    [Serializable]
    public class InterruptedIOException : IOException
    {
        public InterruptedIOException()
        {
        }

        public InterruptedIOException(string s) : base(s)
        {
        }
    }

    [Serializable]
    public abstract class ObjectStreamException : IOException
    {
        protected ObjectStreamException()
        {
        }

        protected ObjectStreamException(string s) : base(s)
        {
        }

        protected ObjectStreamException(string s, System.Exception inner) : base(s, inner)
        {
        }

        protected ObjectStreamException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class SyncFailedException : IOException
    {
        public SyncFailedException(string desc) : base(desc)
        {
        }
    }

    /// <summary>
    /// Only the no-argument constructor exists here; java.io.UnsupportedEncodingException also
    /// takes a message.
    /// </summary>
    [Serializable]
    public class UnsupportedEncodingException : IOException
    {
    }
}
