using System;
using System.IO;
using System.Net;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Globalization;
using vjlib.shared;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.net;
using com.ms.vjsharp.util;
using com.ms.vjsharp.io;
using com.ms.vjsharp.security;
using System.Security;
using System.Security.Policy;
using com.ms.vjsharp.cor;

namespace com.ms.vjsharp.protocol.http
{
    //============================================================================================
    // VJSHttpURLConnection implementation	
    //============================================================================================
	[EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(4146)]
	internal sealed partial class VJSHttpURLConnection : java.net.HttpURLConnection
	{
        //--------------------------------------------------------------------------------------------
        //
        // Constructs a url connection.
        //
        //--------------------------------------------------------------------------------------------
        [JavaThrownExceptions("1;java/io/IOException;")]
		public VJSHttpURLConnection(java.net.URL url): base(url)
		{
			//Initialize the data members;
			__oHttpWReq         = null;
			// Fields are cleared before the host check, so a rejected URL leaves no partly built
			// request.
			__oHttpWResp        = null;
			__oIStream          = null;
            __oOStream          = null;
			__errorStream		= null;
			__isContentLengthSet=false;
			
			String host = url.getHost();

			// A URL without a host is refused here, before any framework request is built.
			if (null == host)
				throw new java.lang.NullPointerException(VJSlibString.getString(10531));
			
			//Convert the url to a uri for passing to HttpWebRequest.
			try
			{	
				// The external form keeps the query and fragment when it is converted to a Uri.
				__uri			= new Uri(url.toExternalForm());
			}
			catch(UriFormatException e)
			{
				throw new java.io.IOException(e.Message);
			}
			
			//Assign the WebRequest handle
			__initWebRequest();
		}
        

		[JavaThrownExceptions("1;java/io/IOException;")]
        [JavaFlags(18)]
		private void __initWebRequest()
		{
			// The request is built lazily and at most once, until disconnect clears it; every
			// setter calls this first.
			if (__oHttpWReq != null) return;
			try 
			{
				__oHttpWReq         = (System.Net.HttpWebRequest)WebRequest.CreateDefault(__uri);
                // The timeout is in milliseconds: 3,600,000 ms is 60 minutes, so slow servers are
                // not cut off early.
                __oHttpWReq.Timeout = 3600000; // 60 minutes - should never expire
				SecurityZone zone = Zone.CreateFromUrl(__uri.ToString()).SecurityZone;
				// The logged-on user's credentials are sent only to Intranet or local-machine
				// zones, never to Internet sites.
				if (zone == SecurityZone.Intranet || zone == SecurityZone.MyComputer) 
				{
					try 
					{
						// If code-access security refuses default credentials, the request goes on
						// without them.
						__oHttpWReq.Credentials = CredentialCache.DefaultCredentials;
					} 
					catch (SecurityException ) 
					{
					}
				}
				// The Java-wide follow-redirects setting is read when the request is built, so
				// later changes to it do not affect this request.
				__oHttpWReq.AllowAutoRedirect = java.net.HttpURLConnection.getFollowRedirects();
			} 
			catch (NotSupportedException e) 
			{
				throw new java.io.IOException(e.Message);
			} 
			catch (InvalidCastException e) 
			{
				throw new java.io.IOException(e.Message);
			} 
			catch (ArgumentException e)  
			{
				throw new java.io.IOException(e.Message);
			}
		}

        //--------------------------------------------------------------------------------------------
        //
        // Calls to this method are associated with URLConnection.connect().  This actually asks HttpWReq
        // for HttpWResp.  This is only called once in lifetime because once HttpWResp is cretaed,
        // we just return it when this method is called.
        //
        //--------------------------------------------------------------------------------------------
        [JavaThrownExceptions("1;java/io/IOException;")]
		public override void connect()
		{
			this.__initWebResponse(true);
            
		}
	

