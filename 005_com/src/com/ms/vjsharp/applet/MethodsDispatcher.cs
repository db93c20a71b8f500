using System;
using System.Security;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using com.ms.vjsharp.windowing;

namespace com.ms.vjsharp.applet
{
	/// <summary>
	/// Summary description for MethodsDispatcher.
	/// </summary>
	[JavaFlags(0x1022)]
	[JavaInterfaces("1;java/lang/Runnable;")]
	internal class MethodsDispatcher : java.lang.Runnable
	{
		/// <summary>
		/// Workers share one static count so the runtime is unloaded only after the last one exits.
		/// </summary>
		private MethodsQueue mq;

		private static int numThreads;
		private Viewer v;

		public MethodsDispatcher(MethodsQueue mq, Viewer v)
		{
			// Locks on the same class object that UnloadAppDomain uses, so a new worker is counted
			// and clears the done flag before any unload check can see it set.
			System.Threading.Monitor.Enter(java.lang.Class.FromType(typeof (AppDomainStub)));
			System.Threading.Interlocked.Increment(ref numThreads);
			AppDomainStub.AllMethodDispatchersDone = false;
			System.Threading.Monitor.Exit(java.lang.Class.FromType(typeof (AppDomainStub)));
			this.mq = mq;
			this.v = v;
		}

		public virtual void run()
		{
			MethodsDispatcher dispatcher = this;
			// Asserts full permission so the applet calls made below can pass the security stack
			// walk.
			PermissionObjects.UnrestrictedSet.Assert();
			try
			{
				object[] method = null;
				do
				{
					try
					{
						// Any exception from one request is swallowed so a single failure does not
						// stop the worker.
						method = this.mq.getNextMethod();
						dispatcher.__processMethod(method);
					}
					catch (System.Exception)
					{
					}
				}
				while (((java.lang.Integer)method[1]).intValue() != 3);
			}
			finally
			{
				// Only the last worker to finish marks all workers done and requests the unload. The
				// count drops under the constructor's lock, so a worker created meanwhile is counted.
				System.Threading.Monitor.Enter(java.lang.Class.FromType(typeof (AppDomainStub)));
				if (System.Threading.Interlocked.Decrement(ref numThreads) == 0)
				{
					AppDomainStub.AllMethodDispatchersDone = true;
					AppDomainStub.UnloadAppDomain();
				}
				System.Threading.Monitor.Exit(java.lang.Class.FromType(typeof (AppDomainStub)));
			}
		}

		private void __processMethod(object[] method)
		{
			Viewer v;
			switch (((java.lang.Integer)method[1]).intValue())
			{
				// Request codes match the constants in MethodsQueue: 1 load, 2 view, 3 dispose, 4
				// status, 5 register sink.
				case 1:
					v = (Viewer)method[0];
					v.__loadApplet(method);
					break;
				case 2:
					v = (Viewer)method[0];
					v.__viewApplet(method);
					break;
				// Dispose lowers the applet count, detaches listeners and disposes the frame; it
				// is also the code that ends the worker loop.
				case 3:
					v = (Viewer)method[0];
					v.numApplets = v.numApplets - 1;
					v.unregisterAppletListeners();
					v.browserFrame.dispose();
					v.browserFrame = null;
					break;
				// For a status request slot 0 holds the host control rather than a Viewer, and
				// slot 2 holds the text.
				case 4:
					((IVJSHostCtl)method[0]).ShowStatus(au.genCastToString(method[2]));
					break;
				case 5:
					v = (Viewer)method[0];
					v.__registerEventSink(method[2]);
					break;
			}
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone((object)this);
			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override string ToString() => ObjectImpl.jloToString((object)this);
	}
}
