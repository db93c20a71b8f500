using System;
namespace java.io{
	using AQ=com.ms.vjsharp.lang.aq;
	using JavaFlags=com.ms.vjsharp.cor.JavaFlagsAttribute;
	using JavaThrownExceptions=com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
	/// <summary>
	/// A ByteArrayInputStream contains an internal buffer that contains
	/// bytes that may be read from the stream.
	/// </summary>
	/// <remarks>
	/// A ByteArrayInputStream contains an internal buffer that contains
	/// bytes that may be read from the stream.
	/// </remarks>
	public class ByteArrayInputStream:InputStream{
    #region Source

		[JavaFlags(4)]
		public sbyte[] buf;

		[JavaFlags(4)]
		public int count;

		[JavaFlags(4)]
		public int csf;

		[JavaFlags(4)]
		public int pos;

		/// <summary>
		/// Creates a ByteArrayInputStream so that it uses buf as its buffer array.
		/// </summary>
		/// <remarks>
		/// Creates a ByteArrayInputStream so that it uses buf as its buffer array.
		/// The buffer array is not copied. The initial value of pos
		/// is 0 and the initial value of  count is the length of
		/// buf.
		/// </remarks>
		/// <param name="b">The input buffer.</param>
		public ByteArrayInputStream(sbyte[] b):this(b,0,b.Length)
		{
		}

		/// <summary>
		/// Creates ByteArrayInputStream that uses buf as its
		/// buffer array.
		/// </summary>
		/// <remarks>
		/// Creates ByteArrayInputStream that uses buf as its
		/// buffer array. The initial value of pos is offset
		/// and the initial value of count is the minimum of
		/// offset+length and buf.length.
		/// The buffer array is not copied.
		/// </remarks>
		/// <param name="b">Input buffer.</param>
		/// <param name="off">Offset in the buffer of the first byte to read.</param>
		/// <param name="len">Length of the buffer to be read.</param>
		public ByteArrayInputStream(sbyte[] b,int off,int len)
		{
			// Uses the caller's array directly, so later changes to it are seen by the stream.
			buf=b;
			pos=off;
			// Caps the end at the array length; for example, off 4 and len 10 on 8 bytes gives
			// count 8.
			count=java.lang.Math.min(off+len,b.Length);
			csf=0;
		}

		/// <summary>
		/// Returns the number of remaining bytes that can be read (or skipped
		/// over) from this input stream.
		/// </summary>
		/// <remarks>
		/// Returns the number of remaining bytes that can be read (or skipped
		/// over) from this input stream.
		/// </remarks>
		public override int available()
		{
			int remaining=java.lang.Math.max(0,count - pos);
			return remaining;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public override void mark(int readlimit)
		{
			// readlimit is ignored, because every byte stays in the array and reset() can always
			// go back.
			csf=pos;
		}

		public override bool markSupported()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public override int read()
		{
			if(pos>=count)
				return -1;
			sbyte[] buffer=buf;
			int index;
			index=pos++;
			// Masks the value to 0..255 so that a byte of -1 cannot look like end of stream.
			int value=(buffer[index] & 0xff);
			return value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public override int read(sbyte[] b,int off,int len)
		{
			// When nothing is left, -1 is returned even for len 0.
			if(pos>=count)
				return -1;
			if(len==0)
				return 0;
			int chunk=(len < (count - pos) ? len : (count - pos));
			java.lang.System.arraycopy(buf,pos,b,off,chunk);
			pos+=chunk;
			return chunk;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public override void reset()
		{
			pos=csf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public override long skip(long n)
		{
			if((n <= 0L)||(pos>=count))
				return 0L;
			long skipped=(n < (long)(count - pos) ? n : (long)(count - pos));
			pos+=(int) skipped;
			return skipped;
		}
    #endregion
	}
}
