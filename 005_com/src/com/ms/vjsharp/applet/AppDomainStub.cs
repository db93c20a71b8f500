/*
 * Guards unloading of the current application domain behind two static flags, unloadRequested and
 * AllMethodDispatchersDone. MethodsDispatcher sets the second flag and then calls UnloadAppDomain.
 * UnloadAppDomain acts only when both flags are set: it stops the UI and event dispatcher threads,
 * waits for them, and then unloads the domain. CanUnloadAppDomain reports the same condition
 * without acting.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.windowing;
using com.ms.vjsharp.windowing.win32;

namespace com.ms.vjsharp.applet
{
	/// <summary>
	/// Summary description for AppDomainStub.
	/// </summary>
	[JavaFlags(0x1022)]
	internal class AppDomainStub
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x800A)]
		private static java.lang.Class classLock;

		[JavaFlags(0x100A)]
		internal static bool unloadRequested;

		[JavaFlags(0x100A)]
		internal static bool AllMethodDispatchersDone;

		[MethodImpl(MethodImplOptions.Synchronized)]
		[JavaFlags(0x102A)]
		internal static void UnloadAppDomain()
		{
			object lockRef = typeof(AppDomainStub);
			aq.Enter(lockRef);
			try
			{
				// If either flag is false, the call returns without side effects.
				if ((unloadRequested && AllMethodDispatchersDone) == true)
				{
					try
					{
						// Each thread is stopped and joined before the unload, so neither is still
						// running when the domain goes away.
						Win32Toolkit.stopUIThread();
						Win32Toolkit.__uiThread.join();
						__EventDispatcher.eventDispatcherThread.stop();
						__EventDispatcher.eventDispatcherThread.join();
						// Unloading the domain the caller runs in raises ThreadAbortException on
						// this thread, which the catch below absorbs.
						AppDomain.Unload(AppDomain.CurrentDomain);
					}
					catch (ThreadAbortException)
					{
					}
					catch (System.Exception)
					{
					}
				}
			}
			finally
			{
				Monitor.Exit(lockRef);
			}
		}

		[JavaFlags(0x100A)]
		internal static bool CanUnloadAppDomain()
		{
			int result;
			// This is true only when both flags are set; for example, a pending request with a
			// dispatcher still busy gives false.
			if (!unloadRequested || !AllMethodDispatchersDone)
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
			return result != 0;
		}

		[JavaFlags(0x1002)]
		public AppDomainStub()
		{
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
