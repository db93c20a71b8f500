/*
 * Printer graphics context that takes AWT drawing calls in page units and scales them to device
 * pixels before passing them to Win32TkGraphics. The scale factors come once from the device DPI.
 * When the printer's DPI differs from the screen's, each axis is multiplied by its DPI divided by
 * 72; otherwise the factor is 1.0. Coordinate arrays are scaled in place and divided back after
 * drawing, and getClipBounds divides back so callers see page units again. Disposal ends the
 * current page on the owning Win32PrintJob.
 */
using com.ms.win32;
using java.awt;
using java.awt.image;
using java.lang;
using System.ComponentModel;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.util;
using com.ms.vjsharp.lang;

namespace com.ms.vjsharp.windowing.win32
{
	[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(4130), JavaInterfaces("1;java/awt/PrintGraphics;")]
	internal class Win32PrintGraphics:Win32TkGraphics, PrintGraphics
	{
		[JavaFlags(4098)]
		internal Win32PrintJob job;
		
		[JavaFlags(4098)]
		internal int pageWidth;
		
		[JavaFlags(4098)]
		internal int pageHeight;
		
		/// <summary>
		/// Multipliers from caller units to device pixels on each axis, set by __initDeviceCaps
		/// during construction. Win32PanelPeer.print also reads them.
		/// </summary>
		public double xScale;
		public double yScale;

		/// <summary>
		/// Divisor for the device DPI: a 600 DPI printer gives a scale of 600 / 72, about 8.33.
		/// </summary>
		[JavaFlags(4122)]
		internal const int TWIPS_FACTOR = 72;

		/// <summary>
		/// True from construction until dispose has ended the page, so dispose acts only once.
		/// </summary>
		[JavaFlags(4098)]
		internal bool __pageStarted;

		[JavaFlags(4098)]
		internal int xDevice;
		
		[JavaFlags(4098)]
		internal int yDevice;

		[JavaFlags(4098)]
		internal Win32PrintGraphics(Win32PrintJob pj, int hdc, int pageWidth, int pageHeight):base(hdc, pageWidth, pageHeight)
		{
			__pageStarted = false;
			// The DC comes from the print job, which deletes it in Win32PrintJob.end.
			__ownDC = false;
			this.job = pj;
			this.pageWidth = pageWidth;
			this.pageHeight = pageHeight;
			
			__initDeviceCaps();
			__pageStarted = true;
		}
		
		[JavaFlags(4098)]
		internal virtual void  __initDeviceCaps()
		{
			// A yDevice of 0 marks the caps as not yet read, so the lookup runs only once per
			// instance.
			if (this.yDevice == 0)
			{
				yDevice = UnsafeWin32Calls.GetDeviceCaps(__hdc, Win32DeviceCaps.LOGPIXELSY);
				xDevice = UnsafeWin32Calls.GetDeviceCaps(__hdc, Win32DeviceCaps.LOGPIXELSX);
				
				// DC 0 is the whole screen; its horizontal DPI is compared with the printer's.
				int dc = UnsafeWin32Calls.GetDC(0);
				int x2 = UnsafeWin32Calls.GetDeviceCaps(dc, Win32DeviceCaps.LOGPIXELSX);
				
				UnsafeWin32Calls.ReleaseDC(0, dc);
				
				// Only the horizontal DPI is compared. When it equals the screen's, both axes pass
				// through unscaled at 1.0.
				if (this.xDevice != x2)
				{
					this.xScale = this.xDevice / (double)Win32PrintGraphics.TWIPS_FACTOR;
					this.yScale = this.yDevice / (double)Win32PrintGraphics.TWIPS_FACTOR;
				}
				else
					this.xScale = this.yScale = 1.0;
			}
		}
		
		public virtual PrintJob getPrintJob()
		{
			return job;
		}
		
		public override void  dispose()
		{
			if (__pageStarted)
			{
				// Calling job.pageEnds here is what closes the printed page; a second dispose does
				// nothing.
				job.pageEnds(this);
				base.dispose();
				__pageStarted = false;
			}
		}
		
