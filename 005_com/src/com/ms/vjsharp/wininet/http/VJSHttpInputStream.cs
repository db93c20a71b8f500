/*
 * Streams an HTTP response body from a native WinInet request handle. The handle either comes from
 * an output stream that has already sent a request with a body, or is obtained here by sending a
 * bodiless request with the owning connection's settings. That send happens in the path
 * constructor, and again lazily whenever a read finds no handle. Native reads are serialized on a
 * per-stream lock, and close releases the handle and resets it to zero.
 */
namespace com.ms.vjsharp.wininet.http
{
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Threading;

	[global::com.ms.vjsharp.cor.JavaFlags(4130)]
	internal class VJSHttpInputStream : java.io.InputStream
	{
		/// <summary>
		/// Supplies the connect handle, request method, accumulated header text, cache flag and
		/// HTTPS flag used when sending.
		/// </summary>
		private global::com.ms.vjsharp.wininet.http.VJSHttpURLConnection urlc;

		private object @lock = new object();

		private string file;

		/// <summary>
		/// Zero means no request is outstanding; every read path tests this before calling into
		/// native code.
		/// </summary>
		private int fileHandle = 0;

		[DllImport("vjsnativ", EntryPoint="closeFileHandle", CharSet=CharSet.Unicode), SuppressUnmanagedCodeSecurity, global::com.ms.vjsharp.cor.JavaFlags(266)]
		private static extern void closeFileHandle(int hFile);

		[DllImport("vjsnativ", EntryPoint="nativeHttpRead", CharSet=CharSet.Unicode), SuppressUnmanagedCodeSecurity, global::com.ms.vjsharp.cor.JavaFlags(266)]
		private static extern int nativeHttpRead(int connHandle, [In, Out] sbyte[] b, int off, int len, [In, Out] char[] err, int lenErr);

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public VJSHttpInputStream(global::com.ms.vjsharp.wininet.http.VJSHttpURLConnection urlc, string file) : base()
		{
			this.file = file;
			this.urlc = urlc;
			// Because the request is sent here, a failing URL surfaces as FileNotFoundException
			// from the constructor rather than on the first read.
			this.getFileHandle();
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public VJSHttpInputStream(global::com.ms.vjsharp.wininet.http.VJSHttpURLConnection urlc, int fileHandle) : base()
		{
			this.fileHandle = 0;
			this.fileHandle = fileHandle;
			this.urlc = urlc;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override void close()
		{
			if (this.fileHandle != 0)
			{
				VJSHttpInputStream.closeFileHandle(this.fileHandle);
				this.fileHandle = 0;
			}
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override int available()
		{
			char[] chrArray;
			// A 255-character scratch buffer that the native call may fill with error text.
			int i = 255;
			if (i >= 0)
			{
			}
			else
			{
				throw new java.lang.NegativeArraySizeException();
			}
			chrArray = new char[i];
			if (this.fileHandle == 0)
			{
				this.getFileHandle();
			}
			object syncRoot = this.@lock;
			global::com.ms.vjsharp.lang.aq.Enter(syncRoot);

			try
			{
				// Passes no buffer and zero length, and returns whatever the native call gives
				// back without checking it.
				return VJSHttpInputStream.nativeHttpRead(this.fileHandle, null, 0, 0, chrArray, chrArray.Length);
			}
			finally
			{
				Monitor.Exit(syncRoot);
			}
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override int read()
		{
			sbyte[] sbytes;
			int i = 1;
			if (i >= 0)
			{
			}
			else
			{
				throw new java.lang.NegativeArraySizeException();
			}
			sbytes = new sbyte[i];
			int num = this.read(sbytes, 0, 1);
			if (num == -1)
			{
				return num;
			}
			else
			{
				// Masks the signed byte to 0–255, so byte -1 comes back as 255 and cannot be
				// mistaken for end of stream.
				return checked(sbytes[0] & 255);
			}
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override int read(sbyte[] b, int off, int len)
		{
			char[] chrArray;
			int num;
			int i = 255;
			if (i >= 0)
			{
			}
			else
			{
				throw new java.lang.NegativeArraySizeException();
			}
			chrArray = new char[i];
			if (this.fileHandle == 0)
			{
				this.getFileHandle();
			}
			object syncRoot = this.@lock;
			global::com.ms.vjsharp.lang.aq.Enter(syncRoot);

			try
			{
				num = VJSHttpInputStream.nativeHttpRead(this.fileHandle, b, off, len, chrArray, chrArray.Length);
			}
			finally
			{
				Monitor.Exit(syncRoot);
			}
			// The native result maps as follows: positive is a byte count, zero is end of stream
			// reported as -1, and negative is an I/O failure.
			if (num <= 0)
			{
				if (num != 0)
				{
					throw new java.io.IOException();
				}
				else
				{
					return -1;
				}
			}
			return num;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4098), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		internal virtual int getFileHandle()
		{
			java.lang.System.gc();
			if (this.fileHandle == 0)
			{
				char[] chrArray;
				int i = 255;
				if (i >= 0)
				{
				}
				else
				{
					throw new java.lang.NegativeArraySizeException();
				}
				chrArray = new char[i];
				// The request carries no body (null, length 0). On a zero handle, the native error
				// text becomes the FileNotFoundException message.
				this.fileHandle = WinInetWrappers.sendRequest(this.urlc.connectHandle, this.urlc.getRequestMethod(), this.file, this.urlc.requestProperty, null, 0, this.urlc.getUseCaches(), this.urlc.__isHTTPS(), chrArray, chrArray.Length);
				if (this.fileHandle == 0)
				{
					throw new java.io.FileNotFoundException(global::com.ms.vjsharp.lang.StringImpl.createString(chrArray));
				}
			}
			return this.fileHandle;
		}
	}
}
