/*
 * Adapts a native date-format enumeration callback to an abstract method. createCallbackHelper
 * wraps callback in a CallbackForwarder delegate, and callback turns the native string pointer
 * into a String with DllLib.ptrToString. The subclass's datefmt_enumproc then decides the bool
 * that is returned to the native caller.
 */
namespace com.ms.win32;
using System;
using System.ComponentModel;
using System.Security.Permissions;
using global::com.ms.dll;
using global::com.ms.fx;
using global::com.ms.lang;
using global::com.ms.vjsharp.cor;
using global::com.ms.win32;
using java.lang;
using System = global::System;

//-----------------------------------------------------------------------------------------
// This is a Callback decorator class
//-----------------------------------------------------------------------------------------
[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"),PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
public abstract class DATEFMT_ENUMPROC : Callback {
    [JavaFlags(0x4)]
    public virtual bool callback(int lpDateFormatString) {
            // The int argument is treated as a string address, and the bool result is passed
            // straight back to the native side.
            return datefmt_enumproc(DllLib.ptrToString(lpDateFormatString));
    }

    public abstract bool datefmt_enumproc(String lpDateFormatString);

    //-----------------------------------------------------
    // creates the delegate that forwards to callback
    //-----------------------------------------------------
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(0x8004)]
    public override System.Delegate createCallbackHelper() {
        // The delegate's int-to-bool signature must match callback exactly, or this method-group
        // conversion will not compile.
        return new CallbackForwarder(callback);
    }
    //-----------------------------------------------------
    // forwarder delegate
    //-----------------------------------------------------
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Inner,JavaFlags(0x8032)]
    private delegate bool CallbackForwarder(int lpDateFormatString);
}
