/*
 * Turns a native callback, which receives a pointer to a pen description and an integer, into a
 * call to the abstract gobjenumproc with a LOGPEN object. createCallbackHelper returns a delegate
 * bound to callback, which reads the struct with DllLib.ptrToStruct and then forwards it with the
 * integer.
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
    /// Subclasses implement gobjenumproc; only the pointer argument is converted, and the integer
    /// arrives unchanged.
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public abstract class GOBJENUMPROCPEN : Callback
    {
        /** delegate method for gobjenumproc
         * @param lpLogObject
         * @param lParam
         */
        public abstract void gobjenumproc(global::com.ms.win32.LOGPEN lpLogObject, int lParam);
        // invoker
        [JavaFlags(0x4)]
        public virtual void callback(int lpLogObject, int lParam) { gobjenumproc((global::com.ms.win32.LOGPEN)DllLib.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.LOGPEN)), lpLogObject), lParam); }

        public GOBJENUMPROCPEN() { }
        /// <summary>
        /// Returns a new avr delegate bound to this instance's callback on each call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8004)]
        public override Delegate createCallbackHelper() { return new avr(callback); }

        [JavaFlags(0x8032)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Inner]
        private delegate void avr(int lpLogObject, int lParam);
    }
}
