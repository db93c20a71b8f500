/*
 * Reads characters from another Reader through an internal char buffer, refilling it only when
 * every buffered char has been consumed and topping it up while the source reports it is ready.
 * read, skip and readLine share the pos and count cursors, and a mark keeps the chars from markpos
 * onward so that reset can rewind to them. The operations that touch the buffer hold the inherited
 * lock object and release it in a finally block. A null buf is the closed state, and it makes
 * later calls throw IOException.
 */
namespace java.io{
	using AQ=com.ms.vjsharp.lang.aq;
	using VJSlibConsts=com.ms.vjsharp.VJSlibConsts;
	using VJSlibString=com.ms.vjsharp.VJSlibString;
	using StringImpl=com.ms.vjsharp.lang.StringImpl;
	using JavaFlags=com.ms.vjsharp.cor.JavaFlagsAttribute;
	using JavaThrownExceptions=com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
	using ThreadInterruptedException=java.lang.ThreadInterruptedException;
	/// <summary>
	/// A buffered character-input stream. ({@link Reader})
	/// </summary>
	/// <remarks>
	/// A buffered character-input stream. ({@link Reader})
	/// </remarks>
	public class BufferedReader:Reader{
    #region Source

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(4122)]
		internal const int DEFAULT_BUFFER_SIZE=8192;

		private Reader @in;

		private char[] buf;

		private int count;

		/// <summary>
		/// Number of chars that may be read past markpos before the mark expires.
		/// </summary>
		private int marklimit;

		/// <summary>
		/// Index of the mark in buf, or -1 when there is none.
		/// </summary>
		private int markpos;

		private int pos;

		[JavaThrownExceptions("1;java/io/IOException;")]
		private int __fillBuffer(int _size)
		{
			int charsRead;
			if(markpos==-1)
			{
				pos=0;
				count=0;
				charsRead=@in.read(buf,0,_size);
				if(charsRead>0)
					count+=charsRead;
			}
			else
			{
				char[] newBuffer=buf;
				if(marklimit>=buf.Length)
				{
					int newSize=(marklimit+1);
					if(newSize>=0){}else throw new java.lang.NegativeArraySizeException();
					newBuffer=new char[newSize];
				}
				java.lang.System.arraycopy(buf,markpos,newBuffer,0,count-markpos);
				pos-=markpos;
				markpos=0;
				count=pos;
				buf=newBuffer;
				// When the request does not fit after the kept chars, it is read into a temporary
				// array. If keeping the mark would then exceed marklimit, the mark is dropped and
				// the new chars replace the buffer from index 0; otherwise they are appended.
				if(_size>buf.Length-count)
				{
					int tempSize=_size;
					if(tempSize>=0){}else throw new java.lang.NegativeArraySizeException();
					char[] temp=new char[tempSize];
					charsRead=@in.read(temp,0,_size);
					if(charsRead>0)
						if((count+charsRead)>marklimit)
						{
							markpos=-1;
							java.lang.System.arraycopy(temp,0,buf,0,charsRead);
							count=charsRead;
							pos=0;
						}
						else
						{
							java.lang.System.arraycopy(temp,0,buf,count,charsRead);
							count+=charsRead;
						}
				}
				else
				{
					charsRead=@in.read(buf,count,_size);
					if(charsRead>0)
						count+=charsRead;
				}
			}
			if(charsRead<0)
				return charsRead;
			// Tops up the buffer one char at a time while the source reports ready and space
			// remains, so even a one-char request can fill much of the buffer.
			while(@in.ready()&&(count<buf.Length))
			{
				int next=@in.read();
				if(next<0)
					break;
				char[] buffer=buf;
				int index;
				index=count++;
				buffer[index]=(char) next;
				charsRead++;
			}
			return charsRead;
		}

		private bool __isClosed()
		{
			int closed;
			if(buf!=null)
				closed=0;
			else closed=1;
			return (closed!=0);
		}

		/// <summary>
		/// Uses an 8192-char buffer.
		/// </summary>
		public BufferedReader(Reader @in):this(@in,8192)
		{
		}

