// Stand-in for the exceptions of java.net in the J# class library.
using System;

namespace java.net
{
    [Serializable]
    public class ConnectException : SocketException
    {
        public ConnectException()
        {
        }

        public ConnectException(string msg) : base(msg)
        {
        }
    }

    [Serializable]
    public class BindException : SocketException
    {
        public BindException(string msg) : base(msg)
        {
        }
    }
}
