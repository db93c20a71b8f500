/*
 * Java-style runtime exception for monitor misuse, with csz deciding whether a caught object
 * stands for one.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using com.ms.vjsharp.cor;
namespace java.lang
{
    [Serializable()]
    public class IllegalMonitorStateException : RuntimeException
    {
        private const long serialVersionUID = (long) 6995106630888893046L;
        
        public IllegalMonitorStateException() : base () {}

        public IllegalMonitorStateException(String s) : base (s) {}
        
        public IllegalMonitorStateException(String s, global::System.Exception inner) 
            : base (s, inner) {}

        [JavaFlags(0x04)]
        public IllegalMonitorStateException(SerializationInfo info,
            StreamingContext context) : base(info, context) {}
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Throwable csz(Object o)
        {
            Throwable throwable = null;
            if (o is IllegalMonitorStateException)
            {
                throwable = (Throwable) o;
            }
            else if (o is global::System.Threading.SynchronizationLockException)
            {
                // The runtime raises SynchronizationLockException for Monitor calls such as Exit,
                // Wait or Pulse on a lock the thread does not own. Here it becomes a new
                // IllegalMonitorStateException with the same message and the original as inner
                // exception.
                global::System.Exception exception = (global::System.Exception) o;
                throwable = new IllegalMonitorStateException(exception.Message,
                    exception);
                throwable.__updateException(exception);
            }
            else if (o is global::System.Threading.ThreadAbortException)
            {
                // For a thread abort, the current thread's stored stop throwable is returned only
                // when it has this type, and it is cleared so it is reported once. Anything else
                // yields null.
                Thread thread = Thread.currentThread();
                throwable = thread.__throwableWhenStopping;
                if (! (throwable is IllegalMonitorStateException))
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
