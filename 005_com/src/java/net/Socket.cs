using System;
using System.ComponentModel;
using com.ms.vjsharp.cor;

namespace java.net
{
	
	/// <summary> This class implements client sockets (also called just "sockets").
	/// A socket is an endpoint for communication between two machines.
	/// <p>
	/// The actual work of the socket is performed by an instance of the
	/// SocketImpl class. 
	/// </summary>
	public class Socket
	{
		// The system's socket implementation factory .
        [JavaFlags(32778)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static java.lang.Class csi;

        /// <summary>
        /// Set once by setSocketImplFactory and used by every Socket made after that.
        /// </summary>
        private static SocketImplFactory _factory;
		
		// The implementation of this Socket.
		private SocketImpl _impl;
		
		// The local address the socket is bound to.
		private InetAddress _localAddress;
        
		/// <summary> Sets the client socket implementation factory for the application.
		/// The factory can be specified only once.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public static void setSocketImplFactory(SocketImplFactory factory)
		{
            // The type of this class is the lock for the check-then-set, so the one-time rule
            // holds when two threads call this at once.
            lock(typeof(Socket))
            {
                java.lang.SecurityManager security = java.lang.System.getSecurityManager();
                if (security != null)
                    security.checkSetFactory();

                if (_factory != null)
                    throw new SocketException();

				// The unrestricted set is demanded here even though nothing
				// is really modified, because a factory could otherwise
				// supply socket implementations to semi-trusted code.
				com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();

                _factory = factory;
            }
		}
		
		/// <summary> An internally accessed method to return the internal SocketImpl
		/// object. Used by the more recent ServerSocket/Socket methods, but
		/// not used by the majority of the classes due to backwards
		/// compatibility reasons.
		/// </summary>
        [JavaFlags(0x1002), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual SocketImpl getImpl()
		{
			return _impl;
		}
		
		[JavaFlags(0x4)]
        public Socket()
		{
			_localAddress = null;
			// This constructor makes no .NET socket and does not connect; ServerSocket.accept uses
			// it as an empty target for implAccept.
			if (_factory != null)
				_impl = _factory.createSocketImpl();
			else
				_impl = new PlainSocketImpl();

		}
		
		/// <summary> A constructor for subclasses to call to pass in their SocketImpl.
		/// </summary>
		[JavaThrownExceptions("1;java/net/SocketException;")]
		[JavaFlags(0x4)]
		public Socket(SocketImpl impl)
		{
			_localAddress = null;
			// The given impl is used as it stands, with no null check; a null impl fails on first
			// use.
			this._impl = impl;
        }
		
		/// <summary> 
		/// Create a stream socket and connect it to the specified port on
		/// the specified host.
		/// </summary>
		[JavaThrownExceptions("2;java/net/UnknownHostException;java/io/IOException;")]
		public Socket(System.String host, int port):this(InetAddress.getByName(host), port, null, 0)
		{
		}
		
		/// <summary> Creates a stream socket connected to the named host, bound to
		/// the given local address and port.
		/// </summary>
		[JavaThrownExceptions("2;java/net/UnknownHostException;java/io/IOException;")]
		public Socket(System.String host, int port, InetAddress localAddr, int localPort):this(InetAddress.getByName(host), port, localAddr, localPort)
		{
		}
		
		/// <summary> Creates a socket, specifies whether the connection should be
		/// stream or datagram.
		/// </summary>
		[JavaThrownExceptions("2;java/net/UnknownHostException;java/io/IOException;")]
		public Socket(System.String host, int port, bool stream):this(InetAddress.getByName(host), port, stream)
		{
		}
		
		/// <summary> 
		/// Creates a stream socket and connects it to the specified port number
		/// on the named host.
		/// <p>
		/// If the application has specified a server socket factory, that
		/// factory's <code>createSocketImpl</code> method is called to create
		/// the actual socket implementation. Otherwise a "plain" socket is created.
		/// <p>
		/// If there is a security manager, its <code>checkConnect</code> method
		/// is called with the host name as its argument to check the security
		/// permissions for the connection. This could result in a SecurityException.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public Socket(InetAddress host, int port):this(host, port, null, 0)
		{
		}
		
		/// <summary> Constructs a socket and connects it to the server specified in the
		/// server IP address. Additionally, specifies the local port number and
		/// local address to allow binding to.
		/// 
		/// The socket is bound to the port and given local address before connection
		/// is begun.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public Socket(InetAddress host, int port, InetAddress localAddr, int localPort)
		{

			_localAddress = null;
			__internalConstructor(host, port, localAddr, localPort, true);
		}
		
		/// <summary> 
		/// Constructs a socket and connects it to the server specified in the
		/// server IP address. Additionally, specifies the local port number and
		/// local address to allow binding to.
		/// 
		/// The socket is bound to the port and given local address before connection
		/// is begun.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		private void  __internalConstructor(InetAddress host, int port, InetAddress localAddr, int localPort, bool stream)
		{
			if (host == null)
				throw new java.lang.NullPointerException(com.ms.vjsharp.VJSlibString.getString(10531));

			// Remote port 0 passes this check and is handed to connect.
			if (port < 0 || port > 65535)
				throw new java.lang.IllegalArgumentException();

			if (localPort < 0 || localPort > 65535)
				throw new java.lang.IllegalArgumentException();
			
			java.lang.SecurityManager security = java.lang.System.getSecurityManager();
			
			// checkConnect runs before any socket is created, so a refusal opens nothing.
			if (security != null)
				security.checkConnect(host.getHostName(), port);
			
			if (_factory != null)
				_impl = _factory.createSocketImpl();
			else
				_impl = new PlainSocketImpl();

            //Tweak to check for 0.0.0.0 client side binding
            bool shouldBind = !((localAddr == null) && (localPort == 0));
			
			if (localAddr == null)
			{
                sbyte[] localAddrSbyte = new sbyte[] { (sbyte)0, (sbyte)0, (sbyte)0, (sbyte)0 };
				System.String resolvedHostName = null;
				try
				{
					resolvedHostName = System.Net.Dns.GetHostName();
				}
				catch (System.Net.Sockets.SocketException e)
				{
					// Just ignore this, as we don't know how to expose this
				}

				_localAddress = new InetAddress(localAddrSbyte, resolvedHostName);
			}
			else
				_localAddress = localAddr;
			
			_impl.create(stream);

			// When running as an applet, assert the permission to connect
			// back to the applet's own host (intranet zone) or to the local
			// machine (my computer zone), so that only the permission for
			// this connection is granted.
			if ((com.ms.vjsharp.util.AppletEvidence.__isAppletEnv))
			{
				System.String hostForSocketConnect = null;
				// Any other zone asserts nothing, and the connect is left to ordinary permission
				// checks.
				if (System.Security.SecurityZone.Intranet.Equals(com.ms.vjsharp.util.AppletEvidence.__appletZone))
					hostForSocketConnect = com.ms.vjsharp.util.AppletEvidence.__appletHost;
				else if (System.Security.SecurityZone.MyComputer.Equals(com.ms.vjsharp.util.AppletEvidence.__appletZone))
					hostForSocketConnect = "localhost";
				
				if (hostForSocketConnect != null)
				{
					// Port -1 in the SocketPermission stands for all ports on that host.
					System.Net.SocketPermission p = new System.Net.SocketPermission(System.Net.NetworkAccess.Connect, System.Net.TransportType.Tcp, hostForSocketConnect, - 1);
					// The assert covers permission checks made while this method runs, including
					// the connect below.
					p.Assert();
				}
			}
			
			try
			{
                // Binding has to come before connect; once connected the local endpoint can no
                // longer be chosen.
                if (shouldBind)
				    _impl.bind(_localAddress, localPort);

				_impl.connect(host, port);
			}
			catch (java.io.IOException e)
			{
				// Any bind or connect failure closes the impl before rethrowing, so no half-open
				// socket is left behind.
				_impl.close();
				throw ;
			}
		}
		/// <summary> 
		/// Creates a stream (or datagram) socket and connects it to the specified
		/// port number on the named host.
		/// <p>
		/// If the application has specified a server socket factory, that
		/// factory's <code>createSocketImpl</code> method is called to create
		/// the actual socket implementation. Otherwise a "plain" socket is created.
		/// <p>
		/// If there is a security manager, its <code>checkConnect</code> method
		/// is called with the host name as its argument and port number as other
		/// to check the security permissions for the connection. This could result
		/// in a SecurityException.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public Socket(InetAddress host, int port, bool stream)
		{
			_localAddress = null;
			__internalConstructor(host, port, null, 0, stream);
		}
		
		/// <summary> 
		/// Close the socket.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void  close()
		{
			_impl.close();
		}
		
		/// <summary> 
		/// Returns the address to which the socket is connected.
		/// </summary>
        public virtual InetAddress getInetAddress()
		{
			return _impl.getInetAddress();
		}
		
		/// <summary> 
		/// Returns an input stream for this socket.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
        public virtual java.io.InputStream getInputStream()
		{
			return _impl.getInputStream();
		}

		/// <summary> returns the local address to which the socket is bound
		/// Replaces the getLocalHost Java 1.0 method
		/// </summary>
        public virtual InetAddress getLocalAddress()
		{
			if ((System.Object) _localAddress != null)
				return _localAddress;
			// if we can get the localaddress of the underlying impl then do
			else if (_impl is PlainSocketImpl)
				return ((PlainSocketImpl) _impl).__localAddress();

			return null;
		}

		/// <summary> 
		/// Returns the local port to which the socket is bound.
		/// </summary>
        public virtual int getLocalPort()
		{
			return _impl.getLocalPort();
		}
		
		/// <summary> 
		/// Returns an output stream for this socket.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
        public virtual java.io.OutputStream getOutputStream()
		{
			return _impl.getOutputStream();
		}
		
		/// <summary> 
		/// Returns the port number of the remote host to which the socket is
		/// connected.
		/// </summary>
        public virtual int getPort()
		{
			return _impl.getPort();
		}
		
		/// <summary> Returns the value of the SocketImpl option SO_LINGER.
		/// </summary>
		[JavaThrownExceptions("1;java/net/SocketException;")]
		public virtual int getSoLinger()
		{
			java.lang.Integer o = (java.lang.Integer) (_impl.getOption(SocketOptions.SO_LINGER));
			return (o.intValue());
		}
		
		/// <summary> Returns whether the TCP_NODELAY option is enabled.
		/// </summary>
		[JavaThrownExceptions("1;java/net/SocketException;")]
		public virtual bool getTcpNoDelay()
		{
			java.lang.Integer o = (java.lang.Integer) (_impl.getOption(SocketOptions.TCP_NODELAY));
			// Any non-zero low 16 bits counts as enabled.
			if (o.shortValue() == 0)
				return false;
			else
				return true;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaThrownExceptions("1;java/net/SocketException;")]
        public virtual int getSoTimeout()
		{
			java.lang.Integer o = (java.lang.Integer) (_impl.getOption(SocketOptions.SO_TIMEOUT));
			return (o.intValue());
		}
		
		/// <summary> Enables or disables SO_LINGER with the given linger time.
		/// The enable flag is passed on as the sign of the value,
		/// e.g. val &lt; 0 = off, val &gt;= 0 = on.
		/// </summary>
		[JavaThrownExceptions("1;java/net/SocketException;")]
		public virtual void  setSoLinger(bool on, int val)
		{
			// A negative time is rejected even when on is false; the -1 that means off is only
			// produced inside this method.
			if (val < 0)
				throw new java.lang.IllegalArgumentException();

			if (on)
				_impl.setOption(SocketOptions.SO_LINGER, new java.lang.Integer(val));
			else
				_impl.setOption(SocketOptions.SO_LINGER, new java.lang.Integer(- 1));
		}

		[JavaThrownExceptions("1;java/net/SocketException;")]
		public virtual void  setTcpNoDelay(bool on)
		{
			if (on)
				_impl.setOption(SocketOptions.TCP_NODELAY, new java.lang.Integer(1));
			else
				_impl.setOption(SocketOptions.TCP_NODELAY, new java.lang.Integer(0));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaThrownExceptions("1;java/net/SocketException;")]
        public virtual void  setSoTimeout(int time)
		{
			if (time < 0)
				throw new java.lang.IllegalArgumentException();

			// On PlainSocketImpl this sets the .NET receive timeout in milliseconds; 0 means reads
			// block forever.
			_impl.setOption(SocketOptions.SO_TIMEOUT, new java.lang.Integer(time));
		}
		
		/// <summary> 
		/// Returns the String representation of this socket.
		/// </summary>
        public override System.String ToString()
		{
			return new java.lang.StringBuffer().append(com.ms.vjsharp.VJSlibConsts.getString(0x99E)).append(_impl.ToString()).append(com.ms.vjsharp.VJSlibConsts.getString(0x84B)).ToString();
		}
		
		/// <summary> Necessary to implement a Cloneable object.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(0x408005)]
        public virtual System.Object MemberwiseClone()
		{
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
