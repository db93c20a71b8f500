using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Net;
using System.Resources;
using com.ms.vjsharp.io;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.net;
using com.ms.vjsharp.cor;
using vjlib.shared;

namespace com.ms.vjsharp.protocol.file
{
    //============================================================================================
    // VJSFileURLConnection implementation	
    //============================================================================================
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(4146)]
	internal sealed class VJSFileURLConnection : java.net.URLConnection
	{
        //--------------------------------------------------------------------------------------------
        //
        // Constructs a url connection used to read from files.
        //
        //--------------------------------------------------------------------------------------------
        [JavaThrownExceptions("1;java/io/IOException;")]
		public VJSFileURLConnection(java.net.URL url): base(url) 
		{
			// The fields are cleared before the request is built, so a failed constructor never
			// leaves a half-set response or stream behind.
			__oFWReq = null;
			__oFWResp = null;
			__oIStream = null;

			try
			{
				//Create the WebRequest instance
				__oFWReq = (FileWebRequest)WebRequest.CreateDefault(new Uri(url.ToString()));
			}
			catch(UriFormatException e)
			{
				// A malformed link is reported as a Java IOException, which is the only checked
				// exception the constructor declares.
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
			// Once a response exists it is reused, so later calls never reopen the file and all
			// readers share one response.
			if (__oFWResp != null)
				return;

			try
			{
				__oFWResp = (FileWebResponse)__oFWReq.GetResponse();
			}
			catch(WebException e)
			{
				throw new java.io.IOException(e.Message);
			}
			catch(InvalidOperationException)  //parameters invalid, can't connect at this time.
			{
				throw new java.io.IOException();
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
			if (__oFWResp == null) 
				return;

			try
			{
				if (__oIStream != null)
					__oIStream.close();

			}
			catch (java.io.IOException e)
			{
			}
			
			try
			{
				__oFWResp.Close();
			}
			catch (WebException e)
			{
			}
			catch (IOException e)
			{
			}

			__oIStream = null;
			__oFWResp = null;
		}


        //--------------------------------------------------------------------------------------------
        //
        // Gets the InputStream from the url.
        //
        //--------------------------------------------------------------------------------------------
        [JavaThrownExceptions("1;java/io/IOException;")]
        public override java.io.InputStream getInputStream()
		{	
			//don't disconnect!
			connect();

			try
			{
				// The buffered stream is built once and handed back on every call, so two callers
				// read from the same position.
				if (__oIStream == null)
					__oIStream = new java.io.BufferedInputStream(new VJSInputStream(__oFWResp.GetResponseStream(), this));
			}
			catch(WebException e)
			{
				throw new java.io.IOException(e.Message);
			}
			catch(IOException e)
			{
				throw new java.io.IOException(e.Message);
			}
			
			return __oIStream;
		}


		//--------------------------------------------------------------------------------------------
		//
		// This function returns the content length as specified in the HTTP header.  This function
		// calls connect() and the underlying Content-Length method on OFWResp.
		//
		//--------------------------------------------------------------------------------------------
		public override int getContentLength()
		{
			try
			{	
				// On failure this returns 0, not -1, so a caller cannot tell an empty file from a
				// file that could not be opened.
				connect();	//don't diconnect!!!!
			}
			catch (java.io.IOException e)
			{
				return 0;
			}


			// ContentLength is a long, so files larger than Int32.MaxValue bytes wrap around to a
			// wrong or negative value.
			return (int)__oFWResp.ContentLength;
		}

		//--------------------------------------------------------------------------------------------
		//
		// This function returns the content type.  It does this by extracting the file extension
		// to get the content type from the registry.
		//
		//--------------------------------------------------------------------------------------------
		public override String getContentType()
		{
			try
			{	
				connect();
			}
			catch (java.io.IOException e)
			{
				return null;
			}

			// The type comes from the link's file name alone, so the connect above only decides
			// whether null is returned.
			return java.net.URLConnection.guessContentTypeFromName(url.ToString());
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
			try
			{
				connect();
			}
			catch (java.io.IOException e)
			{
				return null;
			}

			// Only two header positions exist, built from the length and the type; every other
			// position returns null.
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
			try
			{
				connect();
			}
			catch (java.io.IOException e)
			{
				return null;
			}

			// Key matching ignores case and uses the invariant culture, so the result does not
			// change with the user's locale.
			if (String.Compare(key, VJSlibConsts.getString(431), true, CultureInfo.InvariantCulture)==0)
				return new java.lang.StringBuffer().append(VJSlibConsts.getString(1952)).append(getContentLength()).ToString();

			if (String.Compare(key, VJSlibConsts.getString(432), true, CultureInfo.InvariantCulture)==0)
				return getContentType();

			return null;
		}

		
		//--------------------------------------------------------------------------------------------
		//
		// This function returns the key for the header field 'posn'.
		//
		//--------------------------------------------------------------------------------------------
		public override String getHeaderFieldKey(int posn)
		{
			try
			{
				connect();
			}
			catch (java.io.IOException e)
			{
				return null;
			}

			// The keys returned here should pair with the values getHeaderField(int) gives for
			// positions 0 and 1.
			switch(posn)
			{
				case 0:
					return VJSlibConsts.getString(433);

				case 1:
					return VJSlibConsts.getString(434);

				default:
					return null;
			}
		}



		//--------------------------------------------------------------------------------------------
		//------------------------------------- PRIVATE MEMBERS --------------------------------------
		//--------------------------------------------------------------------------------------------
		private FileWebRequest		__oFWReq;		//FX WebRequest
		private FileWebResponse		__oFWResp;		//FX WebResponse
		private java.io.InputStream	__oIStream;		//FX CachedIStream
	}
}
