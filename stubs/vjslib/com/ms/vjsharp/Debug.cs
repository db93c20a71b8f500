// Stand-in for com.ms.vjsharp.Debug of the J# class library: the text of an exception for a trace.

namespace com.ms.vjsharp
{
    internal static class Debug
    {
        internal static string getExceptionText(java.lang.Throwable t)
        {
            return t.ToString();
        }
    }
}
