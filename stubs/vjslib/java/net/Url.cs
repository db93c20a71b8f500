// Stand-in for the URL support types of java.net in the J# class library (HttpURLConnection,
// ContentHandler, the factories, FileNameMap) and for the parts of URL, URLConnection,
// URLStreamHandler and InetAddress that the given files lack; members return defaults.
using System;

namespace java.net
{
    public abstract class HttpURLConnection : URLConnection
    {
        protected string method;
        protected int responseCode;
        protected string responseMessage;

        protected HttpURLConnection(URL u) : base(u)
        {
        }

        /// <summary>
        /// Returns false; Java's default is true.
        /// </summary>
        public static bool getFollowRedirects()
        {
            return false;
        }

        public abstract void disconnect();

        public virtual java.io.InputStream getErrorStream()
        {
            return null;
        }

        public virtual string getRequestMethod()
        {
            return null;
        }

        public virtual int getResponseCode()
        {
            return 0;
        }

        public virtual string getResponseMessage()
        {
            return null;
        }

        public virtual void setRequestMethod(string method)
        {
        }

        public abstract bool usingProxy();
    }

    public abstract class ContentHandler
    {
        public abstract object getContent(URLConnection urlc);
    }

    public interface ContentHandlerFactory
    {
    }

    public interface URLStreamHandlerFactory
    {
    }

    public interface FileNameMap
    {
        string getContentTypeFor(string fileName);
    }

    public abstract partial class URLStreamHandler
    {
        public virtual void parseURL(URL u, string spec, int start, int limit)
        {
        }
    }

    public sealed partial class URL
    {
        /// <summary>
        /// Both arguments are ignored; Java resolves spec against context and throws
        /// MalformedURLException on bad input.
        /// </summary>
        public URL(URL context, string spec)
        {
        }

        private void gethandler()
        {
        }
    }

    public abstract partial class URLConnection
    {
        public virtual object getContent()
        {
            return null;
        }
    }

    public sealed partial class InetAddress
    {
        /// <summary>
        /// Returns null; Java gives the host name.
        /// </summary>
        public string getHostName()
        {
            return null;
        }

        internal long __getIP()
        {
            return 0;
        }

        internal void __setIP(long ip)
        {
        }
    }
}
