using System;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using System.ComponentModel;

namespace com.ms.vjsharp.io
{

	/// <summary>
	/// Provides an input stream facility to read any stream.  This
	/// is a replacement for VJ's com.ms.io.JRTInputStream
	/// because it wraps the underlying System.IO.Stream.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(0x1022)]
	class VJSInputStream 
		: java.io.InputStream
	{
		/// <summary>
		/// Closes the underlying stream.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void close()
		{
			// A .NET IOException from closing is rethrown as the Java IOException that callers of
			// close() are declared to expect.
			try
			{
				__oFxStream.Close();
			}
			catch(System.IO.IOException e)
			{
				throw new java.io.IOException(e.Message);
			}
		}
        
		/// <summary>
		/// Wrapper around the underlying stream Length property.
		/// </summary>
		/// <returns>Integer type of length</returns>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int available()
		{
			try 
			{  
				// A stream that cannot be read reports an error here rather than a count of zero.
				if (!__oFxStream.CanRead)
					throw new java.io.IOException();		
				// Only a seekable stream knows how much is left, so a non-seekable one reports 0
				// bytes available rather than blocking or guessing.
				if(__oFxStream.CanSeek)
					return (int) (__oFxStream.Length - __oFxStream.Position );
				else
					return 0;
			} 
			catch (System.ObjectDisposedException e)
			{ 
				throw new java.io.IOException(e.Message);
			} 
			catch (System.IO.IOException e) 
			{ 
				throw new java.io.IOException(e.Message); 
			} 
		}
		/// <summary>
		/// Reads the next byte of data from the input stream.
		/// </summary>
		/// <returns>
		/// The next byte of data, or -1 if the end of stream
		/// </returns>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int read()
		{
			try 
			{		
				return __oFxStream.ReadByte();
			} 
			catch (System.ObjectDisposedException e)
			{ 
				throw new java.io.IOException(e.Message);
			} 
			catch (System.IO.IOException e) 
			{ 
				throw new java.io.IOException(e.Message); 
			} 
		}

		/// <summary>
		/// Reads up to len bytes of data from the input stream into an array of bytes.
		/// </summary>
		/// <returns>
		/// The total number of bytes read into the buffer, or -1 if there is no more data because the end of stream has been reached.
		/// </returns>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int read(sbyte[] b, int off, int len)
		{
			try 
			{
                // Reads into a temporary unsigned buffer because .NET streams take byte[] while
                // Java callers pass sbyte[]; len must not be negative.
                byte[] temp = new byte[len];
				int c = __oFxStream.Read(temp,0,len);
                // .NET signals end of stream with 0, while Java signals it with -1.
                if(c<=0)
				    return -1;
                // Copies into b starting at off, so off + c must fit within b.
                for(int i=0, j=off; i<c; i++, j++)
                    b[j] = (sbyte) temp[i];

                return c == 0? -1: c;
			} 
			catch (System.ObjectDisposedException e)
			{ 
				throw new java.io.IOException(e.Message);
			} 
			catch (System.IO.IOException e) 
			{ 
				throw new java.io.IOException(e.Message); 
			} 	
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		public VJSInputStream(System.IO.Stream stream, java.net.URLConnection conn)
		{
			__oFxStream = stream;
			__conn = conn;
		}

		#region Private Members
		
		private System.IO.Stream __oFxStream = null;
		private java.net.URLConnection __conn = null;
		#endregion //Private Members
	}
}
