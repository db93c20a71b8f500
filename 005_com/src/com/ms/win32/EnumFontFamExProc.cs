/*
 * Adapts a native callback for managed code. createCallbackHelper hands out a delegate bound to
 * callback, which turns the two integer addresses into ENUMLOGFONTEX and NEWTEXTMETRICEX objects
 * through DllLib.ptrToStruct. It passes dwType and lpData through unchanged and returns whatever
 * the subclass's enumfontfamexproc returns.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using ms = com.ms;
using com.ms.com;
using com.ms.dll;

namespace com.ms.win32
{
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public abstract class EnumFontFamExProc : Callback
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		private delegate int CallbackDelegate(int lplf, int lptm, int dwType, int lpData);

		public abstract int enumfontfamexproc(ENUMLOGFONTEX lplf, NEWTEXTMETRICEX lptm, int dwType, int lpData);

		public virtual int callback(int lplf, int lptm, int dwType, int lpData)
		{
			return this.enumfontfamexproc((ENUMLOGFONTEX)DllLib.ptrToStruct(java.lang.Class.FromType(typeof(ENUMLOGFONTEX)), lplf), (NEWTEXTMETRICEX)DllLib.ptrToStruct(java.lang.Class.FromType(typeof(NEWTEXTMETRICEX)), lptm), dwType, lpData);
		}

		public EnumFontFamExProc()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override System.Delegate createCallbackHelper()
		{
			return new CallbackDelegate(this.callback);
		}
	}

}
