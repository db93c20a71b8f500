using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Reflection;
using com.ms.vjsharp.cor;

namespace java.lang
{
    [Serializable()]
    public class IllegalArgumentException : RuntimeException
    {
        private const long serialVersionUID = (long) (-6519891099572895854L);
        
        public IllegalArgumentException() : base() {}

        public IllegalArgumentException(String s) : base (s) {}

        public IllegalArgumentException(String s, global::System.Exception inner) 
            : base (s, inner) {}


        [JavaFlags(0x04)]
        public  IllegalArgumentException(SerializationInfo info,
            StreamingContext context) : base(info, context) {}
        
        /// <summary>
        /// Java-style runtime exception for bad arguments, with csy mapping caught CLR exceptions
        /// onto this type and related Java ones.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Throwable csy(Object o)
        {
            Throwable throwable = null;
            global::System.Exception exception = null;
            // exception stays null when o is not a CLR exception, but then none of the type tests
            // below match, so it is never dereferenced.
            if (o is global::System.Exception)
                exception = (global::System.Exception) o;
            if (o is IllegalArgumentException)
            {
                throwable = (Throwable) o;
            }
            else
                {
                    // Argument, rank and parameter-count errors become IllegalArgumentException,
                    // FormatException becomes NumberFormatException, and ThreadStateException
                    // becomes IllegalThreadStateException. Each new throwable keeps the CLR
                    // message and the original exception and is then updated from it.
                    if ((o is ArgumentException) || (o is ArgumentNullException)
                        || (o is ArgumentOutOfRangeException)
                        || (o is RankException)
                        || (o is TargetParameterCountException))
                        throwable = new IllegalArgumentException(exception.Message, exception);
                    else if (o is FormatException)
                        throwable = new NumberFormatException(exception.Message, exception);
                    else if (o is global::System.Threading.ThreadStateException)
                        throwable = new IllegalThreadStateException(exception.Message, exception);
                    if (throwable != null)
                        throwable.__updateException(exception);
                }
            // This test runs separately from the chain above. A thread abort matches none of those
            // types, so throwable is still null here. It becomes the thread's stored
            // __throwableWhenStopping if that is an IllegalArgumentException, and the field is
            // then cleared.
            if (o is global::System.Threading.ThreadAbortException)
            {
                Thread thread = Thread.currentThread();
                throwable = thread.__throwableWhenStopping;
                if (! (throwable is IllegalArgumentException))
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
