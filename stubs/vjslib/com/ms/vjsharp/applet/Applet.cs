// Stand-in for the applet host classes of the J# class library (com.ms.vjsharp.applet):
// plain members with default results.
using System;

namespace com.ms.vjsharp.applet
{
    public class BrowserAppletFrame : java.awt.Frame
    {
        public void showLastStatus()
        {
        }
    }

    public class Viewer
    {
        internal int numApplets;
        internal BrowserAppletFrame browserFrame;

        internal void __loadApplet(object[] method)
        {
        }

        internal void __viewApplet(object[] method)
        {
        }

        internal void __registerEventSink(object disp)
        {
        }

        internal void unregisterAppletListeners()
        {
        }
    }
}
