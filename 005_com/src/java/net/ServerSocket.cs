using System;
using com.ms.vjsharp.cor;

namespace java.net
{
	
	/// <summary> 
	/// This class implements server sockets.  A server socket waits for
	/// requests to come in over the network.  It performs some operation
	/// based on that request, and then possibly returns a result to the requester.
	/// </summary>
	public class ServerSocket
	{
        /// <summary>
        /// This class object is not used as a lock; setSocketFactory locks on the type of
        /// this class, which its Synchronized attribute also locks on.
        /// </summary>
        [JavaFlags(32778)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static java.lang.Class csh;

		// The system's socket implementation factory .
		private static SocketImplFactory _factory;
		
		// The local address.
		private InetAddress _address;
		
		// The implementation to use to implement sockets.
		private SocketImpl _impl;
		
		/// <summary> Sets the server socket implementation factory for the application.
		/// The factory can be specified only once.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public static void  setSocketFactory(SocketImplFactory factory)
		{
            // The factory can only be set once, and the check and the assignment sit under one
            // lock so two callers cannot both succeed.
            lock(typeof(ServerSocket))
            {
                java.lang.SecurityManager security = java.lang.System.getSecurityManager();
                if (security != null)
                    security.checkSetFactory();

                // A second call always fails, even when it passes the same factory or null.
                if (_factory != null)
                    throw new SocketException();

				// The unrestricted set is demanded here even though nothing
				// is really modified, because a factory could otherwise
				// supply socket implementations to semi-trusted code.
				com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();

                _factory = factory;
            }
		}
		
		/// <summary> 
		/// Create a server socket on a specified port.
		/// A valid port value is between 0 and 65535.
		/// A port number of <code>0</code> will create a socket on any free port.
		/// The maximum queue length for incoming connection indications
		/// (a request to connect) is set to <code>50</code>.
		/// 
		/// If a socket factory has been specified to the ServerSocket class,
		/// it will be used to create the ServerSocket.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public ServerSocket(int port):this(port, 50, null)
		{
		}
		
		/// <summary> 
		/// Create a server socket on a specified port with a specified backlog
		/// length.  A port number of <code>0</code> means
		/// that the port number is automatically allocated, typically from an
		/// ephemeral port range.  This port number can then be retrieved by
		/// calling <code>getLocalPort</code>.
		/// 
		/// If a socket factory has been specified to the ServerSocket class,
		/// it will be used to create the ServerSocket.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public ServerSocket(int port, int backlog):this(port, backlog, null)
		{
		}
		
		/// <summary> 
		/// Create a server with the specified port, listen backlog, and local
		/// IP address to bind to.  The <i>bindAddr</i> argument can
		/// be used on a multi-homed host for a ServerSocket that will only accept
		/// connect requests to one of its addresses.
		/// If <i>bindAddr</i> is null, it will default accepting
		/// connections on any/all local addresses.
		/// The port must be between 0 and 65535, inclusive.
		/// A port number of <code>0</code> means l
		/// that the port number is automatically allocated, typically from an
		/// ephemeral port range.  This port number can then be retrieved by
		/// calling <code>getLocalPort</code>.
		/// 
		/// 
		/// If there is a security manager, its <code>checkListen</code>
		/// method is first called with the <code>port</code>
		/// argument as its argument to ensure the operation is allowed.
		/// This could result in a SecurityException.
		/// 
		/// If a socket factory has been specified to the ServerSocket class,
		/// it will be used to create the ServerSocket.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public ServerSocket(int port, int backlog, InetAddress bindAddr)
		{

			// Backlog 0 is allowed and is passed on to listen as it stands.
			if (backlog < 0)
				throw new java.lang.IllegalArgumentException();
			if (port < 0 || port > 65535)
				throw new java.lang.IllegalArgumentException();
			
			java.lang.SecurityManager security = java.lang.System.getSecurityManager();
			// The security check runs before any socket is made, so a refusal leaves nothing to
			// clean up.
			if (security != null)
				security.checkListen(port);

			if (_factory != null)
				_impl = _factory.createSocketImpl();
			else
				_impl = new PlainSocketImpl();
			
			
			if (bindAddr == null)
			{
                sbyte[] localAddr = new sbyte[]{(sbyte) 0, (sbyte) 0, (sbyte) 0, (sbyte) 0};
				System.String resolvedHostName = null;
				try
				{
					// The host name is only for display; if looking it up fails the address is
					// kept with a null name.
					resolvedHostName = System.Net.Dns.GetHostName();
				}
				catch (System.Net.Sockets.SocketException e)
				{
					// Just ignore this, as we don't know how to expose this
				}
				
				bindAddr = new InetAddress(localAddr, resolvedHostName);
			}
			
			_impl.create(true);
			this._address = bindAddr;
			try
			{
				// Bind comes before listen. If either fails the socket is closed and the original
				// exception is rethrown, so a failed constructor leaves no open socket behind.
				_impl.bind(bindAddr, port);
				_impl.listen(backlog);
			}
			catch (java.io.IOException e)
			{
				_impl.close();
				throw ;
			}
		}
		
		/// <summary> 
		/// Accept a connection.
		/// <p>
		/// This method blocks until either:
		/// <ul><li> a connection is made, in which case a new Socket object
		/// is created and returned
		/// <li> the SO_TIMEOUT value (if set) expires, in which case an
		/// InterruptedIOException is thrown</ul>
		/// 
		/// If there is a security manager, its <code>checkAccept</code>
		/// method is called with the InetAddress of the client and its port
		/// as its argument to ensure the operation is allowed.
		/// This could result in a SecurityException.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		[JavaFlags(0x14)]
		public void implAccept(Socket s)
		{

			// The accepted connection goes into s's own impl, so whatever impl s was built with
			// receives it.
			_impl.accept(s.getImpl());
		}
		[JavaThrownExceptions("1;java/io/IOException;")]
        public virtual Socket accept()
		{
			Socket s;
			if (_factory != null)
			{
				// The factory is asked for a new impl per accepted socket, the same as a client
				// Socket would get.
				s = new Socket(_factory.createSocketImpl());
			}
			else
			{
				s = new Socket();
			}

			implAccept(s);
			
			java.lang.SecurityManager security = java.lang.System.getSecurityManager();
			if (security != null)
			{

				// checkAccept runs only after the connection is accepted. A refused connection is
				// already open when the SecurityException is thrown, and it is not closed here.
				security.checkAccept(s.getInetAddress().getHostAddress(), s.getPort());
			}
			return s;
		}
		
		/// <summary> 
		/// Close the socket.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
        public virtual void close()
		{
			_impl.close();
		}
		
		/// <summary> 
		/// Returns the local address of this server socket.
		/// </summary>
        public virtual InetAddress getInetAddress()
		{
			return _address;
		}
		
		/// <summary> 
		/// Returns the port on which this socket is listening.
		/// </summary>
        public virtual int getLocalPort()
		{
			// With port 0 this is the port the system chose, since bind records the port it was
			// actually given.
			return _impl.getLocalPort();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaThrownExceptions("1;java/net/SocketException;")]
        public virtual int getSoTimeout()
		{
			java.lang.Integer o = (java.lang.Integer) (_impl.getOption(SocketOptions.SO_TIMEOUT));
			return (o.intValue());
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/net/SocketException;")]
        public virtual void setSoTimeout(int time)
		{
			if (time < 0)
				throw new java.lang.IllegalArgumentException();
			// The timeout goes to the impl; on PlainSocketImpl it limits how long accept() waits
			// and a timeout throws InterruptedIOException.
			_impl.setOption(SocketOptions.SO_TIMEOUT, new java.lang.Integer(time));
		}
		
		/// <summary> 
		/// Returns the String representation of this socket.
		/// </summary>
        public override System.String ToString()
		{
			return new java.lang.StringBuffer().append(com.ms.vjsharp.VJSlibConsts.getString(0x99D)).append(_impl).append(com.ms.vjsharp.VJSlibConsts.getString(0x84A)).ToString();
		}
		
		/// <summary> Necessary to implement a Cloneable object.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual System.Object MemberwiseClone()
		{
            // Called for its exception effect: a class that is not Cloneable gets
            // CloneNotSupportedException before the shallow copy is made.
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
