using System;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using System.Net.Sockets;
using com.ms.vjsharp.com;

namespace java.net
{
	/// <summary>
	/// Default DatagramSocketImpl to use
	/// </summary>
	[JavaFlags(0x1022)]
	class PlainDatagramSocketImpl : 
		DatagramSocketImpl
	{
		/// <summary>
		/// Binds a datagram socket to a local port.
		/// </summary>
		[JavaThrownExceptions("1;java/net/SocketException;")]
		[JavaFlags(4)]
		public override void bind(int lport, InetAddress laddr)
		{
			if (laddr == null)
				throw new java.lang.NullPointerException(
					VJSlibString.getString(10531));
			// Port 0 is allowed and lets the system choose a port.
			if (lport < 0 || lport > 65535)
				throw new java.lang.IllegalArgumentException();
			try 
			{
				System.Net.IPEndPoint ep = new System.Net.IPEndPoint(laddr.__getIP(),lport);

				__oNetSocket.Bind(ep);
				// Reads the port back from the socket so that a requested 0 is replaced by the
				// actual assigned port.
				localPort = ((System.Net.IPEndPoint) __oNetSocket.LocalEndPoint).Port;
           	} 
			catch (System.Net.Sockets.SocketException se) 
			{
        	    throw PlainSocketImpl.__mapNetSocketExceptionToIOException(se);
            } 
			catch (System.ObjectDisposedException objDE)
			{
				throw new SocketException(objDE.Message);
			}
		}

        /// <summary>
		/// This method shutdown and closes the underlying socket object.
		/// </summary>
		[JavaFlags(4)]
		public override void close()
		{
			try
			{
				// Errors during shutdown and close are swallowed, so closing twice is harmless.
				try
				{
					__oNetSocket.Shutdown(SocketShutdown.Both);
				}
				catch (System.Net.Sockets.SocketException)
				{
				}
				__oNetSocket.Close();
       		} 
			catch (System.Net.Sockets.SocketException) 
			{
            } 
			catch (System.ObjectDisposedException)
			{
            }
		}

		/// <summary>
		/// Creates a datagram socket.
		/// </summary>
		[JavaThrownExceptions("1;java/net/SocketException;")]
		[JavaFlags(4)]
		public override void create()
		{
			AddressFamily ipv = AddressFamily.InterNetwork;
			SocketType type = SocketType.Dgram;
			ProtocolType protocol = ProtocolType.Udp;

			try 
			{
				// IPv4 UDP only, matching the IPv4-only address handling in InetAddress.
				__oNetSocket = new System.Net.Sockets.Socket(ipv, type, protocol);
			} 
			catch (System.Net.Sockets.SocketException se) 
			{
				throw new SocketException(se.Message);
			}
		}

		/// <summary>
		/// Retrieves the value s for the specified option ID.
		/// </summary>
		[JavaThrownExceptions("1;java/net/SocketException;")]
		public override object getOption(int opt)
		{
			object optVal = null;
			switch (opt)
			{
				case SocketOptions.SO_TIMEOUT :
				{ 
					int receiveTimeOut = (int) 
						__oNetSocket.GetSocketOption(
						System.Net.Sockets.SocketOptionLevel.Socket, 
						System.Net.Sockets.SocketOptionName.ReceiveTimeout);
					// .NET may report -1 for no timeout, while Java uses 0 for an infinite wait.
					if(receiveTimeOut == -1)
						receiveTimeOut = 0;
					optVal = new java.lang.Integer(receiveTimeOut);
					break;
				}
				default : 
                    throw new SocketException();
			}
			return optVal;
		}

		/// <summary>
		/// Retrieves the value of the Time-To-Live (TTL) of datagrams sent from this datagram socket.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		[JavaFlags(4)]
		public override sbyte getTTL()
		{
			try
			{
				object ttl = __oNetSocket.GetSocketOption(
					System.Net.Sockets.SocketOptionLevel.IP, 
					System.Net.Sockets.SocketOptionName.MulticastTimeToLive);
				// Unbox to int first; casting the object straight to sbyte would throw.
				return (sbyte) (int) ttl;
			} 
			catch (System.Net.Sockets.SocketException se) 
			{
				throw new SocketException(se.Message);
			} 
			catch (System.ObjectDisposedException objDE)
			{
				throw new SocketException(objDE.Message);
			}
		}

		/// <summary>
		/// Joins a multicast group.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void join(InetAddress iaddr)
		{
			if (iaddr == null)
				throw new java.lang.NullPointerException(
					VJSlibString.getString(10531));
			if (!iaddr.isMulticastAddress())
				throw new java.io.IOException(
					VJSlibString.getString(10540, iaddr));
             try 
			{
				System.Net.IPAddress mcastAdr = new System.Net.IPAddress(iaddr.__getIP());
                __oNetSocket.SetSocketOption(
					System.Net.Sockets.SocketOptionLevel.IP, 
					System.Net.Sockets.SocketOptionName.AddMembership, 
					new System.Net.Sockets.MulticastOption(mcastAdr));
			} 
			catch (System.Net.Sockets.SocketException se) 
			{
				throw new SocketException(se.Message);
			} 
			catch (System.ObjectDisposedException objDE)
			{
				throw new SocketException(objDE.Message);
			}
		}

		/// <summary>
		/// Leaves a multicast group.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void leave(InetAddress iaddr)
		{			
			if (iaddr == null)
				throw new java.lang.NullPointerException(
					VJSlibString.getString(10531));
			if (!iaddr.isMulticastAddress())
				throw new java.io.IOException(
					VJSlibString.getString(10540, iaddr));
			try 
			{
				System.Net.IPAddress mcastAdr = new System.Net.IPAddress(iaddr.__getIP());
				__oNetSocket.SetSocketOption(
					System.Net.Sockets.SocketOptionLevel.IP, 
					System.Net.Sockets.SocketOptionName.DropMembership, 
					new System.Net.Sockets.MulticastOption(mcastAdr));
			} 
			catch (System.Net.Sockets.SocketException se) 
			{
				throw new SocketException(se.Message);
			} 
			catch (System.ObjectDisposedException objDE)
			{
				throw new SocketException(objDE.Message);
			}
		}

		/// <summary>
		/// Peeks at the next packet to see who it is from.  The source address
		/// is stored in the specified InetAddress.
		/// </summary>
		/// <param name="iaddr">The address (source) of the received packet</param>
		/// <returns>The port of the sender</returns>
		[JavaThrownExceptions("1;java/io/IOException;")]
		[JavaFlags(4)]
        public override int peek(InetAddress iaddr)
        {
			try 
			{
				System.Net.EndPoint ep = new System.Net.IPEndPoint(System.Net.IPAddress.Any,0);
				// Peek leaves the datagram queued so a later receive still gets it; the payload is
				// thrown away.
				int ret = __oNetSocket.ReceiveFrom(new byte[4096],System.Net.Sockets.SocketFlags.Peek,ref ep);
				iaddr.__setIP(((System.Net.IPEndPoint) ep).Address.Address);

				return ((System.Net.IPEndPoint) ep).Port;
			} 
			catch (System.Net.Sockets.SocketException se) 
			{
				throw new SocketException(se.Message);
			} 
			catch (System.ObjectDisposedException objDE)
			{
				throw new SocketException(objDE.Message);
			}
        }

		/// <summary>
		/// Receives the DatagramPacket pkt.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		[JavaFlags(4)]
		public override void receive(DatagramPacket pkt)
		{
			if (pkt == null)
				throw new java.lang.NullPointerException(
					VJSlibString.getString(10531));

			System.Net.EndPoint ep = new System.Net.IPEndPoint(System.Net.IPAddress.Any,0);
			sbyte[] javaBuffer = pkt.getData();
			// Receives into a buffer large enough for any UDP datagram, then copies only as much
			// as the packet's data array holds, so larger datagrams are cut short.
			byte[] xos = new byte[Math.Max(javaBuffer.Length, 65536)];
			int rcv = 0;
            
			// Receive raw data into VJ++ array
			try 
			{
				rcv = __oNetSocket.ReceiveFrom(xos,ref ep);
			} 
			catch (System.Net.Sockets.SocketException se) 
			{
                string msg = se.Message;
				
                // 10060 is the Winsock timeout code, which Java reports as InterruptedIOException.
                if(se.ErrorCode == 10060) 
                {
                    throw new java.io.InterruptedIOException(msg);
                }
				// Handle a special case where the buffer that was
				// passed in is too small for the datagram.
                if(se.ErrorCode == 10040)
					rcv = xos.Length;
                else
					throw new SocketException(msg);
			}
			catch (System.ObjectDisposedException objDE)
			{
				throw new SocketException(objDE.Message);
			}

			// Update the VJ packet with the received data
			if (rcv > javaBuffer.Length)
				rcv = javaBuffer.Length;
			for(int i=0 ; i < rcv ; i++)
			    javaBuffer[i] = (sbyte) xos[i];
			// The sender's name is left null, so no reverse lookup is done.
			pkt.setAddress(new InetAddress(((System.Net.IPEndPoint) ep).Address.Address,null));
			pkt.setPort(((System.Net.IPEndPoint) ep).Port);
			pkt.setLength(rcv);
		}

		/// <summary>
		/// Sends a packet of data to a remote address.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		[JavaFlags(4)]
		public override void send(DatagramPacket pkt)
		{
			int bsent = 0;
			try 
			{
				System.Net.IPEndPoint ep = new System.Net.IPEndPoint(pkt.getAddress().__getIP(),pkt.getPort());
				// Only the first getLength() bytes are sent, taken from the start of the data
				// array.
				byte[] tmph = COMMarshaller.toSystemUByteArrayWithOff(pkt.getData(),0,pkt.getLength());
                
				// Send raw packet to destination via .NET Socket
				bsent = __oNetSocket.SendTo(tmph,pkt.getLength(),SocketFlags.None,ep);
				
				// Did we send the entire packet? If not throw exception
				if(bsent != pkt.getLength())
					throw new java.io.IOException(
						VJSlibString.getString(10317));
			} 
			catch (System.Net.Sockets.SocketException se) 
			{
				string msg = se.Message;
                if(se.ErrorCode == 10060) 
                    throw new java.io.InterruptedIOException(msg);
                else
					throw new SocketException(msg);
			}
			catch (System.ObjectDisposedException objDE)
			{
				throw new SocketException(objDE.Message);
			}
		}

		/// <summary>
		/// Sets the value of the specified option ID.
		/// </summary>
		[JavaThrownExceptions("1;java/net/SocketException;")]
		public override void setOption(int optID, object optVal)
		{
			try
			{
				switch(optID)
				{
					case SocketOptions.SO_TIMEOUT :
					{ 
						// set the receive timeout socket option
						int receiveTimeOut = ((java.lang.Number) optVal).intValue();
						__oNetSocket.SetSocketOption(
							System.Net.Sockets.SocketOptionLevel.Socket, 
							System.Net.Sockets.SocketOptionName.ReceiveTimeout, 
							receiveTimeOut);
						break;
					}
					case SocketOptions.SO_REUSEADDR :
					{
						// get bool type value for SO_REUSEADDR socket option
						int reuseAddress = ((java.lang.Number) optVal).intValue(); // Bool
						__oNetSocket.SetSocketOption(
							System.Net.Sockets.SocketOptionLevel.Socket, 
							System.Net.Sockets.SocketOptionName.ReuseAddress, 
							reuseAddress);
						break;
					}
					case SocketOptions.IP_MULTICAST_IF :
					{
						/*
						 * IPV4 only.
						 * optval is a InetAddress
						 */
						InetAddress addr = (InetAddress) optVal;
						__oNetSocket.SetSocketOption(
							System.Net.Sockets.SocketOptionLevel.IP,
							System.Net.Sockets.SocketOptionName.MulticastInterface,
							addr.__getIPUBytes());
						break;
						
					}
					default : 
						throw new SocketException();
				}
			} 
			catch (System.Net.Sockets.SocketException se) 
			{
				throw new SocketException(se.Message);
			} 
			catch (System.ObjectDisposedException objDE)
			{
				throw new SocketException(objDE.Message);
			}
		}

		/// <summary>
		/// Sets the Time-to-Live (TTL) of datagram packets sent on this socket to the specified value.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		[JavaFlags(4)]
		public override void setTTL(sbyte ttl)
		{
			try 
			{
				__oNetSocket.SetSocketOption(
					System.Net.Sockets.SocketOptionLevel.IP,
					System.Net.Sockets.SocketOptionName.MulticastTimeToLive,
					(Byte) ttl);
			} 
			catch (System.Net.Sockets.SocketException se) 
			{
				throw new SocketException(se.Message);
			} 
			catch (System.ObjectDisposedException objDE)
			{
				throw new SocketException(objDE.Message);
			}
		}

		[JavaFlags(0x1002)]
		public PlainDatagramSocketImpl()
		{
			// The socket does not exist until create() runs; calls made before that fail.
			__oNetSocket = null;
		}
		
		#region Private Members
		private System.Net.Sockets.Socket __oNetSocket;
		#endregion //Private Members
	}
}
