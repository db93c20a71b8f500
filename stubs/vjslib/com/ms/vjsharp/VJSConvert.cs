// Stand-in for com.ms.vjsharp.VJSConvert of the J# class library: the conversion of any object to
// its string form, used by the JDBC-ODBC bridge.
using System;

namespace com.ms.vjsharp
{
    public sealed class VJSConvert
    {
        public static string ObjectToString(object obj)
        {
            return Convert.ToString(obj);
        }
    }
}
