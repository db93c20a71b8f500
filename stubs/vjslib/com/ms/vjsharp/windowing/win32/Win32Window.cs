// Stand-in for Win32Window and Win32Message of the J# windowing layer
// (com.ms.vjsharp.windowing.win32): plain members with default results, no Win32 calls.
using System;

namespace com.ms.vjsharp.windowing.win32
{
    public class Win32Window
    {
        public static bool __popupWaiting;

        internal VJSComponentPeer __topLevelWindow;
        internal global::com.ms.lang.Delegate __createHandleDelegate;
        internal global::com.ms.lang.Delegate __disposeDelegate;
        internal global::com.ms.lang.Delegate __setBoundsDelegate;
        internal global::com.ms.lang.Delegate __setFocusDelegate;

        public int getHandle()
        {
            return 0;
        }

        public int getHWND()
        {
            return 0;
        }

        public bool getInvokeRequired()
        {
            return false;
        }

        public void invoke(global::com.ms.lang.Delegate d)
        {
        }

        public void invoke(global::com.ms.lang.Delegate d, object[] args)
        {
        }

        public void invokeAsync(global::com.ms.lang.Delegate d, object[] args)
        {
        }

        public void setVisible(bool value)
        {
        }

        public java.awt.Insets __getInsets()
        {
            return null;
        }
    }

    public class Win32Message
    {
        public int hWnd;
        public int msg;
        public int wParam;
        public int lParam;
        public int result;

        public static Win32Message create(int hWnd, int msg, int wParam, int lParam)
        {
            return null;
        }

        public static int free(Win32Message m)
        {
            return 0;
        }
    }
}
