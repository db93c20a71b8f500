/*
 * Loads system cursor handles on first request and caches them by id. Each recognised id has its
 * own static field. getCursor calls LoadCursor with instance 0 only while that field is still 0,
 * then returns the cached handle. Any id without its own case shares the arrow field through the
 * default branch.
 */
using System; //Imports System
using com.ms.vjsharp.cor;

namespace com.ms.vjsharp.windowing.win32
{
	using System.ComponentModel;

    [JavaFlags(4130)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class Win32Cursors 
    {

		/// <summary>
		/// A value of 0 means not yet loaded. If LoadCursor itself returns 0, the next call simply
		/// tries again.
		/// </summary>
		[JavaFlags(4106)]
		internal static int hCrossCursor;

		[JavaFlags(4106)]
		internal static int hWEResizeCursor;

		[JavaFlags(4106)]
		internal static int hNSResizeCursor;

		[JavaFlags(4106)]
		internal static int hNESWResizeCursor;

		[JavaFlags(4106)]
		internal static int hNWSEResizeCursor;

		[JavaFlags(4106)]
		internal static int hSizeAllCursor;

		[JavaFlags(4106)]
		internal static int hArrowCursor;

		[JavaFlags(4106)]
		internal static int hTextCursor;

		[JavaFlags(4106)]
		internal static int hWaitCursor;

		public static int getCursor(int cursor) 
		{
			switch (cursor) 
			{
				case 32515 : 
					if(hCrossCursor == 0) 
					{
						hCrossCursor = SafeWin32Calls.LoadCursor(0,cursor);
					}

					return hCrossCursor;
				
				case 32644 : 
					if(hWEResizeCursor == 0) 
					{
						hWEResizeCursor = SafeWin32Calls.LoadCursor(0,cursor);
					}
					return hWEResizeCursor;
					
				case 32646:
					if(hSizeAllCursor == 0) 
					{
						hSizeAllCursor = SafeWin32Calls.LoadCursor(0,cursor);
					}

					return hSizeAllCursor;
			
				case 32645:
					if(hNSResizeCursor == 0) 
					{
						hNSResizeCursor = SafeWin32Calls.LoadCursor(0,cursor);
					}
					return hNSResizeCursor;
				
				case 32643:
					if(hNESWResizeCursor == 0) 
					{
						hNESWResizeCursor = SafeWin32Calls.LoadCursor(0,cursor);
					}
					return hNESWResizeCursor;
				
				case 32642 :
					if(hNWSEResizeCursor == 0) 
					{
						hNWSEResizeCursor = SafeWin32Calls.LoadCursor(0,cursor);
					}
					return hNWSEResizeCursor;

				case 32513:
					if(hTextCursor == 0)
					{
						hTextCursor = SafeWin32Calls.LoadCursor(0,cursor);
					}
					return hTextCursor;
					
				case 32514:
					if(hWaitCursor == 0)
					{
						hWaitCursor = SafeWin32Calls.LoadCursor(0,cursor);
					}

					return hWaitCursor;
			
				case 32512:
				// Unknown ids land here too. An id such as 99 is passed to LoadCursor only if
				// hArrowCursor is still 0. After that, every default-case id, including 32512,
				// returns whatever handle was cached first. So if getCursor(99) runs before
				// getCursor(32512), the handle loaded for 99 is what 32512 gets.
				default: 
					if(hArrowCursor == 0)
					{
						hArrowCursor = SafeWin32Calls.LoadCursor(0,cursor);
					}
					return hArrowCursor;
			}
		}
    }
}
