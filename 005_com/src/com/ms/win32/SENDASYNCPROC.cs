using System;
using System.ComponentModel;
using System.Security.Permissions;
using com.ms.dll;
using com.ms.vjsharp.cor;
using com.ms.win32;
namespace com.ms.win32
{
    ///<remarks>Proxy class representing a Win32 callback function. This class is abstract - override it and define a method called sendasyncproc.
    ///Replace the callback function with an instance of your overriden SENDASYNCPROC class on a par with your native DLL mapping class.</remarks>
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    public abstract class SENDASYNCPROC : Callback
    {
        public SENDASYNCPROC ()
        {
        }
        /// <summary>
        /// Override this method; it receives every native callback invocation with the arguments
        /// unchanged.
        /// </summary>
        public abstract void sendasyncproc (int hwnd, int uMsg, int dwData, int lResult);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Delegate createCallbackHelper ()
        {
            // The delegate is bound to callback, which dispatches to the overridden sendasyncproc.
            return new SENDASYNCPROC.awk(callback);
        }
        [JavaFlags(4)]
        public virtual void callback (int hwnd, int uMsg, int dwData, int lResult)
        {
            this.sendasyncproc(hwnd, uMsg, dwData, lResult);
        }
        /// <summary>
        /// Delegate signature matching the native callback: four 32-bit integer arguments and no
        /// return value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Inner]
        private delegate void awk (int hwnd, int uMsg, int dwData, int lResult);
    }
}
