/*
 * Routes a three-int callback with no return value to a subclass. createCallbackHelper returns a
 * private delegate bound to callback, and callback forwards the arguments unchanged to the
 * abstract ptimerapcroutine.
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
public abstract class PTIMERAPCROUTINE : global::com.ms.dll.Callback
{

    /// <summary>
    /// The delegate's signature has to mirror callback's, because createCallbackHelper constructs
    /// it from that method.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(32818)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.Inner]
    private delegate void CallbackDelegate(int lpArgToCompletionRoutine, int dwTimerLowValue, int dwTimerHighValue);

    public abstract void ptimerapcroutine(int lpArgToCompletionRoutine, int dwTimerLowValue, int dwTimerHighValue);

    /// <summary>
    /// No conversion happens here, unlike the string-pointer callbacks; the timer low and high
    /// values stay as two separate ints.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public virtual void  callback(int lpArgToCompletionRoutine, int dwTimerLowValue, int dwTimerHighValue)
    {
        ptimerapcroutine(lpArgToCompletionRoutine, dwTimerLowValue, dwTimerHighValue);
    }

    [global::com.ms.vjsharp.cor.JavaFlags(32772)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override System.Delegate createCallbackHelper()
    {
        return new CallbackDelegate(callback);
    }

    public PTIMERAPCROUTINE()
    {
    }
} // end of class PTIMERAPCROUTINE
} // end of namespace com.ms.win32
