/*
 * Adapts a native callback that passes its type and name arguments as integer pointers to an
 * abstract method that takes Strings. createCallbackHelper binds callback to a delegate with the
 * same parameters. callback converts both pointers with DllLib.ptrToString and forwards the module
 * handle, lParam and result unchanged.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using com.ms.dll;
using com.ms.vjsharp.cor;

namespace com.ms.win32
{
[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
public abstract class ENUMRESNAMEPROC : Callback
{
/// <summary>
/// Subclasses implement this; its bool result is what callback returns.
/// </summary>
public abstract bool enumresnameproc(int hModule, String lpszType, String lpszName, int lParam);

[JavaFlags(4)]
public virtual bool callback(int hModule, int lpszType, int lpszName, int lParam)
{
	{
	return enumresnameproc(hModule, DllLib.ptrToString(lpszType), DllLib.ptrToString(lpszName), lParam);
	}
}

public ENUMRESNAMEPROC()  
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
private delegate bool CallbackDelegate(int hModule, int lpszType, int lpszName, int lParam);
}

}
