/*
 * Encodes a string for use in a URL by delegating to HttpUtility.UrlEncode with UTF-8.
 */
using System;
#pragma warning disable 109, 114, 219, 429, 168, 162, 628
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using System.Web;
using System.Text;
namespace java.net{using System.ComponentModel;public class URLEncoder{
  /// <summary>
  /// A null string throws NullPointerException before reaching HttpUtility. Spaces become plus
  /// signs, so "a b" gives "a+b", and non-ASCII characters become percent escapes of their UTF-8
  /// bytes.
  /// </summary>
  public static System.String encode(System.String s)
  {
    if (s == null)
      throw new java.lang.NullPointerException(com.ms.vjsharp.VJSlibString.getString(10531));
    // Characters are encoded as UTF-8, so non-ASCII characters keep their original data.
    return System.Web.HttpUtility.UrlEncode(s, System.Text.Encoding.UTF8);
  }

    public URLEncoder()
    {
    }

[JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
[JavaFlags(4227077)]
public  virtual object MemberwiseClone()
{com.ms.vjsharp.lang.ObjectImpl.clone(this
);
return base.MemberwiseClone();
}
[JavaFlags(4227073)]
public override string ToString()
{return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
}
}
}
#pragma warning restore 109, 114, 219, 429, 168, 162, 628
