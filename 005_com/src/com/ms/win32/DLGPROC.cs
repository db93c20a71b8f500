/*
 * Adapts an abstract handler taking four ints and returning bool to the Callback base.
 * createCallbackHelper wraps callback in a private delegate of the same shape, and callback
 * forwards each call to the subclass's dlgproc.
 */
namespace com.ms.win32
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using vjmscor = global::com.ms.vjsharp.cor;
    using global::System.Security.Permissions;
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")][PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]public abstract
        class DLGPROC : global::com.ms.dll.Callback
    {
        public DLGPROC()
        {
        } // end of DLGPROC()

        [vjmscor.JavaFlags(0x4)]public virtual new bool callback(int hwndDlg, int uMsg, int wParam, int lParam)
        {
            // Passes all four arguments through unchanged and returns dlgproc's result.
            return this.dlgproc(hwndDlg, uMsg, wParam, lParam);
        } // end of callback(int, int, int, int)

        public abstract bool dlgproc(int hwndDlg, int uMsg, int wParam, int lParam);

        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.JavaFlags(0x8004)]public override Delegate createCallbackHelper()
        {
            return new DlgProcDelegate(this.callback);
        } // end of createCallbackHelper()

        /// <summary>
        /// Its signature has to keep matching callback's for createCallbackHelper to compile.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][vjmscor.Inner][vjmscor.JavaFlags(0x8032)]private delegate bool DlgProcDelegate(int hwndDlg, int uMsg, int wParam, int lParam);
    }
}
