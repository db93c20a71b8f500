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

        public override void clearRect(int x, int y, int w, int h)
        {
        }

        public override void clipRect(int x, int y, int w, int h)
        {
        }

        public override void copyArea(int x, int y, int width, int height, int deltaX, int deltaY)
        {
        }

        public override void dispose()
        {
        }

        public override void draw3DRect(int x, int y, int w, int h, bool raised)
        {
        }

        public override void drawArc(int x, int y, int w, int h, int startAngle, int arcAngle)
        {
        }

        public override void drawBytes(sbyte[] buf, int offset, int count, int x, int y)
        {
        }

        public override void drawChars(char[] buf, int offset, int count, int x, int y)
        {
        }

        public override bool drawImage(java.awt.Image image, int dx1, int dy1, java.awt.image.ImageObserver observer)
        {
            return false;
        }

        public override bool drawImage(java.awt.Image image, int dx1, int dy1, java.awt.Color bg, java.awt.image.ImageObserver observer)
        {
            return false;
        }

        public override bool drawImage(java.awt.Image image, int dx1, int dy1, int width, int height, java.awt.image.ImageObserver observer)
        {
            return false;
        }

        public override bool drawImage(java.awt.Image image, int dx1, int dy1, int width, int height, java.awt.Color bg, java.awt.image.ImageObserver observer)
        {
            return false;
        }

        public override bool drawImage(java.awt.Image image, int dx1, int dy1, int dx2, int dy2, int sx1, int sy1, int sx2, int sy2, java.awt.image.ImageObserver observer)
        {
            return false;
        }

        public override bool drawImage(java.awt.Image image, int dx1, int dy1, int dx2, int dy2, int sx1, int sy1, int sx2, int sy2, java.awt.Color bg, java.awt.image.ImageObserver observer)
        {
            return false;
        }

        public override void drawLine(int x1, int y1, int x2, int y2)
        {
        }

        public override void drawOval(int x, int y, int w, int h)
        {
        }

        public override void drawPolygon(java.awt.Polygon poly)
        {
        }

        public override void drawPolygon(int[] xpoints, int[] ypoints, int npoints)
        {
        }

        public override void drawPolyline(int[] xpoints, int[] ypoints, int npoints)
        {
        }

        public override void drawRect(int x, int y, int width, int height)
        {
        }

        public override void drawRoundRect(int x, int y, int width, int height, int arcWidth, int arcHeight)
        {
        }

        public override void drawString(string @string, int x, int y)
        {
        }

        public override void fill3DRect(int x, int y, int w, int h, bool raised)
        {
        }

        public override void fillArc(int x, int y, int w, int h, int startAngle, int arcAngle)
        {
        }

        public override void fillOval(int x, int y, int w, int h)
        {
        }

        public override void fillPolygon(java.awt.Polygon poly)
        {
        }

        public override void fillPolygon(int[] xpoints, int[] ypoints, int npoints)
        {
        }

        public override void fillRect(int x, int y, int w, int h)
        {
        }

        public override void fillRoundRect(int x, int y, int width, int height, int arcWidth, int arcHeight)
        {
        }

        public override java.awt.Rectangle getClipBounds()
        {
            return null;
        }

        public override java.awt.Rectangle getClipRect()
        {
            return null;
        }

        public override java.awt.Shape getClip()
        {
            return null;
        }

        public override java.awt.FontMetrics getFontMetrics()
        {
            return null;
        }

        public override java.awt.FontMetrics getFontMetrics(java.awt.Font font)
        {
            return null;
        }

        public override java.awt.Color getColor()
        {
            return null;
        }

        public override java.awt.Font getFont()
        {
            return null;
        }

        public override void setClip(int x, int y, int w, int h)
        {
        }

        public override void setClip(java.awt.Shape s)
        {
        }

        public override void setColor(java.awt.Color color)
        {
        }

        public override void setFont(java.awt.Font font)
        {
        }

        public override void setPaintMode()
        {
        }

        public override void setXORMode(java.awt.Color xorColor)
        {
        }

        public override void translate(int x, int y)
        {
        }
    }

    internal class Win32TkOffscreenGraphics : Win32TkGraphics
    {
        internal Win32TkOffscreenGraphics(int dc, java.awt.Color colorFG, java.awt.Color colorBG, java.awt.Font f, Win32BitmapObject win32Bitmap, int width, int height) : base(dc, width, height)
        {
        }
    }
}
