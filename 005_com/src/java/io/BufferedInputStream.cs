/*
 * Wraps another InputStream and serves reads from an internal byte buffer, refilling it from the
 * wrapped stream only when every buffered byte has been consumed. Reads, skips and available all
 * work from the shared cursor pair pos and count. A mark keeps the bytes from markpos onward in
 * the buffer, growing it when needed, so that reset can rewind to them. A null buf is the closed
 * state, which available, read, reset and skip check first, and the methods that change state are
 * synchronized on the instance.
 */
namespace java.io{
	using AQ=com.ms.vjsharp.lang.aq;
	using JavaFlags=com.ms.vjsharp.cor.JavaFlagsAttribute;
	using JavaThrownExceptions=com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
	using ThreadInterruptedException=java.lang.ThreadInterruptedException;
	using VJSlibConsts=com.ms.vjsharp.VJSlibConsts;
	using VJSlibString=com.ms.vjsharp.VJSlibString;
	public class BufferedInputStream:FilterInputStream{
    #region Source

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(4122)]
		internal const int DEFAULT_BUFFER_SIZE=2048;

		/// <summary>
		/// Holds the buffered bytes; close sets it to null, and that null is how __isClosed detects
		/// the closed state.
		/// </summary>
		[JavaFlags(4)]
		public sbyte[] buf;

		/// <summary>
		/// Number of valid bytes in buf; the bytes from pos up to count are still unread.
		/// </summary>
		[JavaFlags(4)]
		public int count;

		/// <summary>
		/// Largest number of bytes that may be read past markpos before the mark is dropped.
		/// </summary>
		[JavaFlags(4)]
		public int marklimit;

		/// <summary>
		/// Buffer index of the mark, or -1 when no mark is set or it has expired; __fillBuffer
		/// keeps the bytes from here onward.
		/// </summary>
		[JavaFlags(4)]
		public int markpos;

