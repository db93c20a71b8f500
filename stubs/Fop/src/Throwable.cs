// Stand-in for java.lang.Throwable from the J# FOP library: a plain .NET exception whose
// getMessage() returns its message.
namespace java.lang
{
    public class Throwable : System.Exception
    {
        public Throwable(string message)
            : base(message)
        {
        }

        public string getMessage()
        {
            return Message;
        }
    }
}
