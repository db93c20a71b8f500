/*
 * Wraps a Win32TkGraphics so that AWT drawing calls from any thread go through one object,
 * remembering the thread that was current when the wrapped graphics was made. Most drawing and
 * state calls are synchronized on the wrapper, run checkThread, then forward unchanged to the
 * wrapped object. Once the creating thread has ended, checkThread swaps in a fresh copy from
 * __create, disposes the old one and records the calling thread as the new creator. Overloads that
 * add defaults (a null background colour, a polygon's arrays, a rectangle's fields) route through
 * the fuller overload, so the check and forwarding happen in one place.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using com.ms.vjsharp.cor;
using java.awt;
using java.awt.image;
using java.awt.peer;
using java.lang;
using com.ms.vjsharp.lang;

namespace com.ms.vjsharp.windowing.win32
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(4130)]
	internal class Win32TkMultiThreadGraphics : Graphics
	{
		/// <summary>
		/// Thread that was current when __graphics was created or last replaced; checkThread tests
		/// whether it is still alive.
		/// </summary>
		[JavaFlags(4098)]
		internal Thread __dcCreatorThread;

		/// <summary>
		/// The object every call forwards to; checkThread can replace it, so a reference taken
		/// earlier may point to an object that has since been disposed.
		/// </summary>
		[JavaFlags(4098)]
		internal Win32TkGraphics __graphics;

		/// <summary>
		/// Each public constructor binds the wrapper to the calling thread; this one wraps
		/// on-screen graphics built from a component peer.
		/// </summary>
		public Win32TkMultiThreadGraphics(VJSComponentPeer cPeer)
		{
			this.__dcCreatorThread = Thread.currentThread();
			this.__graphics = new Win32TkGraphics(cPeer);
		}

		/// <summary>
		/// Like the constructor above, but the wrapped graphics is built from a target peer as well
		/// as the component peer.
		/// </summary>
		public Win32TkMultiThreadGraphics(ComponentPeer targetPeer, VJSComponentPeer cPeer)
		{
			this.__dcCreatorThread = Thread.currentThread();
			this.__graphics = new Win32TkGraphics(targetPeer, cPeer);
		}

		/// <summary>
		/// Wraps an offscreen graphics drawing into the given device context and bitmap, starting
		/// with the given colours, font and size.
		/// </summary>
		public Win32TkMultiThreadGraphics(int dc, Color colorFG, Color colorBG, Font f, Win32BitmapObject __win32Bitmap, int width, int height)
		{
			this.__dcCreatorThread = Thread.currentThread();
			this.__graphics = new Win32TkOffscreenGraphics(dc, colorFG, colorBG, f, __win32Bitmap, width, height);
		}

		/// <summary>
		/// Used by __create to pair an already made wrapped object with an explicit thread instead
		/// of constructing a new one.
		/// </summary>
		private Win32TkMultiThreadGraphics(Win32TkGraphics g, Thread t)
		{
			this.__dcCreatorThread = t;
			this.__graphics = g;
		}

		/// <summary>
		/// Synchronized instance methods lock this wrapper, so calls from different threads on one
		/// wrapper run one at a time and a thread check cannot interleave with a replacement made
		/// by another call.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void clearRect(int x, int y, int w, int h)
		{
			this.checkThread();
			this.__graphics.clearRect(x, y, w, h);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void clipRect(int x, int y, int w, int h)
		{
			this.checkThread();
			this.__graphics.clipRect(x, y, w, h);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void copyArea(int x, int y, int width, int height, int deltaX, int deltaY)
		{
			this.checkThread();
			this.__graphics.copyArea(x, y, width, height, deltaX, deltaY);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void dispose()
		{
			// Disposal skips checkThread, so a wrapper whose creator thread has ended disposes its
			// existing wrapped object rather than first making a replacement; nothing happens when
			// no wrapped object is held.
			if (this.__graphics != null)
			{
				this.__graphics.dispose();
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void draw3DRect(int x, int y, int w, int h, bool raised)
		{
			this.checkThread();
			this.__graphics.draw3DRect(x, y, w, h, raised);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void drawArc(int x, int y, int w, int h, int startAngle, int arcAngle)
		{
			this.checkThread();
			this.__graphics.drawArc(x, y, w, h, startAngle, arcAngle);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void drawBytes(sbyte[] buf, int offset, int count, int x, int y)
		{
			this.checkThread();
			this.__graphics.drawBytes(buf, offset, count, x, y);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void drawChars(char[] buf, int offset, int count, int x, int y)
		{
			this.checkThread();
			this.__graphics.drawChars(buf, offset, count, x, y);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override bool drawImage(Image image, int dx1, int dy1, ImageObserver observer)
		{
			// Passes a null background to the full overload; the nested synchronized call
			// re-enters the lock this thread already holds.
			return this.drawImage(image, dx1, dy1, null, observer);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override bool drawImage(Image image, int dx1, int dy1, Color bg, ImageObserver observer)
		{
			this.checkThread();
			return this.__graphics.drawImage(image, dx1, dy1, bg, observer);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override bool drawImage(Image image, int dx1, int dy1, int width, int height, ImageObserver observer)
		{
			return this.drawImage(image, dx1, dy1, width, height, null, observer);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override bool drawImage(Image image, int dx1, int dy1, int width, int height, Color bg, ImageObserver observer)
		{
			this.checkThread();
			return this.__graphics.drawImage(image, dx1, dy1, width, height, bg, observer);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override bool drawImage(Image image, int dx1, int dy1, int dx2, int dy2, int sx1, int sy1, int sx2, int sy2, ImageObserver observer)
		{
			return this.drawImage(image, dx1, dy1, dx2, dy2, sx1, sy1, sx2, sy2, null, observer);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override bool drawImage(Image image, int dx1, int dy1, int dx2, int dy2, int sx1, int sy1, int sx2, int sy2, Color bg, ImageObserver observer)
		{
			this.checkThread();
			return this.__graphics.drawImage(image, dx1, dy1, dx2, dy2, sx1, sy1, sx2, sy2, bg, observer);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void drawLine(int x1, int y1, int x2, int y2)
		{
			this.checkThread();
			this.__graphics.drawLine(x1, y1, x2, y2);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void drawOval(int x, int y, int w, int h)
		{
			this.checkThread();
			this.__graphics.drawOval(x, y, w, h);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void drawPolygon(Polygon poly)
		{
			// Unpacks the polygon's arrays and point count into the array overload, which runs the
			// thread check.
			this.drawPolygon(poly.xpoints, poly.ypoints, poly.npoints);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void drawPolygon(int[] xpoints, int[] ypoints, int npoints)
		{
			this.checkThread();
			this.__graphics.drawPolygon(xpoints, ypoints, npoints);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void drawPolyline(int[] xpoints, int[] ypoints, int npoints)
		{
			this.checkThread();
			this.__graphics.drawPolyline(xpoints, ypoints, npoints);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void drawRect(int x, int y, int width, int height)
		{
			this.checkThread();
			this.__graphics.drawRect(x, y, width, height);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void drawRoundRect(int x, int y, int width, int height, int arcWidth, int arcHeight)
		{
			this.checkThread();
			this.__graphics.drawRoundRect(x, y, width, height, arcWidth, arcHeight);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void drawString(string @string, int x, int y)
		{
			this.checkThread();
			this.__graphics.drawString(@string, x, y);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void fill3DRect(int x, int y, int w, int h, bool raised)
		{
			this.checkThread();
			this.__graphics.fill3DRect(x, y, w, h, raised);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void fillArc(int x, int y, int w, int h, int startAngle, int arcAngle)
		{
			this.checkThread();
			this.__graphics.fillArc(x, y, w, h, startAngle, arcAngle);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void fillOval(int x, int y, int w, int h)
		{
			this.checkThread();
			this.__graphics.fillOval(x, y, w, h);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void fillPolygon(Polygon poly)
		{
			this.fillPolygon(poly.xpoints, poly.ypoints, poly.npoints);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void fillPolygon(int[] xpoints, int[] ypoints, int npoints)
		{
			this.checkThread();
			this.__graphics.fillPolygon(xpoints, ypoints, npoints);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void fillRect(int x, int y, int w, int h)
		{
			this.checkThread();
			this.__graphics.fillRect(x, y, w, h);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void fillRoundRect(int x, int y, int width, int height, int arcWidth, int arcHeight)
		{
			this.checkThread();
			this.__graphics.fillRoundRect(x, y, width, height, arcWidth, arcHeight);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override Rectangle getClipBounds()
		{
			this.checkThread();
			return this.__graphics.getClipBounds();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override Rectangle getClipRect()
		{
			// Both older clip getters return the same bounding rectangle as getClipBounds, so
			// getClip always hands back a Rectangle.
			return this.getClipBounds();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override Shape getClip()
		{
			return this.getClipBounds();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override FontMetrics getFontMetrics()
		{
			this.checkThread();
			return this.__graphics.getFontMetrics();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override Color getColor()
		{
			this.checkThread();
			return this.__graphics.getColor();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override Font getFont()
		{
			this.checkThread();
			return this.__graphics.getFont();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override FontMetrics getFontMetrics(Font font)
		{
			// Forwards without the thread check, so it uses whichever wrapped object is current at
			// that moment.
			return this.__graphics.getFontMetrics(font);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void setClip(int x, int y, int w, int h)
		{
			this.checkThread();
			this.__graphics.setClip(x, y, w, h);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void setClip(Shape s)
		{
			// Only Rectangle clips are applied, through the four-int overload; any other shape,
			// including null, leaves the clip unchanged.
			if (s is Rectangle)
			{
				Rectangle rectangle = (Rectangle)s;
				this.setClip(rectangle.x, rectangle.y, rectangle.width, rectangle.height);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void setColor(Color color)
		{
			// Forwards without the thread check, so the colour goes to whichever wrapped object is
			// current at that moment.
			this.__graphics.setColor(color);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void setFont(Font font)
		{
			this.checkThread();
			this.__graphics.setFont(font);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void setPaintMode()
		{
			this.checkThread();
			this.__graphics.setPaintMode();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void setXORMode(Color xorColor)
		{
			this.checkThread();
			this.__graphics.setXORMode(xorColor);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void translate(int x, int y)
		{
			this.checkThread();
			this.__graphics.translate(x, y);
		}

		[JavaFlags(4114)]
		internal Point __getCurrentOffset()
		{
			// Reads the offset from the current wrapped object without the thread check.
			return this.__graphics.__getCurrentOffset();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Graphics __create()
		{
			// The copy comes from the wrapped object, and the new wrapper is bound to the caller's
			// thread rather than this wrapper's creator; the two wrappers then check and replace
			// independently.
			Win32TkGraphics win32TkGraphics = (Win32TkGraphics)this.__graphics.__create();
			return new Win32TkMultiThreadGraphics(win32TkGraphics, Thread.currentThread());
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void __setBitmap(Win32BitmapObject win32Bitmap)
		{
		}

		[JavaFlags(18)]
		private void checkThread()
		{
			// A false isAlive means the creating thread has ended; a creator that is still alive,
			// even when it is another thread, keeps the current object in use.
			if (!this.__dcCreatorThread.isAlive())
			{
				// The copy is taken before the old object is disposed, then the field and the
				// creator thread are updated together while the calling method still holds the
				// wrapper's lock.
				Win32TkGraphics win32TkGraphics = (Win32TkGraphics)this.__graphics.__create();
				this.__graphics.dispose();
				this.__graphics = win32TkGraphics;
				this.__dcCreatorThread = Thread.currentThread();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void __excludeRgn(VJSComponentPeer targetComponentPeer)
		{
			// Both exclusion methods forward straight to the current wrapped object without the
			// thread check.
			this.__graphics.__excludeRgn(targetComponentPeer);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void __excludeChildRgn(VJSContainerPeer targetContainerPeer)
		{
			this.__graphics.__excludeChildRgn(targetContainerPeer);
		}

		[JavaFlags(4098)]
		internal virtual void __excludeRect(int x, int y, int w, int h)
		{
			// Width and height become the opposite corner: x=10, y=20, w=30, h=40 is passed on as
			// (10, 20, 40, 60).
			this.__graphics.__excludeRect(x, y, x + w, y + h);
		}
	}
}
