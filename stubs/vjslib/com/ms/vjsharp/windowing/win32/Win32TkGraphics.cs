// Stand-in for Win32TkGraphics and Win32TkOffscreenGraphics of the J# windowing layer
// (com.ms.vjsharp.windowing.win32): every drawing member does nothing and returns a default.
using System;

namespace com.ms.vjsharp.windowing.win32
{
    public class Win32TkGraphics : java.awt.Graphics
    {
        internal int __hdc;
        internal bool __ownDC;
        internal java.awt.Rectangle __clipRect;
        internal java.awt.Color __colorFG;
        internal java.awt.Color __colorBG;
        internal java.awt.Font __font;
        internal int __hFont;
        internal bool __fFontSelectedIn;
        internal int __offsetX;
        internal int __offsetY;

        public Win32TkGraphics(VJSComponentPeer cPeer)
        {
        }

        public Win32TkGraphics(java.awt.peer.ComponentPeer targetPeer, VJSComponentPeer cPeer)
        {
        }

        internal Win32TkGraphics(int hdc, int width, int height)
        {
        }

        internal static java.awt.Dimension __getStringExtent(string str, int hFont)
        {
            return null;
        }

        public virtual java.awt.Graphics __create()
        {
            return null;
        }

        internal virtual bool __drawImage(java.awt.Image image, int dx1, int dy1, int dx2, int dy2, int sx1, int sy1, int sx2, int sy2, java.awt.Color bg, java.awt.image.ImageObserver observer)
        {
            return false;
        }

        internal virtual void __excludeRect(int x, int y, int w, int h)
        {
        }

        internal virtual void __checkClipRgn()
        {
        }

        internal void __excludeRgn(VJSComponentPeer targetComponentPeer)
        {
        }

        internal void __excludeChildRgn(VJSContainerPeer targetContainerPeer)
        {
        }

        internal java.awt.Point __getCurrentOffset()
        {
            return null;
        }

    }

    internal class Win32TkOffscreenGraphics : Win32TkGraphics
    {
        internal Win32TkOffscreenGraphics(int dc, java.awt.Color colorFG, java.awt.Color colorBG, java.awt.Font f, Win32BitmapObject win32Bitmap, int width, int height) : base(dc, width, height)
        {
        }
    }
}
