using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace java.io
{
	/// <summary>  Together with PipedReader, this class provides a unicast secure
	/// and reliable communication link. The communication is based on
	/// characters, so any encoding done to the content must be done by
	/// the user (the content is of type  <code>char</code>)
	/// 
	/// </summary>
	/// <seealso cref="PipedReader">
	/// </seealso>
	public class PipedWriter:Writer
	{
		[JavaFlags(4098)]
		internal virtual bool __isClosed()
		{
			return this.__bClosed;
		}
		/// <summary>  Create a new piped writer. A writer is needed to enable
		/// creation of the connection.
		/// </summary>
		public PipedWriter()
		{
			this.__writeBuf = new char[1];
			this.__writers = new java.util.Vector();
		}
		
		[JavaThrownExceptions("1;java/io/IOException;")]
		public PipedWriter(PipedReader dest) : this()
		{
			connect(dest);
		}
		
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void  close()
		{
			this.__bClosed = true;
		}
		
		/// <summary> Connects this writer to a PipedReader</summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void  connect(PipedReader dest)
		{
			if (dest == null)
				throw new java.lang.NullPointerException(VJSlibString.getString(10447));
			dest.connect(this);
		}
		
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void  flush()
		{
			if (__isClosed())
				throw new IOException(VJSlibString.getString(10208));
			if (__dest == null)
				throw new IOException(VJSlibString.getString(10209));
			
			// The reader waits on its lock object, so the notify must use that same object and
			// hold its monitor.
			lock (__dest.@lock)
			{
				ObjectImpl.notifyAll(__dest.@lock);
			}
		}
		
		/// <summary> Writes a character to the receiver</summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void  write(int b)
		{
			if (__dest == null)
				throw new java.lang.NullPointerException(VJSlibString.getString(10445));
			// Holding the reader's lock keeps the shared one-char buffer and this write atomic.
			lock (__dest.@lock)
			{
				this.__writeBuf[0] = (char) (b & 0xFFFF);
				write(this.__writeBuf, 0, 1);
			}
		}
		
		/// <summary> Writes chars to the receiving end of a connection.<P>
		/// 
		/// </summary>
		/// <param name="b">    the char[] to handle to a PipedReader
		/// </param>
		/// <param name="off">  starting offset of data to send.
		/// </param>
		/// <param name="len">  the number of chars to write.<p>
		/// 
		/// @throws IOException if this writer has been closed.<P>
		/// </param>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void  write(char[] b, int off, int len)
		{
			// Unlike PipedOutputStream, the closed check comes before the null and bounds checks,
			// so a closed writer fails even for len <= 0.
			if (__isClosed())
				throw new IOException(VJSlibString.getString(10210));
			if (__dest == null)
				throw new java.lang.NullPointerException(VJSlibString.getString(10445));
			
			// write(null,x,x); --> NullPointerException
			// write(X,-x,x) or write(X,x,x+y) where y>0 --> ArrayIndexOutOfBoundsException
			// write(X,x,0) --> no error
			if (len <= 0)
				return ;
			
			// Bounds are checked only for positive len; write(null, x, 0) does nothing.
			if (off < 0 || off + len > b.Length)
				throw new java.lang.ArrayIndexOutOfBoundsException(VJSlibString.getString(10446));
			
			java.lang.Thread curThread = java.lang.Thread.currentThread();
			if (!this.__writers.contains(curThread))
				this.__writers.addElement(curThread);
			
            // The lock is held for the whole array so this call's chars stay contiguous; receive's
            // wait releases it while the buffer is full.
            lock (__dest.@lock)
            {
                int max = off + len;
                for (int i = off; i < max; i++)
                    __dest.receive(b[i]);
            }
		}
		
		/// <summary>
		/// Set only by PipedReader.connect; non-null means linked.
		/// </summary>
		[JavaFlags(4098)]
		internal PipedReader __dest;
		
		[JavaFlags(4098)]
		internal virtual bool __isAlive()
		{
			int max = this.__writers.size();
			// max is read again after each removal and i steps back, so the element shifted into
			// slot i is checked next.
			for (int i = 0; i < max; i -= 1, i++)
			{
				java.lang.Thread th = (java.lang.Thread) this.__writers.elementAt(i);
				
				if (th.isAlive())
					return true;
				this.__writers.removeElementAt(i);
				
				max = this.__writers.size();
			}
			return false;
		}
		
		private bool __bClosed = false;
		private char[] __writeBuf = new char[1];
		private java.util.Vector __writers = new java.util.Vector();
	}
}