		public override void  clearRect(int x, int y, int w, int h)
		{
			// Empty or negative sizes draw nothing and skip the scaling.
			if (w <= 0 || h <= 0)
				return ;
			
			base.clearRect(Utilities.doubleToInt(x * xScale), Utilities.doubleToInt(y * yScale), Utilities.doubleToInt(w * xScale), Utilities.doubleToInt(h * yScale));
		}
		
		public override void  clipRect(int x, int y, int w, int h)
		{
			base.clipRect(Utilities.doubleToInt(x * xScale), Utilities.doubleToInt(y * yScale), Utilities.doubleToInt(w * xScale), Utilities.doubleToInt(h * yScale));
		}
		
		public override void  copyArea(int x, int y, int width, int height, int deltaX, int deltaY)
		{
			if (width <= 0 || height <= 0)
				return ;

			base.copyArea(Utilities.doubleToInt(x * xScale), Utilities.doubleToInt(y * yScale),
				Utilities.doubleToInt(width * xScale), Utilities.doubleToInt(height * yScale),
				Utilities.doubleToInt(deltaX * xScale), Utilities.doubleToInt(deltaY * yScale));
		}
		
		public override void  draw3DRect(int x, int y, int w, int h, bool raised)
		{
			// Unlike clearRect, a zero width or height still goes to the base; only negative sizes
			// return early.
			if (w < 0 || h < 0)
				return ;
			
			base.draw3DRect(Utilities.doubleToInt(x * xScale), Utilities.doubleToInt(y * yScale), Utilities.doubleToInt(w * xScale), Utilities.doubleToInt(h * yScale), raised);
		}
		
		public override void  drawArc(int x, int y, int w, int h, int startAngle, int arcAngle)
		{
			// A zero arcAngle returns early. The angles are passed through unscaled because they
			// are not lengths.
			if (w <= 0 || h <= 0 || arcAngle == 0)
				return ;
			
			base.drawArc(Utilities.doubleToInt(x * xScale), Utilities.doubleToInt(y * yScale), Utilities.doubleToInt(w * xScale), Utilities.doubleToInt(h * yScale), startAngle, arcAngle);
		}
		
		public override void  drawBytes(sbyte[] buf, int offset, int count, int x, int y)
		{
			// If offset plus count runs past the buffer, nothing is drawn and no exception is
			// raised.
			if (buf.Length < offset + count)
				return ;
			
			base.drawBytes(buf, offset, count, Utilities.doubleToInt(x * xScale), Utilities.doubleToInt(y * yScale));
		}
		
		public override void  drawChars(char[] buf, int offset, int count, int x, int y)
		{
			base.drawChars(buf, offset, count, Utilities.doubleToInt(x * xScale), Utilities.doubleToInt(y * yScale));
		}
		
		[JavaFlags(4098)]
		internal override bool __drawImage(Image image, int dx1, int dy1, int dx2, int dy2, int sx1, int sy1, int sx2, int sy2, Color bg, ImageObserver observer)
		{
			// Only the destination corners are scaled; the source corners sx1 to sy2 stay in image
			// pixels.
			return base.__drawImage(image, Utilities.doubleToInt(dx1 * xScale), Utilities.doubleToInt(dy1 * yScale), Utilities.doubleToInt(dx2 * xScale), Utilities.doubleToInt(dy2 * yScale), sx1, sy1, sx2, sy2, bg, observer);
		}
		
		public override void  drawLine(int x1, int y1, int x2, int y2)
		{
			base.drawLine(Utilities.doubleToInt(x1 * xScale), Utilities.doubleToInt(y1 * yScale), Utilities.doubleToInt(x2 * xScale), Utilities.doubleToInt(y2 * yScale));
		}
		
		public override void  drawOval(int x, int y, int w, int h)
		{
			base.drawOval(Utilities.doubleToInt(x * xScale), Utilities.doubleToInt(y * yScale), Utilities.doubleToInt(w * xScale), Utilities.doubleToInt(h * yScale));
		}
		
		public override void  drawPolygon(int[] xpoints, int[] ypoints, int npoints)
		{
			// The caller's arrays are scaled in place for the base call and then divided back.
			// npoints must not exceed the length of either array.
			for (int i = 0; i < npoints; i++)
			{
				xpoints[i] = Utilities.doubleToInt(xpoints[i] * xScale);
				ypoints[i] = Utilities.doubleToInt(ypoints[i] * yScale);
			}
			base.drawPolygon(xpoints, ypoints, npoints);
			for (int i = 0; i < npoints; i++)
			{
				xpoints[i] = Utilities.doubleToInt(xpoints[i] / xScale);
				ypoints[i] = Utilities.doubleToInt(ypoints[i] / yScale);
			}
		}
		
