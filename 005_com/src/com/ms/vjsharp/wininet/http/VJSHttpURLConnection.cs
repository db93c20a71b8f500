/*
 * Implements an HTTP connection on top of WinInet handles. connect obtains a shared session and
 * its connect handle. The response comes from an input stream that sends a bodiless request, or,
 * once an output stream has been handed out, from closing that stream so the buffered body is sent
 * and its request handle is read. Response headers are fetched once from the request handle, split
 * into lines and kept both by position and by lowercase name. Request properties must be set
 * before connect, because they accumulate into one text passed with each request.
 */
namespace com.ms.vjsharp.wininet.http
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Security.Permissions;

	[global::com.ms.vjsharp.cor.JavaFlags(4146)]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	internal sealed class VJSHttpURLConnection : java.net.HttpURLConnection
	{
		/// <summary>
		/// Obtained at connect and released through its close in disconnect.
		/// </summary>
		private global::com.ms.vjsharp.wininet.http.VJSHttpSession bjHttpSession;

		/// <summary>
		/// Raw response stream, also wrapped by bis. The header and content-length queries cast it
		/// back to reach its request handle.
		/// </summary>
		private java.io.InputStream @is;

		private java.io.BufferedInputStream bis;

		private java.io.OutputStream os;

		private bool gotHeader;

		private bool outputStreamReturned;

		/// <summary>
		/// Maps each lowercase header name to its trimmed value; a repeated name keeps the last
		/// value.
		/// </summary>
		private java.util.Hashtable keys;

		private java.util.Hashtable reqProperyHash;

		/// <summary>
		/// Every raw response header line in received order, including lines without a colon; the
		/// positional getters index into it.
		/// </summary>
		private java.util.Vector headers;

		private bool csl;

		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal string requestProperty;

		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal int connectHandle = 0;

		private const int HTTP_QUERY_RAW_HEADERS_CRLF = 22;

		private const int INTERNET_DEFAULT_HTTPS_PORT = 443;

		private const int INTERNET_DEFAULT_HTTP_PORT = 80;

		private const char keySeparator = ':';

		[DllImport("wininet", EntryPoint="HttpQueryInfo", CharSet=CharSet.Unicode), SuppressUnmanagedCodeSecurity, global::com.ms.vjsharp.cor.JavaFlags(266)]
		private static extern bool HttpQueryInfo(int requestHandle, int flags, [In, Out] char[] buffer, [In, Out] int[] bytesRead, IntPtr pIndex);

		[DllImport("vjsnativ", EntryPoint="getContentLength", CharSet=CharSet.Unicode), SuppressUnmanagedCodeSecurity, global::com.ms.vjsharp.cor.JavaFlags(266)]
		private static extern int getContentLength(int fileHandle);

		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal bool __isHTTPS()
		{
			return global::com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(this.url.getProtocol(), "https");
		}

		public VJSHttpURLConnection(java.net.URL url) : base(url)
		{
			this.bjHttpSession = null;
			this.@is = null;
			this.bis = null;
			this.os = null;
			this.gotHeader = false;
			this.outputStreamReturned = false;
			this.keys = new java.util.Hashtable();
			this.reqProperyHash = new java.util.Hashtable();
			this.headers = new java.util.Vector();
			this.csl = false;
			this.requestProperty = null;
			this.connectHandle = 0;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override void connect()
		{
			bool flag = true;
			if (this.connected == flag)
			{
				return;
			}
			string host = this.url.getHost();
			if (host == null)
			{
				throw new java.lang.NullPointerException(VJSlibString.getString(10531));
			}
			java.lang.SecurityManager securityManager = java.lang.System.getSecurityManager();
			int port = this.url.getPort();
			// Only HTTPS gets an explicit default port here. Plain HTTP without a port therefore
			// reaches the session as -1, while the security check is given 80 in that case.
			if (port == -1 && this.__isHTTPS())
			{
				port = INTERNET_DEFAULT_HTTPS_PORT;
			}
			if (securityManager != null)
			{
				securityManager.checkConnect(host, port == -1 ? INTERNET_DEFAULT_HTTP_PORT : port);
			}
			this.bjHttpSession = global::com.ms.vjsharp.wininet.http.VJSHttpSession.getSession(host, port);
			this.connectHandle = this.bjHttpSession.internetConnectHandle;
			this.connected = true;
		}

		public override void disconnect()
		{
			if (this.connected)
			{
				// An output stream still held is closed first, so its request is sent and released
				// before the session is given up.
				if (this.outputStreamReturned)
				{
					this.closeExistingStream();
				}
				this.bjHttpSession.close();
				this.connected = false;
			}
		}

		public override int getContentLength()
		{
			int fileHandle = 0;
			try
			{
				this.getInputStream();
				fileHandle = ((global::com.ms.vjsharp.wininet.http.VJSHttpInputStream)this.@is).getFileHandle();
			}
			catch (java.io.IOException)
			{
				// Any failure to open the response is reported as length 0 rather than thrown.
				return 0;
			}
			return global::com.ms.vjsharp.wininet.http.VJSHttpURLConnection.getContentLength(fileHandle);
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override java.io.InputStream getInputStream()
		{
			if (!this.connected)
			{
				this.connect();
			}
			if (this.outputStreamReturned)
			{
				// With an output stream, the first call closes it to send the body, then reads the
				// response of that same request; later calls return the same buffered stream.
				if (this.@is == null)
				{
					this.os.close();
					this.@is = ((global::com.ms.vjsharp.wininet.http.VJSHttpOutputStream)this.os).getInputStream();
					this.bis = new java.io.BufferedInputStream(this.@is);
				}
				return this.bis;
			}
			else
			{
				if (this.@is == null)
				{
					this.@is = new VJSHttpInputStream(this, this.url.getFile());
					this.bis = new java.io.BufferedInputStream(this.@is);
				}
				return this.bis;
			}
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override java.io.OutputStream getOutputStream()
		{
			if (!this.doOutput)
			{
				throw new java.net.ProtocolException(VJSlibString.getString(10298));
			}
			if (!this.connected)
			{
				this.connect();
			}
			if (this.outputStreamReturned)
			{
				// A second call discards the previous output stream, which sends its buffered
				// body, before the new stream starts empty.
				this.closeExistingStream();
			}
			this.os = new VJSHttpOutputStream(this, this.url.getFile());
			this.outputStreamReturned = true;
			return this.os;
		}

		public override string getHeaderFieldKey(int posn)
		{
			this.getHeaders();
			if (posn < this.headers.size())
			{
				// The key is the lowercased text before the first colon. A line with no colon, or
				// a position past the end, yields null.
				string header = global::com.ms.vjsharp.lang.au.genCastToString(this.headers.elementAt(posn));
				int colon = global::com.ms.vjsharp.lang.StringImpl.indexOf(header, 58);
				if (colon >= 0)
				{
					return global::com.ms.vjsharp.lang.StringImpl.toLowerCase(global::com.ms.vjsharp.lang.StringImpl.substring(header, 0, colon));
				}
			}
			return null;
		}

		public override string getHeaderField(int posn)
		{
			this.getHeaders();
			if (posn >= this.headers.size())
			{
				return null;
			}
			else
			{
				string header = global::com.ms.vjsharp.lang.au.genCastToString(this.headers.elementAt(posn));
				int colon = global::com.ms.vjsharp.lang.StringImpl.indexOf(header, 58);
				if (colon >= 0)
				{
					return global::com.ms.vjsharp.lang.StringImpl.trim(global::com.ms.vjsharp.lang.StringImpl.substring(header, checked(colon + 1)));
				}
				else
				{
					// A line without a colon, such as a status line, is returned whole.
					return header;
				}
			}
		}

		public override string getHeaderField(string key)
		{
			this.getHeaders();
			string lowerKey = global::com.ms.vjsharp.lang.StringImpl.toLowerCase(key);
			// Lookup ignores case because stored names are lowercased too.
			return global::com.ms.vjsharp.lang.au.genCastToString(this.keys.get(lowerKey));
		}

		public override string getRequestProperty(string field)
		{
			return global::com.ms.vjsharp.lang.au.genCastToString(this.reqProperyHash.get(field));
		}

		public override void setRequestProperty(string field, string value)
		{
			if (this.connected)
			{
				throw new java.lang.IllegalAccessError();
			}
			this.reqProperyHash.put(field, value);
			// The hash keeps only the latest value for a field, but requestProperty appends on
			// every call, so setting a field twice puts both entries into the text passed to
			// sendRequest. The first entry uses separator constants 441 and 442; later ones use
			// 443 and 444.
			if (this.requestProperty != null)
			{
				this.requestProperty = global::com.ms.vjsharp.lang.StringImpl.concat(this.requestProperty, new java.lang.StringBuffer().append(field).append(VJSlibConsts.getString(443)).append(value).append(VJSlibConsts.getString(444)).ToString());
			}
			else
			{
				this.requestProperty = (new java.lang.StringBuffer().append(field)).append(VJSlibConsts.getString(441)).append(value).append(VJSlibConsts.getString(442)).ToString();
			}
		}

		public override bool usingProxy()
		{
			return global::com.ms.vjsharp.wininet.http.VJSHttpSession.usingProxy;
		}

		private void getHeaders()
		{
			int fileHandle = 0;
			if (this.gotHeader)
			{
				return;
			}
			try
			{
				// If the response cannot be opened, the method returns without setting gotHeader,
				// so the next header call tries again.
				this.getInputStream();
				fileHandle = ((global::com.ms.vjsharp.wininet.http.VJSHttpInputStream)this.@is).getFileHandle();
			}
			catch (java.io.IOException)
			{
				return;
			}
			int bufferLength = 4096;
			int size = bufferLength;
			if (size >= 0)
			{
			}
			else
			{
				throw new java.lang.NegativeArraySizeException();
			}
			char[] chrArray = new char[size];
			if (!this.connected)
			{
				try
				{
					this.connect();
				}
				catch (java.io.IOException)
				{
					return;
				}
			}
			size = 1;
			if (size >= 0)
			{
			}
			else
			{
				throw new java.lang.NegativeArraySizeException();
			}
			int[] numArray = new int[size];
			numArray[0] = bufferLength;
			// Flag 22 asks for all raw headers separated by CRLF. numArray carries the buffer
			// capacity in and the filled length out. A failed query sets it to -1, so no lines are
			// parsed, yet gotHeader is still set.
			if (!global::com.ms.vjsharp.wininet.http.VJSHttpURLConnection.HttpQueryInfo(fileHandle, 22, chrArray, numArray, System.IntPtr.Zero))
			{
				numArray[0] = -1;
			}
			int bytesRead = numArray[0];
			string line = VJSlibConsts.getString(1952);
			// Lines end at '\r', and the extra increment skips the '\n' that follows; characters
			// after the last '\r' are never stored.
			for (int i = 0; i < bytesRead; i = checked(i + 1))
			{
				char chr = chrArray[i];
				if (chr != '\r')
				{
					line = new java.lang.StringBuffer().append(line).append(chr).ToString();
				}
				else
				{
					this.storeHeader(line);
					i = checked(i + 1);
					line = VJSlibConsts.getString(1952);
				}
			}
			this.gotHeader = true;
		}

		private void storeHeader(string header)
		{
			if (header == null)
			{
				return;
			}
			int colon = global::com.ms.vjsharp.lang.StringImpl.indexOf(header, 58);
			if (colon >= 0)
			{
				// For "Content-Type: text/html", the name becomes "content-type" and the value
				// "text/html".
				string name = global::com.ms.vjsharp.lang.StringImpl.toLowerCase(global::com.ms.vjsharp.lang.StringImpl.substring(header, 0, colon));
				string value = global::com.ms.vjsharp.lang.StringImpl.trim(global::com.ms.vjsharp.lang.StringImpl.substring(header, checked(colon + 1)));
				if (name != null)
				{
					name = global::com.ms.vjsharp.lang.StringImpl.trim(name);
					value = global::com.ms.vjsharp.lang.StringImpl.trim(value);
					this.keys.put(name, value);
				}
			}
			this.headers.addElement(header);
		}

		private void closeExistingStream()
		{
			try
			{
				this.os.close();
				if (this.@is == null)
				{
					// The output stream's handle is wrapped only so that closing it releases the
					// native request; errors during these closes are ignored.
					this.@is = ((global::com.ms.vjsharp.wininet.http.VJSHttpOutputStream)this.os).getInputStream();
				}
				this.@is.close();
			}
			catch (java.io.IOException)
			{
			}
			// All three are cleared so the next getInputStream or getOutputStream starts from a
			// new stream.
			this.@is = null;
			this.bis = null;
			this.os = null;
		}
	}
}
