/*
 * Represents an open file handle as an optional .NET stream paired with a VJSFileDescriptor. sync
 * flushes that stream, and valid reports whether it can still read or write. A descriptor made by
 * the public constructor has no stream, so sync does nothing and valid is false.
 */
namespace java.io
{
	
	using System;
	
	public sealed class FileDescriptor
	{
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[com.ms.vjsharp.cor.JavaFlags(4098)]
		internal System.IO.Stream __underlyingStream;
		[com.ms.vjsharp.cor.JavaFlags(4098)]
		internal com.ms.vjsharp.VJSFileDescriptor fd;
		public static readonly FileDescriptor @in;
		public static readonly FileDescriptor @out;
		public static readonly FileDescriptor err;
		
		public FileDescriptor()
		{
			__underlyingStream = null;
			fd = new com.ms.vjsharp.VJSFileDescriptor();
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/SyncFailedException;")]
		public void  sync()
		{
			// Flush failures, including a stream that is already disposed, surface as
			// SyncFailedException carrying the original message.
			try
			{
				if (__underlyingStream != null)
					__underlyingStream.Flush();
			}
			catch (System.IO.IOException e)
			{
				// Unable to flush: catch IOException
				throw new SyncFailedException(e.Message);
			}
			catch (System.ObjectDisposedException e)
			{
				// Unable to flush: stream already disposed
				throw new SyncFailedException(e.Message);
			}
		}
		
		public bool  valid()
		{
			if (__underlyingStream == null)
				return false;
			int tempCheck;
			// A closed .NET stream reports both CanRead and CanWrite as false, so this treats a
			// closed stream as invalid.
			if (!(__underlyingStream.CanRead) && !(__underlyingStream.CanWrite))
				tempCheck = 0;
			else
				tempCheck = 1;
			return (tempCheck != 0);
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		public System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public  override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
