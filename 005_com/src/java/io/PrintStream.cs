using System;

using com.ms.vjsharp;
using com.ms.vjsharp.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace java.io
{
	
	/// <summary> Prints values and strings to an underlying OutputStream.
	/// 
	/// </summary>
	public class PrintStream:FilterOutputStream
	{
		/// <summary> Flushes the stream and checks whether an exception has been thrown</summary>
		/// <returns>  true if an exception has been thrown, false otherwise.
		/// </returns>
		public virtual bool checkError()
		{
			// Flushing first lets a failed flush also set the error flag reported here.
			flush();
			return this.__err;
		}
		
		/// <summary>  closes the stream<P>
		/// 
		/// </summary>
		public override void close()
		{
			try
			{
				// Flush runs before close, so buffered data is pushed even if close then fails;
				// either failure only sets the error flag.
				flush();
				@out.close();
			}
			catch (IOException e)
			{
                handleIOException(e);
			}
		}
		
		/// <summary>  flushes all buffered data down to the stream
		/// </summary>
		public override void flush()
		{
			try
			{
				@out.flush();
			}
			catch (IOException e)
			{
				handleIOException(e);
			}
		}
		
		/// <summary>  print - methods<P>
		/// 
		/// The hidden behaviour of these methods is to write corresponding strings
		/// to the stream.<P>
		/// 
		/// </summary>
		/// <param name="v..">the corresponding value
		/// </param>
		public virtual void  print(char c)
		{
            print(StringImpl.valueOf(c));
		}
		
		public virtual void print(double d)
		{
			print(StringImpl.valueOf(d));
		}
		
		public virtual void print(float f)
		{
			print(StringImpl.valueOf(f));
		}
		
		public virtual void  print(int i)
		{
			print(StringImpl.valueOf(i));
		}
		
		public virtual void  print(long l)
		{
			print(StringImpl.valueOf(l));
		}
		
		public virtual void  print(Object o)
		{
			print(StringImpl.valueOf(o));
		}
		
		public virtual void print(bool b)
		{
			print(StringImpl.valueOf(b));
		}
		
		public virtual void  print(char[] s)
		{
            print(StringImpl.valueOf(s));
		}
		
		/// <summary>  Writes the string to the stream. A null string is
		/// written as its placeholder text.
		/// 
		/// </summary>
        public virtual void  print(String str)
        {
            PrintStream printStream = this;
            // The cast to object forces a reference comparison with null.
            if ((System.Object)str == null)
                str = StringImpl.createString(VJSlibConsts.getString(2043));
            printStream.__write(str);
        }


	    /// <summary>  println - methods, based on print, with appended line terminator.<P>
		/// 
		/// </summary>
		/// <param name="v..">the corresponding value
		/// </param>
        public virtual void println()
        {
            PrintStream printStream = this;
            // Line ending goes through the same encoding path as text, so with autoflush every
            // println flushes.
            printStream.__write(lineterminator);
        }

	    public virtual void println(char c)
		{
			print(c);
			println();
		}
		
		public virtual void println(double d)
		{
			print(d);
			println();
		}
		
		public virtual void println(float f)
		{
			print(f);
			println();
		}
		
		public virtual void  println(int i)
		{
			print(i);
			println();
		}
		
		public virtual void  println(long l)
		{
			print(l);
			println();
		}
		
		public virtual void  println(System.Object o)
		{
			print(o);
			println();
		}
		
		public virtual void println(String s)
		{
			print(s);
			println();
		}
		
		public virtual void println(bool b)
		{
			print(b);
			println();
		}
		
		public virtual void println(char[] arry)
		{
			print(arry);
			println();
		}
		
		[JavaFlags(4)]
		public virtual void  setError()
		{
			this.__err = true;
		}
		
		/// <summary>  Write methods<P>
		/// 
		/// </summary>
		/// <param name="v..">the corresponding value
		/// </param>
		public override void write(int b)
		{
			try
			{
				@out.write(b);
				// In the single-byte path autoflush fires only on a newline byte (10).
				if (this.__autoflush && b == '\x000a')
					flush();
			}
			catch (IOException e)
			{
				handleIOException(e);
			}
		}
		
		public override void write(sbyte[] b, int off, int len)
		{
			try
			{
				@out.write(b, off, len);
				// With autoflush every array write flushes, so each print and println flushes too,
				// since they all write through here.
				if (this.__autoflush)
					flush();
			}
			catch (IOException e)
			{
				handleIOException(e);
			}
		}

        /// <summary>  Encodes the string and writes it to the stream.<P>
        /// 
        /// </summary>
        private void __write(String str)
        {
            // The text is encoded with the encoding chosen in the constructor, then turned into
            // signed Java bytes for the stream.
            char[] cs = StringImpl.toCharArray(str);
            byte[] ubs = __encoding.GetBytes(cs);
            sbyte[] bs = com.ms.vjsharp.util.Utilities.__convertUBytesToJavaBytes(ubs);
            this.write(bs, 0, bs.Length);
        }

        private System.Text.Encoding __encoding;


		/// <summary>  Handles an IOException. At least the value of
		/// __err is set to true.<P>
		/// 
		/// </summary>
		private void  handleIOException(IOException e)
		{
			// Errors are never rethrown; callers learn of them only through checkError.
			this.__err = true;
		}
		
		private System.Boolean __autoflush = false;
		private System.Boolean __err = false;
		private static readonly System.String lineterminator;
		
		/// <summary> Create a new printstream on base of a OutputStream-connection<P>
		/// 
        /// </summary>
        /// <param name="out"> Outputstream
        /// </param>
        public PrintStream(OutputStream @out)
            : this(@out, false)
        {
        }
		
		/// <summary> Create a new printstream on base of a OutputStream-connection<P>
		/// 
		/// </summary>
		/// <param name="out">Outputstream
		/// </param>
		/// <param name="autoflush">if set to true, the stream is flushed after a
		/// newline byte or a byte array is written.
		/// </param>
		public PrintStream(OutputStream @out, System.Boolean autoflush):base(@out)
		{
			this.__autoflush = autoflush;
            // The platform encoding is tried first, then a fixed fallback; if neither resolves,
            // construction fails.
            System.String enc = Utilities.getEncoding();
			this.__encoding = VJSEncoding.getEncoding(enc);
			if (this.__encoding == null)
				this.__encoding = VJSEncoding.getEncoding(VJSlibConsts.getString(346));
			if (this.__encoding == null)
                throw new java.lang.InternalError(VJSlibString.getString(10211));
		}
	}
}
