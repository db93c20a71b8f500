/*
 * Collects written bytes in a fixed buffer and passes them to the wrapped OutputStream in blocks.
 * A write that does not fit the free space flushes the buffer first and then goes straight to the
 * wrapped stream. flush and close push out the buffered bytes, and close then closes the wrapped
 * stream.
 */
namespace java.io{
	using AQ=com.ms.vjsharp.lang.aq;
	using JavaFlags=com.ms.vjsharp.cor.JavaFlagsAttribute;
	using JavaThrownExceptions=com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
	using ThreadInterruptedException=java.lang.ThreadInterruptedException;
	using VJSlibConsts=com.ms.vjsharp.VJSlibConsts;
	using VJSlibString=com.ms.vjsharp.VJSlibString;
	public class BufferedOutputStream:FilterOutputStream{
    #region Source

		[JavaFlags(4)]
		public sbyte[] buf;

		[JavaFlags(4)]
		public int count;

		private const int DEFAULT_BUFFER_SIZE=512;

		public BufferedOutputStream(OutputStream @out):base(@out)
		{
			count=0;
			BufferedOutputStream self=this;
			int length=DEFAULT_BUFFER_SIZE;
			if(length>=0){}else throw new java.lang.NegativeArraySizeException();
			self.buf=new sbyte[length];
		}

		public BufferedOutputStream(OutputStream @out,int size):base(@out)
		{
			count=0;
			if(size <= 0)
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10427));
			BufferedOutputStream self=this;
			int length=size;
			if(length>=0){}else throw new java.lang.NegativeArraySizeException();
			self.buf=new sbyte[length];
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void write(int b)
		{
			// When the buffer is full, its contents go out first and b is written directly to the
			// wrapped stream, not buffered.
			if(count==buf.Length)
			{
				@out.write(buf,0,count);
				count=0;
				@out.write(b);
			}
			else
			{
				sbyte[] buffer=buf;
				int index;
				index=count++;
				buffer[index]=(sbyte) b;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void write(sbyte[] b,int off,int len)
		{
			// A block that fills or exceeds the free space is written straight through after the
			// buffered bytes. With a 512-byte buffer, count 500 and len 12, the 500 buffered bytes
			// go out, then the 12.
			if(len>=buf.Length-count)
			{
				@out.write(buf,0,count);
				count=0;
				@out.write(b,off,len);
			}
			else
			{
				java.lang.System.arraycopy(b,off,buf,count,len);
				count+=len;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void flush()
		{
			@out.write(buf,0,count);
			count=0;
			@out.flush();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void close()
		{
			flush();
			@out.close();
		}
    #endregion
	}
}
