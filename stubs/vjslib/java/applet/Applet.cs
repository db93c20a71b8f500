// Stand-in for java.applet of the J# class library (Applet, AppletContext, AppletStub,
// AudioClip): the members that the given classes call or implement, with default bodies.
using System;

namespace java.applet
{
    [Serializable]
    public class Applet : java.awt.Panel
    {
        public virtual void init()
        {
        }

        public void setStub(AppletStub stub)
        {
        }
    }

    public interface AppletContext
    {
        Applet getApplet(string name);

        java.util.Enumeration getApplets();

        AudioClip getAudioClip(java.net.URL url);

        java.awt.Image getImage(java.net.URL url);

        void showDocument(java.net.URL url);

        void showDocument(java.net.URL url, string target);

        void showStatus(string status);
    }

    public interface AppletStub
    {
        void appletResize(int width, int height);

        AppletContext getAppletContext();

        java.net.URL getCodeBase();

        java.net.URL getDocumentBase();

        string getParameter(string name);

        bool isActive();
    }

    public interface AudioClip
    {
    }
}
