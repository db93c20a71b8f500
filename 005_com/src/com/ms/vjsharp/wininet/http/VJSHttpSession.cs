/*
 * Manages WinInet server connections through a single cached session keyed by host and port, with
 * a count of its current users. A process-wide open handle is created with the first session, and
 * that native call also records whether a proxy is in use. getSession reuses the cached session
 * when host and port match, replaces it when they differ and nobody holds it, and otherwise builds
 * an uncached session. close either decrements the count or disconnects, depending on whether the
 * caller's host and port match the cached entry. Every change to the cache fields happens under
 * one static lock.
 */
namespace com.ms.vjsharp.wininet.http
{
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Threading;

	[global::com.ms.vjsharp.cor.JavaFlags(4130)]
	internal class VJSHttpSession
	{
		/// <summary>
		/// The only cached session; a host and port match in getSession hands out this same object.
		/// </summary>
		private static global::com.ms.vjsharp.wininet.http.VJSHttpSession cachedSession;

		private static object lockCache = new object();

		/// <summary>
		/// Number of holders of cachedSession. It rises on each reuse and falls on each matching
		/// close, and a differing host or port replaces the cached session only while it is zero.
		/// </summary>
		private static int numCacheUsers;

		[global::com.ms.vjsharp.cor.JavaFlags(4106)]
		internal static int[] internetOpenHandle = new int[1];

		[global::com.ms.vjsharp.cor.JavaFlags(4106)]
		internal static bool usingProxy;

		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal int internetConnectHandle;

		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal string host;

		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal int port;

		/// <summary>
		/// Native error buffer shared by the open and connect calls.
		/// </summary>
		private static char[] err;

		[DllImport("vjsnativ", EntryPoint="nativeInternetOpen", CharSet=CharSet.Unicode), SuppressUnmanagedCodeSecurity, global::com.ms.vjsharp.cor.JavaFlags(266)]
		private static extern bool nativeInternetOpen(int[] internetOpenHandle, [In, Out] char[] err, int lenErr);

		[DllImport("vjsnativ", EntryPoint="connectToServer", CharSet=CharSet.Unicode), SuppressUnmanagedCodeSecurity, global::com.ms.vjsharp.cor.JavaFlags(266)]
		private static extern int connectToServer(string host, int port, int internetOpenHandle, [In, Out] char[] err, int lenErr);

