/*
 * Lets a subclass act as a native callback that takes one int and returns one int.
 * createCallbackHelper wraps callback in a private delegate, and callback passes its argument to
 * the abstract papcfunc, returning the subclass's result unchanged.
 */
namespace com.ms.win32 {
    using System;
    using global::com.ms.com;
    using global::com.ms.dll;
    using global::com.ms.win32;
    using global::com.ms.wfc.core;
    using java.awt;
    using java.awt.datatransfer;
    using java.awt.peer;
    using java.beans;
    using java.io;
    using java.lang;
    using System = global::System;
    using java.util;

    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public abstract class PAPCFUNC : global::com.ms.dll.Callback {

        public PAPCFUNC()
            : base() {

        }

        /// <summary>
        /// Each call returns a new delegate bound to this instance, so a subclass override of
        /// callback is the method the delegate reaches.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override System.Delegate createCallbackHelper() {
            PapcfuncDelegate callbackDelegate = new PapcfuncDelegate(this.callback);
            return callbackDelegate;

        }

        /// <summary>
        /// Its signature must match callback, since createCallbackHelper binds the two directly.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32818)]
        [global::com.ms.vjsharp.cor.Inner]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private delegate int PapcfuncDelegate(int dwParam);

        /// <summary>
        /// Subclasses supply the logic here; the value returned becomes the callback's return
        /// value.
        /// </summary>
        public abstract int papcfunc(int dwParam);

        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual int callback(int dwParam) {
            return this.papcfunc(dwParam);

        }
    }
}
