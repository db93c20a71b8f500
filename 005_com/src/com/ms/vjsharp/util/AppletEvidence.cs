/*
 * Keeps static, process-wide state about an applet environment: setURL parses a document URL, then
 * stores the URL, its host and its security zone, and sets the applet flag. Instances carry no
 * state of their own; cloning and ToString go through the ObjectImpl helpers.
 */
using System;
using System.Security.Policy;
using System.Security.Permissions;
using System.Security;
using com.ms.vjsharp.cor;

namespace com.ms.vjsharp.util
{
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    [JavaFlags(4146)]
    internal sealed class AppletEvidence
    {
	[JavaFlags(4106)]
        internal static bool __isAppletEnv;
	
	[JavaFlags(4106)]
	internal static Uri __appletDocBase;

	[JavaFlags(4106)]
	internal static string __appletHost;

	[JavaFlags(4106)]
	internal static SecurityZone __appletZone;
	    
	[JavaFlags(4106)]
	internal static void setURL(string url) 
	{
	    // A null URL changes nothing. A malformed one makes the Uri constructor throw before any
	    // field is assigned, so the earlier values stay as they were.
	    if (url == null)
	    { 
		return;
	    }
	    try 
	    {
		Uri uri = new Uri(url);
		__appletDocBase = uri;
		__appletHost = __appletDocBase.Host;
		__appletZone = Zone.CreateFromUrl(url).SecurityZone;
		__isAppletEnv = true;
	    }
	    catch (UriFormatException) 
	    {
	    }
	}


	[JavaFlags(4098)]
	public AppletEvidence()
	{
	}
    
	[JavaFlags(4227077)]
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	public object MemberwiseClone()
	{
	    global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
	    return base.MemberwiseClone();
	}
        
	[JavaFlags(4227073)]
	public override string ToString()
	{
	    return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	}
    }
}
