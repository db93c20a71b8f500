/*
 * Declares UnknownServiceException as a java.io.IOException subclass, which URLConnection throws
 * from its default getInputStream and getOutputStream; each constructor passes its arguments
 * unchanged to the base class.
 */
using System;
#pragma warning disable 109, 114, 219, 429, 168, 162, 628
using com.ms.vjsharp.cor;
namespace java.net{using System.ComponentModel;using System.Runtime.Serialization;[System.Serializable]
public class UnknownServiceException:java.io.IOException{private const long serialVersionUID = (long)-4169033248853639508;
public UnknownServiceException()
{
}
public UnknownServiceException(string s):base(s)
{
}
public UnknownServiceException(string s, System.Exception inner):base(s, inner)
{
}
[JavaFlags(4)]
public UnknownServiceException(SerializationInfo info, StreamingContext context):base(info, context)
{
}
}
}
#pragma warning restore 109, 114, 219, 429, 168, 162, 628
