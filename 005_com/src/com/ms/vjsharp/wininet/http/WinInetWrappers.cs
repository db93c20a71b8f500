/*
 * Opens, sends and checks one WinInet HTTP request over a connection handle the caller already
 * holds. It does this through P/Invoke declarations into wininet and one helper in vjsnativ.
 * sendRequest builds the request flags, opens the request, adds any extra headers, sends the
 * optional body and reads the numeric status, then returns the request handle or 0. Each failure
 * after the request is opened passes the handle to closeFileHandle before returning 0. When open,
 * header or send calls fail, the server's last response text is copied into the caller's buffer
 * through GetWinInetErrorString.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Security;
using System.Security.Permissions;
using java.lang;
using java.io;
using java.util;
using java.text;
using com.ms.dll;
using System.Xml.Schema;
using System.Xml.Serialization;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.math;
using com.ms.vjsharp.io;
using com.ms.vjsharp.util;
using com.ms.vjsharp.text;
using com.ms.vjsharp.awt;
using com.ms.vjsharp.net;
using com.ms.win32;
using cor = com.ms.vjsharp.cor;
using WS = com.ms.wfc.ws;
using DHTML = com.ms.wfc.html;
using IE = com.ms.wfc.internet;

namespace com.ms.vjsharp.wininet.http
{
[JavaFlags(0x1022)]
internal class WinInetWrappers
{

private const int HTTP_QUERY_RAW_HEADERS_CRLF = 0x16;

private const int INTERNET_FLAG_NO_CACHE_WRITE = 0x4000000;

private const int INTERNET_FLAG_PRAGMA_NOCACHE = 0x100;

private const int INTERNET_FLAG_RELOAD = unchecked((int)0x80000000);

private const int INTERNET_FLAG_KEEP_CONNECTION = 0x400000;

private const int HTTP_ADDREQ_FLAG_ADD = 0x20000000;

private const int HTTP_ADDREQ_FLAG_COALESCE_WITH_COMMA = 0x40000000;

/// <summary>
/// Has the same value as HTTP_ADDREQ_FLAG_COALESCE_WITH_COMMA, 0x40000000, so either name sets the
/// same bit.
/// </summary>
private const int HTTP_ADDREQ_FLAG_COALESCE = 1073741824;

private const int HTTP_QUERY_STATUS_CODE = 0x13;

private const int HTTP_QUERY_FLAG_NUMBER = 0x20000000;

private const int HTTP_STATUS_NOT_FOUND = 404;

private const int INTERNET_FLAG_SECURE = 0x800000;

[JavaFlags(0x10a)]
[DllImport("wininet", CharSet=CharSet.Unicode, EntryPoint="HttpQueryInfo")]
[SuppressUnmanagedCodeSecurity]
private static extern bool HttpQueryInfo(int hRequest, int dwInfoLevel, [In, Out] int[] lpvBuffer, [In, Out] int[] lpdwBufferLength, IntPtr lpdwIndex);

[JavaFlags(0x10a)]
[DllImport("wininet", CharSet=CharSet.Unicode, EntryPoint="HttpOpenRequest")]
[SuppressUnmanagedCodeSecurity]
private static extern int HttpOpenRequest(int hConnect, string lpszVerb, string filePath, string lpszVersion, string lpszReferer, IntPtr[] acceptTypes, int dwFlags, IntPtr dwContext);

[JavaFlags(0x10a)]
[DllImport("wininet", CharSet=CharSet.Unicode, EntryPoint="HttpAddRequestHeaders")]
[SuppressUnmanagedCodeSecurity]
private static extern bool HttpAddRequestHeaders(int hRequest, string lpszHeaders, int dwHeadersLength, int dwModifiers);

[JavaFlags(0x10a)]
[DllImport("wininet", CharSet=CharSet.Unicode, EntryPoint="HttpSendRequest")]
[SuppressUnmanagedCodeSecurity]
private static extern bool HttpSendRequest(int hRequest, string lpszHeaders, int dwHeadersLength, [In] sbyte[] lpOptional, int dwOptionalLength);

[JavaFlags(0x10a)]
[DllImport("vjsnativ", CharSet=CharSet.Unicode, EntryPoint="closeFileHandle")]
[SuppressUnmanagedCodeSecurity]
private static extern void closeFileHandle(int hFile);

[JavaFlags(0x10a)]
[DllImport("wininet", CharSet=CharSet.Unicode, EntryPoint="InternetGetLastResponseInfo")]
[SuppressUnmanagedCodeSecurity]
private static extern bool InternetGetLastResponseInfo([In, Out] int[] errorCode, [In, Out] char[] lpszBuffer, [In, Out] int[] bytesPassedOrCopied);

/// <summary>
/// Returns the opened request handle on success, which the caller then owns. Returns 0 when
/// opening, adding headers or sending fails, or when the server answers 404. errMsg receives
/// response text only on the first three of those failures.
/// </summary>
public static int sendRequest(int hConnect, string method, string filePath, string headers, sbyte[] data, int dataLength, bool useCaches, bool useSSL, char[] errMsg, int errMsgLen)
{

    int requestFlags = INTERNET_FLAG_KEEP_CONNECTION;

    if (!useCaches)
    {

        // 0x80000000 is the INTERNET_FLAG_RELOAD value; together with NO_CACHE_WRITE the response
        // is fetched from the server and not stored in the cache.
        requestFlags |= unchecked((int)0x80000000) | INTERNET_FLAG_NO_CACHE_WRITE;
    }

    if (useSSL)
    {

        // INTERNET_FLAG_SECURE makes WinInet use SSL/TLS for this request.
        requestFlags |= INTERNET_FLAG_SECURE;
    }

    // The accept-types list is a pointer array ended by a null entry, so two slots carry one type.
    IntPtr[] accept = new IntPtr[2];
    accept[0] = Marshal.StringToBSTR("*/*");
    accept[1] = IntPtr.Zero;

    int hRequest = HttpOpenRequest(hConnect, method, filePath, "HTTP/1.1", null, accept, requestFlags, IntPtr.Zero);

    // The BSTR is freed as soon as HttpOpenRequest returns, whether the open succeeded or not.
    Marshal.FreeBSTR(accept[0]);

    if (hRequest == 0)
    {

        WinInetWrappers.GetWinInetErrorString(errMsg, errMsgLen);

        return 0;
    }
    // A length of -1 tells WinInet the header string is zero-terminated; a null headers string
    // skips this step entirely.
    if (headers != null && !HttpAddRequestHeaders(hRequest, headers, -1, HTTP_ADDREQ_FLAG_ADD | HTTP_ADDREQ_FLAG_COALESCE))
    {

        WinInetWrappers.GetWinInetErrorString(errMsg, errMsgLen);
        WinInetWrappers.closeFileHandle(hRequest);

        return 0;
    }
    if (!HttpSendRequest(hRequest, null, 0, data, dataLength))
    {

        WinInetWrappers.GetWinInetErrorString(errMsg, errMsgLen);
        WinInetWrappers.closeFileHandle(hRequest);

        return 0;
    }

    // With HTTP_QUERY_FLAG_NUMBER the status comes back as a 32-bit integer in index[0], so the
    // buffer length is set to the 4 bytes of an int.
    int[] index = new int[1];
    int[] bufferLength = new int[1];
    bufferLength[0] = Marshal.SizeOf(typeof(int));

    bool ret;
    ret = HttpQueryInfo(hRequest, (HTTP_QUERY_STATUS_CODE | HTTP_QUERY_FLAG_NUMBER), index, bufferLength, IntPtr.Zero);

    // If the status query itself fails, the request is kept and returned. Only a successful read
    // of 404 closes it, and no error text is written in that case.
    if (ret && index[0] == HTTP_STATUS_NOT_FOUND)
    {

        WinInetWrappers.closeFileHandle(hRequest);

        return 0;
    }

    return hRequest;
}

/// <summary>
/// Does nothing when lenErr is 0 or less, leaving errorMsg untouched. Otherwise lenErr is passed as
/// the buffer size in characters and WinInet fills errorMsg. If that call fails, the first
/// character is set to zero so the caller sees an empty message.
/// </summary>
private static void GetWinInetErrorString(char[] errorMsg, int lenErr)
{

    int[] errorCode = new int[1];
    int[] bufferNeeded = new int[1];

    if (lenErr > 0)
    {
        bufferNeeded[0] = lenErr;
        if (!InternetGetLastResponseInfo(errorCode, errorMsg, bufferNeeded))
        {

            errorMsg[0] = '\0';
        }
    }
}

[JavaFlags(4098)]
public WinInetWrappers()
{
}

[JavaFlags(4227077)]
[JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
public virtual Object MemberwiseClone()
{
// The result of ObjectImpl.clone is discarded; the copy returned is the shallow one from the base
// class.
ObjectImpl.clone( this);
return base.MemberwiseClone();
}

[JavaFlags(4227073)]
public override String ToString()
{
return  ObjectImpl.jloToString( this);
}

}}
