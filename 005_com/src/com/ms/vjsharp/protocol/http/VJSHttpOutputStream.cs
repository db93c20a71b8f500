/*
 * Adapts a .NET System.IO.Stream, the request body stream from HttpWebRequest.GetRequestStream in
 * VJSHttpURLConnection, to the Java OutputStream contract. The connection closes this stream
 * before asking for the response, so the request body is complete when the response is fetched.
 * Java's signed bytes are converted to .NET's unsigned bytes, and WebException and
 * System.IO.IOException are rethrown as java.io.IOException. After close the stream field is null,
 * and later writes throw.
 */
using System.ComponentModel;
using System.Net;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.io;
using com.ms.vjsharp.net;
using com.ms.vjsharp.cor;
using vjlib.shared;

namespace com.ms.vjsharp.protocol.http
{
    //============================================================================================
    // VJSHttpOutputStream implementation	
    //============================================================================================
	[EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(4146)]
	internal sealed class VJSHttpOutputStream : java.io.OutputStream
	{
        //--------------------------------------------------------------------------------------------
        //
        // Constructs an outputstream used to write to http urls.
        //
        //--------------------------------------------------------------------------------------------
        [JavaThrownExceptions("1;java/io/IOException;")]
        public VJSHttpOutputStream(System.IO.Stream stream, java.net.HttpURLConnection conn)
		{
			__oFxStream = null;
            // The stream is kept as given; if it is null, every write fails as if the stream were
            // closed.
            __oFxStream = stream;
            __conn = conn;
		}

        //--------------------------------------------------------------------------------------------
        //
        // Closes the OutputStream.
        //
        //--------------------------------------------------------------------------------------------
        [JavaThrownExceptions("1;java/io/IOException;")]
        public override void close()
		{
            // A null stream means close already ran, so repeated calls from the connection or the
            // caller do nothing.
            if (__oFxStream != null) 
            {
                try
                {
                    
                    __oFxStream.Close();
			        // Set to null only after Close succeeds, so a failed close leaves the stream
			        // open for another attempt.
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
		
		//--------------------------------------------------------------------------------------------
		//
		// Writes a byte to the output stream.
		//
		//--------------------------------------------------------------------------------------------
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void write(int oneByte)
		{
			// A write after close throws IOException instead of touching a disposed stream.
			if (__oFxStream == null) 
                throw new java.io.IOException(VJSlibString.getString(10297));
			
            try
			{
				// Only the low 8 bits are kept: 300 is written as 44, and -1 as 255.
				__oFxStream.WriteByte(unchecked((byte)oneByte)); 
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
		// Writes an array to the output stream.
		//
		//--------------------------------------------------------------------------------------------
		[JavaThrownExceptions("1;java/io/IOException;")]
        public override void write(sbyte[] b, int off, int count)
		{
			if (__oFxStream == null) 
                throw new java.io.IOException(VJSlibString.getString(10296));

			int real_count = count;
			// Checked before allocating, since the count sizes the conversion buffer.
			if (real_count < 0)
				throw new java.lang.NegativeArraySizeException();

			// Copies count bytes starting at off into an unsigned buffer; the unchecked cast turns
			// -56 into 200.
			byte[] fx_b = new byte[real_count];
			for (int i=0, j=off; i<count; i++, j++)
				fx_b[i] = unchecked((byte)b[j]);

			try
			{
				// Stream.Write sends the whole buffer in one call, so there is no partial-write
				// loop.
				__oFxStream.Write(fx_b, 0, count);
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
		//------------------------------------- PRIVATE MEMBERS --------------------------------------
		//--------------------------------------------------------------------------------------------
		private System.IO.Stream	    __oFxStream;	//Underlying FX Stream
		private java.net.HttpURLConnection			__conn;			//Url connection

	}
}
