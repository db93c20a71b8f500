/*
 * Declares UnknownHostException as a java.io.IOException subclass; each constructor, including the
 * serialization one used by .NET deserialization, passes its arguments unchanged to the base
 * class.
 */
using System;
#pragma warning disable 109, 114, 219, 429, 168, 162, 628
using com.ms.vjsharp.cor;
namespace java.net{using System.ComponentModel;using System.Runtime.Serialization;[System.Serializable]
public class UnknownHostException:java.io.IOException{private const long serialVersionUID = (long)-4639126076052875403;
public UnknownHostException()
{
}
public UnknownHostException(string s):base(s)
{
}
public UnknownHostException(string s, System.Exception inner):base(s, inner)
{
}
[JavaFlags(4)]
public UnknownHostException(SerializationInfo info, StreamingContext context):base(info, context)
{
}
}
}
#pragma warning restore 109, 114, 219, 429, 168, 162, 628