		public override void  drawPolyline(int[] xpoints, int[] ypoints, int npoints)
		{
			// Uses the same in-place scaling and restore as drawPolygon.
			for (int i = 0; i < npoints; i++)
			{
				xpoints[i] = Utilities.doubleToInt(xpoints[i] * xScale);
				ypoints[i] = Utilities.doubleToInt(ypoints[i] * yScale);
			}
			base.drawPolyline(xpoints, ypoints, npoints);
			for (int i = 0; i < npoints; i++)
			{
				xpoints[i] = Utilities.doubleToInt(xpoints[i] / xScale);
				ypoints[i] = Utilities.doubleToInt(ypoints[i] / yScale);
			}
		}
		
		public override void  drawRect(int x, int y, int width, int height)
		{
			base.drawRect(Utilities.doubleToInt(x * xScale), Utilities.doubleToInt(y * yScale), Utilities.doubleToInt(width * xScale), Utilities.doubleToInt(height * yScale));
		}
		
		public override void  drawRoundRect(int x, int y, int width, int height, int arcWidth, int arcHeight)
		{
			base.drawRoundRect(Utilities.doubleToInt(x * xScale), Utilities.doubleToInt(y * yScale), Utilities.doubleToInt(width * xScale), Utilities.doubleToInt(height * yScale), Utilities.doubleToInt(arcWidth * xScale), Utilities.doubleToInt(arcHeight * yScale));
		}
		
		public override void  drawString(System.String @string, int x, int y)
		{
			base.drawString(@string, Utilities.doubleToInt(x * xScale), Utilities.doubleToInt(y * yScale));
		}
		
		public override void  fill3DRect(int x, int y, int w, int h, bool raised)
		{
			base.fill3DRect(Utilities.doubleToInt(x * xScale), Utilities.doubleToInt(y * yScale), Utilities.doubleToInt(w * xScale), Utilities.doubleToInt(h * yScale), raised);
		}
		
		public override void  fillArc(int x, int y, int w, int h, int startAngle, int arcAngle)
		{
			// startAngle and arcAngle stay unscaled. Unlike drawArc, fillArc has no early return
			// for empty sizes.
			base.fillArc(Utilities.doubleToInt(x * xScale), Utilities.doubleToInt(y * yScale), Utilities.doubleToInt(w * xScale), Utilities.doubleToInt(h * yScale), startAngle, arcAngle);
		}
		
		public override void  fillOval(int x, int y, int w, int h)
		{
			base.fillOval(Utilities.doubleToInt(x * xScale), Utilities.doubleToInt(y * yScale), Utilities.doubleToInt(w * xScale), Utilities.doubleToInt(h * yScale));
		}
		
		public override void  fillPolygon(int[] xpoints, int[] ypoints, int npoints)
		{
			// Uses the same in-place scaling and restore as drawPolygon.
			for (int i = 0; i < npoints; i++)
			{
				xpoints[i] = Utilities.doubleToInt(xpoints[i] * xScale);
				ypoints[i] = Utilities.doubleToInt(ypoints[i] * yScale);
			}
			base.fillPolygon(xpoints, ypoints, npoints);
			for (int i = 0; i < npoints; i++)
			{
				xpoints[i] = Utilities.doubleToInt(xpoints[i] / xScale);
				ypoints[i] = Utilities.doubleToInt(ypoints[i] / yScale);
			}
		}
		
		public override void  fillRect(int x, int y, int w, int h)
		{
			base.fillRect(Utilities.doubleToInt(x * xScale), Utilities.doubleToInt(y * yScale), Utilities.doubleToInt(w * xScale), Utilities.doubleToInt(h * yScale));
		}
		
