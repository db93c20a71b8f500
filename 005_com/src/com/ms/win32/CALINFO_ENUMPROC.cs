/*
 * Adapts a native calendar-info enumeration callback to an overridable method. The native side
 * passes a string pointer as an int, and callback turns it into a string with DllLib.ptrToString.
 * It forwards the string to calinfo_enumproc and returns that bool result.
 */
using System;
using System.ComponentModel;
using com.ms.dll;

namespace com.ms.win32
{
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public abstract class CALINFO_ENUMPROC:Callback
	{
		public abstract bool calinfo_enumproc(System.String lpCalendarInfoString);
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool callback(int lpCalendarInfoString)
		{
			return calinfo_enumproc(global::com.ms.dll.DllLib.ptrToString(lpCalendarInfoString));
		}
		
		public CALINFO_ENUMPROC()
		{
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public override System.Delegate createCallbackHelper()
		{
			return new EnumProcDelegate(callback);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32818)]
		[global::com.ms.vjsharp.cor.Inner()]
		private delegate bool EnumProcDelegate(System.Int32 lpCalendarInfoString);
	}
}
