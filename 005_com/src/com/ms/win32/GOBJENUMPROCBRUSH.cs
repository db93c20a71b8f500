/*
 * Turns a native callback, which receives a pointer to a brush description and an integer, into a
 * call to the abstract gobjenumproc with a LOGBRUSH object. The delegate from createCallbackHelper
 * is bound to callback, which converts the pointer with DllLib.ptrToStruct before forwarding both
 * values.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using com.ms.dll;
using com.ms.vjsharp.cor;
namespace com.ms.win32
{
    /// <summary>
    /// Subclasses supply gobjenumproc; the integer parameter is passed through unchanged.
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public abstract class GOBJENUMPROCBRUSH : Callback
    {
        /** delegate method for gobjenumproc
         * @param lpLogObject
         * @param lParam
         */
        public abstract void gobjenumproc(global::com.ms.win32.LOGBRUSH lpLogObject, int lParam);
        // invoker
        [JavaFlags(0x4)]
        public virtual void callback(int lpLogObject, int lParam) { gobjenumproc((global::com.ms.win32.LOGBRUSH)DllLib.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.LOGBRUSH)), lpLogObject), lParam); }

        public GOBJENUMPROCBRUSH() { }
        /// <summary>
        /// Each call makes a new avq delegate bound to this instance's callback.
        /// </summary>
        [JavaFlags(0x8004)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Delegate createCallbackHelper() { return new avq(callback); }

        [JavaFlags(0x8032)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Inner]
        private delegate void avq(int lpLogObject, int lParam);
    }
}
