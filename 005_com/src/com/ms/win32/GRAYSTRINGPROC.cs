/*
 * Lets a subclass answer a native callback that takes three integers and returns a boolean.
 * createCallbackHelper returns a delegate bound to callback. callback passes hdc, lpData and
 * cchData unchanged to the abstract graystringproc and returns its result.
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
    /// No argument is converted, so lpData reaches graystringproc as a raw integer.
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public abstract class GRAYSTRINGPROC : Callback
    {
        /** delegate method for GrayStringProc
         * @param hdc
         * @param lpData
         * @param cchData
         * @return
         */
        public abstract bool graystringproc(int hdc, int lpData, int cchData);
        // invoker
        [JavaFlags(0x4)]
        public virtual bool callback(int hdc, int lpData, int cchData) { return graystringproc(hdc, lpData, cchData); }

        public GRAYSTRINGPROC() { }
        /// <summary>
        /// Each call builds a new avs delegate bound to this instance's callback.
        /// </summary>
        [JavaFlags(0x8004)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Delegate createCallbackHelper() { return new avs(callback); }

        [JavaFlags(0x8032)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Inner]
        private delegate bool avs(int hdc, int lpData, int cchData);
    }
}
