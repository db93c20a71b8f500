/*
 * Bridges a four-argument int callback to a subclass. createCallbackHelper binds a private
 * delegate to callback. callback converts the second argument from a string pointer with
 * DllLib.ptrToString and passes it, with the other three ints unchanged, to the abstract
 * propenumprocex, returning its int result.
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Security.Permissions;

using com.ms.win32;
using com.ms.dll;
using com.ms.com;
using java.lang;

namespace com.ms.win32 {
[PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
[PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
public abstract class PROPENUMPROCEX : global::com.ms.dll.Callback
{

    [global::com.ms.vjsharp.cor.JavaFlags(32818)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.Inner]
    private delegate int CallbackDelegate(int hwnd, int lpszString, int hData, int dwData);

    /// <summary>
    /// Subclasses implement this; hwnd, hData and dwData arrive exactly as received, and only
    /// lpszString has been converted.
    /// </summary>
    public abstract int propenumprocex(int hwnd, string lpszString, int hData, int dwData);

    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public virtual int callback(int hwnd, int lpszString, int hData, int dwData)
    {
        return propenumprocex(hwnd, DllLib.ptrToString(lpszString), hData, dwData);
    }

    [global::com.ms.vjsharp.cor.JavaFlags(32772)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override System.Delegate createCallbackHelper()
    {
        return new CallbackDelegate(callback);
    }

    public PROPENUMPROCEX()
    {
    }
} // end of class PROPENUMPROCEX
} // end of namespace com.ms.win32
