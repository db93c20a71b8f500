// Stand-in for FOPException from the J# FOP library: the error thrown when rendering fails.
namespace org.apache.fop.apps
{
    public class FOPException : java.lang.Throwable
    {
        public FOPException(string message)
            : base(message)
        {
        }
    }
}
