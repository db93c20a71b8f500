/*
 * Collects written bytes in a growable array whose first count bytes are the stream's contents.
 * Writes grow the array through __ensureSpace. toByteArray, the string conversions and writeTo
 * read only those count bytes. reset empties the stream but keeps the allocated array for reuse.
 */
using System;
namespace java.io{
	using AQ=com.ms.vjsharp.lang.aq;
	using JavaFlags=com.ms.vjsharp.cor.JavaFlagsAttribute;
	using JavaThrownExceptions=com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
	using StringImpl=com.ms.vjsharp.lang.StringImpl;
	using VJSlibString=com.ms.vjsharp.VJSlibString;
	using NegativeArraySizeException=java.lang.NegativeArraySizeException;
	using Throwable=java.lang.Throwable;
	public class ByteArrayOutputStream:OutputStream{
    #region Source

		/// <summary>
		/// Backing array; only the indices below count hold written data.
		/// </summary>
		[JavaFlags(4)]
		public sbyte[] buf;

		[JavaFlags(4)]
		public int count;

		private const int BUFFER_EXPANSION_FACTOR=2;

		private const int DEFAULT_BUFFER_SIZE=32;

		public ByteArrayOutputStream():this(32)
		{
		}

		/// <summary>
		/// A negative size throws NegativeArraySizeException; zero is allowed, and the buffer grows
		/// on the first write.
		/// </summary>
		public ByteArrayOutputStream(int size)
		{
			count=0;
			if(size < 0)
				throw new java.lang.NegativeArraySizeException(VJSlibString.getString(10427));
			ByteArrayOutputStream self=this;
			int length=size;
			if(length>=0){}else throw new java.lang.NegativeArraySizeException();
			self.buf=new sbyte[length];
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual void reset()
		{
			// The array is kept, so later writes overwrite its old bytes.
			count=0;
		}

		public virtual int size()
		{
			return count;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual sbyte[] toByteArray()
		{
			// Returns a new array holding a copy of exactly count bytes, so changes to it do not
			// reach the stream.
			int length=count;
			if(length>=0){}else throw new java.lang.NegativeArraySizeException();
			sbyte[] result=new sbyte[length];
			java.lang.System.arraycopy(buf,0,result,0,count);
			return result;
		}

		public override string ToString()
		{
			return StringImpl.createString(buf,0,count);
		}

		[JavaThrownExceptions("1;java/io/UnsupportedEncodingException;")]
		public virtual string toString(string enc)
		{
			return StringImpl.createString(buf,0,count,enc);
		}

		public virtual string toString(int hibyte)
		{
			return StringImpl.createString(buf,hibyte,0,count);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public override void write(int b)
		{
			ByteArrayOutputStream self=this;
			self.__ensureSpace(1);
			buf[count]=(sbyte) b;
			count++;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public override void write(sbyte[] b,int off,int len)
		{
			ByteArrayOutputStream self=this;
			// Grows the array first so that the copy after it has room.
			self.__ensureSpace(len);
			java.lang.System.arraycopy(b,off,buf,count,len);
			count+=len;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void writeTo(OutputStream @out)
		{
			@out.write(buf,0,count);
		}

		/// <summary>
		/// Growth doubles the array or, if doubling is still too small, sizes it exactly to what is
		/// needed. With 32 slots, count 30 and len 40, doubling gives 64 but 70 are needed, so the
		/// new array has 70. A zero-length array doubles to 0, so the max rule is what lets it
		/// grow. Nothing happens for len of 0 or less.
		/// </summary>
		private void __ensureSpace(int len)
		{
			if(len <= 0)
				return;
			if((len+count)>buf.Length)
			{
				int newSize=buf.Length * 2;
				newSize=java.lang.Math.max(newSize,len+count);
				int length=newSize;
				if(length>=0){}else throw new java.lang.NegativeArraySizeException();
				sbyte[] newBuffer=new sbyte[length];
				java.lang.System.arraycopy(buf,0,newBuffer,0,count);
				buf=newBuffer;
			}
		}
    #endregion
	}
}
