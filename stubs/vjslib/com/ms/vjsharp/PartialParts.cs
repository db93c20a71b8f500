// Stand-in for the members of com.ms.vjsharp classes of the J# class library that their given parts
// call and do not hold: DefaultBeanInfo, VJSClassLoader, VJSHttpURLConnection and FormatInfo.
using System.Globalization;
using System.Net;
using System.Reflection;

namespace com.ms.vjsharp.beans
{
    internal partial class DefaultBeanInfo
    {
        internal java.beans.EventSetDescriptor[] __introspectEventSets()
        {
            return null;
        }
    }
}

namespace com.ms.vjsharp.lang
{
    sealed partial class VJSClassLoader
    {
        private static java.lang.Class __getClassFromClassLoader(java.lang.ClassLoader loader, string name)
        {
            return null;
        }

        private static string __findResource(Assembly assembly, string resourcePath)
        {
            return null;
        }
    }
}

namespace com.ms.vjsharp.protocol.http
{
    internal sealed partial class VJSHttpURLConnection
    {
        private void __handleWebException(WebException e)
        {
        }
    }
}

namespace com.ms.vjsharp.text
{
    internal partial class FormatInfo
    {
        internal FormatInfo(DateTimeFormatInfo dtfi, int lcid)
        {
        }

        internal FormatInfo(NumberFormatInfo nfi, int type, int lcid)
        {
        }
    }
}
