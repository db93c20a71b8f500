// Stand-in for the SAX helpers of org.xml.sax.helpers used with the J# class library (NewInstance,
// and the part of XMLReaderFactory that the given file lacks); members return defaults.
using System;

namespace org.xml.sax.helpers
{
    internal class NewInstance
    {
        internal static java.lang.ClassLoader getClassLoader()
        {
            return null;
        }
    }

    public sealed partial class XMLReaderFactory
    {
        private static XMLReader loadClass(java.lang.ClassLoader loader, string className)
        {
            return null;
        }
    }
}
