using System;

using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;

namespace java.io
{
	/// <summary> <P> Accepts data from a connected outputstream. Together with
	///  <code>PipedWriter</code>
	/// this link constitutes a reliable and secure unicast channel.<P>
	/// 
	/// Warning: Connecting a PipedReader and PipedWriter should preceed
	/// to use of the PipedReader. The method <code>ready()</code> may
	/// return false although the connection has not been established quite jet.
	/// 
	/// <P>
	/// --Exceptions--<BR>
	/// If an unexpected loss of the output-stream occurs before or while using the
	/// read-methods, an Exception is thrown.
	/// 
	/// </summary>
	/// <seealso cref="PipedWriter">
	/// </seealso>
	public class PipedReader:Reader
	{
		/// <summary> Creates a new, unconnected piped reader.</summary>
		public PipedReader()
		{
		}
		
		/// <summary> Creates a new reader and connects it to the given writer.
		/// @throws IOException if the connection could not be established
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public PipedReader(PipedWriter src) : this()
		{
			connect(src);
		}
		
		/// <summary> check to see if this reader is ready to be read from
		/// </summary>
		/// <returns>  true if data is available
		/// @throws IOException if this reader has been closed.
		/// </returns>
        [JavaThrownExceptions("1;java/io/IOException;")]
        public override bool ready()
        {
            PipedReader reader = this;
            lock (this.@lock)
            {
                if (reader.__isClosed())
                    throw new IOException(VJSlibString.getString(10203));

                // Same empty test as the byte pipe: no source, or in == -1, means reading would
                // block.
                if (__src == null || this.@in == -1)
                    return false;
                return true;
            }
        }
		
		/// <summary>  Closes the reader. Writing data to the connected
		/// writer will cause an IOException
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void  close()
		{
			// Only a flag; blocked waiters notice it on their next timed wake-up.
			this.__bClosed = true;
		}
		
		/// <summary> Connects the reader to the writer.
		/// Data of the writer can now be read from the reader.
		/// @param src a PipedWriter to provide the data stream.
		/// @throws IOException if already connected.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void  connect(PipedWriter src)
		{
			if (__isClosed())
				throw new IOException(VJSlibString.getString(10204));
			
			if (src.__isClosed())
				throw new IOException(VJSlibString.getString(10205));
			
			// Both ends must be free; both checks run before either link is written.
			if (this.__src != null)
				throw new IOException(VJSlibString.getString(10206));
			
			if (src.__dest != null)
				throw new IOException(VJSlibString.getString(10207));
			
			this.__src = src;
			src.__dest = this;
		}
		
		/// <summary>  Reads one char of data. This involves a synchronisation to the
		/// connected writer. This method blocks if no data is available.
		/// 
		/// </summary>
		/// <returns>  0...65535 if successful or -1 if the end of the stream has been
		/// reached, i.e. the writer has been closed.<P>
		/// @throws IOException if a read error occurs.
		/// </returns>
        [JavaThrownExceptions("1;java/io/IOException;")]
        public override int read()
        {
            // Locking makes the shared one-char buffer safe across concurrent read() calls.
            lock (this.@lock)
            {
                if (read(this.__readBuf, 0, 1) == -1)
                    return -1;
                // The char is widened to 0..65535, so only -1 means end of stream.
                return this.__readBuf[0] & 0xFFFF;
            }
        }
		
