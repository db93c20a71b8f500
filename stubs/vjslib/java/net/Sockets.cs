// Stand-in for the socket types of java.net in the J# class library (SocketOptions,
// SocketImplFactory, DatagramSocket, DatagramSocketImpl, DatagramPacket); members return
// defaults.
using System;

namespace java.net
{
    public interface SocketOptions
    {
        // Distinct values only because the given files use them as switch case labels.
        const int TCP_NODELAY = 1;
        /// <summary>
        /// Apart from TCP_NODELAY these differ from Java's values (SO_REUSEADDR 4, IP_MULTICAST_IF
        /// 0x10, SO_LINGER 0x80, SO_TIMEOUT 0x1006).
        /// </summary>
        const int SO_REUSEADDR = 2;
        const int IP_MULTICAST_IF = 3;
        const int SO_LINGER = 4;
        const int SO_TIMEOUT = 5;
    }

    public interface SocketImplFactory
    {
        SocketImpl createSocketImpl();
    }

    public class DatagramPacket
    {
        public InetAddress getAddress()
        {
            return null;
        }

        public sbyte[] getData()
        {
            return null;
        }

        public int getLength()
        {
            return 0;
        }

        public int getPort()
        {
            return 0;
        }

        public void setAddress(InetAddress iaddr)
        {
        }

        public void setLength(int length)
        {
        }

        public void setPort(int iport)
        {
        }
    }

    public class DatagramSocket
    {
        internal DatagramSocketImpl __impl;
        internal InetAddress __localAddress;

        public DatagramSocket(int port)
        {
        }

        /// <summary>
        /// Sends nothing here; Java passes the packet to the socket's impl.
        /// </summary>
        public virtual void send(DatagramPacket p)
        {
        }
    }

    public abstract class DatagramSocketImpl
    {
        protected int localPort;

        public DatagramSocketImpl()
        {
        }

        public abstract void bind(int lport, InetAddress laddr);

        public abstract void close();

        public abstract void create();

        public abstract object getOption(int optID);

        public abstract sbyte getTTL();

        public abstract void join(InetAddress inetaddr);

        public abstract void leave(InetAddress inetaddr);

        public abstract int peek(InetAddress i);

        public abstract void receive(DatagramPacket p);

        public abstract void send(DatagramPacket p);

        public abstract void setOption(int optID, object value);

        public abstract void setTTL(sbyte ttl);
    }
}
