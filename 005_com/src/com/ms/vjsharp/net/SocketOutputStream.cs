/*
 * Adapts a PlainSocketImpl to java.io.OutputStream. write(sbyte[], int, int) checks its arguments,
 * hands the range to writeBytes and turns .NET socket and disposal exceptions into
 * java.net.SocketException; the whole-array and single-byte writes route through it. close closes
 * the shared impl.
 */
using System;
#pragma warning disable 109, 114, 219, 429, 162, 628
using com.ms.vjsharp.cor;
namespace com.ms.vjsharp.net{using System.ComponentModel;[JavaFlags(4130)]
class SocketOutputStream:java.io.OutputStream{private java.net.PlainSocketImpl __oPSImpl;
public SocketOutputStream(java.net.PlainSocketImpl impl)
{__oPSImpl = impl;
}
[JavaThrownExceptions(@"1;java/io/IOException;")]
public override void close()
{__oPSImpl.__close();
}
/// <summary>
/// Argument checks run before the socket is touched: first a null buffer, then off and len
/// non-negative and off + len within b.
/// </summary>
[JavaThrownExceptions(@"1;java/io/IOException;")]
public override void write(sbyte[] b, int off, int len)
{
if(b == null)
throw new java.lang.NullPointerException(VJSlibString.getString(10531));if(off < 0 || len < 0 || off + len > b.Length)
throw new java.lang.IndexOutOfBoundsException();try
{
__oPSImpl.writeBytes(b, off, len);
}
catch(System.Net.Sockets.SocketException se)
{
throw new java.net.SocketException(se.Message);
}
catch(System.ObjectDisposedException ode)
{
throw new java.net.SocketException(ode.Message);
}
}
[JavaThrownExceptions(@"1;java/io/IOException;")]
public override void write(sbyte[] b)
{this.write(b, 0, b.Length);
}
/// <summary>
/// Only the low 8 bits of i are sent; for example, 0x1FF becomes 0xFF, stored as sbyte -1.
/// </summary>
[JavaThrownExceptions(@"1;java/io/IOException;")]
public override void write(int i)
{
int arrlen = 1;
if(arrlen >= 0)
{}
else
throw new java.lang.NegativeArraySizeException();
sbyte[] tmpbuf = new sbyte[arrlen];
tmpbuf[0] = (sbyte)(255 & i);
this.write(tmpbuf, 0, 1);
}
}
}
#pragma warning restore 109, 114, 219, 429, 162, 628