		public BufferedReader(Reader @in,int size)
		{
			count=0;
			marklimit=0;
			markpos=-1;
			pos=0;
			// A size of zero or less throws IllegalArgumentException.
			if(size<=0)
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10154));
			this.@in=@in;
			BufferedReader self=this;
			int length=size;
			if(length>=0){}else throw new java.lang.NegativeArraySizeException();
			self.buf=new char[length];
		}

		/// <exception cref="java.io.IOException">if the reader is already closed</exception>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void close()
		{
			BufferedReader self = this;
			object lockObject=@lock;
			com.ms.vjsharp.lang.aq.Enter(lockObject);
			try
			{
				if(self.__isClosed())
					return;
				// The source is closed only once; a second close returns early.
				@in.close();
				buf=null;
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <exception cref="java.io.IOException">if the reader is already closed</exception>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void mark(int readLimit)
		{
			BufferedReader self = this;
			// A negative limit is rejected before the lock is taken.
			if(readLimit < 0)
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10155));
			object lockObject=@lock;
			com.ms.vjsharp.lang.aq.Enter(lockObject);
			try
			{
				if(self.__isClosed())
					throw new IOException(VJSlibString.getString(10156));
				marklimit=readLimit;
				markpos=pos;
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

		/// <exception cref="java.io.IOException">if the reader is already closed</exception>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int read()
		{
			BufferedReader self = this;
			object lockObject=@lock;
			com.ms.vjsharp.lang.aq.Enter(lockObject);
			try
			{
				if(self.__isClosed())
					throw new IOException(VJSlibString.getString(10157));
				// Refills by one char when the buffer is exhausted; a result of 0 or less is
				// treated as end of stream and returns -1.
				if((pos==count)&&(self.__fillBuffer(1)<=0))
					return -1;
				int value=0;
				if(pos<count)
				{
					char[] buffer=buf;
					int index;
					index=pos++;
					value=buffer[index] & 65535;
				}
				// Reading more than marklimit chars past the mark drops it, so a later reset
				// throws.
				if((markpos!=-1)&&((pos-markpos)>marklimit))
					markpos=-1;
				return value;
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <exception cref="java.io.IOException">if the reader is already closed</exception>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int read(char[] b,int off,int len)
		{
			BufferedReader self = this;
			object lockObject=@lock;
			com.ms.vjsharp.lang.aq.Enter(lockObject);
			try
			{
				if(self.__isClosed())
					throw new IOException(VJSlibString.getString(10158));
				int total=0;
				int charsRead=0;
				while(total<len)
				{
					int wanted;
					if(pos==count)
					{
						// Asks the refill for no more than is still wanted and no more than the
						// buffer holds. With 3 chars wanted and an 8192-char buffer, wanted is 3.
						wanted=((len-total) < buf.Length ? (len-total) : buf.Length);
						if((charsRead=self.__fillBuffer(wanted))<=0)
							break;
					}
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
					// Stops once the source is not ready. Without a mark, the rest is read
					// straight into b, bypassing the buffer.
					if(!@in.ready())
						break;
					if(markpos==-1)
					{
						charsRead=@in.read(b,off,len-total);
						if(charsRead>0)
							total+=charsRead;
						break;
					}
				}
				// -1 is returned only when the first refill found end of stream and nothing was
				// copied.
				if((charsRead==-1)&&(total == 0))
					return -1;
				return total;
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <exception cref="java.io.IOException">if the reader is already closed</exception>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public virtual string readLine()
		{
			BufferedReader self = this;
			object lockObject=@lock;
			com.ms.vjsharp.lang.aq.Enter(lockObject);
			try
			{
				if(self.__isClosed())
					throw new IOException(VJSlibString.getString(10159));
				int ch=0;
				java.lang.StringBuffer stringBuffer=new java.lang.StringBuffer();
				// Collects chars up to CR (13), LF (10) or end of stream; the terminator is not
				// included in the result.
				while(((ch=read())!=-1) && ((ch!=13)&&(ch!=10)))
					stringBuffer.append((char) ch);
				// A line exists if any char was read or a terminator was seen. So an empty line
				// returns an empty string, and only end of stream with nothing read returns null.
				int lineFound=(stringBuffer.length()>0)||(ch==13)||(ch==10) ? 1 : 0;
				bool found=lineFound!=0;
				// After a CR, it peeks at the next char, refilling one char if needed, and
				// consumes it only if it is LF. CR then LF therefore counts as one terminator: ab,
				// CR, LF, cd yields ab and then cd.
				if(ch==13)
				{
					if(pos==count)
						self.__fillBuffer(1);
					if((pos<count)&&(buf[pos]==10))
						read();
				}
				if(found)
					return stringBuffer.ToString();
				return null;
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <exception cref="java.io.IOException">if the reader is already closed</exception>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override bool ready()
		{
			BufferedReader self = this;
			object lockObject=@lock;
			com.ms.vjsharp.lang.aq.Enter(lockObject);
			try
			{
				if(self.__isClosed())
					throw new IOException(VJSlibString.getString(10160));
				// True when chars remain buffered or the source reports ready.
				return ((count - pos) > 0 || (@in.ready()))?true : false;
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <exception cref="java.io.IOException">if the reader is already closed, or the reader has not yet been marked</exception>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void reset()
		{
			BufferedReader self = this;
			object lockObject=@lock;
			com.ms.vjsharp.lang.aq.Enter(lockObject);
			try
			{
				if(self.__isClosed())
					throw new IOException(VJSlibString.getString(10161));
				if(markpos==-1)
					throw new IOException(VJSlibString.getString(10162));
				pos=markpos;
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <exception cref="java.io.IOException">if the reader is already closed</exception>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override long skip(long n)
		{
			BufferedReader self = this;
			object lockObject=@lock;
			com.ms.vjsharp.lang.aq.Enter(lockObject);
			try
			{
				if(self.__isClosed())
					throw new IOException(VJSlibString.getString(10163));
				if(n <= 0L)
					return 0L;
				long skipped=0L;
				while(skipped<n)
				{
					int wanted;
					if(pos==count)
					{
						// The cast stays within int range because the value is at most buf.Length.
						wanted=(int)((n-skipped) < buf.Length ? (n-skipped) : buf.Length);
						if(self.__fillBuffer(wanted)<=0)
							break;
					}
					int buffered=(count-pos);
					int chunk=(int)((n-skipped) < buffered ? (n-skipped) : buffered);
					pos+=chunk;
					skipped+=chunk;
					if((markpos!=-1)&&((pos-markpos)>marklimit))
						markpos=-1;
					if(skipped>=n)
						break;
					// Without a mark, the remaining count goes to the source's skip.
					if(markpos==-1)
					{
						skipped+=@in.skip(n-skipped);
						break;
					}
				}
				return skipped;
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
		}
    #endregion
	}
}
