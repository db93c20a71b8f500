/*
 * Base class for Java-side handlers of an enumeration callback that passes one int per call.
 * Subclasses implement codepage_enumproc, and callback converts the int argument to a string
 * before forwarding it. createCallbackHelper exposes callback as a delegate for native use.
 */
using System;

namespace com.ms.win32
{
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    public abstract class CODEPAGE_ENUMPROC : global::com.ms.dll.Callback
    {
        public abstract bool codepage_enumproc(string lpCodePageString);
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual bool callback(int lpCodePageString)
        {
            // Whatever bool the subclass returns is passed back unchanged as the callback result.
            return codepage_enumproc(global::com.ms.dll.DllLib.ptrToString(lpCodePageString));
        }
        
        public CODEPAGE_ENUMPROC() : base()
        {
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Delegate createCallbackHelper()
        {
            // Binds the delegate to this instance's callback, so each subclass object gets its own
            // delegate.
            return new CodePageEnumCallback(this.callback);
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32818)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.Inner]
        private delegate bool CodePageEnumCallback(int lpCodePageString);
    }
}