		/// <summary>  Reads up to len chars of data into the buffer starting at position off.<BR>
		/// This involves a synchronisation to the
		/// connected writer. This method blocks until one of the
		/// following conditions is met:
		/// <UL><LI>data is available.</LI>
		/// <LI>the connected writer has been closed.</LI>
		/// <LI>an IOException occurs</LI></UL>
		/// 
		/// 
		/// 
		/// </summary>
		/// <param name="b">the target buffer for the read() method.
		/// </param>
		/// <param name="off">the offset at wich the first char shall be written to the
		/// buffer.
		/// </param>
		/// <param name="len">the maximum number of chars to read.
		/// </param>
		/// <returns>  the number of chars actually read or -1 if the end of stream has
		/// been reached (connected writer has been closed).<P>
		/// @throws IOException if an exception occured while reading data. The
		/// PipedStream should e.g. be closed and reconnected after such an error.
		/// </returns>
        [JavaThrownExceptions("1;java/io/IOException;")]
        public override int read(char[] b, int off, int len)
        {
            PipedReader reader = this;
            lock (this.@lock)
            {
                if (reader.__isClosed())
                    throw new IOException(VJSlibString.getString(10197));

                if (__src == null)
                    throw new IOException(VJSlibString.getString(10198));

                // The writer's check consults this list only once some reader has read.
                java.lang.Thread curThread = java.lang.Thread.currentThread();
                if (!this.__readers.contains(curThread))
                    this.__readers.addElement(curThread);
                this.__attached = true;

                // Zero or negative len returns 0 at once, after the closed and connected checks.
                if (len <= 0)
                    return 0;

                // Five timed waits in a row with no live writer, about 5 seconds, make the pipe
                // broken; seeing a live writer restarts the count.
                int trial = 5;

                // Interrupts are ignored while waiting for data.
                while (@in == -1)
                {
                    if (reader.__isClosed())
                        throw new IOException(VJSlibString.getString(10199));

                    // if the connected outputstream has been closed
                    // return "end of stream" (==-1)
                    if (__src.__isClosed())
                        return -1;

                    // wait...
                    // java.lang.Object.wait(long) is not monitor safe
                    try
                    {
                        // Waits on the shared lock object, which receive and PipedWriter.flush
                        // also use.
                        ObjectImpl.wait(this.@lock, PipedReader.WAIT_TIME);
                    }
                    catch (java.lang.InterruptedException)
                    {
                        // keep waiting
                    }

                    if (!__src.__isAlive())
                    {
                        if (--trial == 0)
                            throw new IOException(VJSlibString.getString(10200));
                    }
                    else
                        trial = 5;
                }
                // in == out here means full, since empty is in == -1. Example, size 1024: in=5,
                // out=900 gives 5-900+1024 = 129 chars.
                int avail = (@in - @out);
                avail = avail > 0 ? avail : this.buffer.Length + avail;
                int count = java.lang.Math.min(avail, len);

                if (@in > @out)
                {
                    java.lang.System.arraycopy((System.Array)this.buffer, @out,
                        (System.Array)b, off, count);
                }
                else
                {
                    // Wrapped data is copied in two parts: to the array end, then from index 0.
                    int rest = java.lang.Math.min(count, buffer.Length - @out);
                    java.lang.System.arraycopy((System.Array)this.buffer, @out, (System.Array)b, off, rest);
                    if (rest != count)
                        java.lang.System.arraycopy((System.Array)this.buffer, 0, (System.Array)b, off + rest, count - rest);
                }

                // A full buffer may hold a blocked writer; the notify takes effect once the lock
                // is released.
                if (@in == @out)
                {
                    ObjectImpl.notifyAll(this.@lock);
                }
                @out = (@out + count) % buffer.Length;
                if (@in == @out)
                {
                    // A drained buffer is reset to the empty marker so in and out cannot be
                    // mistaken for full.
                    @in = -1;
                    @out = 0;
                }
                return count;
            }
        }
		
		/// <summary>  Receives one char of data. This method will block if the
		/// buffer is full.
		/// </summary>
		/// <param name="b">    the character being received
		/// </param>
		/// <exception cref="IOException">    If the pipe is broken
		/// </exception>
        [JavaThrownExceptions("2;java/io/IOException;java/io/InterruptedIOException;")]
        [JavaFlags(4098)]
        internal virtual void receive(int b)
        {
            PipedReader reader = this;
            lock (this.@lock)
            {
                int trial = 5;

                // Full buffer; wait for a reader to make room.
                while (@in == @out)
                {
                    // Wakes readers first, so they can drain while this thread waits.
                    ObjectImpl.notifyAll(this.@lock);
                    if (reader.__isClosed())
                        throw new IOException(VJSlibString.getString(10201));
                    // wait(long) is not monitor safe
                    try
                    {
                        ObjectImpl.wait(this.@lock, WAIT_TIME);
                    }
                    catch (java.lang.InterruptedException e)
                    {
                        // An interrupt aborts the write; chars already received stay in the
                        // buffer.
                        throw new InterruptedIOException(e.getMessage());
                    }
                    // Until some reader has read, the readers are not checked, so a full pipe
                    // keeps waiting.
                    if (reader.__attached && !reader.__isAlive())
                    {
                        if (--trial == 0)
                            throw new IOException(VJSlibString.getString(10202));
                    }
                    else
                        trial = 5;
                }

                // The first char into an empty pipe takes over the -1 marker at index 0.
                if (@in < 0)
                    @in = 0;

                this.buffer[@in] = (char) (b & 0xFFFF);

                @in = (@in + 1) % buffer.Length;
            }
        }
		private bool __isClosed()
		{
			return this.__bClosed;
		}
		private char[] __readBuf = new char[1];
		private bool __bClosed = false;
		private bool __attached = false;
		private PipedWriter __src = null;
		private const int WAIT_TIME = 1000;
		private const int PIPE_SIZE = 1024;
		private int @in = - 1;
		private int @out = 0;
		private char[] buffer = new char[PIPE_SIZE];
		private java.util.Vector __readers = new java.util.Vector();
		
		private bool __isAlive()
		{
			int max = this.__readers.size();
			// On removal, i and max both step back so the shifted next element is still checked.
			for (int i = 0; i < max; max -= 1, i -= 1, i++)
			{
				java.lang.Thread th = (java.lang.Thread) this.__readers.elementAt(i);
				
				if (th.isAlive())
					return true;
				this.__readers.removeElementAt(i);
			}
			return false;
		}
	}
}
