/*
 * Gives each document host its own AppDomain for hosted applets, counts how many applets share
 * each domain, and unloads idle domains once more than three are active.
 * AppletAppDomainLoader.GetViewer, which COM calls, normalizes the top-level and document URLs. It
 * then asks AppDomainCache.GetAppDomain for the domain keyed by the document's host, creates a
 * ViewerAux inside that domain and returns its IUnknown. ViewerAux builds a Viewer from vjslib and
 * forwards every viewer and dispatch call to it. AppletDisposing lowers the host's applet count,
 * and a later new domain that pushes the active count past the limit unloads zero-count entries
 * through DisposeAppDomainHelper.
 */
using System;
using System.Collections;
using System.Security;
using System.Security.Policy;
using System.Security.Permissions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Web;

/// <summary>
/// The link demand limits direct callers to code whose strong name matches this name, key and
/// version. PageInfo.DisposeAppDomain creates this class inside an applet domain so that Dispose
/// runs there.
/// </summary>
[StrongNameIdentityPermission(SecurityAction.LinkDemand, Name="vjsvwaux", PublicKey="002400000480000094000000060200000024000052534131000400000100010007D1FA57C4AED9F0A32E84AA0FAEFD0DE9E8FD6AEC8F87FB03766C834C99921EB23BE79AD9D5DCC1DD9AD236132102900B723CF980957FC4E177108FC607774F29E8320E92EA05ECE4E821C0A5EFE8F1645C4C0C93C1AB99285D622CAA652C1DFAD63D745D6F2DE5F17E5EAF0FC4963D261C8A12436518206DC093344D5AD293", Version="2.0.0.0")]
public class DisposeAppDomainHelper : MarshalByRefObject, IDisposable{
  public void Dispose(){
    ViewerAux.DisposeAppDomain();
  }
} // end of class: DisposeAppDomainHelper


