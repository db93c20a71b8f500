using System;
using System.Net;
using System.ComponentModel;
using System.IO;
using System.Resources;
using System.Globalization;
using com.ms.vjsharp.io;
using com.ms.vjsharp.cor;
using vjlib.shared;

namespace com.ms.vjsharp.protocol.ftp
{
    //============================================================================================
    // VJSFtpURLConnection implementation	
    //============================================================================================
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(4146)]
	internal sealed class VJSFtpURLConnection : java.net.URLConnection
	{
        //--------------------------------------------------------------------------------------------
        //
        // Constructs a url connection used to read from files.
        //
        //--------------------------------------------------------------------------------------------
        [JavaThrownExceptions("1;java/io/IOException;")]
		public VJSFtpURLConnection(java.net.URL url): base(url) 
		{
			__oFtpStream = null;
			__oFtpWReq = null;
			__oFtpWResp = null;

			// The Java URL parts are rebuilt into a Uri one by one, so a port is set only when the
			// link gives one (getPort is -1 when it does not).
			System.UriBuilder builder = new System.UriBuilder(url.getProtocol(), url.getHost());

			if (url.getPort() >= 0)
				builder.Port = url.getPort();

			builder.Path = url.getFile();
			builder.Fragment = url.getRef();
			
			try
			{
				//Create the WebRequest instance
				__oFtpWReq	= (System.Net.FtpWebRequest) WebRequest.CreateDefault(builder.Uri);
				// Active mode is forced, so the server opens the data connection back to this
				// machine.
				__oFtpWReq.UsePassive = false;
			}
			catch(UriFormatException e)
			{
				throw new java.io.IOException(e.Message);
			}
		}

        //--------------------------------------------------------------------------------------------
        //
        // Calls to this method are associated with URLConnection.connect().  This actually asks FWReq
        // for OFWResp.  This is only called once in lifetime because once OFWResp is cretaed,
        // we just return it when this method is called.
        //
        //--------------------------------------------------------------------------------------------
        [JavaThrownExceptions("1;java/io/IOException;")]
		public override void connect()
		{
			if (__oFtpWResp != null)
				return;

			// When a security manager is installed, it must approve the host before any network
			// traffic; the port passed is the one the request will use.
			java.lang.SecurityManager sec = java.lang.System.getSecurityManager();
			if(sec != null)
				sec.checkConnect(url.getHost(), __oFtpWReq.RequestUri.Port);

			try
			{
				__oFtpWResp = (FtpWebResponse)__oFtpWReq.GetResponse();
			}
			catch(WebException e)
			{
				throw new java.io.IOException(e.Message);
			}
			catch(IOException e)
			{
				throw new java.io.IOException(e.Message);
			}
		}
	

        //--------------------------------------------------------------------------------------------
        //  Close all Java/FX streams
        //--------------------------------------------------------------------------------------------
		private void disconnect()	
		{
			if (__oFtpWResp == null) 
				return;

			try
			{
				if (__oFtpStream != null)
					__oFtpStream.close();

			}
			catch (java.io.IOException e)
			{
			}
			
			try
			{
				__oFtpWResp.Close();
			}
			catch (WebException e)
			{
			}
			catch (IOException e)
			{
			}

			__oFtpStream = null;
			__oFtpWResp = null;
		}


        //--------------------------------------------------------------------------------------------
        //
        // Gets the InputStream from the url.
        //
        //--------------------------------------------------------------------------------------------
        [JavaThrownExceptions("1;java/io/IOException;")]
        public override java.io.InputStream getInputStream()
		{
			// connect() does its own null check, so this outer check only saves a call.
			if (__oFtpWResp == null)
				connect();
		//don't disconnect!


			try
			{
				// Unlike the file connection, this stream is not buffered, and it is created once
				// and shared.
				if (__oFtpStream == null)
					__oFtpStream = new VJSInputStream(__oFtpWResp.GetResponseStream(), this);
			}
			catch(WebException e)
			{
				throw new java.io.IOException(e.Message);
			}
			catch(IOException e)
			{
				throw new java.io.IOException(e.Message);
			}
			
			return __oFtpStream;
		}


		//--------------------------------------------------------------------------------------------
		//
		// This function returns the content type.  It does this by extracting the file extension
		// to get the content type from the registry.  Connect with the server is unnecessary.
		//
		//--------------------------------------------------------------------------------------------
		public override String getContentType()
		{
            // No server round trip is made: the type is guessed from the link's name even when the
            // file does not exist.
            return java.net.URLConnection.guessContentTypeFromName(url.ToString());
		}



		//--------------------------------------------------------------------------------------------
		//
		// This function returns the content length as specified in the HTTP header.  This function
		// calls connect() and the underlying Content-Length method on OFWResp.
		//
		//--------------------------------------------------------------------------------------------
		public override int getContentLength()
		{
			// Connecting here can open the FTP session just to read a length; any failure is
			// reported as 0.
			try
			{	if (__oFtpWResp == null)
					connect();
				// The long length is cast to int, so sizes past Int32.MaxValue bytes wrap around.
				return (int)__oFtpWResp.ContentLength;
			}
			catch (java.io.IOException e)
			{
				return 0;
			}

		}

		//--------------------------------------------------------------------------------------------
		//
		// This function returns the value of the first http header with the number 'posn'.
		// For all except 0, we return the getContentLength() and getContentType() as above to 
		// mimic the call to the HTTP method.
		//
		//--------------------------------------------------------------------------------------------
		public override String getHeaderField(int posn)
		{
			// Position 0 calls getContentLength and so may connect; position 1 never touches the
			// network.
			switch(posn)
			{
				case 0:
					return new java.lang.StringBuffer().append(VJSlibConsts.getString(1952)).append(getContentLength()).ToString();
				case 1:
					return getContentType();
				default:
					return null;
			}
		}

		//--------------------------------------------------------------------------------------------
		//
		// This function returns the header field identified by the string 'key'.
		//
		//--------------------------------------------------------------------------------------------
		public override String getHeaderField(String key)
		{	
			// The constants used here differ from the file connection's, so the two classes can
			// name and order their keys differently.
			if (String.Compare(key, VJSlibConsts.getString(435), true, CultureInfo.InvariantCulture)==0)
				return getContentType();

			if (String.Compare(key, VJSlibConsts.getString(436), true, CultureInfo.InvariantCulture)==0)
				return new java.lang.StringBuffer().append(VJSlibConsts.getString(1952)).append(getContentLength()).ToString();

			return null;
		}

		
		//--------------------------------------------------------------------------------------------
		//
		// This function returns the key for the header field 'posn'.
		//
		//--------------------------------------------------------------------------------------------
		public override String getHeaderFieldKey(int posn)
		{
			// This works without connecting and must stay in step with getHeaderField(int).
			switch(posn)
			{
				case 0:
					return VJSlibConsts.getString(437);

				case 1:
					return VJSlibConsts.getString(438);

				default:
					return null;
			}
		}



		//--------------------------------------------------------------------------------------------
		//------------------------------------- PRIVATE MEMBERS --------------------------------------
		//--------------------------------------------------------------------------------------------
		private FtpWebRequest		__oFtpWReq;		//FTP WebRequest
		private FtpWebResponse		__oFtpWResp;	//FTP WebResponse
		private java.io.InputStream	__oFtpStream;	//FTP CachedIStream
	}
}
