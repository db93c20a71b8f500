// Stand-in for the GDI helpers and Win32 constant classes of the J# windowing layer
// (com.ms.vjsharp.windowing.win32): plain members with default results, no Win32 calls.
using System;

namespace com.ms.vjsharp.windowing.win32
{
    public class GDIObject
    {
        public int hGdiObject;
        public int index;
        public string name;
        public int height;
        public int style;

        public GDIObject(int rgb, int hGdiObject)
        {
        }

        public GDIObject(string name, int height, int style, int hGdiObject)
        {
        }

        public void incrementUsage()
        {
        }

        public int decrementUsage()
        {
            return 0;
        }
    }

    public class GDICache
    {
        public GDIObject searchCache(int rgb, int style)
        {
            return null;
        }
    }

    public class Win32Brushes
    {
        public static GDIObject __hControlFace;
        public static GDIObject __hScrollbar;
        public static GDIObject __hShadow;
        public static GDIObject __hTextHighlight;

        public static void createBrushes()
        {
        }

        public static void updateBrushes()
        {
        }

        public static GDIObject createSolidBrush(int rgb)
        {
            return null;
        }

        public static void deleteSolidBrush(GDIObject brush)
        {
        }
    }

    public class Win32DeviceCaps
    {
        /// <summary>
        /// Zero here; Windows gives each GetDeviceCaps index its own value.
        /// </summary>
        public const int LOGPIXELSX = 0;
        public const int LOGPIXELSY = 0;
        public const int PHYSICALWIDTH = 0;
        public const int PHYSICALHEIGHT = 0;
        public const int PHYSICALOFFSETX = 0;
        public const int PHYSICALOFFSETY = 0;
    }

    public class Win32PenStyle
    {
        public const int PS_SOLID = 0;
    }

    public class Win32PopupMenuFlags
    {
        public const int TPM_RIGHTBUTTON = 0;
    }

    public class WinError
    {
        public const int ERROR_SUCCESS = 0;
        /// <summary>
        /// Zero here, same as ERROR_SUCCESS; Windows uses 234.
        /// </summary>
        public const int ERROR_MORE_DATA = 0;
    }
}
