/*
 * Adapts a native MIDI output callback taking five int arguments onto an abstract managed method.
 * createCallbackHelper wraps callback in a delegate, and callback forwards each call unchanged to
 * midioutproc, which a subclass supplies.
 */
using com.ms.vjsharp.util;
using java.lang;
using System;
namespace com.ms.win32
{
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),  System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")] public abstract class MIDIOUTPROC : global::com.ms.dll.Callback
	{
		public abstract void  midioutproc(int hmo, int uMsg, int dwInstance, int dwParam1, int dwParam2);
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  callback(int hmo, int uMsg, int dwInstance, int dwParam1, int dwParam2)
		{
			midioutproc(hmo, uMsg, dwInstance, dwParam1, dwParam2);
		}
		/// Implicit constructor
		public MIDIOUTPROC()
		{
		}
		// Instance methods
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public override System.Delegate createCallbackHelper()
		{
			// Each call returns a new awc delegate bound to this instance's callback. The
			// delegate's five int parameters must match callback's signature.
			return new global::com.ms.win32.MIDIOUTPROC.awc(callback);
		}
		[global::com.ms.vjsharp.cor.JavaFlags(32818)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.Inner]
		private delegate void awc(int hmo, int uMsg, int dwInstance, int dwParam1, int dwParam2);
	}
}
