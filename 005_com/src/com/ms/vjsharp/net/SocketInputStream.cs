/*
 * Adapts a PlainSocketImpl to java.io.InputStream so socket data can be read through the Java
 * stream API. Every read goes through read(sbyte[], int, int), which checks its arguments, calls
 * readBytes on the shared impl and turns .NET socket and disposal exceptions into
 * java.net.SocketException. The single-byte read and skip are built on top of it. available and
 * close go straight to the impl, so closing this stream closes the socket impl it shares with its
 * other users.
 */
using System;
#pragma warning disable 109, 114, 219, 429, 162, 628
using com.ms.vjsharp.cor;
namespace com.ms.vjsharp.net{using System.ComponentModel;[JavaFlags(4130)]
internal class SocketInputStream:java.io.InputStream{private java.net.PlainSocketImpl __oPSImpl;
public SocketInputStream(java.net.PlainSocketImpl impl)
{__oPSImpl = impl;
}
[JavaThrownExceptions(@"1;java/io/IOException;")]
public override int available()
{
return __oPSImpl.__available();
}
[JavaThrownExceptions(@"1;java/io/IOException;")]
public override void close()
{__oPSImpl.__close();
}
[JavaThrownExceptions(@"1;java/io/IOException;")]
public override long skip(long count)
{
// A negative count throws, and a zero count returns 0 without reading. Otherwise it consumes one
// byte at a time until count is reached or read reports end of stream, and returns the bytes
// consumed; for example, count 5 with 3 bytes left returns 3.
if(count < (long)0)
throw new java.lang.IllegalArgumentException();long lSkipped = (long)0;
// An InterruptedIOException ends the loop quietly, and the bytes skipped before it are still
// returned.
try
{
for(; lSkipped < count; lSkipped++
)
{
int i = read();
if(i < 0)
{
break;
}
}
}
catch(java.io.InterruptedIOException)
{
}
return lSkipped;
}
/// <summary>
/// Reads one byte into a one-element array and returns it as 0 to 255, or -1 at end of stream; a
/// null impl is rejected before any allocation.
/// </summary>
[JavaThrownExceptions(@"1;java/io/IOException;")]
public override int read()
{if(__oPSImpl == null)
throw new java.io.IOException(VJSlibString.getString(10322));int readint = 1;
if(readint >= 0)
{}
else
throw new java.lang.NegativeArraySizeException();
sbyte[] data = new sbyte[readint];
int bytesread = this.read(data, 0, 1);
if(bytesread < 0)
{
return -1;
}
else
{
// The mask turns the signed byte into an unsigned value, so sbyte -1 becomes 255 and only end of
// stream yields -1.
return data[0] & 255;
}
}
/// <summary>
/// Checks run in this order before any data is read: a null buffer, then the range (off and len
/// non-negative, off + len within b), then a null impl.
/// </summary>
[JavaThrownExceptions(@"1;java/io/IOException;")]
public override int read(sbyte[] b, int off, int len)
{
if(b == null)
throw new java.lang.NullPointerException(VJSlibString.getString(10531));if(off < 0 || len < 0 || off + len > b.Length)
throw new java.lang.IndexOutOfBoundsException();if(__oPSImpl == null)
throw new java.io.IOException(VJSlibString.getString(10321));try
{
int bytesRead = __oPSImpl.readBytes(b, off, len);
// A readBytes result of 0 is reported as end of stream (-1), so a call with len 0 also returns -1.
return bytesRead == 0?-1:bytesRead;
}
catch(System.Net.Sockets.SocketException se)
{
// .NET socket errors and use after disposal both surface as java.net.SocketException carrying the
// original message, which fits the IOException declared on the method.
throw new java.net.SocketException(se.Message);
}
catch(System.ObjectDisposedException ode)
{
throw new java.net.SocketException(ode.Message);
}
}
}
}
#pragma warning restore 109, 114, 219, 429, 162, 628
