/*
 * Base for protocol handlers. Subclasses open connections, while setURL and toExternalForm let a
 * handler write a URL's parts directly and rebuild its text from them.
 */
namespace java.net
{
    public abstract partial class URLStreamHandler
    {
        [com.ms.vjsharp.cor.JavaFlags(1028), com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
        public abstract java.net.URLConnection openConnection(java.net.URL u);

        public URLStreamHandler() : base()
        {
        }

        [com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual void setURL(java.net.URL u, string protocol, string host, int port, string file, string @ref)
        {
            // Fields are assigned as given, with no validation, so a parser such as the vjsres one
            // controls the stored form exactly.
            u.protocol = protocol;
            u.host = host;
            u.port = port;
            u.@file = file;
            u.@ref = @ref;
        }

        [com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual string toExternalForm(java.net.URL u)
        {
            // The text is the protocol and a separator, then a prefixed host only when the host is
            // non-empty, and a prefixed port only when it is not -1. The file follows, then a
            // prefixed ref only when it is non-null; the literal pieces come from the constant
            // table.
            return (new java.lang.StringBuffer().append(u.protocol).append(com.ms.vjsharp.VJSlibConsts.getString(495)).append((u == null || com.ms.vjsharp.lang.StringImpl.length(u.host) == 0) ? com.ms.vjsharp.VJSlibConsts.getString(1952) : (new java.lang.StringBuffer().append(com.ms.vjsharp.VJSlibConsts.getString(496)).append(u.host)).ToString()).append(u.port == -1 ? com.ms.vjsharp.VJSlibConsts.getString(1952) : (new java.lang.StringBuffer().append(com.ms.vjsharp.VJSlibConsts.getString(497)).append(u.port)).ToString()).append(u.@file).append((u.@ref == null) ? com.ms.vjsharp.VJSlibConsts.getString(1952) : (new java.lang.StringBuffer().append(com.ms.vjsharp.VJSlibConsts.getString(498)).append(u.@ref)).ToString())).ToString();
        }

        [com.ms.vjsharp.cor.JavaFlags(4227077), com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
