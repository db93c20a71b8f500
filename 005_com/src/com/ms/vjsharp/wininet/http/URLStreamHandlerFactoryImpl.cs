/*
 * Hands out a WinInet-backed handler for the http and https protocols, matched without regard to
 * case, and returns null for every other protocol.
 */
namespace com.ms.vjsharp.wininet.http
{
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;java/net/URLStreamHandlerFactory;")]
    public class URLStreamHandlerFactoryImpl : java.net.URLStreamHandlerFactory
    {
        public virtual java.net.URLStreamHandler createURLStreamHandler(string @protocol)
        {
            if (global::com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(@protocol, "http") ? true : global::com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(@protocol, "https"))
            {
                // A new handler is created on each call; nothing is cached.
                return new global::com.ms.vjsharp.wininet.http.httpHandler();
            }
            else
            {
                return null;
            }
        }

        public URLStreamHandlerFactoryImpl() : base()
        {
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            // The text form comes from the shared Java-style Object formatter rather than the CLR
            // default.
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
