/*
 * Static front end over one shared OneManyMap that links a key handle (hwnd) to one or more value
 * handles (hdc). Each operation has an IntPtr form and an int form; the int form wraps its
 * arguments in IntPtr before calling the map.
 */
using System;
using System.Security;
using System.Security.Permissions;

namespace com.ms.vjsharp.windowing.win32
{
	[global::com.ms.vjsharp.cor.JavaFlags(4130)]
	internal class  WindowToDCMap
	{
		static OneManyMap m_map;
		public static System.IntPtr add(System.IntPtr hwnd, System.IntPtr hdc)
		{
			m_map.add(hwnd, hdc);
			return hdc;
		}
		public static int remove(System.IntPtr hwnd, System.IntPtr hdc)
		{
			int nRetVal = m_map.remove(hwnd, hdc);
			// Passes the three known codes through unchanged and turns any other value into
			// MAPPING_UNKNOWN_ERROR. The int overload below returns the map's code without this
			// step.
			switch (nRetVal)
			{
				case Win32HandleCollector.MAPPING_NO_ERROR:
					return Win32HandleCollector.MAPPING_NO_ERROR;
				case Win32HandleCollector.MAPPING_HWND_NOT_FOUND:
					return Win32HandleCollector.MAPPING_HWND_NOT_FOUND;
				case Win32HandleCollector.MAPPING_HDC_NOT_FOUND:
					return Win32HandleCollector.MAPPING_HDC_NOT_FOUND;
			}
			return Win32HandleCollector.MAPPING_UNKNOWN_ERROR;
		}
		public static System.IntPtr get(System.IntPtr hwnd)
		{
			return m_map.get(hwnd);
		}
		public static int add(int hwnd, int hdc)
		{
			m_map.add(new System.IntPtr(hwnd),new System.IntPtr(hdc));
			return hdc;
		}
		public static int remove(int hwnd, int hdc)
		{
			return m_map.remove(new System.IntPtr(hwnd), new System.IntPtr(hdc));
		}
		/// <summary>
		/// Returns 0 when hwnd has no mapping. ToInt32 throws OverflowException in a 64-bit process
		/// if the stored handle does not fit in an int.
		/// </summary>
		public static int get(int hwnd)
		{
			return m_map.get(new System.IntPtr(hwnd)).ToInt32();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		public WindowToDCMap()
		{
		}
        
		[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object  MemberwiseClone()
			{global::com.ms.vjsharp.lang.ObjectImpl.clone(this);return base.MemberwiseClone();}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
			{return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);}
	}
	/*WindowToDCMap*/
}
