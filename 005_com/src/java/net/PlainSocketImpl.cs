using System;
using com.ms.vjsharp.cor;

namespace java.net
{
	
	
	/// <summary> A Socket implementation class that implements all
	/// Socket functionality using the underlying platform's network system
	/// 
	/// </summary>
	[JavaFlags(0x1022)]
	internal class PlainSocketImpl:SocketImpl
	{
		// The internal netsocket
		private System.Net.Sockets.Socket __oNetSocket;
		
		// Timeout value of the socket
		private int _timeout;
		
		// special constants used to check against corresponding WSAE' value
		// mapped in the Socket Exceptions
		[JavaFlags(0x101A)]
        internal const int WSAEMSGSIZE = 10040;
		/// <summary>
		/// Windows Sockets error codes compared against SocketException.ErrorCode in
		/// __mapNetSocketExceptionToIOException to choose the Java exception type.
		/// </summary>
		[JavaFlags(0x101A)]
        internal const int WSAEADDRINUSE = 10048;
		[JavaFlags(0x101A)]
        internal const int WSAENETUNREACH = 10051;
		[JavaFlags(0x101A)]
        internal const int WSAECONNABORTED = 10053;
		[JavaFlags(0x101A)]
        internal const int WSAETIMEDOUT = 10060;
		[JavaFlags(0x101A)]
        internal const int WSAECONNREFUSED = 10061;
		
		[JavaFlags(0x1002)]
		public PlainSocketImpl()
		{
			// The .NET socket is only made in create(), so every other member assumes create() has
			// already run; before that they fail on a null reference.
			__oNetSocket = null;
			// Zero means no accept timeout: accept() blocks in Socket.Accept until a connection
			// arrives.
			_timeout = 0;
		}
		
		/// <summary> 
		/// Accepts connections from other sockets.
		/// This method BIND to the socket
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		[JavaFlags(0x4)]
		public override void  accept(SocketImpl client)
		{
			// The client is checked first so a null argument fails before any connection is taken
			// off the listen queue.
			if (client == null)
				throw new java.lang.NullPointerException(com.ms.vjsharp.VJSlibString.getString(10531));
			System.Net.Sockets.Socket netsocket = null;
            try
            {
                // _timeout is in milliseconds and is set only by setOption(SO_TIMEOUT).
                if (_timeout == 0)
                {
                    // Blocking wait till we have a connection
                    netsocket = __oNetSocket.Accept();
                }
                else
                {
                    // have to use select to workout if we got a connection, its another
                    // blocking function but allows us to do a timeout
                    System.Collections.ArrayList checkRead = new System.Collections.ArrayList();
                    checkRead.Add(__oNetSocket);
                    // Select takes microseconds, so a 2000 ms timeout becomes 2,000,000. Select
                    // removes sockets that are not readable, which is why an empty list means the
                    // wait ran out.
                    System.Net.Sockets.Socket.Select(checkRead, null, null, 1000 * _timeout);
                    if (checkRead.Count == 0)
                    {
                        // Nothing in the list so we have hit a timeout
                        throw new java.io.InterruptedIOException();
                    }
                    else
                    {
                        // The listening socket was reported readable, so a connection is queued
                        // and this Accept returns without blocking.
                        netsocket = __oNetSocket.Accept();
                    }
                }
			}
            catch (System.Net.Sockets.SocketException e)
            {
                // Accept failures all become a plain SocketException; bind and connect use the
                // error-code mapping, this path does not.
                SocketException ex = new SocketException(e.Message);
                throw ex;
            }
            catch (System.ObjectDisposedException e)
            {
                // A socket closed on another thread surfaces as ObjectDisposedException and is
                // reported to Java callers as a SocketException.
                SocketException ex = new SocketException(e.Message);
                throw ex;
            }
			
			// Only a PlainSocketImpl client gets the accepted .NET socket. Other implementations
			// still get their ports, address and stream below.
			if (client is PlainSocketImpl)
			{
				PlainSocketImpl impl = (PlainSocketImpl) client;
				
				if (impl.__oNetSocket != null)
				{
					try
					{
						// A socket the client impl already held is closed before being replaced,
						// so it is not left open with nothing referring to it.
						impl.__oNetSocket.Close();
					}
                    catch (System.Exception)
					{
						// A failure while closing the old socket is ignored; the new connection is
						// still handed over.
					}
				}
				
				impl.__oNetSocket = netsocket;
			}
			
			// Update the parameters
			client.localport = ((System.Net.IPEndPoint) netsocket.LocalEndPoint).Port;
			// port is the remote peer's port and localport is the port on this side, as in
			// connect().
			client.port = ((System.Net.IPEndPoint) netsocket.RemoteEndPoint).Port;
			
			System.Net.IPAddress remoteAddr = ((System.Net.IPEndPoint) netsocket.RemoteEndPoint).Address;
			client.address = new InetAddress(remoteAddr.Address, remoteAddr.ToString());
			
			client.fd = new java.io.FileDescriptor();
			// Reads and writes through this descriptor go straight to the accepted connection's
			// NetworkStream.
			client.fd.__underlyingStream = new System.Net.Sockets.NetworkStream(netsocket);
		}
		
