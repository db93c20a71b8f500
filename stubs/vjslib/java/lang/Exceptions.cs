// Stand-in for the java.lang exceptions and errors of the J# class library that the given files
// use but do not hold: each constructor only passes its arguments to its base.
using System;
using System.Runtime.Serialization;

namespace java.lang
{
    [Serializable]
    public class RuntimeException : Exception
    {
        public RuntimeException()
            : base()
        {
        }

        public RuntimeException(string s)
            : base(s)
        {
        }

        public RuntimeException(string s, global::System.Exception inner)
            : base(s, inner)
        {
        }

        public RuntimeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    [Serializable]
    public class NullPointerException : RuntimeException
    {
        public NullPointerException()
            : base()
        {
        }

        public NullPointerException(string s)
            : base(s)
        {
        }
    }

    [Serializable]
    public class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException()
            : base()
        {
        }

        public IndexOutOfBoundsException(string s)
            : base(s)
        {
        }
    }

    [Serializable]
    public class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public ArrayIndexOutOfBoundsException()
            : base()
        {
        }

        /// <summary>
        /// The index is dropped and the message stays the default; Java's class puts the index into
        /// its message.
        /// </summary>
        public ArrayIndexOutOfBoundsException(int index)
            : base()
        {
        }

        public ArrayIndexOutOfBoundsException(string s)
            : base(s)
        {
        }
    }

    [Serializable]
    public class StringIndexOutOfBoundsException : IndexOutOfBoundsException
    {
    }

    [Serializable]
    public class NegativeArraySizeException : RuntimeException
    {
        public NegativeArraySizeException()
            : base()
        {
        }

        public NegativeArraySizeException(string s)
            : base(s)
        {
        }
    }

    [Serializable]
    public class ArithmeticException : RuntimeException
    {
        public ArithmeticException(string s)
            : base(s)
        {
        }
    }

    [Serializable]
    public class ArrayStoreException : RuntimeException
    {
    }

    [Serializable]
    public class UnsupportedOperationException : RuntimeException
    {
    }

    [Serializable]
    public class SecurityException : RuntimeException
    {
        public SecurityException(string s)
            : base(s)
        {
        }

        public SecurityException(string s, global::System.Exception inner)
            : base(s, inner)
        {
        }
    }

    [Serializable]
    public class IllegalStateException : RuntimeException
    {
    }

    [Serializable]
    public class NumberFormatException : IllegalArgumentException
    {
        public NumberFormatException(string s)
            : base(s)
        {
        }

        public NumberFormatException(string s, global::System.Exception inner)
            : base(s, inner)
        {
        }
    }

    [Serializable]
    public class IllegalThreadStateException : IllegalArgumentException
    {
        public IllegalThreadStateException(string s, global::System.Exception inner)
            : base(s, inner)
        {
        }
    }

    [Serializable]
    public class InterruptedException : Exception
    {
    }

    [Serializable]
    public class InstantiationException : Exception
    {
    }

    [Serializable]
    public class ThreadInterruptedException : Exception
    {
    }

    [Serializable]
    public class LinkageError : Error
    {
        public LinkageError()
            : base()
        {
        }

        public LinkageError(string s)
            : base(s)
        {
        }

        public LinkageError(string s, global::System.Exception inner)
            : base(s, inner)
        {
        }

        public LinkageError(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    [Serializable]
    public class IncompatibleClassChangeError : LinkageError
    {
        public IncompatibleClassChangeError()
            : base()
        {
        }

        public IncompatibleClassChangeError(string s)
            : base(s)
        {
        }

        public IncompatibleClassChangeError(string s, global::System.Exception inner)
            : base(s, inner)
        {
        }

        public IncompatibleClassChangeError(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    [Serializable]
    public class UnsatisfiedLinkError : LinkageError
    {
        public UnsatisfiedLinkError(string s)
            : base(s)
        {
        }
    }

    [Serializable]
    public class OutOfMemoryError : Error
    {
        public OutOfMemoryError()
            : base()
        {
        }

        public OutOfMemoryError(string s)
            : base(s)
        {
        }

        public OutOfMemoryError(string s, global::System.Exception inner)
            : base(s, inner)
        {
        }

        public OutOfMemoryError(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    [Serializable]
    public class InternalError : Error
    {
        public InternalError(string s)
            : base(s)
        {
        }
    }
}
