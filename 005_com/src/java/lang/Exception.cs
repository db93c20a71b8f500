/*
 * Holds the Java Exception base type with pass-through constructors, and csv, which decides
 * whether a caught object counts as a Java Exception.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using com.ms.vjsharp.cor;
namespace java.lang
{
    [Serializable()]
    public class Exception : Throwable
    {
        private const long serialVersionUID = (long) (-1227594142373103271L);
        
        public Exception() : base() {}
        
        public Exception(String s) : base(s) {}
        
        public Exception(String msg, global::System.Exception innerEx) : base(msg, innerEx) {}
        
        [JavaFlags(0x04)]
        public Exception(SerializationInfo info, StreamingContext context)
            : base(info, context) {}
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Throwable csv(Object o)
        {
            // A CLR exception is kept only when Throwable.__mapCorException maps it to a Java
            // Exception. Unlike Error.csu, __updateException is called here without a second
            // argument. A match clears the current thread's __throwableWhenStopping, and anything
            // else returns null.
            Throwable throwable = null;
            if (o is Exception)
            {
                throwable = (Exception) o;
            }
            else if (o is global::System.Exception)
            {
                global::System.Exception exception = (global::System.Exception) o;
                throwable = Throwable.__mapCorException(exception);
                if (! (throwable is Exception))
                {
                    throwable = null;
                }
                else
                {
                    throwable.__updateException(exception);
                    Thread.currentThread().__throwableWhenStopping = null;
                }
            }
            return throwable;
        }
    }
}
