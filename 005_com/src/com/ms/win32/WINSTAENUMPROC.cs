/*
 * Adapts a native callback that passes a string pointer and an int into a managed override.
 * createCallbackHelper wraps callback in a private two-int delegate. Each call converts the
 * pointer to a string, forwards it to the abstract winstaenumproc, and hands its bool back to the
 * native caller.
 */
#pragma warning disable 109
using System;
namespace com.ms.win32 {
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    public abstract class WINSTAENUMPROC : global::com.ms.dll.Callback {
        public abstract bool winstaenumproc(string lpszWindowString, int lParam);
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.Inner]
        [global::com.ms.vjsharp.cor.JavaFlags(32818)]
        private delegate bool awq(int lpszWindowString, int lParam);
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Delegate createCallbackHelper() {
            // The delegate targets this instance's virtual callback, so a subclass that overrides
            // callback changes what native code reaches.
            return new WINSTAENUMPROC.awq(this.callback);
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual bool callback(int lpszWindowString, int lParam) {
            return this.winstaenumproc(global::com.ms.dll.DllLib.ptrToString(lpszWindowString), lParam);
        }

        public WINSTAENUMPROC() : base() {
        }
    }
}
