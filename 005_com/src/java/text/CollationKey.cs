/*
 * Wraps a .NET SortKey as a comparable key, sending comparison, equality and hashing to the
 * SortKey. The byte form is converted once in the constructor and cached. Instances are built only
 * inside the assembly, from a SortKey the caller supplies.
 */
using System;
using System.Runtime.CompilerServices;
using System.Globalization;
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
[JavaInterfaces(@"1;java/lang/Comparable;")]
public sealed class CollationKey : Comparable
{

private System.Globalization.SortKey __sortKey;

private sbyte[] __sortKeyBytes;

[JavaFlags(4098)]
internal CollationKey(System.Globalization.SortKey sortKey)
{

__sortKeyBytes = null;

this.__sortKey = sortKey;
// KeyData is converted here so toByteArray can return the same cached array on every call.
this.__sortKeyBytes = ubyteTOsbyte(__sortKey.KeyData);
}

public  int compareTo(CollationKey target)
{
// SortKey.Compare compares the key data and gives a negative, zero or positive result; a null
// target fails on the field read.
return System.Globalization.SortKey.Compare(__sortKey, target.__sortKey);
}

public override  bool Equals(Object target)
{

if (!(target is CollationKey))
return false;

return this.__sortKey.Equals(((CollationKey) target).__sortKey);
}

public  String getSourceString()
{
return __sortKey.OriginalString;
}

public override  int GetHashCode()
{
return __sortKey.GetHashCode();
}

/// <summary>
/// Returns the cached array itself, so changes to it are seen by later calls.
/// </summary>
public  sbyte[] toByteArray()
{
return this.__sortKeyBytes;
}

private sbyte[] ubyteTOsbyte(byte[] ub)
{

    sbyte[] ret = new sbyte[ub.Length];
    for (int i = 0; i < ub.Length; i++)
    {
        // The cast keeps the bit pattern in the default unchecked context, so 200 becomes -56.
        ret[i] = (sbyte) ub[i]; 
    }
    return ret;
}

public  int compareTo(Object obj)
{
// An argument that is not a CollationKey throws InvalidCastException from the cast.
return compareTo((CollationKey) obj);
}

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
