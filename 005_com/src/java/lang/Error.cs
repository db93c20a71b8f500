/*
 * Holds the Java Error base type with pass-through constructors, and csu, which decides whether a
 * caught object counts as a Java Error.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using com.ms.vjsharp.cor;
namespace java.lang
{
[Serializable()]
  public class Error : Throwable
    {
    private const long serialVersionUID = -176207193095321051L;
    
    public Error() : base () {}
    
    public Error(String s) : base(s) {}
    
    public Error(String s, global::System.Exception inner) : base(s, inner) {}
    
    [JavaFlags(0x04)]
    public Error(SerializationInfo info, StreamingContext context)
        : base(info, context) {}
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static Throwable csu(Object o)
    {
        // Objects that are neither an Error nor a CLR exception give null. A CLR exception is kept
        // only when __mapCorException maps it to an Error; it is then updated from the caught
        // exception, and the thread's __throwableWhenStopping is cleared.
        Throwable throwable = null;
        if (o is Error)
        {
            throwable = (Error) o;
        }
        else if (o is global::System.Exception)
        {
            global::System.Exception exception = (global::System.Exception) o;
            throwable = Throwable.__mapCorException(exception);
            if (! (throwable is Error))
            {
                throwable = null;
            }
            else
            {
                throwable.__updateException(exception, true);
                Thread.currentThread().__throwableWhenStopping = null;
            }
        }
        return throwable;
    }
}
}
