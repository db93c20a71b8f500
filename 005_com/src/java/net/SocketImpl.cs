/*
 * Defines the abstract base for socket implementations. Subclasses supply connection setup,
 * binding, listening, accepting, the data streams and option handling. This class holds the
 * address, file descriptor and port fields that its getters and ToString read. Nothing here
 * assigns those fields, so they stay null or 0 until a subclass or other code sets them.
 */
#pragma warning disable 626 //warning CS0626: Method, operator, or accessor '' is marked external and has no attributes on it. Consider adding a DllImport attribute to specify the external implementation.
using com.ms.vjsharp.cor;
namespace java.net{using System.ComponentModel;[JavaInterfaces(@"1;java/net/SocketOptions;")]
public abstract class SocketImpl:java.net.SocketOptions{[JavaThrownExceptions(@"1;java/io/IOException;")]
[JavaFlags(1028)]
public abstract void accept(java.net.SocketImpl client
);
[JavaThrownExceptions(@"1;java/io/IOException;")]
[JavaFlags(1028)]
public abstract int available();
[JavaThrownExceptions(@"1;java/io/IOException;")]
[JavaFlags(1028)]
public abstract void bind(java.net.InetAddress localAddr, int localPort);
[JavaThrownExceptions(@"1;java/io/IOException;")]
[JavaFlags(1028)]
public abstract void close();
[JavaThrownExceptions(@"1;java/io/IOException;")]
[JavaFlags(1028)]
public abstract void connect(string remoteAddr, int remotePort);
[JavaThrownExceptions(@"1;java/io/IOException;")]
[JavaFlags(1028)]
public abstract void connect(java.net.InetAddress remoteAddr, int remotePort);
[JavaThrownExceptions(@"1;java/io/IOException;")]
[JavaFlags(1028)]
public abstract void create(bool isStream
);
[JavaThrownExceptions(@"1;java/io/IOException;")]
[JavaFlags(1028)]
public abstract java.io.InputStream getInputStream();
[JavaThrownExceptions(@"1;java/io/IOException;")]
[JavaFlags(1028)]
public abstract java.io.OutputStream getOutputStream();
[JavaThrownExceptions(@"1;java/io/IOException;")]
[JavaFlags(1028)]
public abstract void listen(int backlog);
/// <summary>
/// Options are read and written by an integer id, and these two methods declare SocketException
/// rather than IOException.
/// </summary>
[JavaThrownExceptions(@"1;java/net/SocketException;")]
public abstract object getOption(int optID);
[JavaThrownExceptions(@"1;java/net/SocketException;")]
public abstract void setOption(int optID, object optVal
);
/// <summary>
/// address, fd, localport and port are public fields; getInetAddress, getFileDescriptor,
/// getLocalPort and getPort return them unchanged, without any synchronization.
/// </summary>
[JavaFlags(4)]
public java.net.InetAddress address;
[JavaFlags(4)]
public java.io.FileDescriptor fd;
[JavaFlags(4)]
public int localport;
[JavaFlags(4)]
public int port;
public SocketImpl()
{}
[JavaFlags(4)]
public  virtual java.io.FileDescriptor getFileDescriptor()
{
return fd;
}
[JavaFlags(4)]
public  virtual java.net.InetAddress getInetAddress()
{
return address;
}
[JavaFlags(4)]
public  virtual int getLocalPort()
{
return localport;
}
[JavaFlags(4)]
public  virtual int getPort()
{
return port;
}
/// <summary>
/// Joins three separator constants with address, port and localport, in that order, into one
/// string.
/// </summary>
public override string ToString()
{
return new java.lang.StringBuffer().append(com.ms.vjsharp.VJSlibConsts.getString(2522)).append((object)address).append(com.ms.vjsharp.VJSlibConsts.getString(2529)).append(port).append(com.ms.vjsharp.VJSlibConsts.getString(2531)).append(localport).ToString();
}
/// <summary>
/// ObjectImpl.clone(this) runs before base.MemberwiseClone makes the shallow copy, so the copy
/// shares the same fd and address references.
/// </summary>
[JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
[JavaFlags(4227077)]
public  virtual object MemberwiseClone()
{
com.ms.vjsharp.lang.ObjectImpl.clone(this
);
return base.MemberwiseClone();
}
}
}
#pragma warning restore 626