		[DllImport("vjsnativ", EntryPoint="disconnectFromServer", CharSet=CharSet.Unicode), SuppressUnmanagedCodeSecurity, global::com.ms.vjsharp.cor.JavaFlags(266)]
		private static extern void disconnectFromServer(int internetConnectHandle);

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		private VJSHttpSession(string host, int port) : base()
		{
			if (host == null)
			{
				throw new java.lang.NullPointerException(VJSlibString.getString(10531));
			}
			// The open call runs only while the slot is zero, so it is skipped after one success,
			// and a failed open is retried by the next constructor.
			if (global::com.ms.vjsharp.wininet.http.VJSHttpSession.internetOpenHandle[0] == 0)
			{
				global::com.ms.vjsharp.wininet.http.VJSHttpSession.usingProxy = global::com.ms.vjsharp.wininet.http.VJSHttpSession.nativeInternetOpen(global::com.ms.vjsharp.wininet.http.VJSHttpSession.internetOpenHandle, global::com.ms.vjsharp.wininet.http.VJSHttpSession.err, global::com.ms.vjsharp.wininet.http.VJSHttpSession.err.Length);
				if (global::com.ms.vjsharp.wininet.http.VJSHttpSession.internetOpenHandle[0] == 0)
				{
					// The error text is copied into the exception before the buffer is swapped for
					// a fresh 255-character one.
					java.io.IOException exception = new java.io.IOException(global::com.ms.vjsharp.lang.StringImpl.createString(global::com.ms.vjsharp.wininet.http.VJSHttpSession.err));
					int size = 255;
					if (size >= 0)
					{
					}
					else
					{
						throw new java.lang.NegativeArraySizeException();
					}
					char[] chrArray = new char[size];
					global::com.ms.vjsharp.wininet.http.VJSHttpSession.err = chrArray;
					throw exception;
				}
			}
			this.host = host;
			this.port = port;
			// A zero connect handle is reported as an IOException with no message.
			this.internetConnectHandle = global::com.ms.vjsharp.wininet.http.VJSHttpSession.connectToServer(host, port, global::com.ms.vjsharp.wininet.http.VJSHttpSession.internetOpenHandle[0], global::com.ms.vjsharp.wininet.http.VJSHttpSession.err, global::com.ms.vjsharp.wininet.http.VJSHttpSession.err.Length);
			if (this.internetConnectHandle == 0)
			{
				throw new java.io.IOException();
			}
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4106), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		internal static global::com.ms.vjsharp.wininet.http.VJSHttpSession getSession(string host, int port)
		{
			object syncRoot = global::com.ms.vjsharp.wininet.http.VJSHttpSession.lockCache;
			global::com.ms.vjsharp.lang.aq.Enter(syncRoot);

			try
			{
				if (global::com.ms.vjsharp.wininet.http.VJSHttpSession.cachedSession != null)
				{
					// Example: with ("h", 80) cached and one user, a request for ("h", 80) returns
					// the same session and the count becomes 2. A request for ("g", 80) falls
					// through to an uncached session until both holders have closed.
					if ((global::com.ms.vjsharp.lang.StringImpl.equals(global::com.ms.vjsharp.wininet.http.VJSHttpSession.cachedSession.host, host) ? true : false) && global::com.ms.vjsharp.wininet.http.VJSHttpSession.cachedSession.port == port)
					{
						global::com.ms.vjsharp.wininet.http.VJSHttpSession.numCacheUsers++;
						return global::com.ms.vjsharp.wininet.http.VJSHttpSession.cachedSession;
					}
					else
					{
						if (global::com.ms.vjsharp.wininet.http.VJSHttpSession.numCacheUsers == 0)
						{
							global::com.ms.vjsharp.wininet.http.VJSHttpSession.cachedSession.closeHandle();
							global::com.ms.vjsharp.wininet.http.VJSHttpSession.cachedSession = new global::com.ms.vjsharp.wininet.http.VJSHttpSession(host, port);
							global::com.ms.vjsharp.wininet.http.VJSHttpSession.numCacheUsers = 1;
							return global::com.ms.vjsharp.wininet.http.VJSHttpSession.cachedSession;
						}
					}
				}
				else
				{
					global::com.ms.vjsharp.wininet.http.VJSHttpSession.cachedSession = new global::com.ms.vjsharp.wininet.http.VJSHttpSession(host, port);
					global::com.ms.vjsharp.wininet.http.VJSHttpSession.numCacheUsers = 1;
					return global::com.ms.vjsharp.wininet.http.VJSHttpSession.cachedSession;
				}
			}
			finally
			{
				Monitor.Exit(syncRoot);
			}
			// Reached only when a different host or port is cached and still in use. This session
			// is built after the lock is released and is never stored in the cache.
			return new global::com.ms.vjsharp.wininet.http.VJSHttpSession(host, port);
		}

		private void closeHandle()
		{
			// Releases only the server connection; the process-wide open handle stays open.
			global::com.ms.vjsharp.wininet.http.VJSHttpSession.disconnectFromServer(this.internetConnectHandle);
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal virtual void close()
		{
			object syncRoot = global::com.ms.vjsharp.wininet.http.VJSHttpSession.lockCache;
			global::com.ms.vjsharp.lang.aq.Enter(syncRoot);

			try
			{
				// A session whose host and port equal the cached entry gives up only its use
				// count, and its handle stays open for later reuse.
				if ((global::com.ms.vjsharp.lang.StringImpl.equals(global::com.ms.vjsharp.wininet.http.VJSHttpSession.cachedSession.host, this.host) ? true : false) && global::com.ms.vjsharp.wininet.http.VJSHttpSession.cachedSession.port == this.port)
				{
					global::com.ms.vjsharp.wininet.http.VJSHttpSession.numCacheUsers--;
					return;
				}
			}
			finally
			{
				Monitor.Exit(syncRoot);
			}
			this.closeHandle();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
