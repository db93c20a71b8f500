/*
 * Adapts a native callback that passes its type and name arguments as integer pointers to an
 * abstract method that takes Strings. createCallbackHelper wraps callback in a delegate whose
 * parameter list matches it. callback converts both pointers with DllLib.ptrToString and passes
 * the module, language, lParam and result through unchanged.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using com.ms.dll;
using com.ms.vjsharp.cor;

namespace com.ms.win32
{
[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
public abstract class ENUMRESLANGPROC : Callback
{
/// <summary>
/// Subclasses implement this, and callback returns its bool result unchanged.
/// </summary>
public abstract bool enumreslangproc(int hModule, String lpszType, String lpszName, short wIDLanguage, int lParam);

[JavaFlags(4)]
public virtual bool callback(int hModule, int lpszType, int lpszName, short wIDLanguage, int lParam)
{
	{
	return enumreslangproc(hModule, DllLib.ptrToString(lpszType), DllLib.ptrToString(lpszName), wIDLanguage, lParam);
	}
}

public ENUMRESLANGPROC()  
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
private delegate bool CallbackDelegate(int hModule, int lpszType, int lpszName, short wIDLanguage, int lParam);
}

}
