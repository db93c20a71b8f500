/*
 * Exposes the collation-element iterator API as a placeholder. next, reset and the three
 * order-splitting methods all throw MethodNotSupportedException with the same message, and the
 * CompatError attribute marks the type as one that cannot be used. Only construction, cloning and
 * ToString work.
 */
using System;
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

namespace java.text
{
[CompatError(CompatErrorType.CannotUse)]
public sealed class CollationElementIterator
{

/// <summary>
/// Kept as a public constant only; no method here returns it.
/// </summary>
public const int NULLORDER = 0;

public  int next()
{
throw new MethodNotSupportedException(VJSlibString.getString(10533));
}

[JavaFlags(25)]
public static  int primaryOrder(int order)
{
throw new MethodNotSupportedException(VJSlibString.getString(10533));
}

[JavaFlags(25)]
public static  short secondaryOrder(int order)
{
throw new MethodNotSupportedException(VJSlibString.getString(10533));
}

[JavaFlags(25)]
public static  short tertiaryOrder(int order)
{
throw new MethodNotSupportedException(VJSlibString.getString(10533));
}

public  void  reset()
{
throw new MethodNotSupportedException(VJSlibString.getString(10533));
}

public CollationElementIterator()
{
}

/// <summary>
/// Calls ObjectImpl.clone first, discards its result, and returns the shallow copy from the base
/// class.
/// </summary>
[JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
[JavaFlags(4227077)]
public Object MemberwiseClone()
{
ObjectImpl.clone( this);
return base.MemberwiseClone();
}

[JavaFlags(4227073)]
public override  String ToString()
{
return  ObjectImpl.jloToString( this);
}
}
}
