using System.Runtime.CompilerServices;

using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;


namespace java.io
{
	/// <summary>  Together with PipedInputStream, this class provides an unicast secure
	/// and reliable communication link
	/// 
	/// </summary>
	/// <seealso cref="PipedInputStream">
	/// </seealso>
	public class PipedOutputStream:OutputStream
	{
		/// <summary>
		/// Read by the connected PipedInputStream to report end of stream once this side is closed.
		/// </summary>
		[JavaFlags(4098)]
		internal virtual bool __isClosed()
		{
			return this.__bClosed;
		}
		/// <summary>  Create a new piped outputstream. A outputstream is needed to enable
		/// creation of the connection.
		/// </summary>
		public PipedOutputStream()
		{
			this.__writeBuf = new sbyte[1];
			this.__writers = new java.util.Vector();
			this.__writersAttached = false;
		}
		
		/// <summary> Creates a new output stream and connects it to the specified
		/// inputstream.<P>
		/// 
		/// </summary>
		/// <param name="dest">the inputstream to which the new outputstream shall be
		/// bound.
		/// 
		/// @throws IOException if the connection could not be established
		/// </param>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public PipedOutputStream(PipedInputStream dest) : this()
		{
			connect(dest);
		}
		
		/// <summary> Closes the Stream.
		/// 
		/// @throws IOException if any IOException occured.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void  close()
		{
			// Only a flag; readers blocked on an empty pipe see it on their next wake-up and
			// return -1.
			this.__bClosed = true;
		}
		
		/// <summary>  Connects the outputstream to a inputstream.<P>
		/// 
		/// </summary>
		/// <param name="dest">the inputstream to connect to.
		/// </param>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void  connect(PipedInputStream dest)
		{
			// The link is made and checked on the input side, so both directions of the connection
			// come from one method.
			dest.connect(this);
		}
		
		/// <summary>  Flushes a PipedOutputStream. This wakes up the connected
		/// InputStream so that pending data is handled.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void  flush()
		{
			if (__isClosed())
				throw new IOException(VJSlibString.getString(10194));
			if (__dest == null)
				throw new IOException(VJSlibString.getString(10195));
			
			// notifyAll needs the monitor of the object waited on; the input stream waits on
			// itself.
			lock (__dest)
			{
				ObjectImpl.notifyAll(__dest);
			}
		}
		
		/// <summary>  Writes a byte to the receiver.<P>
		/// 
		/// </summary>
		/// <param name="b">    the 'byte' to handle to a PipedInputStream
		/// </param>
        [JavaThrownExceptions("1;java/io/IOException;")]
        public override void write(int b)
		{
			if (__dest == null)
				throw new java.lang.NullPointerException(VJSlibString.getString(10445));
			// Taking the sink's lock first keeps this byte and the array write below atomic with
			// respect to other writers.
			lock (__dest)
			{
				// The shared one-byte buffer is guarded by the sink's lock held here.
				this.__writeBuf[0] = (sbyte) b;
				write(this.__writeBuf, 0, 1);
			}
		}
		
		/// <summary> Writes bytes to the receiving end of a connection.<P>
		/// 
		/// </summary>
		/// <param name="b">    the byte[] to handle to a PipedInputStream
		/// </param>
		/// <param name="off">  starting offset of data to send.
		/// </param>
		/// <param name="len">  the number bytes to write.<p>
		/// 
		/// @throws IOException if the receiver has closed the stream.<P>
		/// </param>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void write(sbyte[] b, int off, int len)
		{
			if (__dest == null)
				throw new java.lang.NullPointerException(VJSlibString.getString(10445));
			
			// write(null,x,x); --> NullPointerException
			// write(X,-x,x) or write(X,x,x+y) where y>0 --> ArrayIndexOutOfBoundsException
			// write(X,x,0) --> no error
			if (len <= 0)
				return ;
			
			// The bounds are checked only after len <= 0 returns, so write(null, x, 0) is a silent
			// no-op.
			if (off < 0 || off + len > b.Length)
				throw new java.lang.ArrayIndexOutOfBoundsException(VJSlibString.getString(10446));
			
			if (__isClosed())
				throw new IOException(VJSlibString.getString(10196));
			
			// From here on the reader's liveness check counts writers, so a reader waiting on an
			// empty pipe can detect that all writer threads have died.
			this.__writersAttached = true;
			
			java.lang.Thread curThread = java.lang.Thread.currentThread();
			if (!this.__writers.contains(curThread))
				this.__writers.addElement(curThread);
			
	        // Holding the sink's lock across the loop keeps this call's bytes contiguous; receive
	        // waits on the same monitor, so the lock is released while the buffer is full.
	        lock (__dest)
	        {
                int max = off + len;
                for (int i = off; i < max; i++)
                    __dest.receive(b[i]);
	        }
		}
		
		/// <summary>
		/// Set only by PipedInputStream.connect, so a non-null value means the pipe is linked.
		/// </summary>
		[JavaFlags(4098)]
		internal PipedInputStream __dest;
		
		[JavaFlags(4098)]
		internal virtual bool __isAlive()
		{
			if (!this.__writersAttached)
				return true;
			
			int max = this.__writers.size();
			// Same removal pattern as the reader side: i and max step back after each removal.
			for (int i = 0; i < max; max -= 1, i -= 1, i++)
			{
				java.lang.Thread th = (java.lang.Thread) this.__writers.elementAt(i);
				
				if (th.isAlive())
					return true;
				this.__writers.removeElementAt(i);
			}
			return false;
		}
		
        private bool __bClosed = false;
        private sbyte[] __writeBuf = new sbyte[1];



		private java.util.Vector __writers = new java.util.Vector();
		private bool __writersAttached = false;
}
}
