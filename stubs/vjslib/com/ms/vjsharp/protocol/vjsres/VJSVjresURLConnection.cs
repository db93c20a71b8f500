// Stand-in for com.ms.vjsharp.protocol.vjsres.VJSVjresURLConnection of the J# class library: the
// connection that the vjsres: protocol handler opens.

namespace com.ms.vjsharp.protocol.vjsres
{
    internal class VJSVjresURLConnection : java.net.URLConnection
    {
        public VJSVjresURLConnection(java.net.URL url) : base(url)
        {
        }

        public override void connect()
        {
        }
    }
}
