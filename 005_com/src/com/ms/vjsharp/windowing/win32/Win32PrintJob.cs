/*
 * Drives one Win32 print job over a printer DC. One constructor gets a DC from InitializePrinter
 * and starts the document; the other adopts a DC the caller already has. Page metrics are read
 * once from the DC and reported in units of 72 per inch. getGraphics ends any open page and starts
 * a new one with a fresh Win32PrintGraphics, whose dispose calls pageEnds. end closes any open
 * page, ends the document and deletes the DC.
 */
using com.ms.win32;
using System;
using java.awt;
using java.lang;
using java.util;
using System.ComponentModel;
using com.ms.vjsharp.win32;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.util;

namespace com.ms.vjsharp.windowing.win32
{
	[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(4130)]
	internal class Win32PrintJob:PrintJob
	{
		[JavaFlags(4098)]
		internal Frame frame;
		
		[JavaFlags(4098)]
		internal Properties props;
		
		[JavaFlags(4098)]
		internal System.String title;

		/// <summary>
		/// Holds the printable area rather than a true rectangle. left and top are the physical
		/// offsets, while right and bottom are the printable width and height in device pixels.
		/// </summary>
		[JavaFlags(4098)]
		internal global::com.ms.vjsharp.win32.RECT rectPage = new global::com.ms.vjsharp.win32.RECT();
		[JavaFlags(4098)]
		internal int iPixPerInchX;
		[JavaFlags(4098)]
		internal int iPixPerInchY;
		[JavaFlags(4098)]
		internal bool printerChosen = false;
		[JavaFlags(4098)]
		internal bool fPrintBackwards;
		[JavaFlags(4098)]
		internal int __pageResolution = 72;
		
		[JavaFlags(4098)]
		internal int hPrinterDC;
		
		[JavaFlags(4098)]
		internal Graphics __currentPage = null;

		[JavaFlags(4098)]
		internal Win32PrintJob(Frame f, System.String title, Properties props)
		{
			Win32PrintJob _this = this;
			frame = f;
			this.props = props;
			this.title = title;
			hPrinterDC = UnsafeWin32Calls.InitializePrinter();
			// A DC of 0 leaves printerChosen false and hPrinterDC at 0, and no document is
			// started.
			if (hPrinterDC != 0)
			{
				printerChosen = true;
				_this.GetPrinterProps(hPrinterDC);
				if (!StartPrintJob(hPrinterDC, title))
					throw new NullPointerException(VJSlibString.getString(10425));
			}
		}
		
		[JavaFlags(4098)]
		internal Win32PrintJob(Frame f, System.String title, int hdc)
		{
			Win32PrintJob _this = this;
			frame = f;
			this.title = title;
	  
			// This constructor does not call StartDocument, but end still deletes the given DC.
			printerChosen = true;
			hPrinterDC = hdc;
			_this.GetPrinterProps(hdc);
		}
		
		private void  GetPrinterProps(int hdc)
		{
			rectPage.left = UnsafeWin32Calls.GetDeviceCaps(hdc, Win32DeviceCaps.PHYSICALOFFSETX);
			rectPage.top = UnsafeWin32Calls.GetDeviceCaps(hdc, Win32DeviceCaps.PHYSICALOFFSETY);
			// Example: a physical width of 5100 with an offset of 75 leaves 5100 - 150 = 4950
			// printable pixels.
			rectPage.right = UnsafeWin32Calls.GetDeviceCaps(hdc, Win32DeviceCaps.PHYSICALWIDTH) - 2 * rectPage.left;
			rectPage.bottom = UnsafeWin32Calls.GetDeviceCaps(hdc, Win32DeviceCaps.PHYSICALHEIGHT) - 2 * rectPage.top;
			iPixPerInchX = UnsafeWin32Calls.GetDeviceCaps(hdc, Win32DeviceCaps.LOGPIXELSX);
			iPixPerInchY = UnsafeWin32Calls.GetDeviceCaps(hdc, Win32DeviceCaps.LOGPIXELSY);
			fPrintBackwards = false;
		}
		
		public override Dimension getPageDimension()
		{
			double width, height;

			// Get page width and height. These are pixel counts of the
			// device on which we are printing.
			width = ((double) rectPage.right / (double) iPixPerInchX);
			height = ((double) rectPage.bottom / (double) iPixPerInchY);

			// Turn these into points (a constant of the AWT)
			width = width * __pageResolution;
			height = height * __pageResolution;

			// Example: 4950 pixels at 600 per inch is 8.25 inches, which times 72 gives a width of
			// 594.
			Dimension d = new Dimension(Utilities.doubleToInt(width), Utilities.doubleToInt(height));
			return d;
		}
		
		public override int getPageResolution()
		{
			return __pageResolution;
		}
		
		private static bool StartPrintJob(int hdc, System.String strDocName)
		{
			int nRet = UnsafeWin32Calls.StartDocument(hdc, strDocName);
			return nRet > 0;
		}
		
		private static bool FinishPrintJob(int hdc)
		{
			int nRet = SafeWin32Calls.EndDoc(hdc);
			return nRet > 0;
		}
		
		private static bool StartPrintPage(int hdc)
		{
			int nRet = UnsafeWin32Calls.StartPage(hdc);
			return nRet > 0;
		}
		
		private static bool FinishPrintPage(int hdc)
		{
			int nRet = SafeWin32Calls.EndPage(hdc);
			return nRet > 0;
		}
		
		public override void  end()
		{
			if (hPrinterDC != 0)
			{
				if (__currentPage != null)
					FinishPrintPage(hPrinterDC);
				FinishPrintJob(hPrinterDC);
				UnsafeWin32Calls.DeleteDC(hPrinterDC);
				// Zeroing the handle makes a repeated call to end do nothing.
				hPrinterDC = 0;
			}
		}
		
		public override Graphics getGraphics()
		{
			if (__currentPage != null)
			{
				FinishPrintPage(hPrinterDC);
				// Clearing __currentPage here keeps end and pageEnds from ending this page a
				// second time.
				__currentPage = null;
			}

			Win32PrintGraphics g = null;
			// If StartPage fails, null is returned and no page is recorded as open.
			if (StartPrintPage(hPrinterDC))
			{
				g = new Win32PrintGraphics(this, hPrinterDC, rectPage.right, rectPage.bottom);
				__currentPage = g;
			}
			
			return g;
		}
		
		public override bool lastPageFirst()
		{
			return fPrintBackwards;
		}
		
		[JavaFlags(4098)]
		internal virtual void  pageEnds(Win32PrintGraphics pg)
		{
			// Nothing happens when no page is open, for example after a failed StartPage or after
			// getGraphics has already ended the page.
			if (__currentPage != null)
			{
				FinishPrintPage(hPrinterDC);
				__currentPage = null;
			}
		}
	}
}
