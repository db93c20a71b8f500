using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace java.io
{
    /// <summary>  Prints formatted data to underlying Writer.<P>
    /// 
    /// 
    /// </summary> 
    public class PrintWriter:Writer
    {
        /// <summary>  Check if PrintWriter has encountered an error.
        ///  The stream is flushed first.<P>
        /// 
        /// </summary>
        /// <returns>  true if the PrintWriter had some trouble,
        /// false otherwise
        /// </returns>
        public virtual bool checkError()
        {
            // A failed flush sets the flag itself, so it shows up in this result.
            flush();
            return this.__err;
        }

        /// <summary> Close this PrintWriter.<P> </summary>
        public override void close()
        {
            PrintWriter printWriter = this;
            lock (this.@lock)
            {
                try
                {
                    // Unlike PrintStream, close does not flush first; the underlying writer's own
                    // close decides that.
                    this.__out.close();
                }
                catch (IOException e)
                {
                    printWriter.handleIOException(e);
                }
            }
        }
		
		/// <summary>  flushes all buffered data down to the writer.
		/// </summary>
		public override void  flush()
		{
			try
			{
				this.__out.flush();
			}
			catch (IOException e)
			{
				handleIOException(e);
			}
		}

        /// <summary>  Prints the string representation of a char </summary>
        public virtual void print(char c)
        {
            write(StringImpl.valueOf(c));
        }


        /// <summary>  Prints the string representation of a double </summary>
        public virtual void print(double d)
        {
            write(StringImpl.valueOf(d));
        }


        /// <summary>  Prints the string representation of a float </summary>
        public virtual void print(float f)
        {
            write(StringImpl.valueOf(f));
        }


        /// <summary>  Prints the string representation of an int </summary>
        public virtual void print(int i)
        {
            write(StringImpl.valueOf(i));
        }


        /// <summary>  Prints the string representation of a long </summary>
        public virtual void print(long l)
        {
            write(StringImpl.valueOf(l));
        }


        /// <summary>  Prints the string representation of an object </summary>
        public virtual void print(object o)
        {
            write(StringImpl.valueOf(o));
        }


        /// <summary>  Prints a string; null is printed as its placeholder text </summary>
        public virtual void print(string str)
        {
            // Null prints a placeholder string rather than throwing.
            if (str == null)
                str = StringImpl.createString(VJSlibConsts.getString(349));
            write(str);
        }


        /// <summary>  Prints the string representation of a boolean </summary>
        public virtual void print(bool b)
        {
            write(StringImpl.valueOf(b));
        }


        /// <summary>  Prints the characters of a char[] </summary>
        public virtual void print(char[] charArray)
        {
            write(StringImpl.valueOf(charArray));
        }



        /// <summary>  Prints a char followed by a line terminator. </summary>
        public virtual void  println(char c)
        {
            // The lock keeps the value and its line terminator together when several threads
            // print.
            lock (@lock)
            {
                print(c);
                println();
            }
        }

        /// <summary>  Prints a double followed by a line terminator.<P> </summary>
        public virtual void println(double d)
        {
            lock (@lock)
            {
                print(d);
                println();
            }
        }

        /// <summary>  Prints a float followed by a line terminator.<P> </summary>
        public virtual void println(float f)
        {
            lock (@lock)
            {
                print(f);
                println();
            }
        }

        /// <summary>  Prints an int followed by a line terminator.<P> </summary>
        public virtual void println(int i)
        {
            lock (@lock)
            {
                print(i);
                println();
            }
        }

        /// <summary>  Prints a long followed by a line terminator.<P> </summary>
        public virtual void println(long l)
        {
            lock (@lock)
            {
                print(l);
                println();
            }
        }

        /// <summary>  Prints an object followed by a line terminator. </summary>
        public virtual void println(object o)
        {
            lock (@lock)
            {
                print(o);
                println();
            }
        }

        /// <summary>  Prints a String followed by a line terminator.<P> </summary>
        public virtual void println(string s)
        {
            lock (@lock)
            {
                print(s);
                println();
            }
        }

        /// <summary>  Prints a boolean followed by a line terminator. </summary>
        public virtual void println(bool b)
        {
            lock (@lock)
            {
                print(b);
                println();
            }
        }

        /// <summary>  Prints a char[] followed by a line terminator.<P> </summary>
        public virtual void println(char[] arry)
        {
            lock (@lock)
            {
                print(arry);
                println();
            }
        }



        /// <summary> Set error flag to true, when anyone wants to set an error flag.<P>
        /// 
        /// </summary>
        [JavaFlags(4)]
        public virtual void setError()
        {
            this.__err = true;
        }



        /// <summary>  Writes a single character </summary>	
        public override void write(int b)
        {
            PrintWriter printWriter = this;
            lock (@lock)
            {
                try
                {
                    this.__out.write(b);
                }
                catch (IOException e)
                {
                    printWriter.handleIOException(e);
                }
            }
        }

        /// <summary>  Writes a char[] of characters </summary>
        public override void write(char[] b)
        {
            PrintWriter printWriter = this;
            lock (@lock)
            {
                try
                {
                    this.__out.write(b);
                }
                catch (IOException e)
                {
                    printWriter.handleIOException(e);
                }
            }
        }

        /// <summary>  Writes a part of a char[] of characters </summary>
        public override void write(char[] b, int off, int len)
        {
            PrintWriter printWriter = this;
            lock (@lock)
            {
                try
                {
                    this.__out.write(b, off, len);
                }
                catch (IOException e)
                {
                    printWriter.handleIOException(e);
                }
            }
        }

        /// <summary>  Writes a String.<P> </summary>
        public override void write(string str)
        {
            PrintWriter printWriter = this;
            lock (@lock)
            {
                try
                {
                    this.__out.write(str);
                }
                catch (IOException e)
                {
                    printWriter.handleIOException(e);
                }
            }
        }

        /// <summary>  Writes a part of a String. </summary>
        public override void write(string str, int off, int len)
        {
            PrintWriter printWriter = this;
            lock (@lock)
            {
                try
                {
                    this.__out.write(str, off, len);
                }
                catch (IOException e)
                {
                    printWriter.handleIOException(e);
                }
            }
        }



        /// <summary>
        /// Handles an IOException. The value of __err is set to true.
        /// </summary>
        private void handleIOException(IOException e)
        {
            this.__err = true;
        }

        /// <summary>
        /// Used only by println(); print and write never flush on their own.
        /// </summary>
        private System.Boolean __autoflush;
        private System.Boolean __err = false;
        private Writer __out;
        private static readonly System.String __lineterminator;

        /// <summary>  Create a new PrintWriter on the given writer.<P> </summary>
        /// <param name="out">  a Writer
        /// </param>
        public PrintWriter(Writer @out)
            : this(@out, false)
        {
        }

        /// <summary>  Create a new PrintWriter on the given writer.<P> </summary>
        /// <param name="out">  a Writer
        /// </param>
        /// <param name="autoflush">  if true, println flushes the output
        /// </param>
        public PrintWriter(Writer @out, System.Boolean autoflush)
        {
            // A null writer is rejected here rather than at the first write.
            if (@out == null)
                throw new java.lang.NullPointerException(VJSlibString.getString(10442));
            this.__out = @out;
            this.__autoflush = autoflush;
        }

        /// <summary>  Create a new PrintWriter on the given data stream.<P> </summary>
        /// <param name="out">  the data stream
        /// </param>
        public PrintWriter(OutputStream @out)
            : this(@out, false)
        {
        }


        /// <summary>  Create a new PrintWriter on the given OutputStream (data stream).<P> </summary>
        public PrintWriter(OutputStream @out, System.Boolean autoflush)
        {
            if (@out == null)
                throw new java.lang.NullPointerException(VJSlibString.getString(10442));
            // Bytes are produced through an OutputStreamWriter with its default encoding.
            this.__out = new OutputStreamWriter(@out);
            this.__autoflush = autoflush;
        }

        public virtual void println()
        {
            // With autoflush, each println ends by flushing; flushed is just the constant true it
            // is compared with.
            System.Boolean flushed = true;
            lock (@lock)
            {
                // Under the lock, so the terminator and the flush stay together and come after the
                // printed value.
                print(__lineterminator);
                if (this.__autoflush == flushed)
                    flush();
            }
        }
    }
}
