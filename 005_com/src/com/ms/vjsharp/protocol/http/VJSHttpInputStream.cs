/*
 * Adapts a .NET System.IO.Stream, the HTTP response stream in VJSHttpURLConnection.getInputStream,
 * where it is wrapped in a BufferedInputStream, to the Java InputStream contract. It rethrows
 * WebException and System.IO.IOException as java.io.IOException. It converts .NET's unsigned bytes
 * and 0-at-end convention to Java's signed bytes and -1-at-end. The stream field doubles as the
 * open flag, cleared by close.
 */
using System.ComponentModel;
using System.Net;
using System.Resources;
using com.ms.vjsharp.io;
using com.ms.vjsharp.net;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using vjlib.shared;

namespace com.ms.vjsharp.protocol.http
{
    //============================================================================================
    // VJSHttpInputStream implementation	
    //============================================================================================
	[EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(4146)]
	internal sealed class VJSHttpInputStream : java.io.InputStream
	{

        //--------------------------------------------------------------------------------------------
        //
        // Constructs an inputstream used to read from http urls.
        //
        //--------------------------------------------------------------------------------------------
        [JavaThrownExceptions("1;java/io/IOException;")]
        public VJSHttpInputStream(System.IO.Stream stream, java.net.HttpURLConnection conn)
		{
			__oFxStream = null;
            // The stream is stored as given; if it is null, read() reports the stream as closed.
            __oFxStream = stream;
            __conn = conn;
		}

        //--------------------------------------------------------------------------------------------
        //
        // Closes the InputStream.
        //
        //--------------------------------------------------------------------------------------------
        [JavaThrownExceptions("1;java/io/IOException;")]
        public override void close()
		{
            // A null stream means close already ran, so calling close again does nothing.
            if (__oFxStream != null) 
            {
                try
                {                       
                    __oFxStream.Close();
			        // Cleared only after Close returns, so if Close throws the field stays set and
			        // close can be tried again.
			        __oFxStream = null;
                }
                catch(WebException e)
				{
					throw new java.io.IOException(e.Message);
				}
				catch(System.IO.IOException e)
				{
					throw new java.io.IOException(e.Message);
				}
            }
		}
		
        [JavaThrownExceptions("1;java/io/IOException;")]
        public override int available()
		{
			// Always 0, whatever the underlying stream holds, so callers learn about data only by
			// reading.
			return 0;
		}



		//--------------------------------------------------------------------------------------------
		//
		// Reads in next byte. Returns -1 if it is the EOF
		//
		//--------------------------------------------------------------------------------------------
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int read()
		{
			if (__oFxStream == null) 
				throw new java.io.IOException("Stream closed");

			try
			{
				// ReadByte already returns 0–255 or -1 at end of stream, which is the same
				// contract as Java's read().
				return __oFxStream.ReadByte();
			}
			catch(WebException e)
			{
				throw new java.io.IOException(e.Message);
			}
			catch(System.IO.IOException e)
			{
				throw new java.io.IOException(e.Message);
			}
		}


		//--------------------------------------------------------------------------------------------
		//
		// Reads a number of bytes equal to len into b at off.
		// Returns the number of bytes read or -1 if it is the EOF
		//
		//--------------------------------------------------------------------------------------------
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int read(sbyte[] b, int off, int len)
		{
			//  Always read in blocks of LEN, writing into b in blocks of 1.
			
			int real_len = len;
			// Rejected before allocating, since the length sizes the temporary buffer.
			if (real_len < 0)
				throw new java.lang.NegativeArraySizeException();

			// Stream.Read fills an unsigned byte[], so the data lands here first and is then
			// copied into the caller's sbyte[].
			byte[] fx_b = new byte[real_len];
			int amount = 0;
		
			try
			{
				// Read may return fewer bytes than requested, so only the count it returns is
				// copied.
				amount = __oFxStream.Read(fx_b, 0, len);
			}
			catch(WebException e)
			{
				throw new java.io.IOException(e.Message);
			}
			catch(System.IO.IOException e)
			{
				throw new java.io.IOException(e.Message);
			}

			// Copies from off onward; the cast keeps the bit pattern, so a byte of 200 is stored
			// as -56.
			for (int i=0, j=off; i<amount; i++, j++)
				b[j] = (sbyte)fx_b[i];

			// .NET reports end of stream as 0 bytes read, but Java expects -1.
			return (amount==0?-1:amount);
		}

		//--------------------------------------------------------------------------------------------
		//------------------------------------- PRIVATE MEMBERS --------------------------------------
		//--------------------------------------------------------------------------------------------
		private System.IO.Stream	    __oFxStream;	//Underlying FX Stream
		private java.net.HttpURLConnection			__conn;			//Url connection
	}
}
