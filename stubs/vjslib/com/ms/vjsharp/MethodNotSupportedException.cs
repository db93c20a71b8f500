// Stand-in for com.ms.vjsharp.MethodNotSupportedException of the J# class library: thrown by the
// members that the J# library does not support.

namespace com.ms.vjsharp
{
    public class MethodNotSupportedException : java.lang.RuntimeException
    {
        public MethodNotSupportedException(string message) : base(message)
        {
        }
    }
}
