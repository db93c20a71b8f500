/*
 * Turns a native callback that takes two integers into a call to the abstract icmenumproc. The
 * first integer is converted from a string pointer to a string with DllLib.ptrToString.
 */
using System;
using System.ComponentModel;
using com.ms.dll;
using com.ms.win32;
using com.ms.vjsharp.cor;
namespace com.ms.win32
{
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
public abstract class ICMENUMPROC : global::com.ms.dll.Callback
	{
		public abstract int icmenumproc(System.String lpszFilename, int lParam);
		
        [JavaFlags(4)]
        public virtual System.Int32 callback(System.Int32 lpszFilename, System.Int32 lParam)
		{
			// lParam passes through unchanged, and the subclass's return value goes straight back
			// to the native caller.
			return this.icmenumproc(global::com.ms.dll.DllLib.ptrToString(lpszFilename), lParam);
		}
		
		public ICMENUMPROC()
		{}
		
		
		[JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override System.Delegate createCallbackHelper()
		{
			// The delegate is bound to this instance's callback, so each native call reaches the
			// subclass override.
			return new avt(this.callback);
		}
		
        [ Inner]
        [JavaFlags(32818)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private delegate System.Int32 avt(System.Int32 lpszFilename, System.Int32 lParam);
	}
}
