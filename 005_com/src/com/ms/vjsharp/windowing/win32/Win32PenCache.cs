/*
 * Hands out solid one-pixel pens keyed by RGB colour. It reuses a cached GDIObject when GDICache
 * has one and creates a new pen otherwise. Both methods lock on the shared pens cache, so lookups
 * and releases do not interleave.
 */
using System;
using com.ms.vjsharp.cor;
using System.ComponentModel;

namespace com.ms.vjsharp.windowing.win32
{
	[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(4130)]
	internal class Win32PenCache:System.Object
	{
		[JavaFlags(4106)]
		internal static GDICache pens;

		[JavaFlags(4106)]
		internal static GDIObject createPen(int rgb)
		{
			lock(pens)
			{
				GDIObject pen = pens.searchCache(rgb, 1);
				if (pen == null)
				{
					int hPen = SafeWin32Calls.CreatePen(Win32PenStyle.PS_SOLID, 1, rgb);
					pen = new GDIObject(rgb, hPen);
				}
				return pen;
			}
		}
		
		[JavaFlags(4106)]
		internal static void  deletePen(GDIObject hpen)
		{
			lock(pens)
			{
				// A pen whose index is -1 is deleted outright; any other pen has its usage count
				// decremented instead.
				if (hpen.index != -1)
					hpen.decrementUsage();
				else
					SafeWin32Calls.DeleteObject(hpen.hGdiObject);
			}
		}
		
		[JavaFlags(4098)]
		public Win32PenCache()
		{
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