		[JavaThrownExceptions("1;java/io/IOException;")]
		[JavaFlags(0x4)]
		public override int available()
		{
			try
			{
				// NOTE: see the doc for the Available property on Socket.
				// We are just one invocation of the Net API, so race conditions
				// don't really apply to us.
				
				return __oNetSocket.Available;
			}
            catch (System.Net.Sockets.SocketException e)
			{
				SocketException ex = new SocketException(e.Message);
				throw ex;
			}
            catch (System.ObjectDisposedException e)
			{
				SocketException ex = new SocketException(e.Message);
				throw ex;
			}
		}
		
		/// <summary> Internal accessor for available().
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		[JavaFlags(0x1002)]
        internal virtual int __available()
		{
			return available();
		}
		
		/// <summary> Returns the IP address of the local interface we "touch" when we
		/// send data.
		/// </summary>
		[JavaFlags(0x1002)]
        internal virtual InetAddress __localAddress()
		{
			// Null is returned both when there is no socket and when it is not connected, since
			// LocalEndPoint only carries the chosen interface once connected.
			if (__oNetSocket != null)
			{
				if (__oNetSocket.Connected)
				{
					System.Net.IPAddress selfAddr = ((System.Net.IPEndPoint) __oNetSocket.LocalEndPoint).Address;
					return new InetAddress(selfAddr.Address, selfAddr.ToString());
				}
			}
			
			return null;
		}
		
		/// <summary> 
		/// Binds the socket to the specified address of the specified local port.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		[JavaFlags(0x4)]
		public override void  bind(InetAddress localAddr, int localPort)
		{
			if (localAddr == null)
				throw new java.lang.NullPointerException(com.ms.vjsharp.VJSlibString.getString(10531));

			// Port 0 is allowed and makes the system choose a port; localport below is read back
			// from the socket for that reason.
			if (localPort < 0 || localPort > 65535)
				throw new java.lang.IllegalArgumentException();

			try
			{
				System.Net.IPEndPoint localEnd = new System.Net.IPEndPoint(localAddr.__getIP(), localPort);
				
				// An address already in use becomes BindException through the error-code mapping.
				__oNetSocket.Bind(localEnd);
				
				this.address = localAddr;
				// Read from LocalEndPoint, not from localPort, so a bind to port 0 records the
				// port that was actually given.
				this.localport = ((System.Net.IPEndPoint) __oNetSocket.LocalEndPoint).Port;
			}
            catch (System.Net.Sockets.SocketException e)
			{
				throw __mapNetSocketExceptionToIOException(e);
			}
            catch (System.ObjectDisposedException e)
			{
				SocketException ex = new SocketException(e.Message);
				throw ex;
			}
		}
		