        //--------------------------------------------------------------------------------------------
        //  Close all Java/FX streams
        //--------------------------------------------------------------------------------------------
		public override void disconnect()	
		{
			// Without a request there is nothing to release; the Java connected flag is left as it
			// is.
			if (__oHttpWReq == null)
				return;
			
			try
			{
				// The output stream is closed first so the request body is complete before the
				// response is closed.
				if (__oOStream != null) 
					__oOStream.close();
                    
                if (__oHttpWResp != null)
				    __oHttpWResp.Close();
				if (__oIStream != null)
                    __oIStream.close();
			}
			catch (java.io.IOException e)
            {}

            // Every handle is cleared, so the next call builds a fresh request through
            // __initWebRequest.
            __oIStream = null;
            __oOStream = null;
            __errorStream = null;                
            __oHttpWReq = null;
            __oHttpWResp = null;
			
			connected = false;
		}


		//--------------------------------------------------------------------------------------------
		//
		// This function sets the method of HTTP request.
		//
		//--------------------------------------------------------------------------------------------
        [JavaThrownExceptions("1;java/net/ProtocolException;")]
		public override void setRequestMethod(String requestMethod)
		{			
			// The method cannot change after the request has been sent, as Java's contract
			// requires.
			if (connected)
				throw new java.net.ProtocolException();

			if (null == (Object)requestMethod)
				throw new java.lang.NullPointerException(VJSlibString.getString(10531));
			
		    try 
		    {
				__initWebRequest();

				// An unsupported method makes the framework throw ArgumentException, which is
				// rethrown as ProtocolException.
				__oHttpWReq.Method = requestMethod;
				method = requestMethod;
				
				// Choosing POST turns on doOutput, so getOutputStream works without a separate
				// setDoOutput call.
				if (String.Compare(requestMethod, "POST", true, CultureInfo.InvariantCulture)==0)
					doOutput = true;
			} 
            catch (ArgumentException e) 
	        {
		        throw new java.net.ProtocolException(e.Message);
	        }
	        catch (java.io.IOException e) 
	        {
		        throw new java.net.ProtocolException(e.getMessage());
	        }
		}
		
		//--------------------------------------------------------------------------------------------
		//
		// This function returns the response code in the HTTP header for the HTTP response.
		//
		//--------------------------------------------------------------------------------------------
        [JavaThrownExceptions("1;java/io/IOException;")]
		public override int getResponseCode()
		{
			// A WebException is handled before this returns, so an error status such as 404 can
			// still give its code.
			this.__initWebResponse(false);
			
			return responseCode;
		}

		//--------------------------------------------------------------------------------------------
		//
		// This function returns the response message in the HTTP header for the HTTP response.
		//
		//--------------------------------------------------------------------------------------------
        [JavaThrownExceptions("1;java/io/IOException;")]
		public override String getResponseMessage()
		{
			this.__initWebResponse(false);
			return responseMessage;
		}
	

        //--------------------------------------------------------------------------------------------
        //
        // This function returns the content length as specified in the HTTP header.  This function
        // calls connect() and the underlying Content-Length method on WebResponse.
        //
        //--------------------------------------------------------------------------------------------
        public override int getContentLength()
		{
			try
			{	
				this.__initWebResponse(false);
				// The long length is cast to int; -1 here means the length is unknown or the
				// response failed.
				return (int)__oHttpWResp.ContentLength;
			}
			catch (java.io.IOException )
			{
				return -1;
			}
		}
        
        public override java.io.InputStream getErrorStream() 
		{
            // The error stream is never assigned in this class, so this is null unless other code
            // sets it.
            return __errorStream;
        }

