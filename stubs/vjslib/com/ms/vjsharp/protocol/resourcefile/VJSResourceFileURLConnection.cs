// Stand-in for com.ms.vjsharp.protocol.resourcefile.VJSResourceFileURLConnection of the J# class
// library: the connection that the resourcefile: protocol handler opens.

namespace com.ms.vjsharp.protocol.resourcefile
{
    internal class VJSResourceFileURLConnection : java.net.URLConnection
    {
        public VJSResourceFileURLConnection(java.net.URL url) : base(url)
        {
        }

        public override void connect()
        {
        }
    }
}
