// Stand-in for the applet hosting interfaces of the J# class library that sit in no namespace:
// the browser host control, the script host, the viewer and its dispatch, and the loader of the
// applets' app domains, used by AppDomainHelpers.cs and the com.ms.vjsharp.applet classes.
using System;
using System.Runtime.InteropServices.ComTypes;

public interface IVJSHostCtl
{
    object GetTopLevelBrowser();

    string GetTopLevelURL();

    string GetDocumentURL();

    void ShowStatus(string status);
}

public interface IScriptHost
{
    string GetGACPath();
}

public interface IVJSViewer
{
    void loadPropertyBag(string name, object val);

    void loadPropertyBagStr(string name, string val);

    void loadApplet(IVJSHostCtl HostCtl);

    void viewAppletInBrowser(int hWnd);

    void setAppletSize(int width, int height);

    void disposeAppletInBrowser();
}

public interface IAppletDispatch
{
    void registerEventSink(object disp);

    void unregisterEventSink();

    int getMemberDispID(string memberName);

    object invokeMember(int dispid, int flags, ref DISPPARAMS dispParams);
}

public interface IAppletAppDomainLoader
{
    IntPtr GetViewer(IVJSHostCtl pHostCtl);

    void AppletDisposing();
}