		//--------------------------------------------------------------------------------------------
		//
		// Gets the InputStream from the url
		// 
		//
		//--------------------------------------------------------------------------------------------
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override java.io.InputStream getInputStream() 
		{
            // The request is rebuilt first in case disconnect cleared it.
            this.__initWebRequest();
            if (!connected)
                connect();
            // connect() with doOutput set only opens the request stream, so the response must
            // still be fetched here.
            if (__oHttpWResp == null)
                this.__initWebResponse(false);
            //don't disconnect!

            // Close the OutputStream so all pending data is flushed.
            if(__oOStream != null)
                __oOStream.close();
            // Create the InputStream if it doesn't already exist.
			if (__oIStream == null) 
			{
				try
				{
					// The response stream is wrapped once; later calls return the same buffered
					// stream.
					__oIStream = new java.io.BufferedInputStream(new VJSHttpInputStream(__oHttpWResp.GetResponseStream(), this));
				}
            
				catch (ProtocolViolationException e)
				{
					throw new java.io.IOException(e.Message);
				}
				catch(WebException e)
				{
					throw new java.io.IOException(e.Message);
				}
			}
			
			return __oIStream;
		}
		
		//--------------------------------------------------------------------------------------------
		//
		// Gets the OutputStream from the url.  This only consumes the outputstream.  If http POST 
		// were not implemented, this would throw ProtocolException.
		//
		//--------------------------------------------------------------------------------------------
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override java.io.OutputStream getOutputStream() 
		{
			// Writing needs doOutput, which setDoOutput or setRequestMethod("POST") turns on.
			if (!doOutput)
				throw new java.net.ProtocolException(VJSlibString.getString(10298));

           this.__initWebRequest();
           if (!connected)
           {
                // Any method set earlier is replaced here, so a PUT with a body is still sent as
                // POST.
                __oHttpWReq.Method = "POST";//getOutputStream expects a POST request
                // With no Content-Length or chunked encoding, HTTP/1.0 is used so the body can be
                // sent without a declared length.
                if (__isContentLengthSet == false)
                {
					//When the content length is not specified, we keep the version of request as 1.0
					//I.E. Redirects need not be supported.
					__oHttpWReq.ProtocolVersion = System.Net.HttpVersion.Version10;
                }
                // With doOutput set, connect() only opens the request stream and does not fetch a
                // response.
                connect();      
           }  
           
          if (__oOStream == null)
            {
                try
                {
                    // This stream is made only if connect did not already make one.
                    __oOStream = new VJSHttpOutputStream(__oHttpWReq.GetRequestStream(), this);
                }
                catch(WebException e)
			    {
				    throw new java.io.IOException(e.Message);
			    }
			    catch(ProtocolViolationException e)
			    {
				    throw new java.net.ProtocolException();
			    }
            }
			
			return __oOStream;
		}

		//--------------------------------------------------------------------------------------------
		//
		// This function returns the key of the index'th http header.  Because HttpResponseHeader
		// functions as a NameValueCollection, we can use it's GetKey method to get the posn'th header
		// key.
		//
		//--------------------------------------------------------------------------------------------
		public override String getHeaderFieldKey(int posn)
		{
			try
			{
				this.__initWebResponse(false);

				// Position 0 is the status line, which has no key; the empty string marks it.
				if (posn == 0)
					return "";

				NameValueCollection responseHeaders = __oHttpWResp.Headers;
				// Header positions start at 1, so for example posn 1 maps to framework index 0 and
				// posn equal to Count is the last header.
				if((responseHeaders == null) || (posn > responseHeaders.Count))
					return null;

				Object key = responseHeaders.GetKey(posn-1);
				if(key == null)
					return null;

				return key.ToString();
			}
			catch (java.io.IOException e)
			{
				return null;
			}
		}

