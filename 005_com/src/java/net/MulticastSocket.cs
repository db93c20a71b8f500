using com.ms.vjsharp;
using com.ms.vjsharp.cor;

namespace java.net
{
	/// <summary>
	/// Implements a 'multicast' socket.  This class does not yet support equivalents
	/// to the old (and deprecated) send() and receive() methods for sending/receiving
	/// primitive datatypes (e.g. Floats).
	/// </summary>
	public class MulticastSocket : 
		DatagramSocket
	{

        /// <summary>
		/// Create a multicast socket.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public MulticastSocket() : this(0)
		{
		}

		/// <summary>
		/// Create a multicast socket bound to the specified port.
		/// </summary>
		/// <param name="port">specified port</param>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public MulticastSocket(int port) : base(port)
		{	
			// Writes the current TTL back to the socket so the option is explicitly set on the new
			// socket.
			__impl.setTTL(__impl.getTTL());
        }

		/// <summary>
		/// Returns the local network interface used by a multicast socket.
		/// </summary>
		/// <returns>The InetAddress that the multicast socket is assigned</returns>
		[JavaThrownExceptions("1;java/net/SocketException;")]
        public virtual InetAddress getInterface()
        {
			// Returns only what setInterface last stored; the socket itself is not queried.
			return __localAddress;
		}

		/// <summary>
		/// Returns the Time-To-Live (TTL) option of a multicast socket.
		/// </summary>
		/// <returns>The value of the TTL option of the multicast socket</returns>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public virtual sbyte getTTL()
		{
			return __impl.getTTL();
		}

		/// <summary>
		/// Joins a multicast group.
		/// </summary>
		/// <param name="groupAddr">The IP address that is the multicast group to join</param>
		[JavaThrownExceptions("1;java/io/IOException;")]
        public virtual void joinGroup(InetAddress groupAddr)
        {
			if(groupAddr==null)
				throw new java.lang.NullPointerException(
					VJSlibString.getString(10531));

			java.lang.SecurityManager security = java.lang.System.getSecurityManager();

			// Non-multicast addresses are rejected before the security check, so no permission
			// lookup happens for them.
			if(!groupAddr.isMulticastAddress())
				throw new SocketException(
					VJSlibString.getString(10308));

			if(security != null)
				security.checkMulticast(groupAddr);

			// Validation and permission checks happen here so the implementation only sees checked
			// group addresses.
			__impl.join(groupAddr);
		}

		/// <summary>
		/// Leaves a multicast group.
		/// </summary>
		/// <param name="groupAddr">The IP address that is the multicast group to leave</param>
		[JavaThrownExceptions("1;java/io/IOException;")]
        public virtual void leaveGroup(InetAddress groupAddr)
        {
			if(groupAddr == null)
				throw new java.lang.NullPointerException(
					VJSlibString.getString(10531));

			if(!groupAddr.isMulticastAddress())
				throw new SocketException(
					VJSlibString.getString(10309));

			java.lang.SecurityManager security = java.lang.System.getSecurityManager();
			if(security != null)
				security.checkMulticast(groupAddr);
			__impl.leave(groupAddr);
		}
		
		/// <summary>
		/// Sends a datagram packet from this socket.
		/// </summary>
		/// <param name='dgram'>The DatagramPacket to send.</param>
		/// <param name='ttl'>The type-time-to-live (TTL) of this datagram socket</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void send(DatagramPacket dgram, sbyte ttl)
		{ 
			// Negative sbyte values would be out of range for a TTL of 0 to 255 once cast.
			if(ttl < 0)
				throw new java.lang.IllegalArgumentException(
					VJSlibString.getString(10310));

			// Unicast destinations take the plain send path and ignore ttl.
			if(!dgram.getAddress().isMulticastAddress())
			{
				base.send(dgram);
				return;
			}

			java.lang.SecurityManager security = java.lang.System.getSecurityManager();
			if(security != null)
				security.checkMulticast(dgram.getAddress(), ttl);

			sbyte oldttl=__impl.getTTL();
			// The TTL is swapped only for this one send and then restored, which is why the method
			// is synchronized; if the send throws, the old TTL is not restored.
			if(oldttl != ttl)
			{
				__impl.setTTL(ttl);
				base.send(dgram);
				__impl.setTTL(oldttl);
			}
			else
				base.send(dgram);
		}

		/// <summary>
		/// Sets the local network interface to send multicast messages.
		/// </summary>
		/// <param name="addr">The InetAddress instance of the address that will be used</param>
		[JavaThrownExceptions("1;java/net/SocketException;")]
		public virtual void setInterface(InetAddress addr)
		{
			// The option is applied before the field is updated so a failure leaves getInterface
			// unchanged.
			__impl.setOption(SocketOptions.IP_MULTICAST_IF,(object)addr);
			__localAddress = addr;
		}

		/// <summary>
		/// Sets the default time-to-live for multicast datagrams.
		/// </summary>
		/// <param name="ttl">The value of the time-to-live used to send datagrams</param>
		[JavaThrownExceptions("1;java/io/IOException;")]
        public virtual void setTTL(sbyte ttl)
        {
			// Only 0 to 127 can be set, because sbyte cannot hold larger TTL values.
			if(ttl < 0)
				throw new SocketException(
					VJSlibString.getString(10307));
			__impl.setTTL(ttl);		
		}
	}	
}
