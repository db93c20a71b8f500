/*
 * Adapts a native callback that passes its type argument as an integer pointer to an abstract
 * method that takes a String. createCallbackHelper binds callback to a delegate with the same
 * parameters. callback converts that pointer with DllLib.ptrToString and forwards the module
 * handle, lParam and result unchanged.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using com.ms.dll;
using com.ms.vjsharp.cor;

namespace com.ms.win32
{
[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
public abstract class ENUMRESTYPEPROC : Callback
{
/// <summary>
/// Subclasses implement this; callback returns its bool result unchanged.
/// </summary>
public abstract bool enumrestypeproc(int hModule, String lpszType, int lParam);

[JavaFlags(4)]
public virtual bool callback(int hModule, int lpszType, int lParam)
{
	{
	return enumrestypeproc(hModule, DllLib.ptrToString(lpszType), lParam);
	}
}

public ENUMRESTYPEPROC()  
{
}

[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(32772)]
public override Delegate createCallbackHelper() 
{
	{
	return new CallbackDelegate(callback);
	}
}

[Inner]
[JavaFlags(32818)]
[EditorBrowsable(EditorBrowsableState.Never)]
private delegate bool CallbackDelegate(int hModule, int lpszType, int lParam);
}

}
