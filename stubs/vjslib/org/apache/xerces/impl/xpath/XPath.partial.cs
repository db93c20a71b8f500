// Stand-in for the parts of org.apache.xerces.impl.xpath of the J# class library that the given
// XPath file lacks: XPathException and the nested Scanner and Tokens; members return defaults.
using System;
using SymbolTable = org.apache.xerces.util.SymbolTable;

namespace org.apache.xerces.impl.xpath
{
    [Serializable]
    public class XPathException : java.lang.Exception
    {
        public XPathException(string key)
        {
        }
    }

    public partial class XPath
    {
        public class Scanner
        {
            public Scanner(SymbolTable symbolTable)
            {
            }

            public virtual void addToken(Tokens tokens, int token)
            {
            }
        }

        public sealed class Tokens
        {
        }
    }
}
