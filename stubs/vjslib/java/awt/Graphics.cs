// Stand-in for java.awt.Graphics, PrintGraphics, PrintJob, Image, Polygon and Shape of the J#
// class library: the members that the given Win32 graphics classes override or call, with
// default bodies.
using System;
using java.awt.image;

namespace java.awt
{
    /// <summary>
    /// Members that java.awt.Graphics declares abstract have empty or default bodies here, so a
    /// subclass that leaves one out still compiles and that call does nothing.
    /// </summary>
    public abstract class Graphics
    {
        public virtual void clearRect(int x, int y, int width, int height)
        {
        }

        public virtual void clipRect(int x, int y, int width, int height)
        {
        }

        public virtual void copyArea(int x, int y, int width, int height, int dx, int dy)
        {
        }

        public virtual void dispose()
        {
        }

        /// <summary>
        /// draw3DRect, drawBytes, drawChars, fill3DRect and the Polygon overloads do nothing in
        /// this stub; java.awt.Graphics implements them by calling its own drawString, drawPolygon,
        /// fillPolygon and other drawing methods.
        /// </summary>
        public virtual void draw3DRect(int x, int y, int width, int height, bool raised)
        {
        }

        public virtual void drawArc(int x, int y, int width, int height, int startAngle, int arcAngle)
        {
        }

        public virtual void drawBytes(sbyte[] data, int offset, int length, int x, int y)
        {
        }

        public virtual void drawChars(char[] data, int offset, int length, int x, int y)
        {
        }

        public virtual bool drawImage(Image img, int x, int y, ImageObserver observer)
        {
            return false;
        }

        public virtual bool drawImage(Image img, int x, int y, Color bgcolor, ImageObserver observer)
        {
            return false;
        }

        public virtual bool drawImage(Image img, int x, int y, int width, int height, ImageObserver observer)
        {
            return false;
        }

        public virtual bool drawImage(Image img, int x, int y, int width, int height, Color bgcolor, ImageObserver observer)
        {
            return false;
        }

        public virtual bool drawImage(Image img, int dx1, int dy1, int dx2, int dy2, int sx1, int sy1, int sx2, int sy2, ImageObserver observer)
        {
            return false;
        }

        public virtual bool drawImage(Image img, int dx1, int dy1, int dx2, int dy2, int sx1, int sy1, int sx2, int sy2, Color bgcolor, ImageObserver observer)
        {
            return false;
        }

        public virtual void drawLine(int x1, int y1, int x2, int y2)
        {
        }

        public virtual void drawOval(int x, int y, int width, int height)
        {
        }

        public virtual void drawPolygon(Polygon p)
        {
        }

        public virtual void drawPolygon(int[] xPoints, int[] yPoints, int nPoints)
        {
        }

        public virtual void drawPolyline(int[] xPoints, int[] yPoints, int nPoints)
        {
        }

        public virtual void drawRect(int x, int y, int width, int height)
        {
        }

        public virtual void drawRoundRect(int x, int y, int width, int height, int arcWidth, int arcHeight)
        {
        }

        public virtual void drawString(string str, int x, int y)
        {
        }

        public virtual void fill3DRect(int x, int y, int width, int height, bool raised)
        {
        }

        public virtual void fillArc(int x, int y, int width, int height, int startAngle, int arcAngle)
        {
        }

        public virtual void fillOval(int x, int y, int width, int height)
        {
        }

        public virtual void fillPolygon(Polygon p)
        {
        }

        public virtual void fillPolygon(int[] xPoints, int[] yPoints, int nPoints)
        {
        }

        public virtual void fillRect(int x, int y, int width, int height)
        {
        }

        public virtual void fillRoundRect(int x, int y, int width, int height, int arcWidth, int arcHeight)
        {
        }

        public virtual Shape getClip()
        {
            return null;
        }

        public virtual Rectangle getClipBounds()
        {
            return null;
        }

        /// <summary>
        /// getClipRect and the no-argument getFontMetrics give null here; the library returns
        /// getClipBounds() and getFontMetrics(getFont()).
        /// </summary>
        public virtual Rectangle getClipRect()
        {
            return null;
        }

        public virtual Color getColor()
        {
            return null;
        }

        public virtual Font getFont()
        {
            return null;
        }

        public virtual FontMetrics getFontMetrics()
        {
            return null;
        }

        public virtual FontMetrics getFontMetrics(Font f)
        {
            return null;
        }

        public virtual void setClip(int x, int y, int width, int height)
        {
        }

        public virtual void setClip(Shape clip)
        {
        }

        public virtual void setColor(Color c)
        {
        }

        public virtual void setFont(Font font)
        {
        }

        public virtual void setPaintMode()
        {
        }

        public virtual void setXORMode(Color c)
        {
        }

        public virtual void translate(int x, int y)
        {
        }
    }

    public interface PrintGraphics
    {
        PrintJob getPrintJob();
    }

    public abstract class PrintJob
    {
        public abstract void end();

        public abstract Graphics getGraphics();

        public abstract Dimension getPageDimension();

        public abstract int getPageResolution();

        public abstract bool lastPageFirst();
    }

    public abstract class Image
    {
        public virtual void flush()
        {
        }

        public virtual ImageProducer getSource()
        {
            return null;
        }
    }

    [Serializable]
    public class Polygon
    {
        public int npoints;

        public int[] xpoints;

        public int[] ypoints;
    }

    public interface Shape
    {
    }
}
