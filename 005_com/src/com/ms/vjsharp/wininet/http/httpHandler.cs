/*
 * Creates WinInet-backed HTTP connections for non-null URLs, after demanding an unrestricted
 * permission set from the caller.
 */
namespace com.ms.vjsharp.wininet.http
{
	using System.IO;
	using System.Security;

	[global::com.ms.vjsharp.cor.JavaFlags(4130)]
	internal class httpHandler : java.net.URLStreamHandler
	{

		public httpHandler() : base()
		{
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override java.net.URLConnection openConnection(java.net.URL url)
		{
			if (url == null)
			{
				throw new java.lang.NullPointerException(VJSlibString.getString(10531));
			}
			// Without that permission, the demand throws and no connection object is created.
			global::com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();
			return new VJSHttpURLConnection(url);
		}
	}
}
