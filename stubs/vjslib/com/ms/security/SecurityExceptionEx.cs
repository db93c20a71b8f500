// Stand-in for com.ms.security.SecurityExceptionEx of the J# class library: the Java-side
// security exception that RegKey throws when a permission check fails.

namespace com.ms.security
{
    public class SecurityExceptionEx : java.lang.SecurityException
    {
        public SecurityExceptionEx() : base((string)null)
        {
        }
    }
}
