using com.ms.vjsharp.cor;

namespace com.ms.vjsharp.protocol.resourcefile
{
	/// <summary> URL stream handler for the resourcefile protocol.
	/// </summary>
    [JavaFlags(0x1022), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class resourcefileHandler : java.net.URLStreamHandler
	{
		// relies on default (parent) constructor
		/// <summary> Opens a connection to the resource named by a resourcefile URL.
		/// 
		/// </summary>
        [JavaThrownExceptions("1;java/io/IOException;")]
        public override java.net.URLConnection openConnection(java.net.URL url)
		{
			// Beyond the null check the URL is not examined here; VJSResourceFileURLConnection
			// parses and checks it.
			if (url == null)
				throw new java.lang.NullPointerException(VJSlibString.getString(0x2923));
				
			// Don't really need to parse/verify the URL at this point, the constructor
			// for the URLConnection will do it for us.
			return new VJSResourceFileURLConnection(url);
		}
	}
}