		//--------------------------------------------------------------------------------------------
		//
		// This function returns the posn'th http header.  Because HttpResponseHeader functions as a
		// NameValueCollection, we can use it's Get method to index the posn'th Http header.
		// But when posn = 0, we return a string representing the status-line of the HTTP header.
		// Because status-line is not supported in OFWResp, we have to construct our own.
		//
		//--------------------------------------------------------------------------------------------
		public override String getHeaderField(int posn)	
		{
			try
			{
				this.__initWebResponse(false);

				// The status line is built by hand, for example "HTTP/1.1 200 OK", because the
				// framework has no raw status line.
				if(posn == 0)
					return  new java.lang.StringBuffer().append("HTTP/").append(__oHttpWResp.ProtocolVersion.ToString()).append(" ").append((int)__oHttpWResp.StatusCode).append(" ").append(__oHttpWResp.StatusDescription).ToString();

				NameValueCollection responseHeaders = __oHttpWResp.Headers;
				if((responseHeaders == null) || (posn > responseHeaders.Count))
					return null;

				Object field = responseHeaders.Get(posn - 1);
				if(field == null)
					return null;

				return field.ToString(); 
			}
			catch (java.io.IOException e)
			{
				return null;
			}
			
		}

		//--------------------------------------------------------------------------------------------
		//
		// This function returns a field corresponding to a particular key.  If field is not defined and are
		// is equal to the String defined by content-type or content-length, then we return getContentType()
		// and getContentLength() as above.
		//
		//--------------------------------------------------------------------------------------------
		public override String getHeaderField(String key) 
		{
			try
			{
				this.__initWebResponse(false);

				// The response can still be null here when a 404 for a text type was tolerated
				// earlier.
				if(key == null || __oHttpWResp == null || __oHttpWResp.Headers == null)
					return null;

                // Lookup is by name, so a header with several values comes back as one
                // comma-joined string.
                Object field = __oHttpWResp.Headers.Get(key);
                if(field != null)
                    return field.ToString();
                else
                    return null;
			}
			catch (java.io.IOException e)
			{
				return null;
			}
		}


        //--------------------------------------------------------------------------------------------
        //
        // This function returns the request property associated with the argument field.
        //
        //--------------------------------------------------------------------------------------------
        public override String getRequestProperty(String field) 
        {
			// This does not build the request, so it returns null after disconnect.
			if (__oHttpWReq == null || __oHttpWReq.Headers == null)
				return null;
			
			Object val = __oHttpWReq.Headers.Get(field);
			if (val == null)
				return null;
			return val.ToString();
		}

