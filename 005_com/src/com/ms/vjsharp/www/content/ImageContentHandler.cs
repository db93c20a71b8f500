/*
 * Answers a URL connection with an image producer: it asks the default AWT toolkit for the image
 * at the connection's URL and returns that image's source.
 */
using System.ComponentModel;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.ms.vjsharp.www.content
{
	/// <summary>
	/// Summary description for ContentHandler.
	/// </summary>
	[JavaFlags(0x1022)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class ImageContentHandler : java.net.ContentHandler
	{
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override object getContent(java.net.URLConnection urlc)
		{
			java.net.URL url = urlc.getURL();
			return java.awt.Toolkit.getDefaultToolkit().getImage(url).getSource();
		}

		[JavaFlags(0x1002)]
		public ImageContentHandler()
		{
		}
	}
}
