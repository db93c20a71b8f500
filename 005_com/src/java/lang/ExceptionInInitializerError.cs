/*
 * Java-style error for a failure during static initialization, able to carry the throwable that
 * caused it. checkAndThrowException wraps Exceptions and rethrows other throwables, csw recognizes
 * this error inside caught CLR objects, and the serialization members carry the wrapped throwable
 * along.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using com.ms.vjsharp.cor;
namespace java.lang
{
    [Serializable()]
    public class ExceptionInInitializerError : LinkageError
    {
        /// <summary>
        /// The wrapped cause, set by the Throwable constructor or taken from a Throwable inner
        /// exception; it is null otherwise.
        /// </summary>
        private Throwable mythrown;
        private const long serialVersionUID = (long) (-8450967657351848047L);
        
        public ExceptionInInitializerError() : base() {}
        
        public ExceptionInInitializerError(String s) : base(s) {}
        
        public ExceptionInInitializerError(Throwable thrown)
        {
            mythrown = thrown;
        }
        
        public ExceptionInInitializerError(String s, global::System.Exception inner)
            : base(s, inner) {
            if (inner is Throwable)
                mythrown = (Throwable) inner;
        }
        
        public virtual Throwable getException()
        {
            return mythrown;
        }
        
        [JavaThrownExceptions("1;java/lang/Throwable;")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void checkAndThrowException(Throwable thrown)
        {
            // Only Java Exceptions are wrapped; any other throwable, such as an Error, is thrown
            // unchanged.
            if (thrown is Exception)
            {
                throw new ExceptionInInitializerError(thrown);
            }
            throw thrown;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Throwable csw(Object o)
        {
            Throwable throwable = null;
            if (o is ExceptionInInitializerError)
            {
                throwable = (Throwable) o;
            }
            else if (o is TypeInitializationException)
            {
                // A TypeInitializationException counts only when its inner exception is itself an
                // ExceptionInInitializerError; that inner error is returned after being updated
                // from the outer exception.
                global::System.Exception exception = (global::System.Exception) o;
                throwable = exception.InnerException as Throwable;
                if (! (throwable is ExceptionInInitializerError))
                {
                    throwable = null;
                }
                else
                {
                    throwable.__updateException(exception);
                }
            }
            else if (o is global::System.Threading.ThreadAbortException)
            {
                // For a thread abort, the throwable the current thread was stopped with is
                // returned if it has this type, and the field is cleared so it is handed out once.
                Thread thread = Thread.currentThread();
                throwable = thread.__throwableWhenStopping;
                if (! (throwable is ExceptionInInitializerError))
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
        
        public override void GetObjectData(SerializationInfo info,
            StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("mythrown", mythrown);
        }
        
        [JavaFlags(0x04)]
        public ExceptionInInitializerError(SerializationInfo info,
            StreamingContext context)
            : base(info, context) {
            // Reads back the throwable that GetObjectData stored under the same "mythrown" key.
            mythrown = (Throwable) info.GetValue("mythrown",
                (new Throwable().GetType()));
        }
    }
}
