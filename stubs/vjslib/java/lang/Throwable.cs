// Stand-in for java.lang.Throwable of the J# class library: the one Throwable of the build, a
// plain System.Exception whose getMessage() returns the Exception's Message.
using System;
using System.Runtime.Serialization;

namespace java.lang
{
    [Serializable]
    public class Throwable : global::System.Exception
    {
        public Throwable()
            : base()
        {
        }

        public Throwable(string message)
            : base(message)
        {
        }

        public Throwable(string message, global::System.Exception inner)
            : base(message, inner)
        {
        }

        public Throwable(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        internal static Throwable __mapCorException(global::System.Exception exception)
        {
            return null;
        }

        internal void __updateException(global::System.Exception exception)
        {
        }

        internal void __updateException(global::System.Exception exception, bool flag)
        {
        }

        public virtual string getMessage()
        {
            return Message;
        }

        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }

        /// <summary>
        /// Returns null; Java records the stack and returns this.
        /// </summary>
        public Throwable fillInStackTrace()
        {
            return null;
        }
    }
}
