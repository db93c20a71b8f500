/*
 * Restricts an XPath scanner to a fixed set of token codes, rejecting any other code with an
 * XPathException before the base scanner records the token.
 */
namespace org.apache.xerces.impl.xpath
{
	using com.ms.vjsharp.lang;
	using com.ms.vjsharp.util;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp;
	using SymbolTable = org.apache.xerces.util.SymbolTable;
	
	public partial class XPath
	{
        // inner classes
        [Inner()]
        [JavaFlags(32)]
        public class RestrictedScanner : Scanner
        {
            [JavaThrownExceptions("1;org/apache/xerces/impl/xpath/XPathException;")]
            [JavaFlags(4)]
            public override void addToken(Tokens tokens, int token)
            {
                // Only the listed codes fall through to the break, and their order doesn't matter.
                switch (token)
                {

                    case 6:

                    case 35:

                    case 36:

                    case 8:

                    case 11:

                    case 21:

                    case 4:

                    case 9:

                    case 10:

                    case 22:

                    case 23:

                        break;

                    default:
                        
                        // An unlisted code throws with the message key c-general-xpath, so the
                        // base addToken never receives it.
                        throw new XPathException("c-general-xpath");
                }
                base.addToken(tokens, token);
            }
            /// <summary>
            /// Keeps a reference to the enclosing XPath and passes the symbol table on to the base
            /// scanner.
            /// </summary>
            public RestrictedScanner(XPath a, SymbolTable symbolTable) : base(symbolTable)
            {
                this.xpath = a; 
                if (a == null)
                    ObjectImpl.getClass(a);
            }

            private XPath xpath;
		}
	}
}
