/*
 * Collects an HTTP request body entirely in memory and sends it in one native request when the
 * stream is closed. After close, the resulting request handle is handed to a new input stream so
 * the response of that same request can be read. Writes after close are rejected.
 */
namespace com.ms.vjsharp.wininet.http
{
	[global::com.ms.vjsharp.cor.JavaFlags(4130)]
	internal class VJSHttpOutputStream : java.io.OutputStream
	{
		/// <summary>
		/// Current capacity of buffer. It starts at 1024 bytes and changes only when a write would
		/// not fit.
		/// </summary>
		private int WriteBufferSize = 1024;

		private global::com.ms.vjsharp.wininet.http.VJSHttpURLConnection urlc;

		private int fileHandle;

		private string file;

		private bool closed = false;

		private int totalWrite = 0;

		private sbyte[] buffer;

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public VJSHttpOutputStream(global::com.ms.vjsharp.wininet.http.VJSHttpURLConnection urlc, string file) : base()
		{
			int i = 1024;
			if (i >= 0)
			{
			}
			else
			{
				throw new java.lang.NegativeArraySizeException();
			}
			this.buffer = new sbyte[i];
			this.urlc = urlc;
			this.file = file;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override void close()
		{
			char[] chrArray;
			java.lang.System.gc();
			// The closed flag is set before sending, so a send that throws is not retried by a
			// later close.
			if (!this.closed)
			{
				this.closed = true;
				int i = 255;
				if (i >= 0)
				{
				}
				else
				{
					throw new java.lang.NegativeArraySizeException();
				}
				chrArray = new char[i];
				string requestMethod = this.urlc.getRequestMethod();
				// One request method name from the constant table is swapped for another before
				// sending; the connection's own method setting is left unchanged.
				if (global::com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(requestMethod, VJSlibConsts.getString(439)))
				{
					requestMethod = VJSlibConsts.getString(440);
				}
				this.fileHandle = WinInetWrappers.sendRequest(this.urlc.connectHandle, requestMethod, this.file, this.urlc.requestProperty, this.buffer, this.totalWrite, this.urlc.getUseCaches(), this.urlc.__isHTTPS(), chrArray, chrArray.Length);
				if (this.fileHandle == 0)
				{
					throw new java.io.IOException(global::com.ms.vjsharp.lang.StringImpl.createString(chrArray));
				}
			}
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4098), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		internal virtual java.io.InputStream getInputStream()
		{
			// Meaningful only after close has stored a handle; closing the returned stream
			// releases that handle.
			return new VJSHttpInputStream(this.urlc, this.fileHandle);
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override void write(int oneByte)
		{
			if (this.closed)
			{
				throw new java.io.IOException(VJSlibString.getString(10297));
			}
			if (this.totalWrite >= this.WriteBufferSize)
			{
				sbyte[] numArray = this.buffer;
				// Capacity doubles when the buffer is exactly full, for example from 1024 to 2048
				// on the 1025th byte.
				this.WriteBufferSize = this.WriteBufferSize * 2;
				int writeBufferSize = this.WriteBufferSize;
				if (writeBufferSize >= 0)
				{
				}
				else
				{
					throw new java.lang.NegativeArraySizeException();
				}
				this.buffer = new sbyte[writeBufferSize];
				java.lang.System.arraycopy(numArray, 0, this.buffer, 0, this.totalWrite);
			}
			this.buffer[this.totalWrite] = (sbyte)(oneByte & 255);
			this.totalWrite++;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override void write(sbyte[] b, int off, int count)
		{
			if (this.closed)
			{
				throw new java.io.IOException(VJSlibString.getString(10296));
			}
			if (count + this.totalWrite >= this.WriteBufferSize)
			{
				sbyte[] numArray = this.buffer;
				// Capacity grows to exactly the needed size. With 1000 bytes held and 100 more
				// written, 1100 is not below 1024, so the new buffer holds 1100, and the next
				// single-byte write doubles it to 2200.
				this.WriteBufferSize = count + this.totalWrite;
				int writeBufferSize1 = this.WriteBufferSize;
				if (writeBufferSize1 >= 0)
				{
				}
				else
				{
					throw new java.lang.NegativeArraySizeException();
				}
				this.buffer = new sbyte[writeBufferSize1];
				java.lang.System.arraycopy(numArray, 0, this.buffer, 0, this.totalWrite);
			}
			for (int i = 0; i < count; i++)
			{
				this.buffer[this.totalWrite] = b[off + i];
				this.totalWrite++;
			}
		}
	}
}
