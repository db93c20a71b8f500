/*
 * Resolves URLs of the vjsres scheme. Opening one yields a resource connection object, and parsing
 * splits a spec whose parts are separated by "/+/" markers into host, file and reference.
 */
namespace com.ms.vjsharp.protocol.vjsres
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using System.Security;

	[EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(4130)]
	internal class vjsresHandler : java.net.URLStreamHandler
	{

		public vjsresHandler() : base()
		{

		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override java.net.URLConnection openConnection(java.net.URL url)
		{
			if (url == null) throw new java.lang.NullPointerException(VJSlibString.getString(10531));
			return new VJSVjresURLConnection(url);
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void parseURL(java.net.URL u, string spec, int start, int limit)
		{
			string protocol = "vjsres";
			int hostEnd = global::com.ms.vjsharp.lang.StringImpl.indexOf(spec, "/+/", 9);
			string host = new java.lang.StringBuffer().append(global::com.ms.vjsharp.lang.StringImpl.substring(spec, 9, hostEnd)).append(':').ToString();
			int fileEnd = global::com.ms.vjsharp.lang.StringImpl.indexOf(spec, "/+/", hostEnd + 1);
			string file = global::com.ms.vjsharp.lang.StringImpl.substring(spec, hostEnd + 3, fileEnd);
			string @ref = global::com.ms.vjsharp.lang.StringImpl.substring(spec, fileEnd + 3);
			@ref = @ref.Replace("/+/", "#");
			int port = u.getPort();
			this.setURL(u, protocol, host, port, file, @ref);
		}
	}
}