		[JavaFlags(4)]
		public int pos;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[JavaFlags(4146)]
		internal void __setIn(InputStream @in)
		{
			count=0;
			marklimit=0;
			markpos=-1;
			pos=0;
			this.@in=@in;
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		private int __fillBuffer()
		{
			int bytesRead;
			if(markpos==-1)
			{
				bytesRead=@in.read(buf,0,buf.Length);
				// pos and count change only on a positive result, so after 0 or -1 the buffer
				// still reads as empty.
				if(bytesRead>0)
				{
					pos=0;
					count=bytesRead;
				}
			}
			else
			{
				sbyte[] newBuffer=buf;
				if(marklimit>=buf.Length)
				{
					int newSize=(marklimit+1);
					if(newSize>=0){}else throw new java.lang.NegativeArraySizeException();
					newBuffer=new sbyte[newSize];
				}
				java.lang.System.arraycopy(buf,markpos,newBuffer,0,pos-markpos);
				pos-=markpos;
				markpos=0;
				count=pos;
				buf=newBuffer;
				bytesRead=@in.read(buf,pos,buf.Length-pos);
				if(bytesRead>0)
					count+=bytesRead;
			}
			return bytesRead;
		}

		private bool __isClosed()
		{
			int closed;
			if(buf!=null)
				closed=0;
			else closed=1;
			return (closed!=0);
		}

		public BufferedInputStream(InputStream @in):base(@in)
		{
			count=0;
			marklimit=0;
			markpos=-1;
			pos=0;
			BufferedInputStream self=this;
			int length=java.io.BufferedInputStream.DEFAULT_BUFFER_SIZE;
			if(length>=0){}else throw new java.lang.NegativeArraySizeException();
			self.buf=new sbyte[length];
		}

		/// <summary>
		/// A negative size throws NegativeArraySizeException and zero throws
		/// IllegalArgumentException, both before any buffer is allocated.
		/// </summary>
		public BufferedInputStream(InputStream @in,int size):base(@in)
		{
			count=0;
			marklimit=0;
			markpos=-1;
			pos=0;
			if(size<0)
				throw new java.lang.NegativeArraySizeException(VJSlibString.getString(10427));
			if(size==0)
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10428));
			BufferedInputStream self=this;
			int length=size;
			if(length>=0){}else throw new java.lang.NegativeArraySizeException();
			self.buf=new sbyte[length];
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int available()
		{
			BufferedInputStream self=this;
			if(self.__isClosed())
				throw new IOException(VJSlibString.getString(10148));
			// Buffered unread bytes plus whatever count the wrapped stream reports.
			int result=(count-pos+@in.available());
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void close()
		{
			BufferedInputStream self = this;
			// A second close returns without touching the wrapped stream.
			if(self.__isClosed())
				return;
			base.close();
			buf=null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public override void mark(int readLimit)
		{
			marklimit=readLimit;
			markpos=pos;
			// A negative limit clears the mark instead of setting it.
			if(readLimit<0)
				markpos=-1;
		}

		public override bool markSupported()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int read()
		{
			BufferedInputStream self=this;
			if(self.__isClosed())
				throw new IOException(VJSlibString.getString(10149));
			// The buffer is refilled only once it is exhausted; a -1 from the refill means end of
			// stream.
			if((pos==count)&&(self.__fillBuffer()<0))
				return -1;
			int value=0;
			if(pos<count)
			{
				sbyte[] buffer=buf;
				int index;
				index=pos++;
				value=buffer[index] & 0xff;
			}
			// The mark expires once more than marklimit bytes have been read past it. After
			// mark(10) at pos 5, reading up to pos 16 gives 16-5=11, which is more than 10, so
			// markpos becomes -1.
			if((markpos!=-1)&&((pos-markpos)>marklimit))
				markpos=-1;
			return value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int read(sbyte[] b,int off,int len)
		{
			BufferedInputStream self=this;
			if(self.__isClosed())
				throw new IOException(VJSlibString.getString(10150));
			int total=0;
			int bytesRead=0;
			// Copies buffered bytes first, and continues only while the wrapped stream reports
			// bytes available. When no mark needs the bytes kept, the rest is read straight into
			// b, bypassing the buffer. With len of 0 or less the loop never runs and 0 is
			// returned.
			while(total<len)
			{
				if((pos==count)&&((bytesRead=self.__fillBuffer())<=0))
					break;
				int buffered=(count-pos);
				int chunk=(len-total) < buffered ? (len-total) : buffered;
				java.lang.System.arraycopy(buf,pos,b,off,chunk);
				off+=chunk;
				pos+=chunk;
				total+=chunk;
				if((markpos!=-1)&&((pos-markpos)>marklimit))
					markpos=-1;
				if(total>=len)
					break;
				if(@in.available()<=0)
					break;
				if(markpos==-1)
				{
					bytesRead=@in.read(b,off,len-total);
					if(bytesRead>0)
						total+=bytesRead;
					break;
				}
			}
			// -1 is returned only when the first refill hit end of stream and nothing was copied.
			if((bytesRead==-1)&&(total == 0))
				return -1;
			return total;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void reset()
		{
			BufferedInputStream self=this;
			if(self.__isClosed())
				throw new IOException(VJSlibString.getString(10151));
			// Rewinding fails when no mark is set or the mark has expired.
			if(markpos==-1)
				throw new IOException(VJSlibString.getString(10152));
			pos=markpos;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override long skip(long n)
		{
			BufferedInputStream self = this;
			if(self.__isClosed())
				throw new IOException(VJSlibString.getString(10153));
			if(n <= 0L)
				return 0L;
			long skipped=0L;
			// Works like the array read but without copying; once no mark needs the bytes, the
			// remainder is passed to the wrapped stream's skip. chunk fits an int because it is at
			// most the buffered count.
			while(skipped<n)
			{
				if((pos==count)&&(self.__fillBuffer()<=0))
					break;
				int buffered=(count-pos);
				int chunk=(int)((n-skipped) < buffered ? (n-skipped) : buffered);
				pos+=chunk;
				skipped+=chunk;
				if((markpos!=-1)&&((pos-markpos)>marklimit))
					markpos=-1;
				if(skipped>=n)
					break;
				if(markpos==-1)
				{
					skipped+=@in.skip(n-skipped);
					break;
				}
			}
			return skipped;
		}
    #endregion
	}
}
