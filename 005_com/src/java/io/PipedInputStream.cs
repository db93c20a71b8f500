using System;
using System.Runtime.CompilerServices;

using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;

namespace java.io
{
	/// <summary>  <P>Accepts data from a connected outputstream. Together with <code>PipedOutputStream</code>
	/// this link constitutes a reliable and secure unicast channel.<P>
	/// 
	/// Warning: Connecting a PipedInputStream and PipedOutputStream should preceed
	/// to use of the PipedInputStream. The method <code>available()</code> may
	/// return 0 although the connection has not been established quite jet.
	/// <P>
	/// --Exceptions--<BR>
	/// If an unexpected loss of the output-stream occurs before or while using the
	/// read-methods, an Exception is thrown.
	/// 
	/// </summary>
	/// <seealso cref="PipedOutputStream">
	/// </seealso>
	public class PipedInputStream:InputStream
	{
		/// <summary> Creates a new, unconnected piped inputstream.</summary>
		public PipedInputStream()
		{
		}
		
		/// <summary> Creates a new inputstream and connects it to the given outputstream.
		/// @throws IOException if the connection could not be established
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public PipedInputStream(PipedOutputStream src) : this()
		{
			connect(src);
		}
		
		/// <summary> returns the number of bytes which can be read before the stream blocks.
		/// This method returns 0 before the pipe has been established.
		/// </summary>
		/// <returns>  the number of accessable bytes
		/// @throws IOException if this stream has been closed.
		/// </returns>
		[MethodImpl(MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int available()
		{
			if (__isClosed())
				throw new IOException(VJSlibString.getString(10189));
			
			// Before connect, or while the pipe is empty (in == -1), nothing can be read without
			// blocking.
			if (__src == null || this.@in == - 1)
				return 0;
			// in and out are ring indices; when in <= out the data wraps past the end. Example
			// with size 1024: in=10, out=1000 gives 10-1000 = -990, plus 1024 = 34 bytes.
			int avail = this.@in - this.@out;
			avail = avail > 0?avail:this.buffer.Length + avail;
			return avail;
		}
		
		/// <summary>  Closes the inputstream. Writing data to the connected
		/// outputstream will cause an IOException
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void  close()
		{
			// Only a flag is set; a blocked receive sees it on its next wake-up, within WAIT_TIME,
			// and a blocked read in its wait loop throws.
			this.__bClosed = true;
		}
		
		/// <summary> Connects the inputstream to the outputstream.
		/// Data of the outputstream can now be read from the inputstream.
		/// @param src a PipedOutputStream to provide the data stream.
		/// @throws IOException if already connected.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void  connect(PipedOutputStream src)
		{
			if (__isClosed())
				throw new IOException(VJSlibString.getString(10190));
			
			if (src.__isClosed())
				throw new IOException(VJSlibString.getString(10191));
			
			// One source per sink and one sink per source; both sides are checked before either
			// link is set, so a failed connect changes nothing.
			if (this.__src != null)
				throw new IOException(VJSlibString.getString(10192));
			
			if (src.__dest != null)
				throw new IOException(VJSlibString.getString(10193));
			
			this.__src = src;
			src.__dest = this;
		}
		
		/// <summary>  Reads one byte of data. This involves a synchronisation to the
		/// connected outputstream. This method blocks if no data is available.
		/// 
		/// </summary>
		/// <returns>  0...255 if successful or -1 if the end of the stream has been
		/// reached, i.e. the outputstream has been closed.<P>
		/// @throws IOException if a read error occurs.
		/// </returns>
		[MethodImpl(MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int read()
		{
			// The single-byte path reuses one shared buffer; the method is synchronized, so
			// concurrent read() calls cannot overwrite each other's byte.
			if (read(this.__readBuf, 0, 1) == - 1)
				return - 1;
			// Masking turns a negative sbyte into 0..255, keeping -1 free for end of stream.
			return this.__readBuf[0] & 0xFF;
		}
		
		/// <summary> Reads up to len bytes of data into the buffer starting at position off.     
		/// This involves a synchronisation to the connected outputstream. This method     
		/// blocks until one of the following conditions is met:
		/// <UL>                        									
		/// <LI>data is available</LI>               
		/// <LI>the connected outputstream has been closed.</LI>
		/// <LI>an IOException occurs</LI>
		/// </UL>
		/// 
		/// </summary>
		/// <param name="b">the target buffer for the read() method.
		/// </param>
		/// <param name="off">the offset at wich the first byte shall be written to
		/// the buffer.
		/// </param>
		/// <param name="len">the maximum number of bytes to read.
		/// </param>
		/// <returns>  the number of bytes actually read or -1 if the end of stream
		/// has been reached (connected outputstream has been closed).<P>
		/// @throws IOException if an exception occured while reading data. The
		/// PipedStream should e.g. be closed and reconnected after such an error.
		/// </returns>
		[MethodImpl(MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int read(sbyte[] b, int off, int len)
		{
			
			if (__isClosed())
				throw new IOException(VJSlibString.getString(10183));
			
			if (__src == null)
				throw new IOException(VJSlibString.getString(10184));
			
			// From here on the writer's liveness check counts readers, so a writer blocked on a
			// full buffer can detect that every reader thread has died.
			this.__readerAttached = true;
			
			java.lang.Thread curThread = java.lang.Thread.currentThread();
			if (!this.__readers.contains(curThread))
				this.__readers.addElement(curThread);
			
			// A zero or negative length returns 0 without blocking, but only after the closed and
			// connected checks.
			if (len <= 0)
				return 0;
			
			// Five consecutive waits of WAIT_TIME with no live writer thread, about 5 seconds,
			// count as a broken pipe; one live sighting resets the count.
			int trial = 5;
			
			// Interrupts are ignored while waiting for data.
			while (@in == - 1)
			{
				if (__isClosed())
					throw new IOException(VJSlibString.getString(10185));
				
				// if the connected outputstream has been closed
				// return "end of stream" (==-1)
				if (__src.__isClosed())
					return - 1;
				
				// wait...
				// java.lang.Object.wait(long) is not monitor safe
				try
				{
                    // This wait releases this object's monitor, so the writer can take it inside
                    // receive.
                    ObjectImpl.wait(this, WAIT_TIME);
				}
				catch (java.lang.InterruptedException)
				{
					// keep waiting
				}
				
				if (!__src.__isAlive())
				{
					if (--trial == 0)
						throw new IOException(VJSlibString.getString(10186));
				}
				else
					trial = 5;
			}
			// in == out cannot mean empty here, because empty is marked by in == -1; so a
			// difference of 0 means a full buffer and adds up to buffer.Length.
			int avail = (@in - @out);
			avail = avail > 0?avail:this.buffer.Length + avail;
			int count = java.lang.Math.min(avail, len);
			
			if (@in > @out)
			{
				java.lang.System.arraycopy(this.buffer, @out, b, off, count);
			}
			else
			{
				// Wrapped case: first copy from out to the array end, then the remainder from
				// index 0. Example: out=1000, count=34 gives rest=24, then 10 from the start.
				int rest = java.lang.Math.min(count, buffer.Length - @out);
				java.lang.System.arraycopy(this.buffer, @out, b, off, rest);
				if (rest != count)
					java.lang.System.arraycopy(this.buffer, 0, b, off + rest, count - rest);
			}
			
			// A full buffer may have a writer blocked in receive; it is woken before space is
			// freed, and it runs once this method returns the monitor.
			if (@in == @out)
			{
                ObjectImpl.notifyAll(this);
			}
			@out = (@out + count) % buffer.Length;
			// Once drained, the buffer returns to the empty marker (in=-1, out=0) so the next
			// receive starts at index 0.
			if (@in == @out)
			{
				@in = - 1;
				@out = 0;
			}
			return count;
		}
		
		/// <summary>  Receives one byte of data. This method will block if the
		/// buffer is full.
		/// </summary>
		/// <param name="b">    the byte being received
		/// </param>
		/// <exception cref="IOException">    If the pipe is broken
		/// </exception>
		[MethodImpl(MethodImplOptions.Synchronized)]
		[JavaFlags(36)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void  receive(int b)
		{
			int trial = 5;
			
			// in == out only when the buffer is full (empty is in == -1), so the writer waits for
			// a reader to drain it.
			while (@in == @out)
			{
				// Wakes readers blocked on empty before waiting, so a full buffer is always being
				// drained.
				ObjectImpl.notifyAll(this);
				if (__isClosed())
					throw new IOException(VJSlibString.getString(10187));
				// wait(long) is not monitor safe
				try
				{
                    ObjectImpl.wait(this, WAIT_TIME);
				}
				catch (java.lang.InterruptedException e)
				{
					// Unlike read, an interrupt aborts the write, leaving any remaining bytes
					// unsent.
					throw new InterruptedIOException(e.getMessage());
				}
				// A reader that never attached counts as alive, so a writer may block while
				// nothing has read yet.
				if (!__isAlive())
				{
					if (--trial == 0)
						throw new IOException(VJSlibString.getString(10188));
				}
				else
					trial = 5;
			}
			
			// The first byte into an empty pipe replaces the -1 marker with index 0.
			if (@in < 0)
				@in = 0;
			
			this.buffer[@in] = (sbyte) (b & 0xFF);
			
			// in advances modulo the size; reaching out means full, not empty.
			@in = (@in + 1) % buffer.Length;
		}
		private bool __isClosed()
		{
			return this.__bClosed;
		}
		private sbyte[] __readBuf = new sbyte[1];
		private bool __bClosed = false;
		private PipedOutputStream __src = null;
		private const int WAIT_TIME = 1000;
		[JavaFlags(28)]
		public const int PIPE_SIZE = 1024;
		/// <summary>
		/// Index of the next byte to store; -1 means the buffer is empty.
		/// </summary>
		[JavaFlags(4)]
		public int @in = - 1;
		/// <summary>
		/// Index of the next byte to read; only meaningful while in != -1.
		/// </summary>
		[JavaFlags(4)]
		public int @out = 0;
		[JavaFlags(4)]
		public sbyte[] buffer = new sbyte[PIPE_SIZE];
		/// <summary>
		/// Threads that have called read, kept to decide whether any reader is still alive.
		/// </summary>
		private java.util.Vector __readers = new java.util.Vector();
		private bool __readerAttached = false;
		
		private bool __isAlive()
		{
			if (!this.__readerAttached)
				return true;
			
			int max = this.__readers.size();
			// After removing a dead thread, i is stepped back and max shrunk so the next element,
			// which shifts into slot i, is not skipped.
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
