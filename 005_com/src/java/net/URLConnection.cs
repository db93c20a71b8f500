/*
 * Base class for a connection to a URL. It holds per-connection request settings (input, output,
 * caching, user interaction, if-modified-since), and its setters refuse changes once connected is
 * true. Values such as content length and last-modified are derived from getHeaderField, which
 * returns null in this class, so they fall back to defaults unless a subclass overrides it. The
 * static defaults for caching and user interaction are copied into each new connection.
 * Content-type guessing uses a FileNameMap when one is set, otherwise a native routine in vjsnativ
 * that fills a 64-character buffer.
 */
using System;
using System.ComponentModel;
#pragma warning disable 109, 114, 219, 429, 168, 162, 617, 628
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
#pragma warning disable 617
using System.Runtime.InteropServices;
using java.lang;
using java.util;
using java.io;
using java.net;
using System.Collections;
#pragma warning restore 617
using System.Security;
using System;
using System.Runtime.CompilerServices;
namespace java.net{using System.ComponentModel;public abstract partial class URLConnection{[JavaFlags(32778)]
[EditorBrowsable(EditorBrowsableState.Never)]
private static java.lang.Class csk;
/// <summary>
/// When fileNameMap is set, guessContentTypeFromName uses it and skips the native lookup.
/// </summary>
public static java.net.FileNameMap fileNameMap;
private static bool defaultAllowUserInteraction;
private static bool defaultUseCaches;
/// <summary>
/// Records that setDefaultUseCaches has been called; until then, each constructor recomputes
/// defaultUseCaches from the URL's protocol.
/// </summary>
private static bool setDefaultCache;
private static java.net.ContentHandlerFactory factory;
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(4098)]
internal java.net.ContentHandler chandler;
[JavaFlags(4098)]
[EditorBrowsable(EditorBrowsableState.Never)]
internal java.util.Hashtable typeTable;
[JavaFlags(4)]
public bool allowUserInteraction;
[JavaFlags(4)]
public bool connected;
[JavaFlags(4)]
public bool doInput;
[JavaFlags(4)]
public bool doOutput;
[JavaFlags(4)]
public bool useCaches;
[JavaFlags(4)]
public long ifModifiedSince;
[JavaFlags(4)]
public java.net.URL url;
/// <summary>
/// Callers pass either a URL with a null data buffer and length 0, or a null URL with a data
/// buffer, and read the result back from guessedType.
/// </summary>
[System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint="nativeGuessContentType", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
[JavaFlags(266)]
[SuppressUnmanagedCodeSecurity]
private extern static void nativeGuessContentType(string url, sbyte[] data, int datalength, char[] guessedType, int guessedTypeLength);
[JavaThrownExceptions(@"1;java/io/IOException;")]
public abstract void connect();
[JavaFlags(4)]
public URLConnection(java.net.URL url)
{
this.chandler = null;
this.typeTable = null;
this.allowUserInteraction = defaultAllowUserInteraction;
this.connected = false;
this.doInput = true;
this.doOutput = false;
this.useCaches = true;
this.ifModifiedSince = (long)0;
this.url = url;
this.typeTable = new java.util.Hashtable();
// Before any setDefaultUseCaches call, a URL whose protocol equals the constant turns caching off
// for this connection and for the static default, and any other protocol turns it back on.
if(setDefaultCache == false)
if(StringImpl.equals(url.getProtocol(), VJSlibConsts.getString(477)))
defaultUseCaches = false;
else
defaultUseCaches = true;
// This is read after the branch above so the instance picks up the recomputed static default.
this.useCaches = defaultUseCaches;
}
public  virtual bool getAllowUserInteraction()
{
return allowUserInteraction;
}
public  virtual string getContentEncoding()
{
return getHeaderField(VJSlibConsts.getString(480));
}
/// <summary>
/// With no header, the result is -1; a value that is not a number throws NumberFormatException from
/// the Integer constructor.
/// </summary>
public  virtual int getContentLength()
{
string temp = getHeaderField(VJSlibConsts.getString(481));
if(temp != null)
{
java.lang.Integer t = new java.lang.Integer(temp);
return t.intValue();
}
else
return -1;
}
public  virtual string getContentType()
{
return getHeaderField(VJSlibConsts.getString(482));
}
public static bool getDefaultAllowUserInteraction()
{
return defaultAllowUserInteraction;
}
public static string getDefaultRequestProperty(string key)
{
return null;
}
public  virtual bool getDefaultUseCaches()
{
return defaultUseCaches;
}
public  virtual bool getDoInput()
{
return doInput;
}
public  virtual bool getDoOutput()
{
return doOutput;
}
public  virtual string getHeaderField(int n)
{
return null;
}
public  virtual string getHeaderField(string name)
{
return null;
}
public  virtual string getHeaderFieldKey(int n)
{
return null;
}
public  virtual long getIfModifiedSince()
{
return ifModifiedSince;
}
/// <summary>
/// Throws UnknownServiceException unless a subclass overrides it; getOutputStream does the same,
/// with a message.
/// </summary>
[JavaThrownExceptions(@"1;java/io/IOException;")]
public virtual java.io.InputStream getInputStream()
{
throw new java.net.UnknownServiceException();}
/// <summary>
/// A missing header gives 0; otherwise Date.parse turns the text into a long.
/// </summary>
public  virtual long getLastModified()
{
string temp = getHeaderField(VJSlibConsts.getString(485));
if(temp == null)
return (long)0;
else
return java.util.Date.parse(temp);
}
[JavaThrownExceptions(@"1;java/io/IOException;")]
public virtual java.io.OutputStream getOutputStream()
{
throw new java.net.UnknownServiceException(VJSlibString.getString(10325));}
/// <summary>
/// After connecting, reading a request property throws IllegalAccessError; before that, it returns
/// null in this class.
/// </summary>
public  virtual string getRequestProperty(string key)
{
if(this.connected)
throw new java.lang.IllegalAccessError();
return null;
}
public  virtual URL getURL()
{
return url;
}
public  virtual bool getUseCaches()
{
return useCaches;
}
/// <summary>
/// Returns null for a null name and otherwise prefers fileNameMap. The native fallback runs between
/// an UnmanagedCode permission assert and RevertAssert, and the 64-character result is trimmed into
/// a string.
/// </summary>
[JavaFlags(12)]
public static string guessContentTypeFromName(string url)
{
if(url == null)
return null;
else
{
if(fileNameMap != null)
return fileNameMap.getContentTypeFor(url);
else
{
int hax = 64;
if(hax >= 0)
{}
else
throw new java.lang.NegativeArraySizeException();
char[] guessedtype = new char[hax];
PermissionObjects.UnmanagedCode.Assert(); 
           URLConnection.nativeGuessContentType(url, null, 0, guessedtype, guessedtype.Length); 
           System.Security.CodeAccessPermission.RevertAssert(); 
           return StringImpl.trim(StringImpl.createString(guessedtype));
			}
		}
	}

  /// <summary>
  /// Peeks at up to 64 bytes: mark(64) and reset put the stream back where it was, so the stream
  /// must support mark and reset, and the caller can still read those bytes. The buffer and length
  /// 64 go to the native guess with a null URL.
  /// </summary>
  [JavaThrownExceptions(@"1;java/io/IOException;")]
  public static string guessContentTypeFromStream(java.io.InputStream stream)
  {
    System.Int32 hax = 64;System.Int32 readint = hax;
    if (readint >= 0)
    { }
    else
      throw new java.lang.NegativeArraySizeException();

    SByte[] data = new System.SByte[readint];
	stream.mark(hax);
	System.Int32 ret = stream.read(data, 0, hax);
    stream.reset();
	
	readint = hax;
    if (readint >= 0)
    { }
    else
      throw new java.lang.NegativeArraySizeException();

    System.Char[] guessedtype = new System.Char[readint];
	
    URLConnection.nativeGuessContentType(null, data, hax, guessedtype, guessedtype.Length);
	return StringImpl.trim(StringImpl.createString(guessedtype));
  }

  /// <summary>
  /// Like the other per-connection setters here, this throws IllegalAccessError once connected is
  /// true, so it must be called before connecting.
  /// </summary>
  public virtual void setAllowUserInteraction(System.Boolean allowuserinteraction)
  {
    if (this.connected)
      throw new java.lang.IllegalAccessError();
    this.allowUserInteraction = allowuserinteraction;
  }

  /// <summary>
  /// Locks on the URLConnection type, runs the security manager check and the unrestricted
  /// permission demand, then stores fac. Unlike URL.setURLStreamHandlerFactory, it accepts null and
  /// replaces an existing factory.
  /// </summary>
  [MethodImpl(MethodImplOptions.Synchronized)]
 public static void setContentHandlerFactory(ContentHandlerFactory fac)
  {
	  object syncRoot=typeof(URLConnection);System.Threading.Monitor.Enter(syncRoot);
	  try{
    java.lang.SecurityManager security = java.lang.System.getSecurityManager();
    if (security != null)
      security.checkSetFactory();

    PermissionObjects.UnrestrictedSet.Demand();

    factory = fac;}
	  finally{System.Threading.Monitor.Exit(syncRoot);}
  }


  public static void setDefaultAllowUserInteraction(System.Boolean defaultallowuserinteraction)
  {
    defaultAllowUserInteraction = defaultallowuserinteraction;
  }

  public static void setDefaultRequestProperty(string key, string  value)
  {
  }

  /// <summary>
  /// Although this is an instance method, it changes the static default for every later connection
  /// and sets setDefaultCache, which stops constructors from recomputing the default per protocol.
  /// </summary>
  public virtual void setDefaultUseCaches(System.Boolean defaultusecaches)
  {
    defaultUseCaches = defaultusecaches;setDefaultCache = true;
  }

  public virtual void setDoInput(System.Boolean doinput)
  {
    if (this.connected)
      throw new java.lang.IllegalAccessError();
    this.doInput = doinput;
  }

  public virtual void setDoOutput(System.Boolean dooutput)
  {
    if (this.connected)
      throw new java.lang.IllegalAccessError();
    this.doOutput = dooutput;
  }

  public virtual void setIfModifiedSince(System.Int64 ifmodifiedsince)
  {
    if (this.connected)
      throw new java.lang.IllegalAccessError();
    this.ifModifiedSince = ifmodifiedsince;
  }

  public virtual void setRequestProperty(string key, string value)
  {
    if (this.connected)
      throw new java.lang.IllegalAccessError();
  }

  public virtual void setUseCaches(System.Boolean usecaches)
  {
    if (this.connected)
      throw new java.lang.IllegalAccessError();
    this.useCaches = usecaches;
  }

  /// <summary>
  /// Joins the runtime class name, a separator constant and url.ToString, which formats through the
  /// URL's handler.
  /// </summary>
  public override System.String ToString()
  {
    return new java.lang.StringBuffer().append(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName()).append(VJSlibConsts.getString(2124)).append(this.url.ToString()).ToString();
  }

[JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
[JavaFlags(4227077)]
public  virtual object MemberwiseClone()
{com.ms.vjsharp.lang.ObjectImpl.clone(this
);
return base.MemberwiseClone();
}
}
}
#pragma warning restore 109, 114, 219, 429, 168, 162, 617, 628
