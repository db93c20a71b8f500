/*
 * Adapts a three-argument callback that carries a string pointer to an overridable method.
 * createCallbackHelper wraps callback in a private delegate. callback turns the pointer into a
 * string with DllLib.ptrToString, hands all three values to the subclass's propenumproc and
 * returns its result.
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
[PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
[PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
public abstract class PROPENUMPROC : global::com.ms.dll.Callback
{

    /// <summary>
    /// Its parameter list must match callback exactly, since createCallbackHelper binds the two
    /// together.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(32818)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.Inner]
    private delegate bool CallbackDelegate(int hwnd, int lpszString, int hData);

    public abstract bool propenumproc(int hwnd, string lpszString, int hData);

    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public virtual bool callback(int hwnd, int lpszString, int hData)
    {
        return propenumproc(hwnd, DllLib.ptrToString(lpszString), hData);
    }

    [global::com.ms.vjsharp.cor.JavaFlags(32772)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override System.Delegate createCallbackHelper()
    {
        return new CallbackDelegate(callback);
    }

    public PROPENUMPROC()
    {
    }
} // end of class PROPENUMPROC
} // end of namespace com.ms.win32
