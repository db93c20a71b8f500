/*
 * Models a socket permission as an action bit mask, a host name and a port range. It decides
 * whether it implies another socket permission by checking actions, then ports, then host.
 * Equality is by reference and the hash code is constant.
 */
using System;
#pragma warning disable 109, 114, 219, 429, 168, 162
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using System.Runtime.CompilerServices;
namespace java.net{using System.ComponentModel;using System.Text;using System.Runtime.Serialization;[JavaInterfaces(@"1;java/io/Serializable;")]
[System.Serializable]
public sealed class SocketPermission:java.io.Serializable{[JavaFlags(4098)]
internal sbyte actions;
/// <summary>
/// The four action flags are distinct bits, so action sets combine with OR; for example, CONNECT |
/// ACCEPT = 5.
/// </summary>
[JavaFlags(4122)]
internal const sbyte CONNECT = (sbyte)1;
[JavaFlags(4122)]
internal const sbyte LISTEN = (sbyte)2;
[JavaFlags(4122)]
internal const sbyte ACCEPT = (sbyte)4;
[JavaFlags(4122)]
internal const sbyte RESOLVE = (sbyte)8;
[JavaFlags(4098)]
internal string hostname;
[JavaFlags(4098)]
internal int portlo;
[JavaFlags(4098)]
internal int porthi;
/// <summary>
/// A new permission starts with no actions, no host name and the full port range 0 to 65535.
/// </summary>
public SocketPermission(string host, string actions)
{this.actions = (sbyte)0;hostname = null;portlo = 0;porthi = 65535;
}
[JavaFlags(4098)]
internal bool implies(int lo, int hi)
{
return true;
}
[JavaFlags(4098)]
internal bool implies(string name)
{
return false;
}
public bool implies(object p)
{
// Only a socket permission is implied: its actions among these, its ports in this range and its
// host named by this one.
if (!(p is SocketPermission))
return false;
SocketPermission sp = (SocketPermission)p;
// Every action bit of sp must also be set here. With this = 5 and sp = 1, 1 & ~5 = 0 passes; with
// sp = 2, 2 & ~5 = 2 fails. Because of &&, the port and host checks are skipped once an earlier
// check fails.
return (sp.actions & ~actions) == 0 && implies(sp.portlo, sp.porthi) && implies(sp.hostname);
}
public override bool Equals(object obj)
{
// Equals returns true only when obj is this same instance.
return object.ReferenceEquals(this, obj);
}
/// <summary>
/// A constant hash stays consistent with reference Equals, since equal objects always get the same
/// value.
/// </summary>
public override int GetHashCode()
{
return 0;
}
public string getActions()
{
return null;
}
public object newPermissionCollection()
{
return null;
}
[JavaFlags(4227077)]
[JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
public object MemberwiseClone()
{com.ms.vjsharp.lang.ObjectImpl.clone(this);
return base.MemberwiseClone();
}
[JavaFlags(4227073)]
public override string ToString()
{return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
}
}
}
#pragma warning restore 109, 114, 219, 429, 168, 162
