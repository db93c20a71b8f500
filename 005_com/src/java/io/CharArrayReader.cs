using System;
namespace java.io{
	using AQ=com.ms.vjsharp.lang.aq;
	using VJSlibString=com.ms.vjsharp.VJSlibString;
	using JavaFlags=com.ms.vjsharp.cor.JavaFlagsAttribute;
	using JavaThrownExceptions=com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
	/// <summary>
	/// A CharArrayReader contains an internal buffer that contains
	/// characters that may be read from the stream.
	/// </summary>
	/// <remarks>
	/// A CharArrayReader contains an internal buffer that contains
	/// characters that may be read from the stream.
	/// </remarks>
	public class CharArrayReader:Reader{
    #region Source

		[JavaFlags(4)]
		public char[] buf;

		[JavaFlags(4)]
		public int count;

		[JavaFlags(4)]
		public int markedPos;

		[JavaFlags(4)]
		public int pos;

		/// <summary>
		/// Creates a CharArrayReader so that it uses buf as its buffer array.
		/// </summary>
		/// <remarks>
		/// Creates a CharArrayReader so that it uses buf as its buffer array.
		/// 		The buffer array is not copied. The initial value of pos
		/// 		is 0 and the initial value of  count is the length of
		/// 		buf.
		/// </remarks>
		/// <param name="b">The input buffer.</param>
		public CharArrayReader(char[] b):this(b,0,b.Length)
		{
		}

		/// <summary>
		/// Creates CharArrayReader that uses buf as its
		/// buffer array.
		/// </summary>
		/// <remarks>
		/// Creates CharArrayReader that uses buf as its
		/// 		buffer array. The initial value of pos is offset
		/// 		and the initial value of count is the minimum of
		/// 		offset+length and buf.length.
		/// 		The buffer array is not copied.
		/// </remarks>
		/// <param name="b">Input buffer.</param>
		/// <param name="off">Offset in the buffer of the first char to read.</param>
		/// <param name="len">Length of the buffer to be read.</param>
		public CharArrayReader(char[] b,int off,int len)
		{
			buf=b;
			pos=off;
			// Caps the end at the array length, as in ByteArrayInputStream.
			count=java.lang.Math.min(off+len,b.Length);
			// With no mark set, reset() goes back to 0, not to the starting offset.
			markedPos=0;
		}

		public override void close()
		{
			object lockObject=@lock;
			AQ.Enter(lockObject);
			try
			{
				// After close, every other method except markSupported throws through __checkOpen.
				buf=null;
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>Marks the current reading position in the stream.</summary>
		/// <remarks>Marks the current reading position in the stream.</remarks>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void mark(int readlimit)
		{
			CharArrayReader self=this;
			object lockObject=@lock;
			AQ.Enter(lockObject);
			try
			{
				self.__checkOpen();
				markedPos=pos;
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
		}

		public override bool markSupported()
		{
			return true;
		}

		/// <summary>
		/// Read the next char in the stream.<br />
		/// Returns -1 if there aren't any more chars.
		/// </summary>
		/// <remarks>
		/// Read the next char in the stream.<br />
		/// 			Returns -1 if there aren't any more chars.
		/// </remarks>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int read()
		{
			CharArrayReader self=this;
			object lockObject=@lock;
			AQ.Enter(lockObject);
			try
			{
				self.__checkOpen();
				if(pos>=count)
					return -1;
				char[] buffer=buf;
				int index;
				index=pos++;
				int value=(buffer[index] & 0xffff);
				return value;
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Read up to len chars of data from the stream into an
		/// 		array of chars.<br />
		/// 		Returns -1 if there aren't any more chars.
		/// </summary>
		/// <remarks>
		/// Read up to len chars of data from the stream into an
		/// 		array of chars.<br />
		/// 		Returns -1 if there aren't any more chars.
		/// </remarks>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int read(char[] b,int off,int len)
		{
			CharArrayReader self=this;
			object lockObject=@lock;
			AQ.Enter(lockObject);
			try
			{
				self.__checkOpen();
				// Here len 0 or less returns 0 before the end check, unlike ByteArrayInputStream.
				if(len <= 0)
					return 0;
				if(pos>=count)
					return -1;
				int chunk=(len < (count - pos) ? len : (count - pos));
				java.lang.System.arraycopy(buf,pos,b,off,chunk);
				pos+=chunk;
				return chunk;
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		public override bool ready()
		{
			CharArrayReader self = this;
			self.__checkOpen();
			// Chars in memory are always available once open, even at the end.
			return true;
		}

		/// <summary>
		/// Reset the buffer to the marker position.
		/// 
		/// 		Marker position defaults to 0, unless a mark has been
		/// 		set, in which case the buffer is reset to the most recently
		/// 		marked position.
		/// </summary>
		/// <remarks>
		/// Reset the buffer to the marker position.
		/// Marker position defaults to 0, unless a mark has been
		/// set, in which case the buffer is reset to the most recently
		/// marked position.
		/// </remarks>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void reset()
		{
			CharArrayReader self=this;
			object lockObject=@lock;
			AQ.Enter(lockObject);
			try
			{
				self.__checkOpen();
				pos=markedPos;
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		public override long skip(long n)
		{
			CharArrayReader self=this;
			object lockObject=@lock;
			AQ.Enter(lockObject);
			try
			{
				self.__checkOpen();
				if((n <= 0L)||(pos>=count))
					return 0L;
				long skipped=((n < count - pos) ? n : count - pos);
				pos+=(int) skipped;
				return skipped;
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		private void __checkOpen()
		{
			if(buf==null)
				throw new IOException(VJSlibString.getString(10165));
		}
    #endregion
	}
}
