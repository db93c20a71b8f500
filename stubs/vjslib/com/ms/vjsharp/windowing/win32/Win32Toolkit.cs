// Stand-in for Win32Toolkit and the font, frame, menu and choice peers of the J# windowing layer
// (com.ms.vjsharp.windowing.win32): plain members with default results, no Win32 calls.
using System;

namespace com.ms.vjsharp.windowing.win32
{
    public class Win32Toolkit
    {
        public static bool __appletEnv;
        public static java.lang.Thread __uiThread;

        public static int __getUniversalPalette()
        {
            return 0;
        }

        public static int __getWin32VKey(int key)
        {
            return 0;
        }

        public static void stopUIThread()
        {
        }
    }

    public class Win32FontPeer
    {
        public string name;
        public int size;
        public int style;

        public int __getHFont(int size)
        {
            return 0;
        }
    }

    public class Win32FontMetrics : java.awt.FontMetrics
    {
        internal global::com.ms.vjsharp.win32.TEXTMETRIC __tm;

        public int stringWidth(string str)
        {
            return 0;
        }
    }

    internal class Win32FramePeer : Win32WindowPeer
    {
        internal Win32FramePeer(java.awt.Frame target) : base(target)
        {
        }

        public void setMenuBar(java.awt.MenuBar mb)
        {
        }
    }

    public class Win32MenuComponentPeer
    {
        internal static void __win32CreateAcceleratorTable(global::com.ms.vjsharp.win32.ACCEL[] table, Win32FramePeer framePeer)
        {
        }
    }

    public class Win32MenuItemPeer
    {
        public string __shortcutCommand;
    }

    public class Win32MenuBarPeer
    {
        public java.util.Vector __menus;
    }

    public class Win32MenuPeer
    {
        internal java.awt.MenuComponent target;
        internal int __hMenu;

        public Win32MenuPeer(java.awt.Menu target)
        {
        }
    }

    public class Win32ChoicePeer
    {
        public static Win32ChoicePeer __choice;

        public void windowDeactivated()
        {
        }
    }
}
