/*
 * Holds the Win32 GDI handles behind one image (a bitmap, memory DCs, a mask bitmap and its DC)
 * together with a nested tracker of which bands of rows have been delivered. The constructor
 * starts every handle at zero and creates the tracker, and releaseResources puts each DC's earlier
 * selection back before deleting objects, then flushes the tracker. ScanLinesDelivered keeps row
 * runs in the parallel arrays scanStart, scanEnd and copied, with scanCount slots in use.
 * allocateScanBuffer must size those arrays before newScanlines adds runs, and when the arrays
 * fill, newScanlines merges runs to make room.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.awt;
using java.awt.image;
using java.awt.peer;
using java.lang;
namespace com.ms.vjsharp.windowing.win32
{
	[JavaFlags(4130)]
	internal class Win32BitmapObject
	{
		/// <summary>
		/// Zero means no handle, and releaseResources resets each field to zero once the handle it
		/// holds is released.
		/// </summary>
		public System.Int32 hbitmap;
		
		public System.Int32 hbmDstMask;
		
		public System.Int32 hdcDstMask;
		
		/// <summary>
		/// Bitmap that was selected into hdcDstMask before hbmDstMask, put back before hbmDstMask
		/// is deleted.
		/// </summary>
		public System.Int32 hdcDstMaskOldBitmap;
		
		public System.Int32 hdcImage;
		
		public System.Int32 hdcImageOldBitmap;
		
		public System.Int32 hdcImageOldPal;
		
		/// <summary>
		/// May be the same DC as hdcImage, and releaseResources checks for that so the DC is
		/// deleted only once.
		/// </summary>
		public System.Int32 hdcCachedForOffscreen;
		
		
		
		[JavaFlags(0x1002)]
		internal bool transparent;
		
		 [JavaFlags(0x1002)]
		internal int transparentIndex;
		
		 [JavaFlags(0x1002)]
		internal bool translated;
		
		 [JavaFlags(0x1002)]
		internal bool imageValid;
		
		 [JavaFlags(0x1002)]
		internal ScanLinesDelivered scanDelivered;
		
		[JavaFlags(0x1002)]
		internal virtual void  releaseResources()
			{
                bool flag = true;
				if (hbitmap != 0)
				{
					if (hdcImageOldBitmap != 0 && hdcImage != 0)
					{
						SafeWin32Calls.SelectObject(hdcImage, hdcImageOldBitmap);
						hdcImageOldBitmap = 0;
					}
					flag = SafeWin32Calls.DeleteObject(hbitmap);
					hbitmap = 0;
				}
				if (hdcCachedForOffscreen != 0)
				{
					if (hdcImageOldPal != 0)
					{
						SafeWin32Calls.SelectPalette(hdcImage, hdcImageOldPal, true);
						hdcImageOldPal = 0;
					}
					flag = UnsafeWin32Calls.DeleteDC(hdcCachedForOffscreen);
					// Clearing hdcImage here keeps the hdcImage block below from deleting this
					// same DC again.
					if (hdcImage == hdcCachedForOffscreen)
					{
						hdcImage = 0;
					}
					hdcCachedForOffscreen = 0;
				}
				if (hdcImage != 0)
				{
					if (hdcImageOldPal != 0)
					{
						SafeWin32Calls.SelectPalette(hdcImage, hdcImageOldPal, true);
						hdcImageOldPal = 0;
					}
					flag = UnsafeWin32Calls.DeleteDC(hdcImage);
					hdcImage = 0;
				}
				if (hbmDstMask != 0)
				{
					if (hdcDstMaskOldBitmap != 0)
					{
						SafeWin32Calls.SelectObject(hdcDstMask, hdcDstMaskOldBitmap);
						hdcDstMaskOldBitmap = 0;
					}
					flag = SafeWin32Calls.DeleteObject(hbmDstMask);
					hbmDstMask = 0;
				}	
                if (hdcDstMask != 0)
				{
					flag = UnsafeWin32Calls.DeleteDC(hdcDstMask);
					hdcDstMask = 0;
				}
				if (scanDelivered != null)
				{
					scanDelivered.flushData();
					scanDelivered = null;
				}
			}
		
		
		
		/// <summary>
		/// Calls to this method are removed unless DEBUG is defined, and its body is empty.
		/// </summary>
		[JavaFlags(4106)]
		[System.Diagnostics.Conditional("DEBUG")]
		internal static void  __setAssociatedImage(Win32BitmapObject win32Bitmap, Win32Image image)
			{
			}
		
		
		
		[JavaFlags(0x1002)]
		public Win32BitmapObject()
		{
			hbitmap = 0;
			hbmDstMask = 0;
			hdcDstMask = 0;
			hdcDstMaskOldBitmap = 0;
			hdcImage = 0;
			hdcImageOldBitmap = 0;
			hdcImageOldPal = 0;
			hdcCachedForOffscreen = 0;
			transparent = false;
			transparentIndex = - 1;
			translated = false;
			imageValid = false;
			// The tracker's arrays stay null until allocateScanBuffer is called on it.
			scanDelivered = new ScanLinesDelivered(this);
		}
		
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		
		
		[JavaFlags(4130)]
		[Inner]
		internal class ScanLinesDelivered
		{
			
			 [JavaFlags(0x1002)]
			internal int[] scanStart;
			
			 [JavaFlags(0x1002)]
			internal int[] scanEnd;
			
			 [JavaFlags(0x1002)]
			internal bool[] copied;
			
			 /// <summary>
			 /// Height given to the last allocateScanBuffer call, and also the capacity of
			 /// scanStart and scanEnd.
			 /// </summary>
			 [JavaFlags(0x1002)]
			internal int currentHeight;
			
			 [JavaFlags(0x1002)]
			internal int scanCount;
			
			 [JavaFlags(0x1002)]
			internal bool completeFlag;
			
			 /// <summary>
			 /// left, top, right and bottom bound every rectangle passed to newScanlines while
			 /// completeFlag is false. They start inverted (MaxValue and 0) so the first rectangle
			 /// sets all four.
			 /// </summary>
			 [JavaFlags(0x1002)]
			internal int left;
			
			 [JavaFlags(0x1002)]
			internal int top;
			
			 [JavaFlags(0x1002)]
			internal int right;
			
			 [JavaFlags(0x1002)]
			internal int bottom;
			
			 [JavaFlags(0x8002)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private Win32BitmapObject outerInstance;
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), JavaFlags(4130)]
			internal virtual void  updateAlphaBuffer(sbyte[] alphaBuffer, int width)
			{
				int index;
				
				for (int i = 0; i < scanCount; i++)
				{
					index = scanStart[i] * width;
					for (int j = scanStart[i]; j < scanEnd[i]; j++)
					{
						for (int k = 0; k < width; k++)
						{
							alphaBuffer[index + k] = (System.SByte) 0;
						}
						index = index + width;
					}
				}
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), JavaFlags(4130)]
			internal virtual void  mergeContiguousScanLines()
			{
				int check = 0;
				
				if (scanCount == 0 || scanCount == 1)
					return ;
				
				while (check != - 1)
				{
					check = - 1;
					for (int i = 0; i < scanCount; i++)
					{
						int start = scanStart[i];
						int end = scanEnd[i];
						bool c = copied[i];
						
						for (int j = 0; j < scanCount; j++)
						{
							if (scanStart[j] == end && c == copied[j])
							{
								scanEnd[i] = scanEnd[j];
								check = j;
								break;
							}
							else if (scanEnd[j] == start && c == copied[j])
							{
								scanStart[i] = scanStart[j];
								check = j;
								break;
							}
						}
						
                        if (check != -1)
						{
							for (int j = check; j < scanCount - 1; j++)
							{
								scanStart[j] = scanStart[j + 1];
								scanEnd[j] = scanEnd[j + 1];
								copied[j] = copied[j + 1];
							}
							scanStart[scanCount - 1] = -1;
							scanEnd[scanCount - 1] = -1;
							copied[scanCount - 1] = false;
							scanCount--;
							break;
						}
					}
				}
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), JavaFlags(4130)]
			internal virtual void allocateScanBuffer(int height)
			{
				// Arrays are reused only when the height is unchanged, and copied is always
				// replaced. The bounding box and completeFlag are not reset here.
				if (scanStart == null || height != currentHeight)
				{
					scanStart = new int[height];
					scanEnd = new int[height];
					currentHeight = height;
				}
				else
				{
					for (int i = 0; i < currentHeight; i++)
					{
						scanStart[i] = 0;
						scanEnd[i] = 0;
					}
				}
				copied = new bool[height];
				scanCount = 0;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), JavaFlags(4130)]
			internal virtual void  newScanlines(int x, int y, int w, int h)
			{
				if (!completeFlag)
				{
					if (left > x)
						left = x;
					if (top > y)
						top = y;
					if (right < (x + w))
						right = (x + w);
					if (bottom < (y + h))
						bottom = (y + h);
				}
				if (scanCount == scanStart.Length)
				{
					int n = scanCount;
					mergeContiguousScanLines();
					if (scanCount == n)
					{
						mergeOverlappedScanLines();
					}
				}
				if (scanCount > 0 && y == scanEnd[scanCount - 1] && !copied[scanCount - 1])
					scanEnd[scanCount - 1] = scanEnd[scanCount - 1] + h;
				else
				{
					scanStart[scanCount] = y;
					scanEnd[scanCount] = y + h;
					copied[scanCount] = false;
					scanCount += 1;
				}
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), JavaFlags(4130)]
			internal virtual void  newFrame()
			{
				completeFlag = true;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), JavaFlags(4130)]
			internal virtual void  flushData()
			{
				completeFlag = false;
				scanCount = 0;
				copied = null;
			}
			
			[JavaFlags(0x1002)]
			internal virtual bool complete()
			{
                if (!completeFlag && (bottom - top) == scanStart.Length)
					completeFlag = true;
				return completeFlag;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), JavaFlags(4130)]
			internal virtual void  removeCopiedScanLines()
			{
                bool flag = true;
				if (completeFlag)
				{
					int j = 0;
					bool found = false;
					for (int i = 0; i < scanCount; i++)
					{
						if (copied[i] == flag)
						{
							scanStart[i] = - 1;
							scanEnd[i] = - 1;
							copied[i] = false;
							found = true;
						}
						else
						{
							if (found)
							{
								scanStart[j] = scanStart[i];
								scanEnd[j] = scanEnd[i];
								copied[j] = copied[i];
								scanStart[i] = - 1;
								scanEnd[i] = - 1;
								copied[i] = false;
							}
							j++;
						}
					}
					scanCount = j;
				}
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			private void  mergeOverlappedScanLines()
			{
				for (int i = 0; i < scanCount; i++)
				{
					// Runs that fall inside or overlap run i are folded into it and marked for
					// removal with -1 and copied=true. Those marked runs are then removed by
					// removeMarkedScanLines.
					bool found = true;
					for (int j = 0; j < scanCount; j++)
					{
						if (scanStart[j] == - 1)
							continue;
						if (i == j)
							continue;
						found = false;
						if (scanStart[j] >= scanStart[i] && scanStart[j] <= scanEnd[i])
						{
							if (scanEnd[j] > scanEnd[i])
							{
								scanEnd[i] = scanEnd[j];
								copied[i] = false;
							}
							scanStart[j] = - 1;
							scanEnd[j] = - 1;
							copied[j] = true;
						}
						else if (scanEnd[j] >= scanStart[i] && scanEnd[j] <= scanEnd[i])
						{
							if (scanStart[j] < scanStart[i])
							{
								scanStart[i] = scanStart[j];
								copied[i] = false;
							}
							scanStart[j] = - 1;
							scanEnd[j] = - 1;
							copied[j] = true;
						}
					}
					if (found)
					{
						break;
					}
				}
				removeMarkedScanLines();
				removeCopiedScanLines();
			}
			
			/// <summary>
			/// Stable compaction that keeps slots whose start is not -1, then resets the leftover
			/// tail slots.
			/// </summary>
			private void  removeMarkedScanLines()
			{
				int j = 0;
				for (int i = 0; i < scanCount; i++)
				{
					if (scanStart[i] != - 1)
					{
						scanStart[j] = scanStart[i];
						scanEnd[j] = scanEnd[i];
						copied[j] = copied[i];
						j++;
					}
				}
				for (int i = j; i < scanCount; i++)
				{
					scanStart[i] = - 1;
					scanEnd[i] = - 1;
					copied[i] = false;
				}
				scanCount = j;
			}
			 
			 [JavaFlags(0x1002)]
			internal ScanLinesDelivered(Win32BitmapObject enclosingInstance)
			{
				outerInstance = enclosingInstance;
				if (enclosingInstance == null)
					ObjectImpl.getClass(enclosingInstance);
				scanStart = null;
				scanEnd = null;
				copied = null;
				currentHeight = 0;
				scanCount = 0;
				completeFlag = false;
				// Inverted bounds, so that newScanlines can widen them with plain min and max
				// tests.
				left = System.Int32.MaxValue;
				top = System.Int32.MaxValue;
				right = 0;
				bottom = 0;
			}
			
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public virtual System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			
			[JavaFlags(4227073)]
			public override System.String ToString()
			{
				return ObjectImpl.jloToString(this);
			}
			
		}
	}
}
