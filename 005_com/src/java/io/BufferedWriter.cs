/*
 * Accumulates chars in a fixed buffer and writes them to the wrapped Writer whenever the buffer
 * fills, on flush and on close; a block longer than the whole buffer bypasses it. Every write path
 * and flush holds the inherited lock object. Each first checks, through __isOpen, that close has
 * not set buf to null.
 */
namespace java.io{
	using AQ=com.ms.vjsharp.lang.aq;
	using VJSlibConsts=com.ms.vjsharp.VJSlibConsts;
	using VJSlibString=com.ms.vjsharp.VJSlibString;
	using StringImpl=com.ms.vjsharp.lang.StringImpl;
	using JavaFlags=com.ms.vjsharp.cor.JavaFlagsAttribute;
	using JavaThrownExceptions=com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
	using ThreadInterruptedException=java.lang.ThreadInterruptedException;
	public class BufferedWriter:Writer{
    #region Source

		private char[] buf;

		private int count;

		private Writer @out;

		private const int DEFAULT_BUFFER_SIZE=8192;

		public BufferedWriter(Writer @out):this(@out,8192)
		{
		}

		public BufferedWriter(Writer @out,int size)
		{
			count=0;
			if(size <= 0)
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10427));
			this.@out=@out;
			BufferedWriter self=this;
			int length=size;
			if(length>=0){}else throw new java.lang.NegativeArraySizeException();
			self.buf=new char[length];
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void close()
		{
			object lockObject=@lock;
			AQ.Enter(lockObject);
			try
			{
				// Closing twice does nothing; otherwise the buffered chars are flushed before the
				// wrapped writer is closed.
				if(buf==null)
					return;
				flush();
				@out.close();
				buf=null;
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void flush()
		{
			BufferedWriter self=this;
			object lockObject=@lock;
			AQ.Enter(lockObject);
			try
			{
				self.__isOpen();
				@out.write(buf,0,count);
				count=0;
				@out.flush();
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void newLine()
		{
			// Writes the string value of a system property whose key is looked up through
			// VJSlibConsts.
			string separator=java.lang.System.getProperty(VJSlibConsts.getString(284));
			write(separator,0,StringImpl.length(separator));
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void write(int b)
		{
			BufferedWriter self=this;
			object lockObject=@lock;
			AQ.Enter(lockObject);
			try
			{
				self.__isOpen();
				// The char that fills the last slot is stored first, and then the full buffer is
				// written out, so the buffer never stays full between calls.
				if(count==(buf.Length-1))
				{
					buf[count]=(char) b;
					@out.write(buf,0,buf.Length);
					count=0;
				}
				else
				{
					char[] buffer=buf;
					int index;
					index=count++;
					buffer[index]=(char) b;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void write(char[] b,int off,int len)
		{
			BufferedWriter self=this;
			object lockObject=@lock;
			AQ.Enter(lockObject);
			try
			{
				self.__isOpen();
				// A block longer than the whole buffer goes straight through, after the buffered
				// chars.
				if(len>buf.Length)
				{
					@out.write(buf,0,count);
					count=0;
					@out.write(b,off,len);
					return;
				}
				// Otherwise the part that fits is copied, and if the buffer is then full it is
				// written out and the rest starts the next buffer. With 8 slots, count 6 and len
				// 5, 2 chars fill it, all 8 go out, and the remaining 3 leave count at 3. The rest
				// always fits because len is at most buf.Length.
				int chunk=(len < (buf.Length-count) ? len : (buf.Length-count));
				java.lang.System.arraycopy(b,off,buf,count,chunk);
				count+=chunk;
				if(count==buf.Length)
				{
					@out.write(buf,0,buf.Length);
					count=0;
				}
				if(len>chunk)
				{
					java.lang.System.arraycopy(b,off+chunk,buf,0,len-chunk);
					count=len-chunk;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void write(string str,int off,int len)
		{
			// off and len index into the string's chars.
			write(StringImpl.toCharArray(str),off,len);
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		private void __isOpen()
		{
			if(buf==null)
				throw new IOException(VJSlibString.getString(10164));
		}
    #endregion
	}
}
