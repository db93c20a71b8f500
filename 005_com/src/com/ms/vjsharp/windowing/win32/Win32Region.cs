/*
 * Keeps a pool of rectangular GDI region handles so they can be reused instead of being created
 * and destroyed on every use. CreateRectRgn hands out the entry at firstFreeRgn, and reshapes that
 * entry's handle through SetRectRgn when the slot already holds one. DeleteRegion returns an entry
 * by swapping it with the last live one, which keeps live entries packed at the front of rgnArray.
 * When the pool is full, regions are made outside it with index -1 and are truly deleted later.
 * Both methods share the static fields under the same lock on the Win32Region type.
 */
using System.Runtime.CompilerServices;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.ms.vjsharp.windowing.win32
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[JavaFlags(4130)]
	internal class Win32Region
	{
		[JavaFlags(32778)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static java.lang.Class cup;

		[JavaFlags(4106)]
		internal static int MAX_REGIONS;

		[JavaFlags(4106)]
		internal static RegionInfo[] rgnArray;

		[JavaFlags(4106)]
		internal static int firstFreeRgn;

		[JavaFlags(4106)]
		internal static RegionInfo nullRegion;

		[JavaFlags(4138)]
		[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal static RegionInfo CreateRectRgn(int left, int top, int right, int bottom)
		{
			// The lock object is the Type itself, the same one DeleteRegion uses, and the finally
			// block releases it even if a GDI call throws.
			object syncObject = typeof(Win32Region);
			global::com.ms.vjsharp.lang.aq.Enter(syncObject);
			try
			{
				// The pool is full, so the region is built outside it and tagged with index -1,
				// which tells DeleteRegion to destroy the handle rather than recycle it.
				if (Win32Region.firstFreeRgn == Win32Region.MAX_REGIONS)
				{
					RegionInfo regionInfo = new RegionInfo();
					regionInfo.hRegion = SafeWin32Calls.CreateRectRgn(left, top, right, bottom);
					regionInfo.index = -1;
					return regionInfo;
				}
				RegionInfo regionInfo2;
				// An empty slot has never held a region and needs a new GDI handle; a filled slot
				// holds a freed entry whose handle is reshaped in place.
				if (Win32Region.rgnArray[Win32Region.firstFreeRgn] == null)
				{
					regionInfo2 = new RegionInfo();
					regionInfo2.hRegion = SafeWin32Calls.CreateRectRgn(left, top, right, bottom);
					regionInfo2.inUse = true;
					regionInfo2.index = Win32Region.firstFreeRgn;
					Win32Region.rgnArray[Win32Region.firstFreeRgn] = regionInfo2;
				}
				else
				{
					SafeWin32Calls.SetRectRgn(Win32Region.rgnArray[Win32Region.firstFreeRgn].hRegion, left, top, right, bottom);
					Win32Region.rgnArray[Win32Region.firstFreeRgn].inUse = true;
				}
				regionInfo2 = Win32Region.rgnArray[Win32Region.firstFreeRgn];
				Win32Region.firstFreeRgn++;
				return regionInfo2;
			}
			finally
			{
				System.Threading.Monitor.Exit(syncObject);
			}
		}

		[JavaFlags(4138)]
		[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal static void DeleteRegion(RegionInfo rgn)
		{
			object syncObject = typeof(Win32Region);
			global::com.ms.vjsharp.lang.aq.Enter(syncObject);
			try
			{
				// An unpooled region loses its GDI handle here; hRegion is zeroed so the stale
				// handle is not kept.
				if (rgn.index == -1)
				{
					SafeWin32Calls.DeleteObject(rgn.hRegion);
					rgn.hRegion = 0;
					rgn.inUse = false;
				}
				else
				{
					rgn.inUse = false;
					// Unless the freed entry is already last, it swaps places with the last live
					// entry and both index fields are updated. Example: firstFreeRgn 3, freeing
					// index 0 moves slot 2 into slot 0 and puts rgn in slot 2 with index 2.
					// firstFreeRgn then drops to 2, leaving rgn first in line for reuse.
					if (Win32Region.firstFreeRgn - 1 != rgn.index)
					{
						Win32Region.rgnArray[rgn.index] = Win32Region.rgnArray[Win32Region.firstFreeRgn - 1];
						Win32Region.rgnArray[rgn.index].index = rgn.index;
						Win32Region.rgnArray[Win32Region.firstFreeRgn - 1] = rgn;
						rgn.index = Win32Region.firstFreeRgn - 1;
					}
					Win32Region.firstFreeRgn += -1;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(syncObject);
			}
		}

		[JavaFlags(4098)]
		public Win32Region()
		{
		}

		/// <summary>
		/// Creates and returns a copy of this object.
		/// </summary>
		/// <exception cref="T:java.lang.CloneNotSupportedException">if this object could not be copied.</exception>
		/// <returns>the clone of this object.</returns>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