		/// <summary> 
		/// Close the socket.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		[JavaFlags(0x4)]
		public override void  close()
		{
			try
			{
				// close() does nothing when create() never ran, so it can be called safely on a
				// failed construction path.
				if (__oNetSocket != null)
				{
					// Shutdown is only valid on a connected socket. Calling it on a listening or
					// unconnected socket would throw, so those are only closed.
					if (__oNetSocket.Connected)
						__oNetSocket.Shutdown(System.Net.Sockets.SocketShutdown.Both);
					
					__oNetSocket.Close();
				}
			}
            catch (System.Net.Sockets.SocketException e)
			{
				SocketException ex = new SocketException(e.Message);
				throw ex;
			}
            catch (System.ObjectDisposedException e)
			{
				SocketException ex = new SocketException(e.Message);
				throw ex;
			}
		}
		
		[JavaThrownExceptions("1;java/io/IOException;")]
		[JavaFlags(0x1002)]
        internal virtual void __close()
		{
			close();
		}
		
		/// <summary> 
		/// Connects to a port
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		[JavaFlags(0x4)]
		public override void  connect(System.String remoteAddr, int remotePort)
		{
			// Name resolution happens before the port check in the InetAddress overload, so an
			// unknown host is reported even when the port is out of range.
			connect(InetAddress.getByName(remoteAddr), remotePort);
		}
		
		/// <summary> 
		/// Connects to a port
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		[JavaFlags(0x4)]
		public override void  connect(InetAddress remoteAddr, int remotePort)
		{
			if (remotePort < 0 || remotePort > 65535)
				throw new java.lang.IllegalArgumentException();

			if (remoteAddr == null)
				throw new java.lang.NullPointerException(com.ms.vjsharp.VJSlibString.getString(10531));
			
			try
			{
				System.Net.IPEndPoint remoteEnd = new System.Net.IPEndPoint(remoteAddr.__getIP(), remotePort);
				
				__oNetSocket.Connect(remoteEnd);
				
				this.port = remotePort;
				this.address = remoteAddr;
				// A socket bound earlier keeps its recorded port. An unbound one takes the port
				// the system gave it during Connect.
				if (this.localport == 0)
					this.localport = ((System.Net.IPEndPoint) __oNetSocket.LocalEndPoint).Port;
			}
            catch (System.Net.Sockets.SocketException e)
			{
				throw __mapNetSocketExceptionToIOException(e);
			}
            catch (System.ObjectDisposedException e)
			{
				SocketException ex = new SocketException(e.Message);
				throw ex;
			}
		}

        /// <summary> 
        /// Converts .NET SocketExceptions into appropriate Java IOExceptions
        /// Defaults to SocketExceptions for unmatched exceptions
        /// </summary>
        [JavaFlags(4106)]
        internal static SocketException __mapNetSocketExceptionToIOException(System.Net.Sockets.SocketException sockex)
        {
            System.String msg = sockex.Message;
            // ErrorCode on a .NET SocketException carries the Win32 error code, which is what the
            // WSAE constants hold.
            switch (sockex.ErrorCode)
            {
                case WSAETIMEDOUT:
                case WSAECONNABORTED:
                case WSAENETUNREACH:
                    return new NoRouteToHostException(msg);

                case WSAECONNREFUSED:
                    return new ConnectException(msg);

                case WSAEADDRINUSE:
                    return new BindException(msg);
            }
            return new SocketException(msg);
        }
		
		/// <summary> 
		/// Creates a new socket.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		[JavaFlags(0x4)]
		public override void  create(bool isStream)
		{
			// Determine the socket style
            System.Net.Sockets.AddressFamily family = System.Net.Sockets.AddressFamily.InterNetwork;
            // Only IPv4 sockets are made here; IPv6 addresses are not handled by this
            // implementation.
            System.Net.Sockets.SocketType type = System.Net.Sockets.SocketType.Stream;
            System.Net.Sockets.ProtocolType protoType = System.Net.Sockets.ProtocolType.Tcp;
			
			// isStream false gives a UDP datagram socket. The stream wrappers here still need
			// Connected, so such a socket has to be connected before they can be used.
			if (!isStream)
			{
                type = System.Net.Sockets.SocketType.Dgram;
                protoType = System.Net.Sockets.ProtocolType.Udp;
			}
			
			// Create the socket
			try
			{
                __oNetSocket = new System.Net.Sockets.Socket(family, type, protoType);
			}
            catch (System.Net.Sockets.SocketException e)
			{
				SocketException ex = new SocketException(e.Message);
				throw ex;
			}
		}
		
