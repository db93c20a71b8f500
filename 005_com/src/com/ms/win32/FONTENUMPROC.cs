/*
 * Adapts a native callback that passes four ints to a typed Java-style one: a subclass implements
 * fontenumproc, and callback turns the first two ints, used as pointers, into LOGFONT and
 * TEXTMETRIC objects before calling it.
 */
using System;
namespace com.ms.win32
{
	
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public abstract class FONTENUMPROC:global::com.ms.dll.Callback
	{
		public abstract int fontenumproc(LOGFONT lplf, TEXTMETRIC lptm, int dwType, int lpData);
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual int callback(int lplf, int lptm, int dwType, int lpData)
		{
			// dwType and lpData pass through unchanged, and fontenumproc's int becomes the
			// callback's result.
			return fontenumproc((LOGFONT) global::com.ms.dll.DllLib.ptrToStruct(java.lang.Class.FromType(typeof(LOGFONT)), lplf), (TEXTMETRIC) global::com.ms.dll.DllLib.ptrToStruct(java.lang.Class.FromType(typeof(TEXTMETRIC)), lptm), dwType, lpData);
		}
		
		public FONTENUMPROC()
		{
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override System.Delegate createCallbackHelper()
		{
			// Binds callback to the private avp delegate, whose four-int signature matches it.
			return new avp(this.callback);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32818)]
		[global::com.ms.vjsharp.cor.Inner]
		private delegate int avp(int lplf, int lptm, int dwType, int lpData);
	}
}
