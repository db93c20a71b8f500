// Stand-in for the SAX interfaces of org.xml.sax used with the J# class library (Locator,
// XMLReader).
using System;

namespace org.xml.sax
{
    public interface Locator
    {
        int getColumnNumber();

        int getLineNumber();

        string getPublicId();

        string getSystemId();
    }

    public interface XMLReader
    {
    }
}