		//--------------------------------------------------------------------------------------------
		//
		// This function sets the request property associated with the argument field to the 
		// the value 'value'.
		//
		//--------------------------------------------------------------------------------------------
        public override void setRequestProperty(String field, String value) 
		{			
			if (connected)
				throw new java.lang.IllegalAccessError();
			// A null field or value throws NullReferenceException here, before any checks.
			field = field.Trim();
			value = value.Trim();
			
			try 
			{
				__initWebRequest();
				
				// Restricted headers must go through the typed properties, because Headers.Add
				// throws for them.
				if (String.Compare(field, "Accept", true, CultureInfo.InvariantCulture)==0)
					__oHttpWReq.Accept = value;
				else if (String.Compare(field, "Connection", true, CultureInfo.InvariantCulture)==0)
					__oHttpWReq.KeepAlive = (String.Compare(value, "close", true, CultureInfo.InvariantCulture) == 0) ? false : true;
				else if (String.Compare(field, "Content-Length", true, CultureInfo.InvariantCulture)==0)
				{
				    // A bad number raises a Java NumberFormatException, which the catches below do
				    // not swallow.
				    __oHttpWReq.ContentLength = java.lang.Integer.parseInt(value);
				    __isContentLengthSet=true;
				}
				else if (String.Compare(field, "Content-Type", true, CultureInfo.InvariantCulture)==0)
					__oHttpWReq.ContentType = value;
				else if (String.Compare(field, "Expect", true, CultureInfo.InvariantCulture)==0)
					__oHttpWReq.Expect = value;
				else if (String.Compare(field, "If-Modified-Since", true, CultureInfo.InvariantCulture)==0) 
                {
					// Only the RFC 1123 form is accepted; any other format throws FormatException,
					// which is not caught here.
					DateTime d =  DateTime.ParseExact(value, __rfc1123Pattern, __dtFormatProvider, DateTimeStyles.AssumeUniversal);
					__oHttpWReq.IfModifiedSince = d;
				}
				else if (String.Compare(field, "Range", true, CultureInfo.InvariantCulture)==0) 
				{
					//parse the ranges of the form specified in RFC2068
					String[] ranges = value.Split(new Char[]{','});
					// Each range is one of three forms: "-N" for the last N bytes, "N-" for byte N
					// to the end, or "N-M".
					for (int i=0; i<ranges.Length; i++) 
					{
						String range = ranges[i].Trim();
						String[] specs = range.Split(new Char[]{'-'});
						
						// Int32.Parse on "-500" gives -500, which AddRange reads as the last 500
						// bytes.
						if (range.StartsWith("-"))
						    __oHttpWReq.AddRange(Int32.Parse(range));
						else if (range.EndsWith("-")) 
							{
							    // Split always gives at least one element, so this check never
							    // fails.
							    if (specs.Length < 1) 
								    throw new java.lang.IllegalArgumentException("value");
								    __oHttpWReq.AddRange(Int32.Parse(specs[0]));
							} 
							else 
							{
								// A value like "1-2-3" splits into three parts and is refused.
								if (specs.Length != 2) 
									throw new java.lang.IllegalArgumentException("value");
								 __oHttpWReq.AddRange(Int32.Parse(specs[0]), Int32.Parse(specs[1]));
							}
					}		
				}
				else if (String.Compare(field, "Referer", true, CultureInfo.InvariantCulture)==0)
					__oHttpWReq.Referer = value;
				else if (String.Compare(field, "Date", true, CultureInfo.InvariantCulture)==0 ||
				         String.Compare(field, "Host", true, CultureInfo.InvariantCulture)==0) 
				{
					//* as consistent with csharp, ignore host and date header.
				}
				else if (String.Compare(field, "Transfer-Encoding", true, CultureInfo.InvariantCulture)==0) 
				{
					//currently, the .NET framework doesn't support other transfer encodings
					if (String.Compare(value, "chunked", true, CultureInfo.InvariantCulture)==0) 
					{
						// Chunked sending counts as a known length, so getOutputStream keeps
						// HTTP/1.1.
						__oHttpWReq.SendChunked = true;
						__isContentLengthSet=true;
					} 
					else
						throw new java.lang.IllegalArgumentException("value");
				}
				else if (String.Compare(field, "User-Agent", true, CultureInfo.InvariantCulture)==0)
					__oHttpWReq.UserAgent = value;
				else 
				{
					//Default case - may be found in protocol extensions.
					__oHttpWReq.Headers.Add(field,value);
				}	
			} 
			catch (ArgumentException ) {} 
			catch (java.io.IOException ) {}
		}

        //--------------------------------------------------------------------------------------------
        //
        // This function returns whether the request is sent through a proxy.
        //
        //--------------------------------------------------------------------------------------------
        public override bool usingProxy() 
		{
            try
            {
                __initWebRequest();
            }
            catch(java.io.IOException ) { }
            if (__oHttpWReq == null)
                return false;
       
	        // The proxy is asked whether it would skip this exact Uri.
	        return (__oHttpWReq.Proxy.IsBypassed(__uri)?false:true);
		}