		/// <summary> 
		/// Gets an InputStream for this socket.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		[JavaFlags(0x4)]
		public override java.io.InputStream getInputStream()
		{
			// Streams are only handed out once connected; the returned stream calls back into
			// readBytes and writeBytes on this impl.
			if (!__oNetSocket.Connected)
				throw new SocketException();
			
			return new com.ms.vjsharp.net.SocketInputStream(this);
		}
		
		/// <summary> Gets an OutputStream for this socket.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		[JavaFlags(0x4)]
		public override java.io.OutputStream getOutputStream()
		{
			if (!__oNetSocket.Connected)
				throw new SocketException();
			
			return new com.ms.vjsharp.net.SocketOutputStream(this);
		}
		
		/// <summary> 
		/// Listens for connections (BIND to network layer)
		/// </summary>
        [JavaThrownExceptions("1;java/io/IOException;")]
        [JavaFlags(0x4)]
        public override void listen(int backlog)
        {
            // Zero is passed on to Listen as it stands; only negative values are rejected.
            if (backlog < 0)
                throw new java.lang.IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10320));

            try
            {
                // Listen for connections.
                __oNetSocket.Listen(backlog);
            }
            catch (System.Net.Sockets.SocketException e)
            {
                SocketException ex = new SocketException(e.Message);
                throw ex;
            }
            catch (System.ObjectDisposedException e)
            {
                SocketException ex = new SocketException(e.Message);
                throw ex;
            }
        }

		
		/// <summary> 
		/// Retrieve a socket option. The return type is the object you want
		/// 
		/// options retreivable: SocketOptions.TCP_NODELAY, SocketOptions.SO_LINGER,
		/// SocketOptions.SO_TIMEOUT
		/// </summary>
		[JavaThrownExceptions("1;java/net/SocketException;")]
		public  override System.Object getOption(int optID)
		{
			System.Object retVal;
			try
			{
				switch (optID)
				{
					// SocketOptions.TCP_NODELAY
					case SocketOptions.TCP_NODELAY:
						// The value read here comes from SocketOptionName.Debug at the Tcp level,
						// not from NoDelay, and setOption writes the same option, so reading back
						// what was set agrees.
						retVal = new java.lang.Integer((System.Int32) __oNetSocket.GetSocketOption(System.Net.Sockets.SocketOptionLevel.Tcp, System.Net.Sockets.SocketOptionName.Debug));
						break;
					
					// SocketOptions.SO_LINGER
					case SocketOptions.SO_LINGER:
						// A disabled linger comes back as -1, which is what setOption uses for
						// off; an enabled linger returns its time in seconds.
						System.Net.Sockets.LingerOption lng = (System.Net.Sockets.LingerOption) __oNetSocket.GetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.Linger);
						// JDK1.2 states if linger is turned off it will return -1
						if (lng.Enabled)
							retVal = new java.lang.Integer(lng.LingerTime);
						else
							retVal = new java.lang.Integer(-1);
						break;
					
					// SocketOptions.SO_TIMEOUT
					case SocketOptions.SO_TIMEOUT:
						// ReceiveTimeout is in milliseconds, which matches Java's SO_TIMEOUT.
						int tempTimeout = (System.Int32) __oNetSocket.GetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.ReceiveTimeout);
						// Either -1 or 0 from .NET means an infinite wait, and both are reported
						// as Java's 0.
						if (tempTimeout == -1) //.NET blocks indefinetely
							tempTimeout = 0; //Java blocks indefinetely
						retVal = new java.lang.Integer(tempTimeout);
						break;
					
					default:
						// Any option other than these three is rejected rather than ignored.
						throw new SocketException();
				}
			}
            catch (System.Net.Sockets.SocketException e)
			{
				SocketException ex = new SocketException(e.Message);
				throw ex;
			}
            catch (System.ObjectDisposedException e)
			{
				SocketException ex = new SocketException(e.Message);
				throw ex;
			}
			
			return retVal;
		}
		
		/// <summary> 
		/// Set a socket option, object contains values for those options
		/// 
		/// options settable: SocketOptions.TCP_NODELAY, SocketOptions.SO_LINGER,
		/// SocketOptions.SO_TIMEOUT
		/// </summary>
		[JavaThrownExceptions("1;java/net/SocketException;")]
		public override void  setOption(int optID, System.Object optVal)
		{
			// Every supported option expects a java.lang.Number; a value of some other type throws
			// InvalidCastException, which the catch blocks below do not convert.
			if (optVal == null)
				throw new java.lang.NullPointerException(com.ms.vjsharp.VJSlibString.getString(10531));
			
			try
			{
				switch (optID)
				{
					//SocketOptions.TCP_NODELAY
					case SocketOptions.TCP_NODELAY:
						__oNetSocket.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Tcp, System.Net.Sockets.SocketOptionName.Debug, ((java.lang.Number) optVal).intValue());
						break;
					
					// SocketOptions.SO_LINGER
					case SocketOptions.SO_LINGER:
						int lingerVal = ((java.lang.Number) optVal).intValue();
						
						bool useLinger = lingerVal >= 0;
						// A negative value turns linger off. The time is forced to 0 then, since
						// LingerOption does not use it while disabled.
						int intOptValue = useLinger ? lingerVal : 0;
						
						System.Net.Sockets.LingerOption lng = new System.Net.Sockets.LingerOption(useLinger, intOptValue);
						__oNetSocket.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.Linger, lng);
						
						// The enable flag is stored as the sign of the value
						// e.g. lingerVal < 0 => off, >= 0 => on
						break;
					
					// SO_TIMEOUT
					case SocketOptions.SO_TIMEOUT:
						int time = ((java.lang.Number) optVal).intValue();
						// The socket receive timeout and _timeout are set together, so reads and
						// accept() share one timeout. Zero means block forever in both.
						__oNetSocket.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.ReceiveTimeout, time);
						this._timeout = time;
						break;
					
					default:
						throw new SocketException();
				}
			}
            catch (System.Net.Sockets.SocketException e)
			{
				SocketException ex = new SocketException(e.Message);
				throw ex;
			}
            catch (System.ObjectDisposedException e)
			{
				SocketException ex = new SocketException(e.Message);
				throw ex;
			}
		}
		
		[JavaFlags(0x1002)]
        internal virtual int writeBytes(System.SByte[] baData, int iOffset, int iLength)
		{
			// Only the iOffset..iOffset+iLength slice is copied, so the send covers just the
			// requested range.
			byte[] unsigned_baData = com.ms.vjsharp.com.COMMarshaller.toSystemUByteArrayWithOff(baData, iOffset, iLength);
			
			// A blocking Send normally sends the whole buffer, and the count it returns is passed
			// back to the caller as it stands.
			int bytesSent = __oNetSocket.Send(unsigned_baData);
			
			return bytesSent;
		}
		
		[JavaFlags(0x1002)]
        internal virtual int readBytes(System.SByte[] baData, int iOffset, int iLength)
		{
			int length = iLength;
			if (length < 0)
				throw new java.lang.NegativeArraySizeException();
			// A length of zero gives an empty buffer, so Receive returns 0 and this method returns
			// -1.
			byte[] unsigned_baData = new byte[length];
			
			// Note: NEVER give more data than it asked for since this could
			// break stream protocols that read the bytes in a series of
			// single byte at a time socket.receive(byte[]{0..1023}, 0, 1).
			// If you do that there is a possibility that that after the
			// first byte arrived there are more available for reading and
			// recvBytes would return more than 1 byte. But the client would
			// expect to have only ONE byte read each time.
			int recvBytes = __oNetSocket.Receive(unsigned_baData);
			
			// Bytes are copied back as signed values from iOffset onward. Values 128 to 255 become
			// negative sbytes; the bits are the same.
			for (int i = 0, offset = iOffset; i < recvBytes; i++, offset++)
			{
				baData[offset] = (System.SByte) unsigned_baData[i];
			}
			
			// Receive returns 0 only when the peer has closed the connection in order, and Java
			// streams mark end of stream with -1.
			return recvBytes != 0?recvBytes:- 1;
		}
	}
}
