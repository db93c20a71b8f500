/*
 * Wraps a Hashtable of permissions. add stores nothing, implies returns false for every argument,
 * and elements enumerates the values of the collection field.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.ms.vjsharp.net{using System.ComponentModel;[JavaFlags(4130)]
class SocketPermissionCollection{[JavaFlags(4098)]
internal java.util.Hashtable collection;
public SocketPermissionCollection()
{collection = new java.util.Hashtable();
}
public virtual void add(object permission)
{
}
public virtual bool implies(object permission)
{
return false;
}
public virtual java.util.Enumeration elements()
{
return collection.elements();
}
/// <summary>
/// ObjectImpl.clone(this) is called before base.MemberwiseClone makes the shallow copy, and the
/// method declares CloneNotSupportedException.
/// </summary>
[JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
[JavaFlags(4227077)]
public virtual object MemberwiseClone()
{global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
return base.MemberwiseClone();
}
[JavaFlags(4227073)]
public override string ToString()
{return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
}
}
}
#pragma warning restore 109, 114, 219, 429, 168, 162
