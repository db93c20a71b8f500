/*
 * Java-style error for illegal member access, with csx deciding whether a caught object stands for
 * one.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using com.ms.vjsharp.cor;
namespace java.lang
{
    [Serializable()]
    public class IllegalAccessError : IncompatibleClassChangeError
    {
        private const long serialVersionUID = (long) 2418403212407660616L;
        
        public IllegalAccessError() : base () {}
        
        public IllegalAccessError(String s) : base (s) {}
        
        public IllegalAccessError(String s, global::System.Exception inner) : base (s, inner) {}
        
        [JavaFlags(0x04)]
        public IllegalAccessError(SerializationInfo info, StreamingContext context)
            : base(info, context) {}
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Throwable csx(Object o)
        {
            Throwable throwable = null;
            if (o is IllegalAccessError)
            {
                throwable = (Throwable)o;
            }
            else if (o is MemberAccessException)
            {
                // A CLR MemberAccessException becomes a new IllegalAccessError that carries its
                // message and holds the original as inner exception; the new error is then updated
                // from it.
                global::System.Exception exception = (global::System.Exception)o;
                throwable = new IllegalAccessError(exception.Message, exception);
                throwable.__updateException(exception);
            }
            else if (o is global::System.Threading.ThreadAbortException)
            {
                // For a thread abort, the throwable the current thread was stopped with is
                // returned only if it is an IllegalAccessError, and the field is then cleared so
                // it is reported once. Any other object gives null.
                Thread thread = Thread.currentThread();
                throwable = thread.__throwableWhenStopping;
                if (! (throwable is IllegalAccessError))
                {
                    throwable = null;
                }
                else
                {
                    thread.__throwableWhenStopping = null;
                }
            }
            return throwable;
        }
    }
}