		public override void  fillRoundRect(int x, int y, int width, int height, int arcWidth, int arcHeight)
		{
			base.fillRoundRect(Utilities.doubleToInt(x * xScale), Utilities.doubleToInt(y * yScale), Utilities.doubleToInt(width * xScale), Utilities.doubleToInt(height * yScale), Utilities.doubleToInt(arcWidth * xScale), Utilities.doubleToInt(arcHeight * yScale));
		}
		
		public override void  setClip(int x, int y, int w, int h)
		{
			base.setClip(Utilities.doubleToInt(x * xScale), Utilities.doubleToInt(y * yScale), Utilities.doubleToInt(w * xScale), Utilities.doubleToInt(h * yScale));
		}
		
		public override void  setClip(Shape s)
		{
			// Only Rectangle clips are supported; any other Shape throws IllegalArgumentException
			// with a library message.
			if (s is Rectangle)
			{
				Rectangle rect = (Rectangle) s;
				base.setClip(Utilities.doubleToInt(rect.x * xScale), Utilities.doubleToInt(rect.y * yScale), Utilities.doubleToInt(rect.width * xScale), Utilities.doubleToInt(rect.height * yScale));
			}
			else
				throw new IllegalArgumentException(VJSlibString.getString(10357));
		}
		
		public override void  setFont(Font font)
		{
			// Passing the same font instance as before does nothing and keeps the current __hFont.
			if (font != __font)
			{
				__font = font;
				if (font != null)
				{
					Win32FontPeer peer = (Win32FontPeer) font.getPeer();
					int sz = font.getSize();
					// peer.size is reset to the unscaled point size on each call, so the scaled
					// value below is never compounded.
					peer.size = sz;
					if (xScale != 1.0)
					{
						// Convert Twips to pixels
						if (this.yDevice == 0)
							__initDeviceCaps();
						// This uses integer arithmetic: a 12 point font at 600 DPI gives 12 * 600
						// / 72 = 100 device pixels.
						sz = peer.size * yDevice / TWIPS_FACTOR;
					}
					__hFont = Win32FontCache.createFont(peer.name, sz, peer.style);
				}
				else
					base.setFont(null);
				__fFontSelectedIn = false;
			}
		}
		
		public override void  translate(int x, int y)
		{
			this.__checkClipRgn();
			
			// The offset is scaled once here. __offsetX, __offsetY, the window origin and
			// __clipRect then all move by the same device amount; for example, translate(10, 0) at
			// an xScale of about 8.33 moves them by about 83.
			x = Utilities.doubleToInt(x * xScale);
			y = Utilities.doubleToInt(y * yScale);
			__offsetX += x;
			__offsetY += y;
			SafeWin32Calls.OffsetWindowOrgEx(__hdc, - x, - y, null);
			__clipRect.translate(- x, - y);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Graphics __create()
		{
			// The copy shares this DC and job, so disposing either graphics while __pageStarted is
			// set calls job.pageEnds.
			Win32PrintGraphics gfx = new Win32PrintGraphics(this.job, this.__hdc, this.pageWidth, this.pageHeight);
			// Clip, colours and font are copied after construction, and setFont builds the scaled
			// font handle for the copy.
			gfx.__clipRect = new java.awt.Rectangle(this.__clipRect);
			gfx.setColor(this.__colorFG);
			gfx.__colorBG = this.__colorBG;
			gfx.setFont(this.__font);
			gfx.__pageStarted = this.__pageStarted;
			return gfx;
		}

		[JavaFlags(4098)]
		internal override void __excludeRect(int x, int y, int w, int h)
		{
			// Coordinates go to ExcludeClipRect unscaled, with the right and bottom edges computed
			// as x + w and y + h.
			SafeWin32Calls.ExcludeClipRect(__hdc, x, y, x + w, y + h);
		}

		[JavaFlags(4098)]
		internal override void __checkClipRgn()
		{
		}

		public override java.awt.Rectangle getClipBounds()
		{
			java.awt.Rectangle result = base.getClipBounds();
			// The device clip is divided back to caller units; for example, an x of 600 at an
			// xScale of about 8.33 returns 72.
			result.x = Utilities.doubleToInt(result.x / xScale);
			result.y = Utilities.doubleToInt(result.y / yScale);
			result.width = Utilities.doubleToInt(result.width / xScale);
			result.height = Utilities.doubleToInt(result.height / yScale);
			return result;
		}
	}
}
