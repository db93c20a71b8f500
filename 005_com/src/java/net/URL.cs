/*
 * Represents a URL as protocol, host, port, file and reference fields, plus a stream handler that
 * formats the external form and opens connections. Constructors split the file argument into file
 * and reference. Every construction path, including both deserialization routes, ends by calling
 * gethandler, because handler and connection are not serialized. Equals and sameFile compare the
 * fields directly, and openConnection keeps the last connection for getContent and openStream. A
 * process-wide stream handler factory can be installed once, under a lock on the URL type.
 */
using System;
using System.ComponentModel;
#pragma warning disable 109, 114, 219, 429, 168, 162, 617, 628
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using System.Runtime.CompilerServices;
namespace java.net{using System.ComponentModel;using System.Text;using System.Runtime.Serialization;[JavaInterfaces(@"2;java/io/Serializable;System/Runtime/Serialization/ISerializable;")]
[System.Serializable]
public sealed partial class URL:java.io.Serializable, ISerializable{[JavaFlags(32778)]
[EditorBrowsable(EditorBrowsableState.Never)]
private static java.lang.Class csj;
[JavaFlags(4098)]
[EditorBrowsable(EditorBrowsableState.Never)]
internal string protocol;
[JavaFlags(4098)]
[EditorBrowsable(EditorBrowsableState.Never)]
internal string host;
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(4098)]
internal int port;
[JavaFlags(4098)]
[EditorBrowsable(EditorBrowsableState.Never)]
internal string file;
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(4098)]
internal string @ref;
private const long serialVersionUID = (long)-5154669901803974556;
private static URLStreamHandlerFactory factory;
[System.NonSerialized]
[JavaFlags(130)]
private URLStreamHandler handler;
[System.NonSerialized]
[JavaFlags(130)]
private URLConnection connection;
private static java.util.Hashtable protocolhash;
[JavaThrownExceptions(@"1;java/net/MalformedURLException;")]
public URL(string protocol, string host, int port, string file)
{URL urlThis = this;
// Fields get their defaults first; port -1 and a null ref mean that none was given.
this.protocol = null;this.host = null;this.port = -1;this.file = null;this.@ref = null;
this.handler = null;
this.connection = null;
this.protocol = protocol.ToLower(System.Globalization.CultureInfo.InvariantCulture);
this.host = host;
this.port = port;
// Text after the first occurrence of the separator constant goes to ref, and the part before it
// goes to file; without the separator, ref stays null.
int temp = StringImpl.indexOf(file, VJSlibConsts.getString(469));
if(temp == -1)
this.file = file;
else
{
this.file = StringImpl.substring(file, 0, temp);
this.@ref = StringImpl.substring(file, temp + 1);
}
// gethandler runs last, after protocol has been lowercased and the other fields are set.
urlThis.gethandler();
}
[JavaThrownExceptions(@"1;java/net/MalformedURLException;")]
public URL(string protocol, string host, string file):this(protocol, host, -1, file)
{}
/// <summary>
/// Rewrites vjsres: strings, matched case-insensitively, by replacing the colon after .dll: (or,
/// failing that, .exe:) with /+/, and then every # with /+/; other strings come back unchanged. For
/// example, in vjsres:Foo.DLL:res/a.txt, .dll: is at index 10, so ind becomes 14, the colon, which
/// gives vjsres:Foo.DLL/+/res/a.txt.
/// </summary>
[JavaFlags(26)]
static string __toInternalForm(string extForm)
{
string extFormLower = extForm.ToLower();int ind = -1;
if(!(extFormLower.StartsWith("vjsres:")))
return extForm;
ind = extFormLower.IndexOf(".dll:");
if(ind == -1)
ind = extFormLower.IndexOf(".exe:");
if(ind > -1)
{
ind += 4;
extForm = new java.lang.StringBuffer().append(extForm.Substring(0, ind)).append("/+/").append(extForm.Substring(ind + 1)).ToString();
}
if(extForm.Contains("#"))
extForm = extForm.Replace("#", "/+/");
return extForm;
}
[JavaThrownExceptions(@"1;java/net/MalformedURLException;")]
public URL(string spec):this((java.net.URL)null, spec)
{}
/// <summary>
/// Two URLs are equal when both refs are null or equal strings and sameFile holds, so port counts
/// through sameFile.
/// </summary>
public override bool Equals(object obj)
{
if(obj == null || !(obj is URL))
return false;
else
if(!(@ref == null))
return StringImpl.equals(@ref, ((java.net.URL)obj).@ref) && sameFile((java.net.URL)obj) != false;
else
return ((java.net.URL)obj).@ref == null && sameFile((java.net.URL)obj) != false;
}
[JavaFlags(17)]
[JavaThrownExceptions(@"1;java/io/IOException;")]
public object getContent()
{
openConnection();
return connection.getContent();
}
public string getFile()
{
return file;
}
public string getHost()
{
return host;
}
public int getPort()
{
return port;
}
public string getProtocol()
{
return protocol;
}
public string getRef()
{
return @ref;
}
/// <summary>
/// Port and ref are left out of the hash, which stays consistent with Equals because equal URLs
/// always share protocol, host and file.
/// </summary>
public override int GetHashCode()
{
return StringImpl.hashCode(protocol) ^ StringImpl.hashCode(host) ^ StringImpl.hashCode(file);
}
[JavaThrownExceptions(@"1;java/io/IOException;")]
public java.net.URLConnection openConnection()
{
// Each call asks the handler for a new connection and overwrites the connection field, which
// getContent and openStream then read.
return connection = handler.openConnection(this);
}
[JavaFlags(17)]
[JavaThrownExceptions(@"1;java/io/IOException;")]
public java.io.InputStream openStream()
{
openConnection();
return connection.getInputStream();
}
/// <summary>
/// Compares protocol, host, port and file, treating two nulls as equal. ref is ignored, so URLs
/// that differ only in their reference are the same file.
/// </summary>
public bool sameFile(java.net.URL other)
{
if(other == null)
return false;{
if(protocol == null)
{
if(other.protocol != null)
return false;}
else if(!StringImpl.equals(protocol, other.protocol))
return false;
if(host == null)
{
if(other.host != null)
return false;}
else if(!StringImpl.equals(host, other.host))
return false;
if(port != other.port)
return false;{
if(file == null)
{
if(other.file != null)
return false;}
else if(!StringImpl.equals(file, other.file))
return false;
return true;}}
}
[JavaFlags(4)]
public void set(string protocol, string host, int port, string file, string @ref)
{
this.protocol = protocol;
this.host = host;
this.port = port;
this.file = file;
this.@ref = @ref;
}
/// <summary>
/// Checks run in this order: the security manager, then the unrestricted permission demand, then
/// the null argument. Only the first successful call sets the factory, and any later call throws
/// java.lang.Error.
/// </summary>
[MethodImpl(MethodImplOptions.Synchronized)]
public static void setURLStreamHandlerFactory(java.net.URLStreamHandlerFactory ushfac)
{object syncRoot = typeof(URL);System.Threading.Monitor.Enter(syncRoot);try{
java.lang.SecurityManager temp = java.lang.System.getSecurityManager();
if(temp != null)
temp.checkSetFactory();
com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();
if(ushfac == null)
throw new java.lang.NullPointerException(VJSlibString.getString(10531));
if(factory == null)
factory = ushfac;
else
throw new java.lang.Error();
}
finally{System.Threading.Monitor.Exit(syncRoot);}}
public string toExternalForm()
{
return handler.toExternalForm(this);
}
public override string ToString()
{
return handler.toExternalForm(this);
}
/// <summary>
/// defaultReadObject restores the fields, but handler is NonSerialized, so gethandler has to run
/// afterwards.
/// </summary>
[JavaThrownExceptions(@"2;java/io/IOException;java/lang/ClassNotFoundException;")]
void readObject(java.io.ObjectInputStream stream)
{URL urlThis = this;
stream.defaultReadObject();
urlThis.gethandler();
}
/// <summary>
/// Parses the external form into a System.Uri and returns its LocalPath, so the form the handler
/// produces must be one that System.Uri accepts.
/// </summary>
[JavaFlags(4098)]
internal string __toFileSystemPath()
{System.Uri u = new System.Uri(this.toExternalForm());return u.LocalPath;
}
/// <summary>
/// Writes the five fields under names that the serialization constructor reads back; the names in
/// both places must match.
/// </summary>
public void GetObjectData(SerializationInfo info, StreamingContext context)
{
info.AddValue(@"protocol", protocol);
info.AddValue(@"host", host);
info.AddValue(@"file", file);
info.AddValue(@"ref", @ref);
info.AddValue(@"port", port);
}
[JavaFlags(4)]
public URL(SerializationInfo info, StreamingContext context)
{URL urlThis = this;
protocol = null;host = null;port = -1;file = null;@ref = null;
handler = null;
connection = null;protocol = info.GetString(@"protocol");
host = info.GetString(@"host");
file = info.GetString(@"file");
@ref = info.GetString(@"ref");
port = info.GetInt32(@"port");
// An IOException from gethandler is swallowed, so deserialization still completes.
try
{
urlThis.gethandler();
}
catch(java.io.IOException)
{
}
}
[JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
[JavaFlags(4227077)]
public object MemberwiseClone()
{com.ms.vjsharp.lang.ObjectImpl.clone(this);
return base.MemberwiseClone();
}
}
}
#pragma warning restore 109, 114, 219, 429, 168, 162, 617, 628