		//--------------------------------------------------------------------------------------------
		// 
		// This method initializes the WebResponse handle if it is not already instantiated.
		//
		//--------------------------------------------------------------------------------------------
		[JavaThrownExceptions("1;java/io/IOException;")]
        [JavaFlags(18)]
		private void __initWebResponse(bool isConnecting)
		{
            //Init webresponse once
			if (__oHttpWResp != null)
				return;
            //Initialize the OutputStream in case the user doesn't call getOutputStream.
            __initWebRequest();
            // Any stream already open is closed first so the body is complete before the response
            // is requested.
            if (__oOStream != null)
                __oOStream.close();
			//Create the WebResponse instance
			try 
			{
                // If we're only connecting, then don't create a responseStream. 
                //This allows getRequestProperty() to be called AFTER connect but BEFORE getInputStream()
                if (isConnecting && doOutput)
                    __oOStream = new VJSHttpOutputStream(__oHttpWReq.GetRequestStream(), this);
                else
                {
                    // A non-2xx status throws WebException here, so __setResponseFields is reached
                    // only for a success.
                    __oHttpWResp        = (HttpWebResponse)__oHttpWReq.GetResponse();
                    __setResponseFields();
                }
                // connected is not set when GetResponse throws; a later call tries again because
                // the response is still null.
                connected = true;
            } 
			catch (WebException e) 
			{
				//RegisterStream*Creators are responsible for throwing exceptions
                //in the right circumstances, according to Urlmon documentation.
                __handleWebException(e);
                // __handleWebException runs first and may set __oHttpWResp from the error
                // response.
                WebExceptionStatus webStatus = e.Status;

				// DNS and connect failures become Java's more specific exception types.
				if (webStatus == WebExceptionStatus.NameResolutionFailure || webStatus == WebExceptionStatus.ProxyNameResolutionFailure)
					throw new java.net.UnknownHostException();
				else if (webStatus == WebExceptionStatus.ConnectFailure)
					throw new java.net.ConnectException();
                // When an error response exists, it is kept as the result, so the code and headers
                // stay readable.
                if  (__oHttpWResp != null) 
				{
					// A 404 for a non-text resource becomes FileNotFoundException, and the
					// response is dropped so it cannot be read.
					if (__oHttpWResp.StatusCode == HttpStatusCode.NotFound) 
					{
                        String type = java.net.URLConnection.guessContentTypeFromName(__uri.ToString());

						// The guessed type may be null for unknown names, which counts as
						// non-text.
						if(type == null || !type.StartsWith("text/"))
                        {
                            __oHttpWResp = null;
							throw new java.io.FileNotFoundException(e.Message);
                        }
					}
				} 
				else
					throw new java.io.IOException(e.Message);
			}
			catch (ProtocolViolationException e) 
			{
				throw new java.io.IOException(e.Message);
			}
		}

		//--------------------------------------------------------------------------------------------
		//
		// This method initializes response headers and fields after a HttpWebRequest.GetResponse
		//
		//--------------------------------------------------------------------------------------------
        private void  __setResponseFields()
        {
            // The numeric status, for example 200, is the cast value of the enum.
            responseCode        = (int)__oHttpWResp.StatusCode;
			responseMessage     = __oHttpWResp.StatusDescription;
        }

        //--------------------------------------------------------------------------------------------
        //------------------------------------- PRIVATE MEMBERS --------------------------------------
        //--------------------------------------------------------------------------------------------
        [JavaFlags(4098)]
        internal System.Net.HttpWebRequest		__oHttpWReq         = null;     //FX WebRequest
        [JavaFlags(4098)]
		internal System.Net.HttpWebResponse		__oHttpWResp        = null;     //FX WebResponse
        [JavaFlags(4098)]
		internal java.io.BufferedInputStream			__oIStream          = null;     //FX CachedIStream
        [JavaFlags(4098)]
        internal java.io.OutputStream   	    __oOStream          = null;     //JVC Stream
		private java.io.BufferedInputStream			__errorStream		= null;		//JVC BufferedInputstream
		/// <summary>
		/// The invariant culture keeps the English day and month names that If-Modified-Since
		/// requires.
		/// </summary>
		private static readonly DateTimeFormatInfo	__dtFormatProvider  = DateTimeFormatInfo.InvariantInfo;
		private static readonly String				__rfc1123Pattern    = "ddd, dd MMM yyyy HH':'mm':'ss 'GMT'";
		/// <summary>
		/// This flag is set by Content-Length or chunked sending and decides whether HTTP/1.1 is
		/// kept for POST.
		/// </summary>
		private bool                                __isContentLengthSet;
        private System.Uri                          __uri               = null;
    }
}