/// <summary>
/// Derives from MarshalByRefObject, so callers in the default domain reach it through a proxy while
/// the Viewer it wraps stays in the applet domain.
/// </summary>
[StrongNameIdentityPermission(SecurityAction.LinkDemand, Name="vjsvwaux", PublicKey="002400000480000094000000060200000024000052534131000400000100010007D1FA57C4AED9F0A32E84AA0FAEFD0DE9E8FD6AEC8F87FB03766C834C99921EB23BE79AD9D5DCC1DD9AD236132102900B723CF980957FC4E177108FC607774F29E8320E92EA05ECE4E821C0A5EFE8F1645C4C0C93C1AB99285D622CAA652C1DFAD63D745D6F2DE5F17E5EAF0FC4963D261C8A12436518206DC093344D5AD293", Version="2.0.0.0")]
public class ViewerAux : MarshalByRefObject, IVJSViewer, IAppletDispatch
{
  /// <summary>
  /// v and appDisp hold the same Viewer instance, cast to each of its two interfaces.
  /// </summary>
  private IVJSViewer v;
  /// <summary>
  /// Static fields are per AppDomain, so the constructor's load makes this value visible to
  /// DisposeAppDomain only inside the same applet domain.
  /// </summary>
  private static Assembly vjslibAsm;
  /// <summary>
  /// The constructor loads vjslib by its full name and builds a Viewer from its one-string
  /// constructor. GetViewer passes the top-level page URL as urlStr.
  /// </summary>
  private IAppletDispatch appDisp;  public ViewerAux(String urlStr){
    vjslibAsm = Assembly.Load("vjslib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
    object[] arguments = new Object[]{urlStr};
    // The unrestricted assert lets the reflective creation go ahead even though the applet
    // domain's policy may grant less. It lasts until the constructor returns.
    new PermissionSet(PermissionState.Unrestricted).Assert();
    Object o = vjslibAsm.CreateInstance("com.ms.vjsharp.applet.Viewer",false,BindingFlags.Default,null,arguments,null,null);
    v =  (IVJSViewer)o;
    appDisp = (IAppletDispatch) o ;
  }

  /// <summary>
  /// The DispId values fix the dispatch IDs that COM clients use for these members.
  /// </summary>
  [System.Runtime.InteropServices.DispId(1)]
  public void loadPropertyBag([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object val){
    v.loadPropertyBag(name,val);
  }

  /// <summary>
  /// Reaches the same viewer call as loadPropertyBag, but the name is marshaled as LPWStr and the
  /// value as a BSTR string.
  /// </summary>
  [System.Runtime.InteropServices.DispId(2)]
  public void loadPropertyBagStr([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]String name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]String val){
    v.loadPropertyBag(name,val);
  }

  [System.Runtime.InteropServices.DispId(3)]
  public void loadApplet(IVJSHostCtl HostCtl){
    v.loadApplet(HostCtl);
  }

  [System.Runtime.InteropServices.DispId(4)]
  public void viewAppletInBrowser(int hWnd){
    v.viewAppletInBrowser(hWnd);
  }

  [System.Runtime.InteropServices.DispId(5)]
  public void setAppletSize(int width, int height){
    v.setAppletSize(width,height);    
  }

  [System.Runtime.InteropServices.DispId(6)]
  public void disposeAppletInBrowser(){
    v.disposeAppletInBrowser();    
    // Once v is cleared, any later viewer call on this instance throws NullReferenceException,
    // while the dispatch members still work through appDisp.
    v= null;
  }

  public void registerEventSink([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object disp){
    appDisp.registerEventSink(disp);
  }
  
  public void unregisterEventSink(){
    appDisp.unregisterEventSink();
  }

  public int getMemberDispID(String memberName){
    return appDisp.getMemberDispID(memberName);
  }

  public Object invokeMember(int dispid, int flags, ref System.Runtime.InteropServices.ComTypes.DISPPARAMS  dispParams){
    return appDisp.invokeMember(dispid, flags, ref dispParams);
  }

  /// <summary>
  /// Uses reflection to invoke the Viewer type's non-public static DisposeAppDomain with no
  /// arguments. This depends on vjslibAsm having been loaded by a constructor in the same domain.
  /// </summary>
  internal static void DisposeAppDomain(){
    Type appletType = vjslibAsm.GetType("com.ms.vjsharp.applet.Viewer");
    appletType.InvokeMember("DisposeAppDomain",
      BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.InvokeMethod,
      null, null, null,CultureInfo.InvariantCulture);
  }

} // end of class: ViewerAux

/// <summary>
/// Static cache that maps a document host name to its applet domain. Its members are Synchronized,
/// so as static methods they share one lock on the type.
/// </summary>
internal class AppDomainCache{
  
  private class PageInfo{
    public Object toplevelDoc;
    public int numOfApplets;
    public AppDomain dom;
    public Uri uriOfSite;
    public long timeStamp;
    public PageInfo(Object topDoc, String url, AppDomain domain){
      toplevelDoc = topDoc;
      dom = domain;
      uriOfSite = new Uri(url);             
      // The count starts at 1 because the entry is created for the applet that asked for the
      // domain.
      numOfApplets = 1;
      timeStamp = DateTime.Now.Ticks;
    }
    /// <summary>
    /// Creates the helper inside dom and calls Dispose across the domain boundary. A
    /// RemotingException from that call is ignored so cleanup can continue.
    /// </summary>
    public void DisposeAppDomain(){
      IDisposable helper = 
      (IDisposable)dom.CreateInstanceAndUnwrap("vjsvwaux, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a, ProcessorArchitecture=x86",
      "DisposeAppDomainHelper",false,BindingFlags.Default,null,null,null,null,null);
      try{
        helper.Dispose();
      }catch(System.Runtime.Remoting.RemotingException){}   
    }
  } // end of class PageInfo

  /// <summary>
  /// Keyed by Uri.Host, so every document from one host shares a domain, even under different
  /// top-level pages.
  /// </summary>
  private static Hashtable appDomainMap = new Hashtable();
  private static AppDomainSetup setupInfo = new AppDomainSetup();
  private const int MAX_APPDOM_ALLOWED = 3;
  /// <summary>
  /// numAppDomains only ever grows and gives each domain a unique name, while numActiveAppDomains
  /// follows the entries in appDomainMap.
  /// </summary>
  private static int numAppDomains = 0;
  private static int numActiveAppDomains = 0;
  /// <summary>
  /// Filled in lazily the first time a local top-level page is seen on runtime 1.1. Otherwise it
  /// stays null.
  /// </summary>
  private static String gacPath = null;

  /// <summary>
  /// Does nothing when newDomain is false. The ControlPolicy assert is needed to call
  /// SetAppDomainPolicy.
  /// </summary>
  private static void __SetAppDomainPolicy(AppDomain dom, String URL, bool newDomain){        
    if(newDomain){
      new SecurityPermission(SecurityPermissionFlag.ControlPolicy).Assert();
      dom.SetAppDomainPolicy(AppletSecurityModel.JBCPolicy.AppDomainPolicy.GetPolicyForFileProtocol(gacPath));
    }
  }

  [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  internal static AppDomain GetAppDomain(Object pTop, String docURL, String topLevelURL, IVJSHostCtl pHostCtl){
    Uri  siteURI = new Uri(docURL);
    PageInfo ap;
    // A known host only bumps its applet count and reuses its domain, so no new evidence or policy
    // is applied.
    if(appDomainMap.Contains(siteURI.Host)){
      //add applet
      ap = (PageInfo) appDomainMap[siteURI.Host];
      ap.numOfApplets++;
      return ap.dom;
    }
    AssemblyName assemName = Assembly.GetExecutingAssembly().GetName();
    byte [] publicKey = assemName.GetPublicKey();
    StrongNamePublicKeyBlob blob = new StrongNamePublicKeyBlob(publicKey);
    Evidence childEvidence = new Evidence();
    System.Security.Policy.Zone zone = System.Security.Policy.Zone.CreateFromUrl(docURL);
    // Local documents get Intranet zone and localhost site evidence in place of MyComputer, so
    // they are not granted local-machine rights.
    if(zone.SecurityZone == SecurityZone.MyComputer){
      childEvidence.AddHost(new System.Security.Policy.Zone(SecurityZone.Intranet));
      childEvidence.AddHost(new System.Security.Policy.Site("localhost"));//Any localhost URL
    }else{
      childEvidence.AddHost(zone);
      childEvidence.AddHost(new System.Security.Policy.Site(siteURI.Host));
    }
    // The executing assembly's strong name is also added as host evidence for the new domain.
    childEvidence.AddHost(new System.Security.Policy.StrongName(blob, assemName.Name, assemName.Version));
    // The names run AppletAppDomain0, AppletAppDomain1 and so on, in creation order.
    AppDomain retAppDomain = AppDomain.CreateDomain( "AppletAppDomain" +  (numAppDomains++).ToString(), childEvidence, setupInfo);
    ap = new PageInfo(pTop, docURL, retAppDomain);
    appDomainMap.Add(siteURI.Host, ap);
    // The extra policy depends on the zone of the top-level page, not of the document.
    zone = System.Security.Policy.Zone.CreateFromUrl(topLevelURL);
    if(zone.SecurityZone == SecurityZone.MyComputer){
      //set permissions if top level url is local
      if(Environment.Version.Major == 1 &&
        Environment.Version.Minor == 1){
        if(gacPath== null)
          gacPath = ((IScriptHost)pHostCtl).GetGACPath();
      }
      __SetAppDomainPolicy(retAppDomain, topLevelURL, true);
    }
    // For example, a fourth host raises the count to 4, which is more than 3, so cleanup runs. If
    // no host has a zero count, nothing is removed and the count stays 4.
    numActiveAppDomains++;
    if(numActiveAppDomains>MAX_APPDOM_ALLOWED)
      __CleanUpCache();
    return retAppDomain;
  }

  [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  private static void __CleanUpCache(){
    // The keys are copied first because entries are removed from the map during the loop.
    ArrayList list = new ArrayList(appDomainMap.Keys);
    for(int i=0;i<list.Count;i++){
      PageInfo ap = (PageInfo)appDomainMap[list[i]];
      if(ap.numOfApplets==0){
        // uriOfSite.Host equals the map key because both come from the same docURL.
        appDomainMap.Remove(ap.uriOfSite.Host);
        numActiveAppDomains--;        
        try{
          // An AppDomainUnloadedException is ignored, since the entry is already gone from the
          // map.
          ap.DisposeAppDomain();
        }catch(AppDomainUnloadedException){

        }
      }
    }
  }

  [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  internal static void AppletDisposing(String hostName){
    PageInfo ap = (PageInfo)appDomainMap[hostName];
    ap.numOfApplets--;
  }
} // end of class AppDomainCache

/// <summary>
/// COM-visible entry point. The FullTrust link demand restricts direct callers.
/// </summary>
[Guid("f13ef6b4-9fcd-4274-a966-f398edbf8b1a"), ComVisible(true)]
[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
public sealed class AppletAppDomainLoader : IAppletAppDomainLoader
{
  private const int UNIVERSAL_NAME_INFO_LEVEL =1;
	[System.Runtime.InteropServices.DllImport("MPR", CharSet=System.Runtime.InteropServices.CharSet.Auto)] 
	private static extern int WNetGetUniversalName(String localPath, int infoLevel, System.IntPtr info, ref int size);

  private AppDomain appletAppDomain;
  /// <summary>
  /// Set by GetViewer and used by AppletDisposing, so each loader reports on the host of the last
  /// viewer it created.
  /// </summary>
  private String hostName;
#pragma warning disable 169
  /// <summary>
  /// Layout for info level 1: a single pointer to the universal name string.
  /// </summary>
  private struct UNIVERSAL_NAME_INFO {
    public System.IntPtr lpUniversalName;
  }
#pragma warning restore 169

  /// <summary>
  /// Rewrites a non-UNC file URL in the Intranet zone to its UNC form; for example, a path on a
  /// mapped network drive becomes \\server\share form. All other URLs, and any failed lookup, are
  /// returned unchanged.
  /// </summary>
  private String GetNormalizedURL(String url){
    Uri uriOfTop = new Uri(url);
    if(uriOfTop.Scheme== Uri.UriSchemeFile && !uriOfTop.IsUnc){
        //convert from local to UNC if URL is in intranet zone
      if(System.Security.Policy.Zone.CreateFromUrl(url).SecurityZone == SecurityZone.Intranet){
        new PermissionSet(PermissionState.Unrestricted).Assert();
        // The 2048-byte buffer holds the struct and its string. The size is passed by ref so the
        // API can report what it needs.
        int dummySize = 2048;
        System.IntPtr universalNamePtr = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(dummySize);
        // A return value of zero means success. Only then is the buffer read.
        if(WNetGetUniversalName(uriOfTop.LocalPath, AppletAppDomainLoader.UNIVERSAL_NAME_INFO_LEVEL, universalNamePtr, ref dummySize) == 0){
          AppletAppDomainLoader.UNIVERSAL_NAME_INFO nameInfo = 
            (AppletAppDomainLoader.UNIVERSAL_NAME_INFO)System.Runtime.InteropServices.Marshal.PtrToStructure(universalNamePtr ,
                                          typeof(AppletAppDomainLoader.UNIVERSAL_NAME_INFO));
          // Reads Unicode on NT and ANSI otherwise, matching the W or A entry point that
          // CharSet.Auto binds.
          if(Environment.OSVersion.Platform == PlatformID.Win32NT)
            url = System.Runtime.InteropServices.Marshal.PtrToStringUni(nameInfo.lpUniversalName);//Enter unicode representation
          else
            url = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(nameInfo.lpUniversalName);//Enter ANSI representation
        }
        // Freed on both the success and failure paths, after any string has been copied out.
        System.Runtime.InteropServices.Marshal.FreeCoTaskMem(universalNamePtr);
      }
    }
    return url;
  } // end of GetNormalizedURL

  [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public IntPtr GetViewer(IVJSHostCtl pHostCtl){
    Object pTopLevelBrowser = pHostCtl.GetTopLevelBrowser();
    String topLevelURL = pHostCtl.GetTopLevelURL();
    String docURL = pHostCtl.GetDocumentURL();
    //convert top level & doc URLs to UNC path if local and in Intranet   
    topLevelURL = GetNormalizedURL(topLevelURL);
    docURL = GetNormalizedURL(docURL);
    hostName = new System.Uri(docURL).Host;
    appletAppDomain = AppDomainCache.GetAppDomain(pTopLevelBrowser, docURL, topLevelURL, pHostCtl);
    Object viewer = null;
    object[] createArgs = new Object[1];
    // The viewer receives the normalized top-level URL, while the domain was chosen by the
    // document's host.
    createArgs[0] = topLevelURL;
    viewer = appletAppDomain.CreateInstanceAndUnwrap(
    "vjsvwaux, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a, ProcessorArchitecture=x86",
    "ViewerAux",false,BindingFlags.Default,null,createArgs,null,null,null);
    // The returned pointer carries an added reference, which the COM caller must release.
    return System.Runtime.InteropServices.Marshal.GetIUnknownForObject(viewer);
  }

  public void AppletDisposing(){
    AppDomainCache.AppletDisposing(hostName);
  }
} // end of class AppletAppDomainLoader
