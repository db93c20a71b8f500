/*
 * Wraps Win32 window, message, painting, menu, clipboard, registry and text-conversion calls, plus
 * entry points specific to the vjsnativ library, as static methods whose handles and pointers
 * travel as 32-bit ints. Many operations pair a private extern with a public or internal method
 * that callers use instead. Struct-taking wrappers turn a non-null object into a helper with
 * getUrtStruct, pass that helper to the extern, and then give it to copyToJavaStruct so natively
 * written fields reach the caller. StringBuffer arguments pass through
 * marshalToSystemStringBuilder. Device contexts from GetDC and GetWindowDC are recorded in
 * WindowToDCMap until ReleaseDC or disposeGraphics removes them.
 */
namespace com.ms.vjsharp.windowing.win32
{
  /// <summary>
  /// SuppressUnmanagedCodeSecurity removes the runtime's per-call stack walk for unmanaged-code
  /// permission on these externs. That leaves the FullTrust LinkDemand as the check. It is applied
  /// once, when a calling method is compiled against a member of this class, and only to that
  /// immediate caller. Partially trusted code therefore fails at that point rather than at the
  /// native call. Every member is static apart from the parameterless constructor.
  /// </summary>
  [global::com.ms.vjsharp.cor.JavaFlags(4130)]
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  [global::System.Security.SuppressUnmanagedCodeSecurity()]
  [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
  internal class UnsafeWin32Calls : global::com.ms.vjsharp.windowing.win32.HandleCounter
  {
    /// <summary>
    /// Forwards a message to the window procedure whose address is given in wndProc. This is the
    /// usual way to chain to the previous procedure after replacing it through SetWindowLong with
    /// index GWL_WNDPROC (-4). The int result is that procedure's return value, passed back
    /// unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJCallWindowProc", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int CallWindowProc(int wndProc, int hWnd, int msg, int wParam, 
      int lParam);
    /// <summary>
    /// Closes the clipboard that OpenClipboard opened so other windows can open it. Every
    /// successful OpenClipboard needs this call, including on paths where reading or writing fails
    /// in between.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJCloseClipboard", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern bool CloseClipboard();
    /// <summary>
    /// Takes a byte array with a count and receives outputs through two int arrays. Only a pointer
    /// reaches the native side for each array, so size is the only bound it receives for data.
    /// Because each array is marked [In, Out], values the native side stores in them are visible in
    /// the caller's arrays after the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "ConvertAudioFromAUToPCM", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern bool ConvertAudioFromAUToPCM([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] sbyte[] data, 
      int size, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] dataInPCMFormat, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] sizeOfDataInPCMFormat);
    /// <summary>
    /// Private because callers go through CreateCompatibleDC. The DC it returns is not added to
    /// WindowToDCMap and is freed with DeleteDC, not ReleaseDC.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJCreateCompatibleDC", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    private static extern int intCreateCompatibleDC(int hDC);
    /// <summary>
    /// Takes a single address carried as an int and returns nothing, so the caller cannot learn
    /// from this call whether anything happened.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "CleanupAudioData", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern void CleanupAudioData(int pData);
    /// <summary>
    /// Creates an empty menu bar, handed to callers by CreateMenu. The handle must end in
    /// DestroyMenu unless a window takes it over through SetMenu, because menus attached to a
    /// window are destroyed with that window.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJCreateMenu", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    private static extern int intCreateMenu();
    /// <summary>
    /// Same as intCreateMenu but for a drop-down or shortcut menu. It is returned through
    /// CreatePopupMenu, and 0 means failure.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJCreatePopupMenu", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    private static extern int intCreatePopupMenu();
    /// <summary>
    /// Deletes a DC made by CreateCompatibleDC. It does not touch WindowToDCMap, so DCs that came
    /// from GetDC or GetWindowDC go through ReleaseDC instead.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJDeleteDC", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    private static extern bool intDeleteDC(int hDC);
    /// <summary>
    /// Removes a menu item. If the item opens a submenu, Win32 destroys that submenu's handle too,
    /// so any saved copy of that handle is dead afterwards. SetLastError is set, so
    /// Marshal.GetLastWin32Error is meaningful right after a false result, before any other interop
    /// call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJDeleteMenu", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode, 
      SetLastError = true)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern bool DeleteMenu(int hMenu, int id, int flags);
    /// <summary>
    /// Private; DestroyIcon forwards to it with no extra steps.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJDestroyIcon", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    private static extern bool intDestroyIcon(int hIcon);
    /// <summary>
    /// Private; reached through DestroyMenu. A menu still assigned to a window is destroyed along
    /// with that window, so it needs no separate call here.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJDestroyMenu", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    private static extern bool intDestroyMenu(int hMenu);
    /// <summary>
    /// Private; reached through DestroyWindow. Win32 only lets the thread that created a window
    /// destroy it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJDestroyWindow", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    private static extern bool intDestroyWindow(int hWnd);
    /// <summary>
    /// Takes five handles in one call. It is reached only through disposeGraphics, which first
    /// removes the hwnd and hdc pair from WindowToDCMap.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "disposeGraphics", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    private static extern int intDisposeGraphics(int hdc, int hwnd, int hBrush, int hFont, 
      int hPen);
    /// <summary>
    /// Clears the clipboard. The clipboard must already be open through OpenClipboard, and after
    /// this call the opening window becomes the clipboard owner.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJEmptyClipboard", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern bool EmptyClipboard();
    /// <summary>
    /// Returns the item's previous state flags, or -1 when the item does not exist. A result of 0
    /// is therefore a valid earlier state, not an error.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJEnableMenuItem", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int EnableMenuItem(int hMenu, int UIDEnabledItem, int uEnable);
    /// <summary>
    /// The bool result reports whether the window was disabled before the call, not whether the
    /// call succeeded. Enabling an already enabled window returns false.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJEnableWindow", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern bool EnableWindow(int hWnd, bool enable);
    /// <summary>
    /// Returns the window holding mouse capture on the calling thread, or 0 when none does.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetCapture", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int GetCapture();
    /// <summary>
    /// Returns a memory handle in the requested format, or 0. The handle belongs to the clipboard
    /// and is only valid while the clipboard stays open, so its contents must be copied before
    /// CloseClipboard. SetLastError allows reading the failure cause after a 0 result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetClipboardData", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode, 
      SetLastError = true)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int GetClipboardData(int format);
    /// <summary>
    /// Private; callers use GetDC, which records the DC in WindowToDCMap. ReleaseDC only makes its
    /// native call when that map reports the pair, so a DC taken from here directly misses the
    /// record it relies on.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetDC", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    private static extern int intGetDC(int hWnd);
    /// <summary>
    /// Private counterpart of intGetDC for a DC that covers the whole window, including title bar
    /// and borders. GetWindowDC records it in WindowToDCMap the same way.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetWindowDC", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    private static extern int intGetWindowDC(int hWnd);
    /// <summary>
    /// Decrements the atom's reference count. Win32 returns 0 on success and the atom itself on
    /// failure, so a nonzero result signals an error.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGlobalDeleteAtom", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern short GlobalDeleteAtom(short atom);
    /// <summary>
    /// Decodes image data from part of a byte array. Only a pointer to the array reaches native
    /// code, and nothing on the managed side checks offset and length against data.Length. procAddr
    /// is a function address passed through as an int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "ImgDecodeBuffer", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(4362)]
    internal static extern int ImgDecodeBuffer([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] sbyte[] data, 
      int offset, int length, int procAddr);
    /// <summary>
    /// Takes an address and a size as ints and returns an int unchanged. apDsb is marked [In, Out],
    /// so values the native side stores in it are visible to the caller afterwards.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "LoopAudioClip", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int LoopAudioClip(int hWnd, int pDataInPCMFormat, int dwDataInPCMFormat, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] apDsb);
    /// <summary>
    /// Converts bytes in the given code page to UTF-16 chars and returns the count written; with
    /// cchWideChar 0 it writes nothing and returns the size needed. For example, with CodePage
    /// 65001 the two bytes 0xC3 0xA9 (cchMultiByte 2) convert to one char, é, so the result is 1.
    /// Passing -1 as cchMultiByte stops at a zero byte and counts that terminator in the result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJMultiByteToWideChar", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int MultiByteToWideChar(int CodePage, int dwFlags, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] sbyte[] lpMultiByteStr, int cchMultiByte, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] char[] lpWideCharStr, 
      int cchWideChar);
    /// <summary>
    /// Opens the clipboard for hWnd, or for the current task when hWnd is 0. It fails while another
    /// window holds the clipboard open, and each success must be matched by CloseClipboard.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJOpenClipboard", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern bool OpenClipboard(int hWnd);
    /// <summary>
    /// Same parameter shape as LoopAudioClip, with apDsb again marked [In, Out] so native writes
    /// come back to the caller.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "PlayAudioClip", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int PlayAudioClip(int hWnd, int pDataInPCMFormat, int dwDataInPCMFormat, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] apDsb);
    /// <summary>
    /// Takes one address carried as an int and reports the outcome as a bool.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "StopAudioClip", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern bool StopAudioClip(int pDirectSound);
    /// <summary>
    /// Queues the message for the window's thread and returns at once, without waiting for it to be
    /// handled; a nonzero result means it was queued. Values in wparam or lparam that point at
    /// memory must stay valid until the message is processed, which SendMessage does not require.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJPostMessage", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int PostMessage(int hwnd, int msg, int wparam, int lparam);
    /// <summary>
    /// Closes a key handle obtained from RegOpenKeyEx or RegCreateKeyEx. Returns a Win32 error
    /// code, 0 on success.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJRegCloseKey", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int RegCloseKey(int hKey);
    /// <summary>
    /// Writes the key's pending changes to disk before returning; 0 means success. Registry changes
    /// are written eventually without it, so it only matters where they must be stored at once.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJRegFlushKey", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int RegFlushKey(int hKey);
    /// <summary>
    /// Private; ReleaseDC calls it only after WindowToDCMap.remove has reported the pair.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJReleaseDC", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    private static extern int intReleaseDC(int hWnd, int hDC);
    /// <summary>
    /// Removes a window property identified by an atom value and returns the data that was stored,
    /// or 0. The string-named RemoveProp uses the same BJRemoveProp entry point.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJRemoveProp", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int RemoveProp(int hWnd, int atom);
    /// <summary>
    /// Restores a state stored by SaveDC. nSavedDC is either the value SaveDC returned or a
    /// negative offset, where -1 means the most recent save. Restoring a state also discards every
    /// save made after it, so after saves 1, 2 and 3, RestoreDC(hDC, 2) leaves only save 1 on the
    /// stack.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJRestoreDC", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern bool RestoreDC(int hDC, int nSavedDC);
    /// <summary>
    /// Pushes the DC's current objects and modes onto its save stack. It returns a positive
    /// identifier for RestoreDC, or 0 on failure.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSaveDC", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int SaveDC(int hDC);
    /// <summary>
    /// Sends a message and blocks until the target window procedure returns, even across threads.
    /// The result is whatever that procedure returned, so its meaning depends on msg.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSendMessage", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int SendMessage(int hWnd, int msg, int wParam, int lParam);
    /// <summary>
    /// Overload for messages whose lParam points at int storage. The array is passed as a pointer
    /// to its first element, and with [In, Out] the values the window writes there appear in the
    /// array afterwards. It binds to the same BJSendMessage entry point as every other SendMessage
    /// form here.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSendMessage", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int SendMessage(int hWnd, int Msg, int wParam, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lParam);
    /// <summary>
    /// Both wParam and lParam go out as pointers to int arrays. What each array holds after the
    /// call depends on msg.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSendMessage", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int SendMessage(int hWnd, int Msg, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] wParam, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lParam);
    /// <summary>
    /// Gives hWnd the mouse capture and returns the window that held it before, or 0.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSetCapture", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int SetCapture(int hwnd);
    /// <summary>
    /// Places hMem on the clipboard under format. The clipboard must be open, and after success the
    /// system owns hMem, so the caller must not free it. Returns the handle, or 0 on failure, with
    /// the cause readable through GetLastWin32Error. The string-taking SetClipboardData further
    /// down calls a different entry point.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSetClipboardData", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode, 
      SetLastError = true)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int SetClipboardData(int format, int hMem);
    /// <summary>
    /// Sets the cursor shape and returns the previous cursor handle, or 0 if there was none.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSetCursor", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int SetCursor(int hcursor);
    /// <summary>
    /// Asks to bring hWnd to the foreground. Win32 may refuse the request, in which case false is
    /// returned.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSetForegroundWindow", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern bool SetForegroundWindow(int hWnd);
    /// <summary>
    /// Attaches hMenu to the window. A menu replaced this way is not destroyed automatically, so
    /// the caller stays responsible for the old one.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSetMenu", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern bool SetMenu(int hWnd, int hMenu);
    /// <summary>
    /// Re-parents hWnd and returns the previous parent, or 0 on failure.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSetParent", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int SetParent(int hWnd, int hWndParent);
    /// <summary>
    /// Replaces a 32-bit window value selected by nIndex and returns the old value. A 0 result can
    /// be either a genuine old value or a failure. With GWL_WNDPROC (-4), the returned value is the
    /// procedure address that CallWindowProc takes.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSetWindowLong", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int SetWindowLong(int hWnd, int nIndex, int dwNewLong);
    /// <summary>
    /// Private; reached through SHCreateShellPalette, which returns the palette handle unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSHCreateShellPalette", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    private static extern int intSHCreateShellPalette(int hdc);
    /// <summary>
    /// Public although named like the private externs. InitializePrinter wraps it and returns its
    /// int result as is.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "InitializePrinter", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int intInitializePrinter();
    /// <summary>
    /// Begins a page on a printer DC once a document has been started on it. A result of 0 or less
    /// indicates failure.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJStartPage", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int StartPage(int hDC);
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJTakeClipboardOwnership", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern bool TakeClipboardOwnership(int hwnd);
    /// <summary>
    /// Takes a count and three int arrays. Only pointers reach the native side, so nEntries is the
    /// sole bound it receives for each array, and each array must hold at least that many elements.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "VJSCreateAcceleratorTable", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(4362)]
    internal static extern int VJSCreateAcceleratorTable(int nEntries, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] cmd, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] key, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] fVirt);
    /// <summary>
    /// Converts UTF-16 chars to bytes in CodePage and returns the byte count; with cchMultiByte 0
    /// it returns the size needed. lpDefaultChar and lpUsedDefaultChar are raw pointers carried as
    /// ints, so 0 passes null; for CodePage 65001 both must be 0 or the call fails. Example: one
    /// char é with cchWideChar 1 and CodePage 65001 yields 2 bytes.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJWideCharToMultiByte", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int WideCharToMultiByte(int CodePage, int dwFlags, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] char[] lpWideCharStr, 
      int cchWideChar, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] sbyte[] lpMultiByteStr, int cchMultiByte, 
      int lpDefaultChar, int lpUsedDefaultChar);
    /// <summary>
    /// Returns the requested metric, such as a screen dimension in pixels, or 0 when nIndex is
    /// unknown.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetSystemMetrics", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int GetSystemMetrics(int nIndex);
    /// <summary>
    /// Returns a predefined pen, brush, font or palette. Stock objects belong to the system and are
    /// not deleted by the caller.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetStockObject", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int GetStockObject(int nIndex);
    /// <summary>
    /// Calls the callback whose address is lpfn once for each top-level window of the thread,
    /// passing lParam along each time. The callback must stay valid for the whole call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJEnumThreadWindows", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern bool EnumThreadWindows(int dwThreadId, int lpfn, int lParam);
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetCurrentProcessId", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int GetCurrentProcessId();
    /// <summary>
    /// Returns one capability of the DC selected by nIndex, such as its horizontal resolution.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetDeviceCaps", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int GetDeviceCaps(int hDC, int nIndex);
    /// <summary>
    /// Fills keystate with 256 bytes, one per virtual key, whose high bit is set while that key is
    /// down. Only a pointer is passed, so the array needs at least 256 elements. Read as sbyte, a
    /// held key shows up as a negative value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetKeyboardState", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int GetKeyboardState([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] sbyte[] keystate);
    /// <summary>
    /// The high bit reports whether the key is down and the low bit its toggle state. As a short, a
    /// down key gives a negative value: -127 (0xFF81) means down and toggled, while 1 means up and
    /// toggled.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetKeyState", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern short GetKeyState(int keyCode);
    /// <summary>
    /// Returns the parent, or the owner of a top-level popup, or 0 when there is neither.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetParent", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int GetParent(int hWnd);
    /// <summary>
    /// Reads property data stored under an atom value and returns 0 if there is none. The
    /// string-named GetProp further down uses the same BJGetProp entry point.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetProp", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int GetProp(int hWnd, int atom);
    /// <summary>
    /// Returns the window related to hWnd in the way uCmd selects, such as its first child or next
    /// sibling, or 0 when there is none.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetWindow", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int GetWindow(int hWnd, int uCmd);
    /// <summary>
    /// Reads a 32-bit window value selected by nIndex; it is the counterpart of SetWindowLong.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetWindowLong", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int GetWindowLong(int hWnd, int nIndex);
    /// <summary>
    /// Checks that the handle names an existing window at this moment. A handle can be reused by a
    /// new window after the old one is destroyed, so true does not prove it is still the same
    /// window.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJIsWindow", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern bool IsWindow(int hWnd);
    /// <summary>
    /// True while the window is minimized.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJIsIconic", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern bool IsIconic(int hWnd);
    /// <summary>
    /// Stores data under an atom-identified property. The property is removed with RemoveProp
    /// before the window is destroyed.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSetProp", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern bool SetProp(int hWnd, int atom, int data);
    /// <summary>
    /// Returns the window under the given screen point, or 0.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJWindowFromPoint", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern int WindowFromPoint(int x, int y);
    /// <summary>
    /// This and the next three declarations pass str with a char count cch, plus a bool array flags
    /// marked [In, Out], so values set natively come back in flags. Only a pointer to flags is
    /// passed, so cch is the only length the native side receives. Public wrappers named without
    /// the native prefix forward to each one unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BreakCharacters", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern void nativeBreakCharacters([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] bool[] flags, int 
      lcid, string str, int cch);
    /// <summary>
    /// The only break declaration without an lcid argument.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BreakLines", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern void nativeBreakLines([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] bool[] flags, string 
      str, int cch);
    /// <summary>
    /// Takes an lcid like nativeBreakCharacters and nativeBreakWords.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BreakSentences", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern void nativeBreakSentences([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] bool[] flags, int 
      lcid, string str, int cch);
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BreakWords", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern void nativeBreakWords([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] bool[] flags, int 
      lcid, string str, int cch);
    /// <summary>
    /// Both helpers are marked [In, Out], so the marshaller writes native changes back into both
    /// objects. FileTimeToSystemTime relies on this to get the SYSTEMTIME result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJFileTimeToSystemTime", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern bool nativeFileTimeToSystemTime([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.FILETIME.FILETIMEHelper 
      lpFileTime, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.SYSTEMTIME.SYSTEMTIMEHelper lpSystemTime);
    /// <summary>
    /// Binds BJGetClassInfo with a plain int third argument instead of a WNDCLASS helper, so the
    /// caller supplies the raw value the native side receives. The WNDCLASS form further down
    /// shares this entry point.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetClassInfo", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern bool nativeGetClassInfo(int hInst, string lpszClass, int h);
    /// <summary>
    /// Writes the current directory into the builder and returns the chars written, without the
    /// terminator. If nBufferLength is too small, it returns the size needed including the
    /// terminator. For C:\Work (7 chars), a buffer of 4 gives 8 and a buffer of 260 gives 7.
    /// SetLastError lets a 0 result be diagnosed.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetCurrentDirectory", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode, 
      SetLastError = true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeGetCurrentDirectory(int nBufferLength, global::System.Text.StringBuilder lpBuffer);
    /// <summary>
    /// Returns the value's length without the terminator. When nSize is too small it returns the
    /// size needed including the terminator, and it returns 0 when the variable does not exist.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetEnvironmentVariable", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern int nativeGetEnvironmentVariable(string lpName, global::System.Text.StringBuilder lpBuffer, int nSize);
    /// <summary>
    /// Returns the chars written, including the terminator. With cchData 0 it writes nothing and
    /// returns the size needed.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetLocaleInfo", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern int nativeGetLocaleInfo(int lcid, int lctype, global::System.Text.StringBuilder lpLCData, int cchData);
    /// <summary>
    /// A null modName gives the handle of the executable itself. The handle is not reference
    /// counted, so nothing here releases it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetModuleHandle", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeGetModuleHandle(string modName);
    /// <summary>
    /// The only declaration here using CharSet.Ansi. Win32 GetProcAddress accepts procedure names
    /// only as 8-bit strings, so lpProcName is marshalled as ANSI. Returns the address as an int,
    /// or 0 if the export is missing.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetProcAddress", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern int nativeGetProcAddress(int hModule, string lpProcName);
    /// <summary>
    /// String-named form of GetProp, bound to the same BJGetProp entry point as the atom form.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetProp", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern int nativeGetProp(int hWnd, string name);
    /// <summary>
    /// Same length rules as nativeGetCurrentDirectory: the result excludes the terminator unless
    /// the buffer was too small.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetSystemDirectory", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern int nativeGetSystemDirectory(global::System.Text.StringBuilder lpBuffer, int uSize);
    /// <summary>
    /// nSize[0] goes in as the buffer's capacity in chars and comes back as the count written,
    /// including the terminator.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetUserName", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern bool nativeGetUserName(global::System.Text.StringBuilder lpBuffer, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] nSize);
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetWindowsDirectory", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern int nativeGetWindowsDirectory(global::System.Text.StringBuilder lpBuffer, int uSize);
    /// <summary>
    /// Returns the new or existing atom, or 0 on failure. String atoms lie between 0xC000 and
    /// 0xFFFF, which do not fit a positive short, so they arrive negative: 0xC001 becomes -16383.
    /// Widening such a value to int keeps the sign unless it is masked with 0xFFFF.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGlobalAddAtom", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode, 
      SetLastError = true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern short nativeGlobalAddAtom(string atomName);
    /// <summary>
    /// File-path counterpart of ImgDecodeBuffer, taking the same kind of procAddr.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "ImgDecode", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern int nativeImgDecode(string filename, int procAddr);
    /// <summary>
    /// StringBuilder form of MultiByteToWideChar on the same entry point; the public StringBuffer
    /// overload feeds it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJMultiByteToWideChar", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeMultiByteToWideChar(int CodePage, int dwFlags, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] sbyte[] lpMultiByteStr, int cchMultiByte, global::System.Text.StringBuilder lpWideCharStr, int 
      cchWideChar);
    /// <summary>
    /// phkResult[0] receives the key handle, which is later closed with RegCloseKey.
    /// lpdwDisposition[0] receives 1 when a key was created or 2 when an existing key was opened. A
    /// null helper passes a null pointer for the security attributes.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJRegCreateKeyEx", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern int nativeRegCreateKeyEx(int hKey, string lpSubKey, int reserved, string lpClass, int dwOptions, 
      int samDesired, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpSecurityAttributes, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] phkResult, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpdwDisposition);
    /// <summary>
    /// Deletes a subkey that has no subkeys of its own. Returns a Win32 error code, 0 on success.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJRegDeleteKey", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeRegDeleteKey(int hKey, string lpSubKey);
    /// <summary>
    /// Removes one named value from the open key; 0 means success.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJRegDeleteValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern int nativeRegDeleteValue(int hKey, string lpValueName);
    /// <summary>
    /// Enumerates subkeys by index: dwIndex starts at 0 and rises by one until the result is 259
    /// (ERROR_NO_MORE_ITEMS). On entry lpcName[0] holds the name buffer's capacity in chars; on
    /// return it holds the name length without terminator, so it must be reset before each call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJRegEnumKeyEx", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern int nativeRegEnumKeyEx(int hKey, int dwIndex, global::System.Text.StringBuilder lpName, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcName, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpReserved, 
      global::System.Text.StringBuilder lpClass, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcClass, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.FILETIME.FILETIMEHelper 
      lpftLastWriteTime);
    /// <summary>
    /// Enumerates values by index the same way as nativeRegEnumKeyEx. lpcValueName[0] counts chars
    /// and lpcbData[0] counts bytes, and both must be reset to the buffer sizes before each call.
    /// sbStringValue is an extra builder beyond the Win32 parameter list.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJRegEnumValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeRegEnumValue(int hKey, int dwIndex, global::System.Text.StringBuilder lpName, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcValueName, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpReserved, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpType, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] sbyte[] lpData, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcbData, 
      global::System.Text.StringBuilder sbStringValue);
    /// <summary>
    /// Loads a hive file under a subkey of hKey and returns a Win32 error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJRegLoadKey", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeRegLoadKey(int hKey, string lpSubKey, string lpFile);
    /// <summary>
    /// phkResult[0] receives the opened key handle on success, which is later closed with
    /// RegCloseKey.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJRegOpenKeyEx", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeRegOpenKeyEx(int hKey, string lpSubKey, int ulOptions, 
      int samDesired, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] phkResult);
    /// <summary>
    /// Each int array receives one count in its element 0. lpcMaxSubKeyLen and lpcMaxValueNameLen
    /// exclude the terminator, so buffers sized from them for RegEnumKeyEx or RegEnumValue need one
    /// more char.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJRegQueryInfoKey", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeRegQueryInfoKey(int hKey, global::System.Text.StringBuilder lpClass, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcClass, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpReserved, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcSubKeys, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcMaxSubKeyLen, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcMaxClassLen, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcValues, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcMaxValueNameLen, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcMaxValueLen, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcbSecurityDescriptor, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.FILETIME.FILETIMEHelper 
      lpftLastWriteTime);
    /// <summary>
    /// On entry lpcbData[0] gives lpData's size in bytes; on return it gives the value's size. If
    /// the buffer is too small the result is 234 (ERROR_MORE_DATA) and lpcbData[0] holds the size
    /// needed. Reading a REG_DWORD with lpcbData[0] set to 4 returns 0, sets lpType[0] to 4 and
    /// fills lpData[0..3] with the value, low byte first.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJRegQueryValueEx", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeRegQueryValueEx(int hKey, string lpValueName, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpReserved, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpType, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] sbyte[] lpData, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcbData);
    /// <summary>
    /// Swaps a key's backing file for lpNewFile and keeps the old file as lpOldFile; returns a
    /// Win32 error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJRegReplaceKey", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeRegReplaceKey(int hKey, string lpSubKey, string lpNewFile, string lpOldFile);
    /// <summary>
    /// Restores the key from a saved file under the given flags; returns a Win32 error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJRegRestoreKey", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeRegRestoreKey(int hKey, string lpFile, int dwFlags);
    /// <summary>
    /// cbData counts bytes. For a REG_SZ string it includes the terminator at two bytes per char,
    /// so "abc" takes 8.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJRegSetValueEx", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeRegSetValueEx(int hKey, string lpValueName, int reserved, 
      int dwType, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] sbyte[] lpData, int cbData);
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJRegUnLoadKey", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeRegUnLoadKey(int hKey, string lpSubKey);
    /// <summary>
    /// Returns a message number between 0xC000 and 0xFFFF that is the same for every caller
    /// registering the same string, or 0 on failure.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJRegisterWindowMessage", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeRegisterWindowMessage(string msg);
    /// <summary>
    /// String-named form of RemoveProp, on the same entry point as the atom form.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJRemoveProp", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeRemoveProp(int hWnd, string propName);
    /// <summary>
    /// Passes lParam as a pointer to the string's UTF-16 text, for messages that only read the
    /// text.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSendMessage", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeSendMessage(int hWnd, int Msg, int wParam, string lParam);
    /// <summary>
    /// Builder form for messages that write text back. The builder's capacity sets the buffer size
    /// the window can write into.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSendMessage", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeSendMessage(int hWnd, int Msg, int wParam, global::System.Text.StringBuilder lParam);
    /// <summary>
    /// Both message parameters go out as UTF-16 string pointers.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSendMessage", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeSendMessage(int hWnd, int Msg, string wParam, string lParam);
    /// <summary>
    /// Takes a string and a length and returns nothing. It is bound to BJSetDataOnClipboard, not to
    /// the BJSetClipboardData entry point used by the int overload above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSetDataOnClipboard", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern void nativeSetDataOnClipboard(string str, int len);
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSetProp", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern bool nativeSetProp(int hWnd, string propName, int data);
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSetWindowText", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern bool nativeSetWindowText(int hWnd, string text);
    /// <summary>
    /// Takes a DC and a document name as UTF-16 text; StartDocument forwards to it unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "StartDocument", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeStartDocument(int hdc, string strDocName);
    /// <summary>
    /// Takes a RECT helper from the com.ms.win32 namespace, not the com.ms.vjsharp.win32 RECT used
    /// by the other rectangle calls. SystemParametersInfo bridges to it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJSystemParametersInfo", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern long nativeSystemParametersInfo(int uiAction, int uiParam, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.win32.RECT.RECTHelper rect, int fWinIni);
    /// <summary>
    /// Win32 fails this call while any window of the class still exists. SetLastError lets the
    /// cause be read after a false result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJUnregisterClass", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode, 
      SetLastError = true)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern bool nativeUnregisterClass(string className, int hInstance);
    /// <summary>
    /// Takes an OPENFILENAME helper, path and file char arrays marked [In, Out], and dir, title and
    /// filter strings. Text written natively into the arrays is visible in them afterwards.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "VJSGetOpenFileName", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern bool nativeGetOpenFileName([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.OPENFILENAME.OPENFILENAMEHelper 
      ofn, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] char[] path, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] char[] file, 
      string dir, string title, string filter);
    /// <summary>
    /// Same parameters as nativeGetOpenFileName, bound to a separate entry point.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "VJSGetSaveFileName", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern bool nativeGetSaveFileName([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.OPENFILENAME.OPENFILENAMEHelper 
      ofn, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] char[] path, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] char[] file, 
      string dir, string title, string filter);
    /// <summary>
    /// Takes byPos as an int, whereas nativeSetMenuItemInfo takes it as a bool.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "VJSInsertMenuItem", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern void nativeInsertMenuItem(int hMenu, int id, int byPos, string label, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.MENUITEMINFO_T.MENUITEMINFO_THelper 
      mi);
    /// <summary>
    /// Takes the WNDCLASS helper and the class name as a separate string and returns an int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "VJSRegisterClass", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern int nativeRegisterClass([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.WNDCLASS.WNDCLASSHelper 
      wndclass, string windowClassName);
    /// <summary>
    /// The parameter order differs from nativeInsertMenuItem: hWnd comes first and the helper comes
    /// before label.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "VJSSetMenuItemInfo", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern void nativeSetMenuItemInfo(int hWnd, int hMenu, int id, bool byPos, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.MENUITEMINFO_T.MENUITEMINFO_THelper 
      mi, string label);
    /// <summary>
    /// Returns the paint DC and fills the PAINTSTRUCT helper. Each call is matched by
    /// nativeEndPaint, reached through EndPaint, with the same PAINTSTRUCT contents.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJBeginPaint", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern int nativeBeginPaint(int hWnd, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.PAINTSTRUCT.PAINTSTRUCTHelper 
      lpPaint);
    /// <summary>
    /// Converts the point in place from client to screen coordinates.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJClientToScreen", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern bool nativeClientToScreen(int hWnd, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.POINT.POINTHelper 
      p);
    /// <summary>
    /// params carries the numeric arguments as an int array. pvParam is marshalled AsAny, so the
    /// runtime picks its native form from the object's runtime type at call time. Returns the
    /// window handle, or 0, with the cause readable through GetLastWin32Error because SetLastError
    /// is set.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJCreateWindowEx", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode, 
      SetLastError = true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeCreateWindowEx([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] @params, string lpszClassName, string 
      lpszWindowName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.AsAny)] object pvParam);
    /// <summary>
    /// Hands the message in the helper to its window procedure and returns that procedure's result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJDispatchMessage", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeDispatchMessage([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.MSG.MSGHelper 
      msg);
    /// <summary>
    /// Ends painting begun by nativeBeginPaint, taking the PAINTSTRUCT contents that call filled.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJEndPaint", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern bool nativeEndPaint(int hWnd, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.PAINTSTRUCT.PAINTSTRUCTHelper 
      lpPaint);
    /// <summary>
    /// WNDCLASS form of BJGetClassInfo; the helper receives the class's data.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetClassInfo", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern bool nativeGetClassInfo(int hInst, string lpszClass, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.WNDCLASS.WNDCLASSHelper 
      wc);
    /// <summary>
    /// left and top come back as 0, so right and bottom equal the client width and height.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetClientRect", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern bool nativeGetClientRect(int hWnd, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.RECT.RECTHelper 
      rect);
    /// <summary>
    /// The caller sets inside the helper which members to fetch before the call. fByPosition
    /// selects whether uItem is a position or a command id.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetMenuItemInfo", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static extern bool nativeGetMenuItemInfo(int hMenu, int uItem, bool fByPosition, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.MENUITEMINFO_T.MENUITEMINFO_THelper 
      lpmii);
    /// <summary>
    /// Blocks until a message in the filter range arrives for hWnd, where 0 means any window of the
    /// thread. It returns false when the message is WM_QUIT, which ends the loop.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetMessage", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern bool nativeGetMessage([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.MSG.MSGHelper 
      msg, int hWnd, int uMsgFilterMin, int uMsgFilterMax);
    /// <summary>
    /// Fills the rectangle in screen coordinates, including borders and title bar.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJGetWindowRect", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern bool nativeGetWindowRect(int hWnd, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.RECT.RECTHelper 
      rect);
    /// <summary>
    /// Converts the rectangle's two corners from hWndFrom's client coordinates to hWndTo's, so
    /// cPoints is 2 here. Mapping {0,0,100,50} from a window whose client origin is at screen
    /// (200,300) to the desktop (hWndTo 0) gives {200,300,300,350}. The result packs the offsets as
    /// low word 200 and high word 300, which is 19661000.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJMapWindowPoints", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeMapWindowPoints(int hWndFrom, int hWndTo, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.RECT.RECTHelper 
      rect, int cPoints);
    /// <summary>
    /// POINT form on the same entry point; cPoints is 1 for a single point.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJMapWindowPoints", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern int nativeMapWindowPoints(int hWndFrom, int hWndTo, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.POINT.POINTHelper 
      pt, int cPoints);
    /// <summary>
    /// Posts character messages derived from key messages in msg. It runs after GetMessage and
    /// before DispatchMessage in a loop.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJTranslateMessage", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(33034)]
    private static extern bool nativeTranslateMessage([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] global::com.ms.vjsharp.win32.MSG.MSGHelper 
      msg);
    /// <summary>
    /// Bridges a com.ms.win32.RECT, or null, to nativeSystemParametersInfo and returns its long
    /// result as is. For SPI_GETWORKAREA (48) the native call fills the rectangle with the desktop
    /// work area. That data reaches rect only through the copyToJavaStruct step after the call.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.JavaFlags(4362)]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("SystemParametersInfo<PInvokeHelper>vjsnativ")]
    internal static long SystemParametersInfo(int uiAction, int uiParam, global::com.ms.win32.RECT rect, int fWinIni)
    {
      global::com.ms.win32.RECT.RECTHelper rectHelper;
      // A null rect goes through as a null helper, for actions that take no rectangle, and the
      // copy-back step is skipped.
      if (rect == null)
      {
        rectHelper = null;
      }
      else
      {
        // getUrtStruct supplies the helper form the extern's [In, Out] parameter expects. The cast
        // throws InvalidCastException if it returns any other type.
        rectHelper = (global::com.ms.win32.RECT.RECTHelper)rect.getUrtStruct();
      }
      long result = nativeSystemParametersInfo(uiAction, uiParam, rectHelper, fWinIni);
      // The copy back has to follow the call: the marshaller writes native changes into
      // rectHelper, and copyToJavaStruct carries them into rect. Moving it before the call would
      // lose the output.
      if (rect != null)
      rect.copyToJavaStruct(rectHelper);
      return result;
    }
    
    /// <summary>
    /// Returns the new memory DC unchanged. Unlike GetDC, it records nothing in WindowToDCMap, so
    /// the DC is freed with DeleteDC.
    /// </summary>
    public static int CreateCompatibleDC(int hDC)
    {
      int compatibleDC = intCreateCompatibleDC(hDC);
      return compatibleDC;
    }
    
    /// <summary>
    /// Plain pass-through to intCreateMenu; 0 means failure.
    /// </summary>
    public static int CreateMenu()
    {
      int hMenu = intCreateMenu();
      return hMenu;
    }
    
    public static int CreatePopupMenu()
    {
      int hMenu = intCreatePopupMenu();
      return hMenu;
    }
    /// <summary>
    /// The only caller of nativeCreateWindowEx. The [In, Out] on params keeps values written into
    /// the array visible to CreateWindowEx's caller.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("intCreateWindowEx<PInvokeHelper>vjsnativ")]
    private static int intCreateWindowEx([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] 
      @params, string lpszClassName, string lpszWindowName, object pvParam) => nativeCreateWindowEx(@params, lpszClassName, lpszWindowName, pvParam);
    
    /// <summary>
    /// Returns the handle from intCreateWindowEx unchanged; nothing here records it in a table.
    /// </summary>
    public static int CreateWindowEx(int[] @params, string lpszClassName, string lpszWindowName, object pvParam)
    {
      int hWnd = intCreateWindowEx(@params, lpszClassName, lpszWindowName, pvParam);
      return hWnd;
    }
    
    /// <summary>
    /// Pairs with CreateCompatibleDC and has no WindowToDCMap step, unlike ReleaseDC.
    /// </summary>
    public static bool DeleteDC(int hDC) => intDeleteDC(hDC);
    
    public static bool DestroyIcon(int hIcon) => intDestroyIcon(hIcon);
    
    public static bool DestroyMenu(int hMenu) => intDestroyMenu(hMenu);
    
    public static bool DestroyWindow(int hWnd) => intDestroyWindow(hWnd);
    /// <summary>
    /// Public despite the int prefix. It applies the getUrtStruct and copyToJavaStruct round trip
    /// to msg, the same as intGetMessage and intTranslateMessage, so one MSG object can serve a
    /// whole message loop.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("intDispatchMessage<PInvokeHelper>vjsnativ")]
    public static int intDispatchMessage(global::com.ms.vjsharp.win32.MSG msg)
    {
      global::com.ms.vjsharp.win32.MSG.MSGHelper msgHelper;
      if (msg == null)
      {
        msgHelper = null;
      }
      else
      {
        msgHelper = (global::com.ms.vjsharp.win32.MSG.MSGHelper)msg.getUrtStruct();
      }
      int result = nativeDispatchMessage(msgHelper);
      if (msg != null)
      msg.copyToJavaStruct(msgHelper);
      return result;
    }
    
    /// <summary>
    /// The message loop calls this last, after GetMessage and TranslateMessage have filled and
    /// processed the same MSG.
    /// </summary>
    public static int DispatchMessage(global::com.ms.vjsharp.win32.MSG msg) => intDispatchMessage(msg);
    
    /// <summary>
    /// Frees a DC's drawing objects in one native call after dropping the hwnd and hdc pair from
    /// WindowToDCMap. Unlike ReleaseDC, it ignores what remove returns and always makes the native
    /// call.
    /// </summary>
    public static int disposeGraphics(int hdc, int hwnd, int hBrush, int hFont, int hPen)
    {
      // The map entry is dropped first so the table never lists a DC that the native call has
      // already freed.
      global::com.ms.vjsharp.windowing.win32.WindowToDCMap.remove(hwnd, hdc);
      return intDisposeGraphics(hdc, hwnd, hBrush, hFont, hPen);
    }
    
    /// <summary>
    /// Gets the client-area DC and returns whatever WindowToDCMap.add returns for the pair, which
    /// need not be the raw DC. That returned value, with the same hWnd, is what goes to ReleaseDC
    /// or disposeGraphics later.
    /// </summary>
    public static int GetDC(int hWnd)
    {
      int hDC = intGetDC(hWnd);
      // ReleaseDC only makes its native call when WindowToDCMap.remove does not report
      // MAPPING_HWND_NOT_FOUND, so the record made here is what lets the release happen.
      return global::com.ms.vjsharp.windowing.win32.WindowToDCMap.add(hWnd, hDC);
    }
    
    /// <summary>
    /// Same recording step as GetDC, but for the whole-window DC, which is released the same way.
    /// </summary>
    public static int GetWindowDC(int hWnd)
    {
      int hDC = intGetWindowDC(hWnd);
      return global::com.ms.vjsharp.windowing.win32.WindowToDCMap.add(hWnd, hDC);
    }
    /// <summary>
    /// Forwards to nativeGlobalAddAtom; values at or above 0xC000 arrive as negative shorts, as
    /// noted there.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GlobalAddAtom<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static short GlobalAddAtom(string atomName) => nativeGlobalAddAtom(atomName);
    [global::com.ms.vjsharp.cor.JavaFlags(4362)]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("ImgDecode<PInvokeHelper>vjsnativ")]
    [global::System.Diagnostics.DebuggerHidden()]
    internal static int ImgDecode(string filename, int procAddr) => nativeImgDecode(filename, procAddr);
    /// <summary>
    /// StringBuffer form: lpWideCharStr is turned into a StringBuilder by
    /// marshalToSystemStringBuilder before the call. The native side may write up to cchWideChar
    /// chars, so that count should stay within the builder's capacity.
    /// </summary>
    [global::com.ms.vjsharp.cor.PInvokeHelperName("MultiByteToWideChar<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::System.Diagnostics.DebuggerHidden()]
    public static int MultiByteToWideChar(int CodePage, int dwFlags, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] sbyte[] lpMultiByteStr, int cchMultiByte, global::java.lang.StringBuffer lpWideCharStr, 
      int cchWideChar) => nativeMultiByteToWideChar(CodePage, dwFlags, lpMultiByteStr, cchMultiByte, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpWideCharStr), cchWideChar);
    
    /// <summary>
    /// The same string always yields the same number, so separate components can agree on a message
    /// by name.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()][global::com.ms.vjsharp.cor.PInvokeHelperName("RegisterWindowMessage<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static int RegisterWindowMessage(string msg) => nativeRegisterWindowMessage(msg);
    /// <summary>
    /// Applies the helper round trip to the optional SECURITY_ATTRIBUTES. The result is the Win32
    /// error code from nativeRegCreateKeyEx, and the handle arrives in phkResult[0].
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("RegCreateKeyEx<PInvokeHelper>vjsnativ")]
    public static int RegCreateKeyEx(int hKey, string lpSubKey, int reserved, string lpClass, int dwOptions, 
      int samDesired, global::com.ms.vjsharp.win32.SECURITY_ATTRIBUTES lpSecurityAttributes, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] phkResult, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] 
      lpdwDisposition)
    {
      global::com.ms.vjsharp.win32.SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper attributesHelper;
      if (lpSecurityAttributes == null)
      {
        attributesHelper = null;
      }
      else
      {
        attributesHelper = (global::com.ms.vjsharp.win32.SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)lpSecurityAttributes.getUrtStruct();
      }
      int result = nativeRegCreateKeyEx(hKey, lpSubKey, reserved, lpClass, dwOptions, samDesired, attributesHelper, phkResult, lpdwDisposition);
      if (lpSecurityAttributes != null)
      lpSecurityAttributes.copyToJavaStruct(attributesHelper);
      return result;
    }
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("RegDeleteKey<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static int RegDeleteKey(int hKey, string lpSubKey) => nativeRegDeleteKey(hKey, lpSubKey);
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("RegDeleteValue<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static int RegDeleteValue(int hKey, string lpValueName) => nativeRegDeleteValue(hKey, lpValueName);
    /// <summary>
    /// Converts both StringBuffers with marshalToSystemStringBuilder and the FILETIME with
    /// getUrtStruct before the call. Only the FILETIME helper is passed to copyToJavaStruct
    /// afterwards.
    /// </summary>
    [global::com.ms.vjsharp.cor.PInvokeHelperName("RegEnumKeyEx<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::System.Diagnostics.DebuggerHidden()]
    public static int RegEnumKeyEx(int hKey, int dwIndex, global::java.lang.StringBuffer lpName, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcName, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpReserved, 
      global::java.lang.StringBuffer lpClass, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcClass, global::com.ms.vjsharp.win32.FILETIME lpftLastWriteTime)
    {
      global::System.Text.StringBuilder nameBuilder = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpName);
      global::System.Text.StringBuilder classBuilder = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpClass);
      global::com.ms.vjsharp.win32.FILETIME.FILETIMEHelper fileTimeHelper;
      if (lpftLastWriteTime == null)
      {
        fileTimeHelper = null;
      }
      else
      {
        fileTimeHelper = (global::com.ms.vjsharp.win32.FILETIME.FILETIMEHelper)lpftLastWriteTime.getUrtStruct();
      }
      // The int arrays need no conversion; they go straight through as [In, Out] pointers.
      int result = nativeRegEnumKeyEx(hKey, dwIndex, nameBuilder, lpcName, lpReserved, classBuilder, lpcClass, fileTimeHelper);
      if (lpftLastWriteTime != null)
      lpftLastWriteTime.copyToJavaStruct(fileTimeHelper);
      return result;
    }
    
    /// <summary>
    /// Single-expression forwarder that converts both StringBuffers first. The counts in
    /// lpcValueName and lpcbData come back through their arrays.
    /// </summary>
    [global::com.ms.vjsharp.cor.PInvokeHelperName("RegEnumValue<PInvokeHelper>vjsnativ")]
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static int RegEnumValue(int hKey, int dwIndex, global::java.lang.StringBuffer lpName, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcValueName, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpReserved, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpType, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] sbyte[] lpData, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcbData, global::java.lang.StringBuffer sbStringValue) => nativeRegEnumValue(hKey, dwIndex, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpName), lpcValueName, lpReserved, lpType, lpData, 
      lpcbData, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(sbStringValue));
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("RegLoadKey<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static int RegLoadKey(int hKey, string lpSubKey, string lpFile) => nativeRegLoadKey(hKey, lpSubKey, lpFile);
    /// <summary>
    /// phkResult passes through unchanged, so the opened handle appears in its element 0.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("RegOpenKeyEx<PInvokeHelper>vjsnativ")]
    public static int RegOpenKeyEx(int hKey, string lpSubKey, int ulOptions, int samDesired, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] phkResult) => nativeRegOpenKeyEx(hKey, lpSubKey, ulOptions, samDesired, phkResult);
    /// <summary>
    /// Same shape as RegEnumKeyEx: the class buffer is converted first, the counts return through
    /// the int arrays, and the last-write time comes back through the FILETIME round trip.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("RegQueryInfoKey<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static int RegQueryInfoKey(int hKey, global::java.lang.StringBuffer lpClass, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcClass, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpReserved, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcSubKeys, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcMaxSubKeyLen, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcMaxClassLen, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcValues, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcMaxValueNameLen, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcMaxValueLen, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcbSecurityDescriptor, global::com.ms.vjsharp.win32.FILETIME lpftLastWriteTime)
    {
      global::System.Text.StringBuilder classBuilder = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpClass);
      global::com.ms.vjsharp.win32.FILETIME.FILETIMEHelper fileTimeHelper;
      if (lpftLastWriteTime == null)
      {
        fileTimeHelper = null;
      }
      else
      {
        fileTimeHelper = (global::com.ms.vjsharp.win32.FILETIME.FILETIMEHelper)lpftLastWriteTime.getUrtStruct();
      }
      int result = nativeRegQueryInfoKey(hKey, classBuilder, lpcClass, lpReserved, lpcSubKeys, lpcMaxSubKeyLen, lpcMaxClassLen, lpcValues, lpcMaxValueNameLen, lpcMaxValueLen, lpcbSecurityDescriptor, fileTimeHelper);
      if (lpftLastWriteTime != null)
      lpftLastWriteTime.copyToJavaStruct(fileTimeHelper);
      return result;
    }
    
    /// <summary>
    /// Straight forwarder; every output returns through the arrays.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("RegQueryValueEx<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static int RegQueryValueEx(int hKey, string lpValueName, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] 
      lpReserved, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpType, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] sbyte[] lpData, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] lpcbData) => nativeRegQueryValueEx(hKey, lpValueName, lpReserved, lpType, lpData, lpcbData);
    [global::com.ms.vjsharp.cor.PInvokeHelperName("RegReplaceKey<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::System.Diagnostics.DebuggerHidden()]
    public static int RegReplaceKey(int hKey, string lpSubKey, string lpNewFile, string lpOldFile) => nativeRegReplaceKey(hKey, lpSubKey, lpNewFile, lpOldFile);
    [global::com.ms.vjsharp.cor.PInvokeHelperName("RegRestoreKey<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::System.Diagnostics.DebuggerHidden()]
    public static int RegRestoreKey(int hKey, string lpFile, int dwFlags) => nativeRegRestoreKey(hKey, lpFile, dwFlags);
    /// <summary>
    /// cbData counts bytes, as described for nativeRegSetValueEx.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("RegSetValueEx<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static int RegSetValueEx(int hKey, string lpValueName, int reserved, int dwType, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] sbyte[] lpData, int cbData) => nativeRegSetValueEx(hKey, lpValueName, reserved, dwType, lpData, cbData);
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("RegUnLoadKey<PInvokeHelper>vjsnativ")]
    public static int RegUnLoadKey(int hKey, string lpSubKey) => nativeRegUnLoadKey(hKey, lpSubKey);
    
    /// <summary>
    /// Makes the native release only when WindowToDCMap.remove does not return
    /// MAPPING_HWND_NOT_FOUND. On that path it returns hDC itself without any native call;
    /// otherwise it returns the native release result. The lookup uses the hWnd passed here, so a
    /// DC recorded by GetDC comes back with the same hWnd it was recorded under.
    /// </summary>
    public static int ReleaseDC(int hWnd, int hDC)
    {
      int removed = global::com.ms.vjsharp.windowing.win32.WindowToDCMap.remove(hWnd, hDC);
      if (removed == Win32HandleCollector.MAPPING_HWND_NOT_FOUND)
      return hDC; else return intReleaseDC(hWnd, hDC);
    }
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("RemoveProp<PInvokeHelper>vjsnativ")]
    public static int RemoveProp(int hWnd, string propName) => nativeRemoveProp(hWnd, propName);
    /// <summary>
    /// A null literal for lParam is ambiguous among the string, StringBuffer and int[] overloads
    /// and needs a cast.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("SendMessage<PInvokeHelper>vjsnativ")]
    [global::System.Diagnostics.DebuggerHidden()]
    public static int SendMessage(int hWnd, int Msg, int wParam, string lParam) => nativeSendMessage(hWnd, Msg, wParam, lParam);
    /// <summary>
    /// Converts the StringBuffer with marshalToSystemStringBuilder before the call, for messages
    /// that write text.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("SendMessage<PInvokeHelper>vjsnativ")]
    public static int SendMessage(int hWnd, int Msg, int wParam, global::java.lang.StringBuffer lParam) => nativeSendMessage(hWnd, Msg, wParam, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lParam));
    /// <summary>
    /// Both parameters are strings; this is the only SendMessage form with a string wParam.
    /// </summary>
    [global::com.ms.vjsharp.cor.PInvokeHelperName("SendMessage<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::System.Diagnostics.DebuggerHidden()]
    public static int SendMessage(int hWnd, int Msg, string wParam, string lParam) => nativeSendMessage(hWnd, Msg, wParam, lParam);
    /// <summary>
    /// Shares its name with the int overload above but uses a different native entry point,
    /// BJSetDataOnClipboard. It takes text and a length and returns nothing, so callers get no
    /// success result.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("SetClipboardData<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static void SetClipboardData(string str, int len) => nativeSetDataOnClipboard(str, len);
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("SetWindowText<PInvokeHelper>vjsnativ")]
    public static bool SetWindowText(int hWnd, string text) => nativeSetWindowText(hWnd, text);
    
    /// <summary>
    /// Returns the palette handle from the private extern unchanged.
    /// </summary>
    public static int SHCreateShellPalette(int hdc)
    {
      int hPalette = intSHCreateShellPalette(hdc);
      return hPalette;
    }
    /// <summary>
    /// Forwards strDocName as UTF-16 text; StartPage on the same DC follows it.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("StartDocument<PInvokeHelper>vjsnativ")]
    public static int StartDocument(int hdc, string strDocName) => nativeStartDocument(hdc, strDocName);
    
    /// <summary>
    /// Returns intInitializePrinter's result unchanged.
    /// </summary>
    public static int InitializePrinter()
    {
      int hPrinterDC = intInitializePrinter();
      return hPrinterDC;
    }
    /// <summary>
    /// Runs the helper round trip for the optional MENUITEMINFO_T around the insert. Nothing is
    /// returned, so failure is not reported to the caller.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("VJSInsertMenuItem<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(4362)]
    internal static void VJSInsertMenuItem(int hMenu, int id, int byPos, string label, global::com.ms.vjsharp.win32.MENUITEMINFO_T 
      mi)
    {
      global::com.ms.vjsharp.win32.MENUITEMINFO_T.MENUITEMINFO_THelper itemHelper;
      if (mi == null)
      {
        itemHelper = null;
      }
      else
      {
        itemHelper = (global::com.ms.vjsharp.win32.MENUITEMINFO_T.MENUITEMINFO_THelper)mi.getUrtStruct();
      }
      nativeInsertMenuItem(hMenu, id, byPos, label, itemHelper);
      if (mi != null)
      mi.copyToJavaStruct(itemHelper);
    }
    /// <summary>
    /// Same round trip as VJSInsertMenuItem, but byPos is a bool and the label follows the struct.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.JavaFlags(4362)]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("VJSSetMenuItemInfo<PInvokeHelper>vjsnativ")]
    internal static void VJSSetMenuItemInfo(int hWnd, int hMenu, int id, bool byPos, global::com.ms.vjsharp.win32.MENUITEMINFO_T 
      mi, string label)
    {
      global::com.ms.vjsharp.win32.MENUITEMINFO_T.MENUITEMINFO_THelper itemHelper;
      if (mi == null)
      {
        itemHelper = null;
      }
      else
      {
        itemHelper = (global::com.ms.vjsharp.win32.MENUITEMINFO_T.MENUITEMINFO_THelper)mi.getUrtStruct();
      }
      nativeSetMenuItemInfo(hWnd, hMenu, id, byPos, itemHelper, label);
      if (mi != null)
      mi.copyToJavaStruct(itemHelper);
    }
    /// <summary>
    /// Wraps the open-file dialog call in the OPENFILENAME round trip. path and file are [In, Out]
    /// char arrays whose new contents are visible after the call, and the result is false for a
    /// cancel or an error.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("VJSGetOpenFileName<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(4362)]
    internal static bool VJSGetOpenFileName(global::com.ms.vjsharp.win32.OPENFILENAME ofn, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] char[] path, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] char[] file, string dir, 
      string title, string filter)
    {
      global::com.ms.vjsharp.win32.OPENFILENAME.OPENFILENAMEHelper ofnHelper;
      if (ofn == null)
      {
        ofnHelper = null;
      }
      else
      {
        ofnHelper = (global::com.ms.vjsharp.win32.OPENFILENAME.OPENFILENAMEHelper)ofn.getUrtStruct();
      }
      bool result = nativeGetOpenFileName(ofnHelper, path, file, dir, title, filter);
      // The copy back runs whatever the result was, so fields written during a cancelled dialog
      // also reach ofn.
      if (ofn != null)
      ofn.copyToJavaStruct(ofnHelper);
      return result;
    }
    /// <summary>
    /// Same flow as VJSGetOpenFileName, using the save-dialog entry point.
    /// </summary>
    [global::com.ms.vjsharp.cor.PInvokeHelperName("VJSGetSaveFileName<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(4362)]
    [global::System.Diagnostics.DebuggerHidden()]
    internal static bool VJSGetSaveFileName(global::com.ms.vjsharp.win32.OPENFILENAME ofn, 
      [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] char[] path, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] char[] file, string dir, 
      string title, string filter)
    {
      global::com.ms.vjsharp.win32.OPENFILENAME.OPENFILENAMEHelper ofnHelper;
      if (ofn == null)
      {
        ofnHelper = null;
      }
      else
      {
        ofnHelper = (global::com.ms.vjsharp.win32.OPENFILENAME.OPENFILENAMEHelper)ofn.getUrtStruct();
      }
      bool result = nativeGetSaveFileName(ofnHelper, path, file, dir, title, filter);
      if (ofn != null)
      ofn.copyToJavaStruct(ofnHelper);
      return result;
    }
    /// <summary>
    /// Registers a window class from the WNDCLASS round trip plus a separate class-name string. The
    /// int result is returned as nativeRegisterClass gives it.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("VJSRegisterClass<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(4362)]
    internal static int VJSRegisterClass(global::com.ms.vjsharp.win32.WNDCLASS wndclass, string 
      windowClassName)
    {
      global::com.ms.vjsharp.win32.WNDCLASS.WNDCLASSHelper classHelper;
      if (wndclass == null)
      {
        classHelper = null;
      }
      else
      {
        classHelper = (global::com.ms.vjsharp.win32.WNDCLASS.WNDCLASSHelper)wndclass.getUrtStruct();
      }
      int result = nativeRegisterClass(classHelper, windowClassName);
      if (wndclass != null)
      wndclass.copyToJavaStruct(classHelper);
      return result;
    }
    /// <summary>
    /// Returns an export's address as an int, or 0 when it is not found.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GetProcAddress<PInvokeHelper>vjsnativ")]
    [global::System.Diagnostics.DebuggerHidden()]
    public static int GetProcAddress(int hModule, string lpProcName) => nativeGetProcAddress(hModule, lpProcName);
    /// <summary>
    /// The class name is passed as UTF-16 text, and every window of the class must be gone before
    /// the call can succeed.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("UnregisterClass<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static bool UnregisterClass(string className, int hInstance) => nativeUnregisterClass(className, hInstance);
    /// <summary>
    /// Converts both structs with getUrtStruct, makes one native call, then copies both helpers
    /// back. The input FILETIME goes through the same copy-back as the output SYSTEMTIME.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("FileTimeToSystemTime<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static bool FileTimeToSystemTime(global::com.ms.vjsharp.win32.FILETIME lpFileTime, 
      global::com.ms.vjsharp.win32.SYSTEMTIME lpSystemTime)
    {
      global::com.ms.vjsharp.win32.FILETIME.FILETIMEHelper fileTimeHelper;
      if (lpFileTime == null)
      {
        fileTimeHelper = null;
      }
      else
      {
        fileTimeHelper = (global::com.ms.vjsharp.win32.FILETIME.FILETIMEHelper)lpFileTime.getUrtStruct();
      }
      global::com.ms.vjsharp.win32.SYSTEMTIME.SYSTEMTIMEHelper systemTimeHelper;
      if (lpSystemTime == null)
      {
        systemTimeHelper = null;
      }
      else
      {
        systemTimeHelper = (global::com.ms.vjsharp.win32.SYSTEMTIME.SYSTEMTIMEHelper)lpSystemTime.getUrtStruct();
      }
      // The two null checks are independent, so either struct may be null without affecting the
      // other's copy-back.
      bool result = nativeFileTimeToSystemTime(fileTimeHelper, systemTimeHelper);
      if (lpFileTime != null)
      lpFileTime.copyToJavaStruct(fileTimeHelper);
      if (lpSystemTime != null)
      lpSystemTime.copyToJavaStruct(systemTimeHelper);
      return result;
    }
    /// <summary>
    /// PAINTSTRUCT round trip, so the caller's object receives the paint area and flags filled
    /// natively.
    /// </summary>
    [global::com.ms.vjsharp.cor.PInvokeHelperName("intBeginPaint<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    [global::System.Diagnostics.DebuggerHidden()]
    private static int intBeginPaint(int hWnd, global::com.ms.vjsharp.win32.PAINTSTRUCT lpPaint)
    {
      global::com.ms.vjsharp.win32.PAINTSTRUCT.PAINTSTRUCTHelper paintHelper;
      if (lpPaint == null)
      {
        paintHelper = null;
      }
      else
      {
        paintHelper = (global::com.ms.vjsharp.win32.PAINTSTRUCT.PAINTSTRUCTHelper)lpPaint.getUrtStruct();
      }
      int result = nativeBeginPaint(hWnd, paintHelper);
      if (lpPaint != null)
        lpPaint.copyToJavaStruct(paintHelper);
      return result;
    }
    
    /// <summary>
    /// Returns the paint DC without recording it in WindowToDCMap, unlike GetDC. It is released by
    /// EndPaint with the same PAINTSTRUCT, not by ReleaseDC or disposeGraphics.
    /// </summary>
    public static int BeginPaint(int hWnd, global::com.ms.vjsharp.win32.PAINTSTRUCT lpPaint)
    {
      int hDC = intBeginPaint(hWnd, lpPaint);
      return hDC;
    }
    /// <summary>
    /// Forwards unchanged; flags comes back holding the values set natively.
    /// </summary>
    [global::com.ms.vjsharp.cor.PInvokeHelperName("BreakCharacters<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::System.Diagnostics.DebuggerHidden()]
    public static void BreakCharacters([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] bool[] flags, 
      int lcid, string str, int cch) => nativeBreakCharacters(flags, lcid, str, cch);
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("BreakWords<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static void BreakWords([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] bool[] flags, 
      int lcid, string str, int cch) => nativeBreakWords(flags, lcid, str, cch);
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("BreakSentences<PInvokeHelper>vjsnativ")]
    public static void BreakSentences([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] bool[] flags, 
      int lcid, string str, int cch) => nativeBreakSentences(flags, lcid, str, cch);
    /// <summary>
    /// The only public break call without an lcid.
    /// </summary>
    [global::com.ms.vjsharp.cor.PInvokeHelperName("BreakLines<PInvokeHelper>vjsnativ")]
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static void BreakLines([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] bool[] flags, string 
      str, int cch) => nativeBreakLines(flags, str, cch);
    /// <summary>
    /// Point round trip: a client point (10,20) in a window whose client origin is at screen
    /// (100,50) comes back in p as (110,70).
    /// </summary>
    [global::com.ms.vjsharp.cor.PInvokeHelperName("intClientToScreen<PInvokeHelper>vjsnativ")]
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    private static bool intClientToScreen(int hWnd, global::com.ms.vjsharp.win32.POINT p)
    {
      global::com.ms.vjsharp.win32.POINT.POINTHelper pointHelper;
      if (p == null)
      {
        pointHelper = null;
      }
      else
      {
        pointHelper = (global::com.ms.vjsharp.win32.POINT.POINTHelper)p.getUrtStruct();
      }
      bool result = nativeClientToScreen(hWnd, pointHelper);
      if (p != null)
      p.copyToJavaStruct(pointHelper);
      return result;
    }
    
    public static bool ClientToScreen(int hWnd, global::com.ms.vjsharp.win32.POINT p) => intClientToScreen(hWnd, p);
    /// <summary>
    /// Ends painting; it follows intBeginPaint for the same window and takes the PAINTSTRUCT that
    /// call filled.
    /// </summary>
    [global::com.ms.vjsharp.cor.PInvokeHelperName("intEndPaint<PInvokeHelper>vjsnativ")]
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    private static bool intEndPaint(int hWnd, global::com.ms.vjsharp.win32.PAINTSTRUCT lpPaint)
    {
      global::com.ms.vjsharp.win32.PAINTSTRUCT.PAINTSTRUCTHelper paintHelper;
      if (lpPaint == null)
      {
        paintHelper = null;
      }
      else
      {
        paintHelper = (global::com.ms.vjsharp.win32.PAINTSTRUCT.PAINTSTRUCTHelper)lpPaint.getUrtStruct();
      }
      bool result = nativeEndPaint(hWnd, paintHelper);
      if (lpPaint != null)
      lpPaint.copyToJavaStruct(paintHelper);
      return result;
    }
    
    public static bool EndPaint(int hWnd, global::com.ms.vjsharp.win32.PAINTSTRUCT lpPaint) => 
      intEndPaint(hWnd, lpPaint);
    /// <summary>
    /// WNDCLASS round trip. The int-taking GetClassInfo overload below skips it and hands a raw
    /// value to the native side.
    /// </summary>
    [global::com.ms.vjsharp.cor.PInvokeHelperName("intGetClassInfo<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    [global::System.Diagnostics.DebuggerHidden()]
    private static bool intGetClassInfo(int hInst, string lpszClass, global::com.ms.vjsharp.win32.WNDCLASS wc)
    {
      global::com.ms.vjsharp.win32.WNDCLASS.WNDCLASSHelper classHelper;
      if (wc == null)
      {
        classHelper = null;
      }
      else
      {
        classHelper = (global::com.ms.vjsharp.win32.WNDCLASS.WNDCLASSHelper)wc.getUrtStruct();
      }
      bool result = nativeGetClassInfo(hInst, lpszClass, classHelper);
      if (wc != null)
      wc.copyToJavaStruct(classHelper);
      return result;
    }
    
    public static bool GetClassInfo(int hInst, string lpszClass, global::com.ms.vjsharp.win32.WNDCLASS wc) => 
      intGetClassInfo(hInst, lpszClass, wc);
    /// <summary>
    /// Overload on the same BJGetClassInfo entry point that passes h as a plain int instead of a
    /// struct.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GetClassInfo<PInvokeHelper>vjsnativ")]
    public static bool GetClassInfo(int hInst, string lpszClass, int h) => nativeGetClassInfo(hInst, lpszClass, h);
    /// <summary>
    /// nBufferLength tells the native side the buffer size, while the marshaller sizes the buffer
    /// from the converted builder's capacity, so the two must agree.
    /// </summary>
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GetCurrentDirectory<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::System.Diagnostics.DebuggerHidden()]
    public static int GetCurrentDirectory(int nBufferLength, global::java.lang.StringBuffer 
      lpBuffer) => nativeGetCurrentDirectory(nBufferLength, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer));
    /// <summary>
    /// nSize must not exceed the converted builder's capacity, for the same reason as in
    /// GetCurrentDirectory.
    /// </summary>
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GetEnvironmentVariable<PInvokeHelper>vjsnativ")]
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static int GetEnvironmentVariable(string lpName, global::java.lang.StringBuffer 
      lpBuffer, int nSize) => nativeGetEnvironmentVariable(lpName, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer), nSize);
    /// <summary>
    /// Same conversion; cchData 0 asks only for the size needed.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GetLocaleInfo<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static int GetLocaleInfo(int lcid, int lctype, global::java.lang.StringBuffer lpLCData, 
      int cchData) => nativeGetLocaleInfo(lcid, lctype, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpLCData), cchData);
    /// <summary>
    /// MENUITEMINFO_T round trip, so the fetched fields land in lpmii.
    /// </summary>
    [global::com.ms.vjsharp.cor.PInvokeHelperName("intGetMenuItemInfo<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    [global::System.Diagnostics.DebuggerHidden()]
    private static bool intGetMenuItemInfo(int hMenu, int uItem, bool fByPosition, global::com.ms.vjsharp.win32.MENUITEMINFO_T 
      lpmii)
    {
      global::com.ms.vjsharp.win32.MENUITEMINFO_T.MENUITEMINFO_THelper itemHelper;
      if (lpmii == null)
      {
        itemHelper = null;
      }
      else
      {
        itemHelper = (global::com.ms.vjsharp.win32.MENUITEMINFO_T.MENUITEMINFO_THelper)lpmii.getUrtStruct();
      }
      bool result = nativeGetMenuItemInfo(hMenu, uItem, fByPosition, itemHelper);
      if (lpmii != null)
      lpmii.copyToJavaStruct(itemHelper);
      return result;
    }
    
    public static bool GetMenuItemInfo(int hMenu, int uItem, bool fByPosition, global::com.ms.vjsharp.win32.MENUITEMINFO_T 
      lpmii) => intGetMenuItemInfo(hMenu, uItem, fByPosition, lpmii);
    /// <summary>
    /// MSG round trip: each call refills msg through copyToJavaStruct, so one MSG object can be
    /// reused across the loop.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("intGetMessage<PInvokeHelper>vjsnativ")]
    private static bool intGetMessage(global::com.ms.vjsharp.win32.MSG msg, int hWnd, int uMsgFilterMin, 
      int uMsgFilterMax)
    {
      global::com.ms.vjsharp.win32.MSG.MSGHelper msgHelper;
      if (msg == null)
      {
        msgHelper = null;
      }
      else
      {
        msgHelper = (global::com.ms.vjsharp.win32.MSG.MSGHelper)msg.getUrtStruct();
      }
      bool result = nativeGetMessage(msgHelper, hWnd, uMsgFilterMin, uMsgFilterMax);
      if (msg != null)
      msg.copyToJavaStruct(msgHelper);
      return result;
    }
    
    /// <summary>
    /// A loop calls this until it returns false, then passes the same MSG to TranslateMessage and
    /// DispatchMessage on each pass.
    /// </summary>
    public static bool GetMessage(global::com.ms.vjsharp.win32.MSG msg, int hWnd, int uMsgFilterMin, 
      int uMsgFilterMax) => intGetMessage(msg, hWnd, uMsgFilterMin, uMsgFilterMax);
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GetModuleHandle<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::System.Diagnostics.DebuggerHidden()]
    public static int GetModuleHandle(string modName) => nativeGetModuleHandle(modName);
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GetProp<PInvokeHelper>vjsnativ")]
    public static int GetProp(int hWnd, string name) => nativeGetProp(hWnd, name);
    /// <summary>
    /// Builder conversion before the call; uSize gives the buffer size in chars.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GetSystemDirectory<PInvokeHelper>vjsnativ")]
    [global::System.Diagnostics.DebuggerHidden()]
    public static int GetSystemDirectory(global::java.lang.StringBuffer lpBuffer, int uSize) => nativeGetSystemDirectory(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer), uSize);
    /// <summary>
    /// nSize[0] is both input and output, as described for nativeGetUserName.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GetUserName<PInvokeHelper>vjsnativ")]
    public static bool GetUserName(global::java.lang.StringBuffer lpBuffer, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.Out()] int[] 
      nSize) => nativeGetUserName(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer), nSize);
    /// <summary>
    /// RECT round trip; the results are screen coordinates.
    /// </summary>
    [global::com.ms.vjsharp.cor.PInvokeHelperName("intGetWindowRect<PInvokeHelper>vjsnativ")]
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    private static bool intGetWindowRect(int hWnd, global::com.ms.vjsharp.win32.RECT rect)
    {
      global::com.ms.vjsharp.win32.RECT.RECTHelper rectHelper;
      if (rect == null)
      {
        rectHelper = null;
      }
      else
      {
        rectHelper = (global::com.ms.vjsharp.win32.RECT.RECTHelper)rect.getUrtStruct();
      }
      bool result = nativeGetWindowRect(hWnd, rectHelper);
      if (rect != null)
      rect.copyToJavaStruct(rectHelper);
      return result;
    }
    
    public static bool GetWindowRect(int hWnd, global::com.ms.vjsharp.win32.RECT rect) => intGetWindowRect(hWnd, rect);
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GetWindowsDirectory<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    [global::System.Diagnostics.DebuggerHidden()]
    public static int GetWindowsDirectory(global::java.lang.StringBuffer lpBuffer, int uSize) => nativeGetWindowsDirectory(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer), uSize);
    /// <summary>
    /// RECT round trip; left and top arrive as 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("intGetClientRect<PInvokeHelper>vjsnativ")]
    private static bool intGetClientRect(int hWnd, global::com.ms.vjsharp.win32.RECT rect)
    {
      global::com.ms.vjsharp.win32.RECT.RECTHelper rectHelper;
      if (rect == null)
      {
        rectHelper = null;
      }
      else
      {
        rectHelper = (global::com.ms.vjsharp.win32.RECT.RECTHelper)rect.getUrtStruct();
      }
      bool result = nativeGetClientRect(hWnd, rectHelper);
      if (rect != null)
      rect.copyToJavaStruct(rectHelper);
      return result;
    }
    
    public static bool GetClientRect(int hWnd, global::com.ms.vjsharp.win32.RECT rect) => intGetClientRect(hWnd, rect);
    /// <summary>
    /// RECT round trip for MapWindowPoints, where cPoints is 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("intMapWindowPoints<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    private static int intMapWindowPoints(int hWndFrom, int hWndTo, global::com.ms.vjsharp.win32.RECT 
      rect, int cPoints)
    {
      global::com.ms.vjsharp.win32.RECT.RECTHelper rectHelper;
      if (rect == null)
      {
        rectHelper = null;
      }
      else
      {
        rectHelper = (global::com.ms.vjsharp.win32.RECT.RECTHelper)rect.getUrtStruct();
      }
      int result = nativeMapWindowPoints(hWndFrom, hWndTo, rectHelper, cPoints);
      if (rect != null)
      rect.copyToJavaStruct(rectHelper);
      return result;
    }
    
    public static int MapWindowPoints(int hWndFrom, int hWndTo, global::com.ms.vjsharp.win32.RECT 
      rect, int cPoints) => intMapWindowPoints(hWndFrom, hWndTo, rect, cPoints);
    /// <summary>
    /// POINT round trip. C# overload resolution picks this form or the RECT form from the static
    /// type of the third argument, so a null literal there needs a cast.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("intMapWindowPoints<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    private static int intMapWindowPoints(int hWndFrom, int hWndTo, global::com.ms.vjsharp.win32.POINT 
      pt, int cPoints)
    {
      global::com.ms.vjsharp.win32.POINT.POINTHelper pointHelper;
      if (pt == null)
      {
        pointHelper = null;
      }
      else
      {
        pointHelper = (global::com.ms.vjsharp.win32.POINT.POINTHelper)pt.getUrtStruct();
      }
      int result = nativeMapWindowPoints(hWndFrom, hWndTo, pointHelper, cPoints);
      if (pt != null)
      pt.copyToJavaStruct(pointHelper);
      return result;
    }
    
    public static int MapWindowPoints(int hWndFrom, int hWndTo, global::com.ms.vjsharp.win32.POINT 
      pt, int cPoints) => intMapWindowPoints(hWndFrom, hWndTo, pt, cPoints);
    /// <summary>
    /// String-named property storage on the same entry point as the atom form.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("SetProp<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(265)]
    public static bool SetProp(int hWnd, string propName, int data) => nativeSetProp(hWnd, propName, data);
    /// <summary>
    /// MSG round trip, the same as intGetMessage and intDispatchMessage.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden()]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("intTranslateMessage<PInvokeHelper>vjsnativ")]
    [global::com.ms.vjsharp.cor.JavaFlags(266)]
    private static bool intTranslateMessage(global::com.ms.vjsharp.win32.MSG msg)
    {
      global::com.ms.vjsharp.win32.MSG.MSGHelper msgHelper;
      if (msg == null)
      {
        msgHelper = null;
      }
      else
      {
        msgHelper = (global::com.ms.vjsharp.win32.MSG.MSGHelper)msg.getUrtStruct();
      }
      bool result = nativeTranslateMessage(msgHelper);
      if (msg != null)
      msg.copyToJavaStruct(msgHelper);
      return result;
    }
    
    public static bool TranslateMessage(global::com.ms.vjsharp.win32.MSG msg) => intTranslateMessage(msg);
    /// <summary>
    /// Public parameterless constructor that only calls the base constructor. Every operation here
    /// is static, so an instance holds nothing of its own beyond the base class.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    public UnsafeWin32Calls() : 
            base()
    {
    }
  }
}
