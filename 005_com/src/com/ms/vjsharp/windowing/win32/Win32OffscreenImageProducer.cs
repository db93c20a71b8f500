/*
 * Builds an offscreen GDI bitmap sized for a target component and serves its pixels as an image
 * source. The constructor creates a bitmap compatible with the component's window DC and a memory
 * DC with the universal palette and that bitmap selected in. It keeps both in a Win32BitmapObject,
 * which callers reach through getBitmapObject. When a consumer starts production, the current
 * bitmap pixels are copied into the first frame of __imageData and decoded.
 */
using com.ms.vjsharp.cor;
using java.awt;
using java.awt.image;
using System.Runtime.CompilerServices;
using com.ms.vjsharp.windowing.win32;

namespace com.ms.vjsharp.windowing.win32
{
	
	[JavaFlags(4130)]
	internal class Win32OffscreenImageProducer:Win32ImageProducer
	{
		[JavaFlags(4098)]
		internal int __width;
		
		[JavaFlags(4098)]
		internal int __height;
		
		[JavaFlags(4098)]
		internal int __bpp;
		
		[JavaFlags(4098)]
		internal Win32BitmapObject __win32Bitmap;
		
		[JavaFlags(4098)]
		internal Component __targetComponent;
		
		public Win32OffscreenImageProducer(int w, int h, int bpp, Component targetComponent):base(w, h, bpp)
		{
			__width = w;
			__height = h;
			__bpp = bpp;
			__targetComponent = targetComponent;
			
			__win32Bitmap = new Win32BitmapObject();
			__win32Bitmap.scanDelivered.completeFlag = true;
			__win32Bitmap.imageValid = true;
			
			// The target must already have a VJSComponentPeer. Its window DC is only borrowed and
			// is released at the end, while the memory DC stays alive in __win32Bitmap.
			int wdHandle = ((VJSComponentPeer) __targetComponent.getPeer()).getHandle();
			int dc = UnsafeWin32Calls.GetDC(wdHandle);
            __win32Bitmap.hbitmap = SafeWin32Calls.CreateCompatibleBitmap(dc, __width, __height);
			
			__win32Bitmap.hdcImage = UnsafeWin32Calls.CreateCompatibleDC(dc);
			__win32Bitmap.hdcCachedForOffscreen = __win32Bitmap.hdcImage;
			__win32Bitmap.hdcImageOldPal = SafeWin32Calls.SelectPalette(__win32Bitmap.hdcCachedForOffscreen, Win32Toolkit.__getUniversalPalette(), true);
			SafeWin32Calls.RealizePalette(__win32Bitmap.hdcCachedForOffscreen);
		  	
			__win32Bitmap.hdcImageOldBitmap = SafeWin32Calls.SelectObject(__win32Bitmap.hdcImage, __win32Bitmap.hbitmap);
			
			UnsafeWin32Calls.ReleaseDC(wdHandle, dc);
		}
		
		public virtual Win32BitmapObject getBitmapObject()
		{
			return __win32Bitmap;
		}
		
		public virtual ColorModel getColorModel()
		{
			return __imageData.__dataHeader.cm;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)] 
		public override void  startProduction(ImageConsumer ic)
		{
			if (ic != null)
			{
				addConsumer(ic);
				Win32ImageFrameData imgFrameData = (Win32ImageFrameData) __imageData.__dataHeader.frames[0];
				sbyte[] buf = imgFrameData.frameByteData;
				// Copies all __height scan lines, starting at row 0, into the frame's byte buffer
				// in the format described by the frame's bmi.
				SafeWin32Calls.GetDIBits(__win32Bitmap.hdcCachedForOffscreen, __win32Bitmap.hbitmap, 0, __height, buf, imgFrameData.bmi, 0);
				__imageData.decode();
			}
		}
	}
}
