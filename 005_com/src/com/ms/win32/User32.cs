/*
 * Declares Platform Invoke entry points into the user32 library, giving managed callers direct
 * access to Win32 windowing, messaging, menu, dialog, clipboard, keyboard, mouse, caret, cursor,
 * desktop and rectangle functions. Window, menu, device-context and other handles, native pointers
 * and message parameters are all carried as 32-bit int values, and a native out-parameter that
 * returns one number is passed as an int or bool array whose first element receives it. The public
 * externs take only primitives, char and arrays. The private externs with an _I suffix either pass
 * a POINT as two separate ints, or take strings, StringBuilder buffers, delegates, AsAny objects,
 * or the nested helper types of structures such as RECT, MSG and DEVMODE, so only code inside
 * User32 can call them. Every member is a static extern with no managed body, and the class keeps
 * no state of its own; all state lives in Windows between calls.
 */
namespace com.ms.win32
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    public partial class User32
    {
        
        /// <summary>
        /// Makes the layout named by hkl the active keyboard layout for the calling thread; Flags
        /// selects options such as reordering the layout list, and the int result is the previously
        /// active layout handle, or zero when the call fails.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ActivateKeyboardLayout", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int ActivateKeyboardLayout(int hkl, int Flags);
        
        /// <summary>
        /// Takes no arguments and reports whether any owned, visible, top-level pop-up window
        /// exists on the screen; the native BOOL is marshalled to a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="AnyPopup", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool AnyPopup();
        
        /// <summary>
        /// Arranges the minimized child windows of hWnd; the int result is the height of one row of
        /// icons, and zero means the call failed.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ArrangeIconicWindows", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int ArrangeIconicWindows(int hWnd);
        
        /// <summary>
        /// Joins (fAttach true) or separates (fAttach false) the input processing of two threads;
        /// both arguments are thread ids, not window handles, and while attached the threads share
        /// key state and focus.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="AttachThreadInput", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool AttachThreadInput(int idAttach, int idAttachTo, bool fAttach);
        
        /// <summary>
        /// Starts a batch of window moves by allocating room for nNumWindows entries; the returned
        /// handle must be threaded through each DeferWindowPos call and finally handed to
        /// EndDeferWindowPos, which applies the whole batch.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="BeginDeferWindowPos", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int BeginDeferWindowPos(int nNumWindows);
        
        /// <summary>
        /// Raises hWnd to the top of the Z order, and activates it when it is a top-level window.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="BringWindowToTop", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool BringWindowToTop(int hWnd);
        
        /// <summary>
        /// Parameters follow the Win32 order: flags, recipient mask, message, wParam, lParam. The
        /// mask travels in the first element of the int array, which Windows can rewrite to report
        /// who received the message, so it is marked [In, Out].
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="BroadcastSystemMessage", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int BroadcastSystemMessage(int anonymous0, [Out] [In] int[] anonymous1, int anonymous2, int anonymous3, int anonymous4);
        
        /// <summary>
        /// Calls the window procedure whose address is given as an int, typically the one saved
        /// before subclassing, passing the four message fields unchanged and returning that
        /// procedure's result.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CallWindowProc", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int CallWindowProc(int lpPrevWndFunc, int hWnd, int Msg, int wParam, int lParam);
        
        /// <summary>
        /// Removes hWndRemove from the clipboard viewer chain and names hWndNewNext as the window
        /// that follows it; the latter is the value SetClipboardViewer returned to the departing
        /// window.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ChangeClipboardChain", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool ChangeClipboardChain(int hWndRemove, int hWndNewNext);
        
        /// <summary>
        /// Walks a native ANSI string held as a raw address; returns the address of the next
        /// character under CodePage, stepping over both bytes of a double-byte character. The A
        /// suffix and CharSet.Ansi bind the ANSI export directly.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CharNextExA", CharSet=CharSet.Ansi)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int CharNextExA(short CodePage, int lpCurrentChar, int dwFlags);
        
        /// <summary>
        /// Pointer arithmetic on a native string whose address is an int; returns the address of
        /// the next character, or the same address when lpsz already points at the terminator.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CharNext", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int CharNext(int lpsz);
        
        /// <summary>
        /// ANSI code-page form of CharPrev; lpStart bounds the backward walk so the returned
        /// address never moves before the start of the string.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CharPrevExA", CharSet=CharSet.Ansi)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int CharPrevExA(short CodePage, int lpStart, int lpCurrentChar, int dwFlags);
        
        /// <summary>
        /// Returns the address of the character before lpszCurrent, or lpszStart itself when
        /// lpszCurrent is already at the start of the string.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CharPrev", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int CharPrev(int lpszStart, int lpszCurrent);
        
        /// <summary>
        /// Sets the check state of a dialog button found by control id; uCheck is the state value,
        /// covering unchecked, checked and indeterminate.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CheckDlgButton", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool CheckDlgButton(int hDlg, int nIDButton, int uCheck);
        
        /// <summary>
        /// Sets or clears a menu item's check mark; uCheck also says whether uIDCheckItem is a
        /// position or a command id, and the int result is the item's previous state, or -1 when
        /// the item does not exist.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CheckMenuItem", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int CheckMenuItem(int hMenu, int uIDCheckItem, int uCheck);
        
        /// <summary>
        /// Parameters in Win32 order are menu, first item, last item, item to check and flags; the
        /// call checks one item in the range, clears the rest and draws a radio bullet instead of a
        /// check mark.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CheckMenuRadioItem", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool CheckMenuRadioItem(int anonymous0, int anonymous1, int anonymous2, int anonymous3, int anonymous4);
        
        /// <summary>
        /// Checks nIDCheckButton and clears every other button in the dialog whose id lies from
        /// nIDFirstButton through nIDLastButton.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CheckRadioButton", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool CheckRadioButton(int hDlg, int nIDFirstButton, int nIDLastButton, int nIDCheckButton);
        
        /// <summary>
        /// The native function takes a POINT by value; here it is declared as two ints, x then y,
        /// so callers pass the point's fields in that order. The point is in the parent's client
        /// coordinates, and the result is the child window containing it, the parent itself, or
        /// zero when the point lies outside the parent.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ChildWindowFromPoint", CharSet=CharSet.Ansi)]
        [global::com.ms.vjsharp.cor.JavaFlags(266)]
        private static extern int ChildWindowFromPoint_I(int hWndParent, int Point_x, int Point_y);
        
        /// <summary>
        /// Same split-point form as ChildWindowFromPoint_I, with uFlags choosing which children to
        /// skip, such as invisible, disabled or transparent ones.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ChildWindowFromPointEx", CharSet=CharSet.Ansi)]
        [global::com.ms.vjsharp.cor.JavaFlags(266)]
        private static extern int ChildWindowFromPointEx_I(int hWndParent, int Point_x, int Point_y, int uFlags);
        
        /// <summary>
        /// Closes the clipboard opened by OpenClipboard so other windows can open it; each
        /// successful OpenClipboard needs exactly one matching call here.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CloseClipboard", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool CloseClipboard();
        
        /// <summary>
        /// Closes a desktop handle obtained from CreateDesktop_I, OpenDesktop_I or
        /// OpenInputDesktop.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CloseDesktop", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool CloseDesktop(int hDesktop);
        
        /// <summary>
        /// Minimizes hWnd; despite the name it does not destroy the window, which is what
        /// DestroyWindow does.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CloseWindow", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool CloseWindow(int hWnd);
        
        /// <summary>
        /// Closes a window station handle obtained from CreateWindowStation_I or
        /// OpenWindowStation_I.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CloseWindowStation", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool CloseWindowStation(int hWinSta);
        
        /// <summary>
        /// Duplicates an icon and returns a new handle owned by the caller, to be released with
        /// DestroyIcon.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CopyIcon", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int CopyIcon(int hIcon);
        
        /// <summary>
        /// Parameters in Win32 order are source image handle, image type, desired width, desired
        /// height and flags; the result is a new image handle, or zero on failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CopyImage", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int CopyImage(int anonymous0, int anonymous1, int anonymous2, int anonymous3, int anonymous4);
        
        /// <summary>
        /// Number of distinct formats currently on the clipboard; zero can mean an empty clipboard
        /// or a failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CountClipboardFormats", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int CountClipboardFormats();
        
        /// <summary>
        /// Creates the caret for hWnd, shaped by hBitmap or sized nWidth by nHeight when the bitmap
        /// handle is zero; the caret starts hidden, so ShowCaret must follow before it appears.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CreateCaret", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool CreateCaret(int hWnd, int hBitmap, int nWidth, int nHeight);
        
        /// <summary>
        /// Builds a monochrome cursor from two bit masks; the sbyte arrays hold the AND and XOR
        /// planes and must hold as many bytes as the width and height require. sbyte has the size
        /// of a byte, so values above 127 look negative in managed code while the bits passed stay
        /// the same.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CreateCursor", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int CreateCursor(int hInst, int xHotSpot, int yHotSpot, int nWidth, int nHeight, [Out] [In] sbyte[] pvANDPlane, [Out] [In] sbyte[] pvXORPlane);
        
        /// <summary>
        /// Like CreateCursor but for icons; cPlanes and cBitsPixel describe the XOR mask format and
        /// are sbyte because the native parameters are single bytes.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CreateIcon", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int CreateIcon(int hInstance, int nWidth, int nHeight, sbyte cPlanes, sbyte cBitsPixel, [Out] [In] sbyte[] lpbANDbits, [Out] [In] sbyte[] lpbXORbits);
        
        /// <summary>
        /// Creates an empty menu-bar menu; the caller owns the handle until it is attached to a
        /// window with SetMenu.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CreateMenu", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int CreateMenu();
        
        /// <summary>
        /// Creates an empty pop-up menu for use as a submenu or with TrackPopupMenu_I; a menu never
        /// attached to a window or parent menu has to be freed with DestroyMenu.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CreatePopupMenu", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int CreatePopupMenu();
        
        /// <summary>
        /// Default handling for a dialog-class window; the four message fields pass straight
        /// through and the result returns to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DefDlgProc", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int DefDlgProc(int hDlg, int Msg, int wParam, int lParam);
        
        /// <summary>
        /// Default procedure for an MDI frame window; hWndMDIClient names the client window so
        /// frame-level commands reach it.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DefFrameProc", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int DefFrameProc(int hWnd, int hWndMDIClient, int uMsg, int wParam, int lParam);
        
        /// <summary>
        /// Default procedure for MDI child windows; messages the child does not handle go here
        /// rather than to DefWindowProc so MDI behaviour such as maximizing works.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DefMDIChildProc", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int DefMDIChildProc(int hWnd, int uMsg, int wParam, int lParam);
        
        /// <summary>
        /// Default handling for any message a window procedure does not process; its result should
        /// be returned as that procedure's own result.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DefWindowProc", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int DefWindowProc(int hWnd, int Msg, int wParam, int lParam);
        
        /// <summary>
        /// Adds one window's new position, size and Z order to the batch; the returned handle may
        /// differ from hWinPosInfo and must be used for the next call, and zero means the whole
        /// batch was discarded.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DeferWindowPos", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int DeferWindowPos(int hWinPosInfo, int hWnd, int hWndInsertAfter, int x, int y, int cx, int cy, int uFlags);
        
        /// <summary>
        /// Removes an item chosen by position or command id as uFlags says; a submenu under the
        /// item is destroyed with it, which RemoveMenu does not do.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DeleteMenu", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool DeleteMenu(int hMenu, int uPosition, int uFlags);
        
        /// <summary>
        /// Frees an accelerator table made with CreateAcceleratorTable_I.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DestroyAcceleratorTable", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool DestroyAcceleratorTable(int hAccel);
        
        /// <summary>
        /// Destroys the caret the calling thread created; it works only when the caret belongs to a
        /// window of the calling thread.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DestroyCaret", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool DestroyCaret();
        
        /// <summary>
        /// Frees a cursor handle created by CreateCursor or a similar creating call.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DestroyCursor", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool DestroyCursor(int hCursor);
        
        /// <summary>
        /// Frees an icon handle such as one returned by CopyIcon or CreateIcon.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DestroyIcon", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool DestroyIcon(int hIcon);
        
        /// <summary>
        /// Frees a menu and its submenus; needed for menus not attached to a window, since attached
        /// menus are destroyed with their window.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DestroyMenu", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool DestroyMenu(int hMenu);
        
        /// <summary>
        /// Destroys hWnd and its children, sending WM_DESTROY and WM_NCDESTROY; it must be called
        /// on the thread that created the window.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DestroyWindow", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool DestroyWindow(int hWnd);
        
        /// <summary>
        /// Point split into x and y as in ChildWindowFromPoint_I; captures the mouse and returns
        /// true once it leaves the drag rectangle around the point, false when the button is
        /// released or Esc is pressed first.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DragDetect", CharSet=CharSet.Ansi)]
        [global::com.ms.vjsharp.cor.JavaFlags(266)]
        private static extern bool DragDetect_I(int hWnd, int Point_x, int Point_y);
        
        /// <summary>
        /// Parameters in Win32 order are parent window, source window, format, data and cursor
        /// handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DragObject", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int DragObject(int anonymous0, int anonymous1, int anonymous2, int anonymous3, int anonymous4);
        
        /// <summary>
        /// Draws hIcon with its upper-left corner at X, Y in hDC at the icon's default size.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DrawIcon", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool DrawIcon(int hDC, int X, int Y, int hIcon);
        
        /// <summary>
        /// Draws hIcon at cxWidth by cyWidth, where zero sizes fall back to a default chosen by
        /// diFlags; istepIfAniCur selects a frame of an animated cursor, and a nonzero
        /// hbrFlickerFreeDraw draws into an offscreen bitmap first.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DrawIconEx", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool DrawIconEx(int hdc, int xLeft, int yTop, int hIcon, int cxWidth, int cyWidth, int istepIfAniCur, int hbrFlickerFreeDraw, int diFlags);
        
        /// <summary>
        /// Redraws the menu bar of hWnd; required after changing a window's menu so the change
        /// becomes visible.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DrawMenuBar", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool DrawMenuBar(int hWnd);
        
        /// <summary>
        /// Frees the clipboard's data and makes the window that opened the clipboard its owner; the
        /// clipboard must already be open.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="EmptyClipboard", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool EmptyClipboard();
        
        /// <summary>
        /// uEnable combines a by-position or by-command flag with the enabled, grayed or disabled
        /// state for the item named by uIDEnableItem.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="EnableMenuItem", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool EnableMenuItem(int hMenu, int uIDEnableItem, int uEnable);
        
        /// <summary>
        /// wSBflags selects which scroll bar and wArrows which of its arrows to enable or disable.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="EnableScrollBar", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool EnableScrollBar(int hWnd, int wSBflags, int wArrows);
        
        /// <summary>
        /// The result says whether the window was disabled before the call, not whether the call
        /// succeeded.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="EnableWindow", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool EnableWindow(int hWnd, bool bEnable);
        
        /// <summary>
        /// Applies every move collected since BeginDeferWindowPos in one screen update and frees
        /// the batch handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="EndDeferWindowPos", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool EndDeferWindowPos(int hWinPosInfo);
        
        /// <summary>
        /// Ends a modal dialog; nResult becomes the return value of DialogBoxParam_I or
        /// DialogBoxIndirectParam_I, and the dialog closes after the current message finishes.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="EndDialog", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool EndDialog(int hDlg, int nResult);
        
        /// <summary>
        /// Walks clipboard formats: pass 0 for the first, then each returned format to get the
        /// next, until 0 comes back; the clipboard must be open for the walk.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="EnumClipboardFormats", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int EnumClipboardFormats(int format);
        
        /// <summary>
        /// Removes the window's update region from hDC's clipping region so drawing skips areas
        /// still awaiting repaint; the int result is the region complexity.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ExcludeUpdateRgn", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int ExcludeUpdateRgn(int hDC, int hWnd);
        
        /// <summary>
        /// Logs off, shuts down or restarts as uFlags says; dwReserved carries a shutdown reason.
        /// It returns once the request starts, not when it completes.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ExitWindowsEx", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool ExitWindowsEx(int uFlags, int dwReserved);
        
        /// <summary>
        /// Flashes the caption once; bInvert true toggles between the active and inactive look,
        /// false returns it to its original state.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="FlashWindow", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool FlashWindow(int hWnd, bool bInvert);
        
        /// <summary>
        /// Active window attached to the calling thread's message queue, or zero when none is.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetActiveWindow", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetActiveWindow();
        
        /// <summary>
        /// Key state sampled at the moment of the call, not from the message queue; as a short, the
        /// key is down when the value is negative (high bit set), and the low bit marks a press
        /// since the last query.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetAsyncKeyState", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern short GetAsyncKeyState(int vKey);
        
        /// <summary>
        /// Window holding the mouse capture on the calling thread, or zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetCapture", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetCapture();
        
        /// <summary>
        /// Caret blink interval in milliseconds.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetCaretBlinkTime", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetCaretBlinkTime();
        
        /// <summary>
        /// Reads a 32-bit value from the window class of hWnd; nIndex is a byte offset into extra
        /// class memory or a negative index for a predefined class field.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetClassLong", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetClassLong(int hWnd, int nIndex);
        
        /// <summary>
        /// 16-bit form of GetClassLong for word-sized values in extra class memory.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetClassWord", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern short GetClassWord(int hWnd, int nIndex);
        
        /// <summary>
        /// Returns a handle to data in the given format; the clipboard keeps ownership, so the
        /// caller must not free it and should copy the data before CloseClipboard.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetClipboardData", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetClipboardData(int uFormat);
        
        /// <summary>
        /// Window that currently owns the clipboard, or zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetClipboardOwner", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetClipboardOwner();
        
        /// <summary>
        /// First window in the clipboard viewer chain, or zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetClipboardViewer", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetClipboardViewer();
        
        /// <summary>
        /// Handle of the current cursor, or zero when none is set.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetCursor", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetCursor();
        
        /// <summary>
        /// Retrieves a device context for the client area of hWnd, or for the whole screen when
        /// hWnd is zero; each one must be returned with ReleaseDC on the same window.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetDC", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetDC(int hWnd);
        
        /// <summary>
        /// Like GetDC with a clip region and flags; the flags decide how hrgnClip combines with the
        /// visible region.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetDCEx", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetDCEx(int hWnd, int hrgnClip, int flags);
        
        /// <summary>
        /// Handle of the desktop window, which covers the whole screen and is the parent of
        /// top-level windows.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetDesktopWindow", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetDesktopWindow();
        
        /// <summary>
        /// Packs two values in one int: the low word is the horizontal base unit and the high word
        /// the vertical, so a result of 0x00100008 means 8 across and 16 down.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetDialogBaseUnits", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetDialogBaseUnits();
        
        /// <summary>
        /// Control id of a child window; zero when hWnd is a top-level window.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetDlgCtrlID", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetDlgCtrlID(int hWnd);
        
        /// <summary>
        /// Child control handle for the given id in the dialog, or zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetDlgItem", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetDlgItem(int hDlg, int nIDDlgItem);
        
        /// <summary>
        /// Parses the control's text as an integer, accepting a leading minus only when bSigned is
        /// true. lpTranslated[0] receives the success flag; bool is not blittable, so the
        /// marshaller converts it to a 4-byte BOOL and copies it back because of [In, Out].
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetDlgItemInt", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetDlgItemInt(int hDlg, int nIDDlgItem, [Out] [In] bool[] lpTranslated, bool bSigned);
        
        /// <summary>
        /// Double-click interval in milliseconds.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetDoubleClickTime", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetDoubleClickTime();
        
        /// <summary>
        /// Window with keyboard focus on the calling thread, or zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetFocus", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetFocus();
        
        /// <summary>
        /// Window the user is currently working with, or zero during activation changes.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetForegroundWindow", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetForegroundWindow();
        
        /// <summary>
        /// True when mouse or keyboard messages are waiting in the calling thread's queue.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetInputState", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool GetInputState();
        
        /// <summary>
        /// OEM code page of the current keyboard.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetKBCodePage", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetKBCodePage();
        
        /// <summary>
        /// Key state as of the message now being processed, not a live reading; negative means
        /// down, and a set low bit means a toggle key such as Caps Lock is on.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetKeyState", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern short GetKeyState(int nVirtKey);
        
        /// <summary>
        /// dwLayout is a thread id, zero for the calling thread; the result is that thread's active
        /// keyboard layout handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetKeyboardLayout", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetKeyboardLayout(int dwLayout);
        
        /// <summary>
        /// Fills lpList with up to nBuff layout handles and returns how many were written; with
        /// nBuff zero it returns the count needed, so the array can be sized first.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetKeyboardLayoutList", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetKeyboardLayoutList(int nBuff, [Out] [In] int[] lpList);
        
        /// <summary>
        /// Copies all 256 virtual-key states into lpKeyState, so the array needs at least 256
        /// elements; per key the high bit means down and the low bit toggled.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetKeyboardState", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool GetKeyboardState([Out] [In] sbyte[] lpKeyState);
        
        /// <summary>
        /// nTypeFlag 0 asks for the keyboard type, 1 for the subtype and 2 for the number of
        /// function keys.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetKeyboardType", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetKeyboardType(int nTypeFlag);
        
        /// <summary>
        /// Most recently active pop-up owned by hWnd, or hWnd itself when none was active.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetLastActivePopup", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetLastActivePopup(int hWnd);
        
        /// <summary>
        /// Menu handle of hWnd, or zero when it has none; the result has no meaning for child
        /// windows.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetMenu", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetMenu(int hWnd);
        
        /// <summary>
        /// Default check-mark bitmap size packed with width in the low word and height in the high
        /// word.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetMenuCheckMarkDimensions", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetMenuCheckMarkDimensions();
        
        /// <summary>
        /// Help context id of the menu given as anonymous0, or zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetMenuContextHelpId", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetMenuContextHelpId(int anonymous0);
        
        /// <summary>
        /// fByPos chooses whether the result is a position or a command id; -1 means the menu has
        /// no default item.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetMenuDefaultItem", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetMenuDefaultItem(int hMenu, int fByPos, int gmdiFlags);
        
        /// <summary>
        /// Item count of the menu, or -1 on failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetMenuItemCount", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetMenuItemCount(int hMenu);
        
        /// <summary>
        /// Command id of the item at zero-based nPos, or -1 when that item opens a submenu or does
        /// not exist.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetMenuItemID", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetMenuItemID(int hMenu, int nPos);
        
        /// <summary>
        /// Item state flags, or -1 when the item does not exist; for an item that opens a submenu
        /// the high byte holds the submenu's item count.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetMenuState", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetMenuState(int hMenu, int uId, int uFlags);
        
        /// <summary>
        /// Extra value attached to the last message retrieved by the calling thread.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetMessageExtraInfo", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetMessageExtraInfo();
        
        /// <summary>
        /// Screen cursor position for the last message retrieved, x in the low word and y in the
        /// high word; both are signed 16-bit values, so x = -10 on a left-hand monitor arrives as
        /// low word 0xFFF6 and must be sign-extended, not masked to a positive number.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetMessagePos", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetMessagePos();
        
        /// <summary>
        /// Time of the last message retrieved, in milliseconds since system start; it wraps around,
        /// so compare times by subtraction.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetMessageTime", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetMessageTime();
        
        /// <summary>
        /// Next or previous (bPrevious) control in the same group as hCtl, wrapping within the
        /// group.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetNextDlgGroupItem", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetNextDlgGroupItem(int hDlg, int hCtl, bool bPrevious);
        
        /// <summary>
        /// Next or previous (bPrevious) control with the tab-stop style, wrapping around the
        /// dialog.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetNextDlgTabItem", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetNextDlgTabItem(int hDlg, int hCtl, bool bPrevious);
        
        /// <summary>
        /// Window that has the clipboard open, or zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetOpenClipboardWindow", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetOpenClipboardWindow();
        
        /// <summary>
        /// Parent of a child window, or the owner of an owned top-level window.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetParent", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetParent(int hWnd);
        
        /// <summary>
        /// Returns the first format in paFormatPriorityList that is on the clipboard, 0 when the
        /// clipboard is empty, or -1 when none match; cFormats must not exceed the array's length.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetPriorityClipboardFormat", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetPriorityClipboardFormat([Out] [In] int[] paFormatPriorityList, int cFormats);
        
        /// <summary>
        /// flags picks message kinds; the high word reports kinds now in the queue and the low word
        /// kinds added since the last such check.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetQueueStatus", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetQueueStatus(int flags);
        
        /// <summary>
        /// Current thumb position of the bar selected by nBar.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetScrollPos", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetScrollPos(int hWnd, int nBar);
        
        /// <summary>
        /// lpMinPos[0] receives the minimum and lpMaxPos[0] the maximum; int is blittable, so the
        /// arrays are pinned and written directly.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetScrollRange", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool GetScrollRange(int hWnd, int nBar, [Out] [In] int[] lpMinPos, [Out] [In] int[] lpMaxPos);
        
        /// <summary>
        /// Submenu opened by the item at zero-based nPos, or zero when that item opens none.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetSubMenu", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetSubMenu(int hMenu, int nPos);
        
        /// <summary>
        /// Colour of a display element as a COLORREF packed 0x00BBGGRR, so red sits in the lowest
        /// byte.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetSysColor", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetSysColor(int nIndex);
        
        /// <summary>
        /// Brush cached by the system for that colour; the caller does not own it and should not
        /// delete it.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetSysColorBrush", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetSysColorBrush(int nIndex);
        
        /// <summary>
        /// Window menu copy for editing; bRevert true instead resets it to the default and returns
        /// zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetSystemMenu", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetSystemMenu(int hWnd, bool bRevert);
        
        /// <summary>
        /// System metric or setting chosen by nIndex; zero can mean failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetSystemMetrics", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetSystemMetrics(int nIndex);
        
        /// <summary>
        /// Child at the top of hWnd's Z order, or the top top-level window when hWnd is zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetTopWindow", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetTopWindow(int hWnd);
        
        /// <summary>
        /// Copies the window's update region into hRgn, a region the caller has already created;
        /// the result is the region type, and bErase asks for background erasing.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetUpdateRgn", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetUpdateRgn(int hWnd, int hRgn, bool bErase);
        
        /// <summary>
        /// Window related to hWnd as uCmd names, such as next sibling, owner or first child; zero
        /// when none.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetWindow", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetWindow(int hWnd, int uCmd);
        
        /// <summary>
        /// Help context id stored on the window given as anonymous0.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetWindowContextHelpId", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetWindowContextHelpId(int anonymous0);
        
        /// <summary>
        /// Device context for the whole window, including title bar and borders; release it with
        /// ReleaseDC.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetWindowDC", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetWindowDC(int hWnd);
        
        /// <summary>
        /// Reads a 32-bit value from the window; nIndex is a byte offset into extra window memory
        /// or a negative index for fields such as style or window procedure. Zero can be a real
        /// value as well as failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetWindowLong", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetWindowLong(int hWnd, int nIndex);
        
        /// <summary>
        /// Copies the window's region into hRgn, which the caller creates first; returns the region
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetWindowRgn", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetWindowRgn(int hWnd, int hRgn);
        
        /// <summary>
        /// Length in characters without the terminator; it can exceed the text actually read, so a
        /// buffer of length + 1 suits GetWindowText_I.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetWindowTextLength", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetWindowTextLength(int hWnd);
        
        /// <summary>
        /// Returns the id of the thread that created hWnd and writes the owning process id into
        /// lpdwProcessId[0].
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetWindowThreadProcessId", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int GetWindowThreadProcessId(int hWnd, [Out] [In] int[] lpdwProcessId);
        
        /// <summary>
        /// 16-bit form of GetWindowLong for word-sized values in extra window memory.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetWindowWord", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern short GetWindowWord(int hWnd, int nIndex);
        
        /// <summary>
        /// Hides the caret; hides nest, so each call needs a matching ShowCaret before the caret
        /// reappears.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="HideCaret", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool HideCaret(int hWnd);
        
        /// <summary>
        /// uHilite sets or removes highlighting and says whether uIDHiliteItem is a position or a
        /// command id.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="HiliteMenuItem", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool HiliteMenuItem(int hWnd, int hMenu, int uIDHiliteItem, int uHilite);
        
        /// <summary>
        /// True when the message being handled was sent from another thread, in which case
        /// ReplyMessage can release the sender early.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="InSendMessage", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool InSendMessage();
        
        /// <summary>
        /// Adds hRgn to the window's update region, the whole client area when hRgn is zero; bErase
        /// asks for the background to be erased when painting begins.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="InvalidateRgn", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool InvalidateRgn(int hWnd, int hRgn, bool bErase);
        
        /// <summary>
        /// Classifies one character by the current language; with CharSet.Auto the char reaches the
        /// wide entry point as one UTF-16 unit.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="IsCharAlphaNumeric", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool IsCharAlphaNumeric(char ch);
        
        /// <summary>
        /// Same classification as IsCharAlphaNumeric, testing for alphabetic characters only.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="IsCharAlpha", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool IsCharAlpha(char ch);
        
        /// <summary>
        /// True when the character is lowercase under the current language.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="IsCharLower", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool IsCharLower(char ch);
        
        /// <summary>
        /// True when the character is uppercase under the current language.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="IsCharUpper", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool IsCharUpper(char ch);
        
        /// <summary>
        /// True when hWnd is a child or deeper descendant of hWndParent.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="IsChild", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool IsChild(int hWndParent, int hWnd);
        
        /// <summary>
        /// Checks for one format without opening the clipboard.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="IsClipboardFormatAvailable", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool IsClipboardFormatAvailable(int format);
        
        /// <summary>
        /// Returns the button state as an int: 0 unchecked, 1 checked, 2 indeterminate.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="IsDlgButtonChecked", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int IsDlgButtonChecked(int hDlg, int nIDButton);
        
        /// <summary>
        /// True when hWnd is minimized.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="IsIconic", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool IsIconic(int hWnd);
        
        /// <summary>
        /// True when hMenu names an existing menu.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="IsMenu", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool IsMenu(int hMenu);
        
        /// <summary>
        /// True only says the handle names a window at this moment; a handle can be reused after
        /// its window is destroyed.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="IsWindow", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool IsWindow(int hWnd);
        
        /// <summary>
        /// True when the window accepts mouse and keyboard input.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="IsWindowEnabled", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool IsWindowEnabled(int hWnd);
        
        /// <summary>
        /// True when the window's class was registered through the wide entry points.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="IsWindowUnicode", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool IsWindowUnicode(int hWnd);
        
        /// <summary>
        /// Reflects the visible style of the window and its parents, not whether it is covered by
        /// others.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="IsWindowVisible", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool IsWindowVisible(int hWnd);
        
        /// <summary>
        /// True when hWnd is maximized.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="IsZoomed", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool IsZoomed(int hWnd);
        
        /// <summary>
        /// Stops a timer; hWnd and uIDEvent must match the SetTimer_I call, or for a timer without
        /// a window, the id SetTimer_I returned.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="KillTimer", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool KillTimer(int hWnd, int uIDEvent);
        
        /// <summary>
        /// Integer form of LoadAccelerators_I; lpTableName carries a resource id in its low word
        /// instead of a string address.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="LoadAccelerators", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int LoadAccelerators(int hInstance, int lpTableName);
        
        /// <summary>
        /// Integer form of LoadBitmap_I; lpBitmapName carries a resource id, and with hInstance
        /// zero it selects a predefined system bitmap.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="LoadBitmap", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int LoadBitmap(int hInstance, int lpBitmapName);
        
        /// <summary>
        /// Integer form of LoadCursor_I; lpCursorName carries a resource id, and with hInstance
        /// zero it selects a predefined system cursor.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="LoadCursor", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int LoadCursor(int hInstance, int lpCursorName);
        
        /// <summary>
        /// Integer form of LoadIcon_I; lpIconName carries a resource id, and with hInstance zero it
        /// selects a predefined system icon.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="LoadIcon", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int LoadIcon(int hInstance, int lpIconName);
        
        /// <summary>
        /// lpMenuTemplate is the native address of a menu template already in memory.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="LoadMenuIndirect", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int LoadMenuIndirect(int lpMenuTemplate);
        
        /// <summary>
        /// Integer form of LoadMenu_I; lpMenuName carries a resource id in its low word.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="LoadMenu", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int LoadMenu(int hInstance, int lpMenuName);
        
        /// <summary>
        /// Stops drawing in one window at a time; passing zero unlocks, and locking a second window
        /// fails while another is locked.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="LockWindowUpdate", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool LockWindowUpdate(int hWndLock);
        
        /// <summary>
        /// Translates between virtual-key codes, scan codes and characters as uMapType says, using
        /// the layout dwhkl; zero means no translation exists.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="MapVirtualKeyEx", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int MapVirtualKeyEx(int uCode, int uMapType, int dwhkl);
        
        /// <summary>
        /// Same as MapVirtualKeyEx using the calling thread's current layout.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="MapVirtualKey", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int MapVirtualKey(int uCode, int uMapType);
        
        /// <summary>
        /// lpPoints holds points as x, y pairs, so cPoints points need 2 × cPoints ints, such as a
        /// rectangle's two corners in four ints with cPoints 2; the result packs the horizontal
        /// shift in the low word and the vertical in the high word.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="MapWindowPoints", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int MapWindowPoints(int hWndFrom, int hWndTo, [Out] [In] int[] lpPoints, int cPoints);
        
        /// <summary>
        /// Screen point split into ptScreen_x and ptStreen_y as in ChildWindowFromPoint_I; returns
        /// the zero-based item position under it, or -1.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="MenuItemFromPoint", CharSet=CharSet.Ansi)]
        [global::com.ms.vjsharp.cor.JavaFlags(266)]
        private static extern int MenuItemFromPoint_I(int hWnd, int hMenu, int ptScreen_x, int ptStreen_y);
        
        /// <summary>
        /// Plays the sound uType selects asynchronously and returns at once.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="MessageBeep", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool MessageBeep(int uType);
        
        /// <summary>
        /// Sets position and size together; bRepaint false leaves repainting to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="MoveWindow", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool MoveWindow(int hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);
        
        /// <summary>
        /// Waits on the first nCount handles in pHandles or until input matching dwWakeMask
        /// arrives; a result equal to nCount means input is waiting, so with two handles, 0 and 1
        /// name a handle and 2 means input.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="MsgWaitForMultipleObjects", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int MsgWaitForMultipleObjects(int nCount, [Out] [In] int[] pHandles, bool fWaitAll, int dwMilliseconds, int dwWakeMask);
        
        /// <summary>
        /// Same as MsgWaitForMultipleObjects, with dwFlags taking the place of fWaitAll and adding
        /// further wait options.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="MsgWaitForMultipleObjectsEx", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int MsgWaitForMultipleObjectsEx(int nCount, [Out] [In] int[] pHandles, int dwMilliseconds, int dwWakeMask, int dwFlags);
        
        /// <summary>
        /// Low word is the scan code and high word the shift state for an OEM character; -1 when
        /// the character is not on the keyboard.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="OemKeyScan", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int OemKeyScan(short wOemChar);
        
        /// <summary>
        /// Opens the clipboard for the calling task, tied to hWndNewOwner when it is nonzero; fails
        /// while another window has it open, and must be paired with CloseClipboard.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="OpenClipboard", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool OpenClipboard(int hWndNewOwner);
        
        /// <summary>
        /// Restores a minimized window and activates it.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="OpenIcon", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool OpenIcon(int hWnd);
        
        /// <summary>
        /// Opens the desktop receiving user input; the handle is closed with CloseDesktop.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="OpenInputDesktop", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int OpenInputDesktop(int dwFlags, bool fInherit, int dwDesiredAccess);
        
        /// <summary>
        /// Fills the clipping region of hdc with the desktop pattern or wallpaper.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="PaintDesktop", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool PaintDesktop(int hdc);
        
        /// <summary>
        /// Queues the message for the window's thread and returns without waiting; all four fields
        /// are plain ints here, while the PostMessage_I overloads take objects.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="PostMessage", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool PostMessage(int hWnd, int Msg, int wParam, int lParam);
        
        /// <summary>
        /// Posts WM_QUIT carrying nExitCode, which makes GetMessage_I return zero and so ends a
        /// message loop.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="PostQuitMessage", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern void PostQuitMessage(int nExitCode);
        
        /// <summary>
        /// Queues a message to a thread rather than a window; it carries no window handle, so only
        /// that thread's message loop sees it and DispatchMessage_I has no target.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="PostThreadMessage", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool PostThreadMessage(int idThread, int Msg, int wParam, int lParam);
        
        /// <summary>
        /// Registers a system-wide key combination; id must be unique per window, fsModifiers holds
        /// modifier flags and vk the key, and WM_HOTKEY goes to hWnd when pressed.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="RegisterHotKey", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool RegisterHotKey(int hWnd, int id, int fsModifiers, int vk);
        
        /// <summary>
        /// Releases mouse capture held by a window of the calling thread.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ReleaseCapture", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool ReleaseCapture();
        
        /// <summary>
        /// Returns 1 when the context was released and 0 otherwise; hWnd must be the window the
        /// context came from.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ReleaseDC", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int ReleaseDC(int hWnd, int hDC);
        
        /// <summary>
        /// Detaches an item without destroying a submenu it opens, so that submenu handle stays
        /// valid for reuse.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="RemoveMenu", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool RemoveMenu(int hMenu, int uPosition, int uFlags);
        
        /// <summary>
        /// Returns lResult to the thread that sent the current message so it can continue while the
        /// receiver goes on working.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ReplyMessage", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool ReplyMessage(int lResult);
        
        /// <summary>
        /// Equivalent to SendMessage on the control found by nIDDlgItem in hDlg.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SendDlgItemMessage", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int SendDlgItemMessage(int hDlg, int nIDDlgItem, int Msg, int wParam, int lParam);
        
        /// <summary>
        /// lpdwResult[0] receives the message result; a zero return means failure or that uTimeout
        /// milliseconds passed first, depending on fuFlags.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SendMessageTimeout", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int SendMessageTimeout(int hWnd, int Msg, int wParam, int lParam, int fuFlags, int uTimeout, [Out] [In] int[] lpdwResult);
        
        /// <summary>
        /// Blocks until the target window procedure returns; across threads the target thread must
        /// be retrieving messages for this to complete.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SendMessage", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int SendMessage(int hWnd, int Msg, int wParam, int lParam);
        
        /// <summary>
        /// Waits like SendMessage when the target belongs to the calling thread, but returns at
        /// once for a window of another thread.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SendNotifyMessage", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SendNotifyMessage(int hWnd, int Msg, int wParam, int lParam);
        
        /// <summary>
        /// Activates a top-level window of the calling thread and returns the previously active
        /// one.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetActiveWindow", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int SetActiveWindow(int hWnd);
        
        /// <summary>
        /// Directs mouse input to hWnd and returns the window that held capture before.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetCapture", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int SetCapture(int hWnd);
        
        /// <summary>
        /// Sets the blink interval in milliseconds for all carets.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetCaretBlinkTime", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SetCaretBlinkTime(int uMSeconds);
        
        /// <summary>
        /// Moves the caret to X, Y in client coordinates of its window.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetCaretPos", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SetCaretPos(int X, int Y);
        
        /// <summary>
        /// Returns the previous value; the change applies to every window of the class, not only
        /// hWnd.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetClassLong", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int SetClassLong(int hWnd, int nIndex, int dwNewLong);
        
        /// <summary>
        /// 16-bit form of SetClassLong, returning the previous word.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetClassWord", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern short SetClassWord(int hWnd, int nIndex, short wNewWord);
        
        /// <summary>
        /// After success the system owns hMem, so the caller must not free or lock it; a zero hMem
        /// promises to render the format later on request.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetClipboardData", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int SetClipboardData(int uFormat, int hMem);
        
        /// <summary>
        /// Adds the window to the viewer chain and returns the next window in it, which must be
        /// kept and passed to ChangeClipboardChain when leaving.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetClipboardViewer", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int SetClipboardViewer(int hWndNewViewer);
        
        /// <summary>
        /// Sets the cursor shape and returns the previous cursor handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetCursor", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int SetCursor(int hCursor);
        
        /// <summary>
        /// Moves the cursor to X, Y in screen coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetCursorPos", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SetCursorPos(int X, int Y);
        
        /// <summary>
        /// Sets the minimum error level reported as debugging output.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetDebugErrorLevel", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern void SetDebugErrorLevel(int dwLevel);
        
        /// <summary>
        /// Writes uValue as text into a control; with bSigned true it is read as signed, so -5
        /// shows as -5 instead of 4294967291.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetDlgItemInt", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SetDlgItemInt(int hDlg, int nIDDlgItem, int uValue, bool bSigned);
        
        /// <summary>
        /// Sets the double-click interval in milliseconds; zero sets the default.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetDoubleClickTime", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SetDoubleClickTime(int anonymous0);
        
        /// <summary>
        /// Gives keyboard focus to hWnd and returns the window that had it.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetFocus", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int SetFocus(int hWnd);
        
        /// <summary>
        /// Brings the window to the foreground; the system can refuse, in which case only the
        /// taskbar button flashes.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetForegroundWindow", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SetForegroundWindow(int hWnd);
        
        /// <summary>
        /// Replaces the calling thread's 256-entry key state table, so lpKeyState needs at least
        /// 256 elements.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetKeyboardState", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SetKeyboardState([Out] [In] sbyte[] lpKeyState);
        
        /// <summary>
        /// Sets the thread's last error code; dwType is an additional severity argument.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetLastErrorEx", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern void SetLastErrorEx(int dwErrCode, int dwType);
        
        /// <summary>
        /// Replaces the window's menu without destroying the old one; the previous handle can be
        /// fetched first with GetMenu if it must be freed.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetMenu", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SetMenu(int hWnd, int hMenu);
        
        /// <summary>
        /// Attaches help context id anonymous1 to the menu anonymous0.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetMenuContextHelpId", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SetMenuContextHelpId(int anonymous0, int anonymous1);
        
        /// <summary>
        /// Makes uItem the default item, read as a position when fByPos is nonzero; uItem -1
        /// removes the default.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetMenuDefaultItem", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SetMenuDefaultItem(int hMenu, int uItem, int fByPos);
        
        /// <summary>
        /// Sets the bitmaps drawn for the item's unchecked and checked states; zero handles mean
        /// none for that state.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetMenuItemBitmaps", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SetMenuItemBitmaps(int hMenu, int uPosition, int uFlags, int hBitmapUnchecked, int hBitmapChecked);
        
        /// <summary>
        /// Replaces the thread's extra message value and returns the previous one.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetMessageExtraInfo", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int SetMessageExtraInfo(int lParam);
        
        /// <summary>
        /// Sets the size of the thread's message queue.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetMessageQueue", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SetMessageQueue(int cMessagesMax);
        
        /// <summary>
        /// Moves hWndChild under hWndNewParent, or to the desktop when the new parent is zero;
        /// returns the previous parent.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetParent", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int SetParent(int hWndChild, int hWndNewParent);
        
        /// <summary>
        /// Assigns a window station to the calling process.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetProcessWindowStation", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SetProcessWindowStation(int hWinSta);
        
        /// <summary>
        /// Returns the previous thumb position; bRedraw false defers redrawing.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetScrollPos", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int SetScrollPos(int hWnd, int nBar, int nPos, bool bRedraw);
        
        /// <summary>
        /// Sets the bar's range; equal minimum and maximum hide a standard scroll bar.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetScrollRange", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SetScrollRange(int hWnd, int nBar, int nMinPos, int nMaxPos, bool bRedraw);
        
        /// <summary>
        /// lpaElements and lpaRgbValues are parallel arrays of cElements entries: element i of the
        /// first names a display element and element i of the second its new COLORREF. Changes
        /// apply to the whole session, not one window.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetSysColors", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SetSysColors(int cElements, [Out] [In] int[] lpaElements, [Out] [In] int[] lpaRgbValues);
        
        /// <summary>
        /// Replaces the system cursor identified by id with hcur and then destroys hcur, so that
        /// handle must not be used after this call.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetSystemCursor", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SetSystemCursor(int hcur, int id);
        
        /// <summary>
        /// Assigns a desktop to the calling thread; fails once the thread has windows or hooks.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetThreadDesktop", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SetThreadDesktop(int hDesktop);
        
        /// <summary>
        /// Stores a help context id on the window.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetWindowContextHelpId", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SetWindowContextHelpId(int hwnd, int dwContextHelpid);
        
        /// <summary>
        /// Returns the previous value; zero can be a genuine previous value. Setting the window
        /// procedure this way needs a native function address as an int.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetWindowLong", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int SetWindowLong(int hWnd, int nIndex, int dwNewLong);
        
        /// <summary>
        /// uFlags choose which of position, size and Z order apply; hWndInsertAfter is the window
        /// to follow or a special value such as topmost.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetWindowPos", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SetWindowPos(int hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, int uFlags);
        
        /// <summary>
        /// After success the system owns hRgn, so the caller must not use or delete it; bRedraw
        /// repaints the window.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetWindowRgn", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int SetWindowRgn(int hWnd, int hRgn, bool bRedraw);
        
        /// <summary>
        /// 16-bit form of SetWindowLong, returning the previous word.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetWindowWord", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern short SetWindowWord(int hWnd, int nIndex, short wNewWord);
        
        /// <summary>
        /// Caret hiding nests: after two HideCaret calls, two ShowCaret calls are needed before it
        /// appears.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ShowCaret", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool ShowCaret(int hWnd);
        
        /// <summary>
        /// Adjusts a display counter by one and returns the new count; the cursor shows while the
        /// count is zero or above, so show, show, hide from 0 leaves 1.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ShowCursor", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int ShowCursor(bool bShow);
        
        /// <summary>
        /// Shows or hides every pop-up owned by hWnd.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ShowOwnedPopups", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool ShowOwnedPopups(int hWnd, bool fShow);
        
        /// <summary>
        /// Shows or hides the bar selected by wBar.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ShowScrollBar", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool ShowScrollBar(int hWnd, int wBar, bool bShow);
        
        /// <summary>
        /// The result says whether the window was visible before the call, not whether the call
        /// succeeded.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ShowWindow", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool ShowWindow(int hWnd, int nCmdShow);
        
        /// <summary>
        /// Posts the show request to the thread owning hWnd instead of waiting for it.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ShowWindowAsync", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool ShowWindowAsync(int hWnd, int nCmdShow);
        
        /// <summary>
        /// Returns whether the buttons were swapped before this call, not whether the call
        /// succeeded.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SwapMouseButton", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SwapMouseButton(bool fSwap);
        
        /// <summary>
        /// Makes hDesktop visible and gives it input.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SwitchDesktop", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SwitchDesktop(int hDesktop);
        
        /// <summary>
        /// Overload for actions whose pvParam is an int or int array; int is blittable, so the
        /// array is pinned and its elements supply or receive values. fWinIni decides whether a
        /// change is saved to the user profile and broadcast.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SystemParametersInfo", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SystemParametersInfo(int uiAction, int uiParam, [Out] [In] int[] pvParam, int fWinIni);
        
        /// <summary>
        /// Overload for actions whose pvParam is a BOOL; each bool element becomes a 4-byte BOOL on
        /// the way in and is copied back because of [In, Out].
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SystemParametersInfo", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool SystemParametersInfo(int uiAction, int uiParam, [Out] [In] bool[] pvParam, int fWinIni);
        
        /// <summary>
        /// Translates a virtual key plus scan code, using a 256-entry key state table, into
        /// characters written to lpChar; returns how many characters were written, 0 when none.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ToAscii", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int ToAscii(int uVirtKey, int uScanCode, [Out] [In] sbyte[] lpKeyState, [Out] [In] short[] lpChar, int uFlags);
        
        /// <summary>
        /// Same translation as ToAscii using the keyboard layout dwhkl instead of the thread's
        /// current one.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ToAsciiEx", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int ToAsciiEx(int uVirtKey, int uScanCode, [Out] [In] sbyte[] lpKeyState, [Out] [In] short[] lpChar, int uFlags, int dwhkl);
        
        /// <summary>
        /// Unloads the layout hkl; it fails while that layout is in use.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="UnloadKeyboardLayout", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool UnloadKeyboardLayout(int hkl);
        
        /// <summary>
        /// Removes a hot key; hWnd and id must match the RegisterHotKey call.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="UnregisterHotKey", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool UnregisterHotKey(int hWnd, int id);
        
        /// <summary>
        /// Sends WM_PAINT directly to the window procedure, bypassing the queue, when the update
        /// region is not empty.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="UpdateWindow", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool UpdateWindow(int hWnd);
        
        /// <summary>
        /// Removes hRgn from the update region, or clears the whole region when hRgn is zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ValidateRgn", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool ValidateRgn(int hWnd, int hRgn);
        
        /// <summary>
        /// Low byte is the virtual-key code and high byte the shift state, bit 0 meaning Shift;
        /// 0x0141 means key 0x41 with Shift, and -1 means the character has no key in layout dwhkl.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="VkKeyScanEx", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern short VkKeyScanEx(char ch, int dwhkl);
        
        /// <summary>
        /// Same as VkKeyScanEx using the calling thread's current layout.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="VkKeyScan", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern short VkKeyScan(char ch);
        
        /// <summary>
        /// Waits until process hProcess is waiting for user input with none pending, or until
        /// dwMilliseconds pass; 0 means it became idle.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="WaitForInputIdle", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int WaitForInputIdle(int hProcess, int dwMilliseconds);
        
        /// <summary>
        /// Yields the thread until a new message arrives in its queue.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="WaitMessage", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern bool WaitMessage();
        
        /// <summary>
        /// Window associated with a display device context, or zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="WindowFromDC", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int WindowFromDC(int hDC);
        
        /// <summary>
        /// Screen point split into x and y as in ChildWindowFromPoint_I; returns the window at that
        /// point, or zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="WindowFromPoint", CharSet=CharSet.Ansi)]
        [global::com.ms.vjsharp.cor.JavaFlags(266)]
        private static extern int WindowFromPoint_I(int Point_x, int Point_y);
        
        /// <summary>
        /// Synthesizes a key stroke; bVk and bScan are bytes declared sbyte, so codes above 127 are
        /// passed by bit pattern, such as 0xA0 as -96.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="keybd_event", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern void keybd_event(sbyte bVk, sbyte bScan, int dwFlags, int dwExtraInfo);
        
        /// <summary>
        /// Synthesizes mouse motion and button actions; without the absolute flag dx and dy are
        /// relative moves, with it they are normalized coordinates from 0 to 65535.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="mouse_event", CharSet=CharSet.Auto)]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern void mouse_event(int dwFlags, int dx, int dy, int dwData, int dwExtraInfo);
        
        /// <summary>
        /// Grows the client rectangle in place into the window rectangle needed for dwStyle and
        /// bMenu; the rectangle is both read and rewritten, hence [In, Out]. EditorBrowsable Never
        /// hides it from editor completion lists.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="AdjustWindowRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool AdjustWindowRect_I([Out] [In] RECT.RECTHelper lpRect, int dwStyle, bool bMenu);
        
        /// <summary>
        /// Same as AdjustWindowRect_I, also counting the extended style dwExStyle.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="AdjustWindowRectEx", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool AdjustWindowRectEx_I([Out] [In] RECT.RECTHelper lpRect, int dwStyle, bool bMenu, int dwExStyle);
        
        /// <summary>
        /// lpNewItem is marshalled as a string, which suits text items; uFlags says how the item
        /// data is read.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="AppendMenu", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool AppendMenu_I(int hMenu, int uFlags, int uIDNewItem, string lpNewItem);
        
        /// <summary>
        /// Prepares hWnd for painting while WM_PAINT is handled, fills the PAINTSTRUCT helper and
        /// returns its device context; EndPaint_I must follow with the same structure.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="BeginPaint", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int BeginPaint_I(int hWnd, [Out] [In] PAINTSTRUCT.PAINTSTRUCTHelper lpPaint);
        
        /// <summary>
        /// Passes the message to the installed message filter hooks with nCode; true means a hook
        /// handled it.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CallMsgFilter", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool CallMsgFilter_I([Out] [In] MSG.MSGHelper lpMsg, int nCode);
        
        /// <summary>
        /// lpKids holds cKids window handles to arrange and lpRect can limit the area; the short
        /// result is the number of windows arranged.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CascadeWindows", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern short CascadeWindows_I(int hwndParent, int wHow, [Out] [In] RECT.RECTHelper lpRect, int cKids, [Out] [In] int[] lpKids);
        
        /// <summary>
        /// Applies the display mode described by the DEVMODE helper; dwFlags chooses testing,
        /// saving or session-only use, and a zero result means success.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ChangeDisplaySettings", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int ChangeDisplaySettings_I([Out] [In] DEVMODE.DEVMODEHelper lpDevMode, int dwFlags);
        
        /// <summary>
        /// Same as ChangeDisplaySettings_I for the display named by lpszDeviceName.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ChangeDisplaySettingsEx", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int ChangeDisplaySettingsEx_I(string lpszDeviceName, [Out] [In] DEVMODE.DEVMODEHelper lpDevMode, int hwnd, int dwflags, int lParam);
        
        /// <summary>
        /// Edits a menu item as the flags say, with lpszNewItem supplying its text.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ChangeMenu", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool ChangeMenu_I(int hMenu, int cmd, string lpszNewItem, int cmdInsert, int flags);
        
        /// <summary>
        /// Lowercases the buffer's text in place; the result reaches the caller because the
        /// StringBuilder's contents are copied back after the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CharLower", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int CharLower_I(System.Text.StringBuilder lpsz);
        
        /// <summary>
        /// Converts exactly cchLength characters, so the count must not exceed the buffer's length;
        /// returns the number processed.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CharLowerBuff", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int CharLowerBuff_I(System.Text.StringBuilder lpsz, int cchLength);
        
        /// <summary>
        /// CharSet.Ansi makes both the source and the destination buffer travel as ANSI bytes;
        /// lpszDst needs room for the source length plus a terminator.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CharToOem", CharSet=CharSet.Ansi)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool CharToOem_I(string lpszSrc, System.Text.StringBuilder lpszDst);
        
        /// <summary>
        /// Converts cchDstLength characters from lpszSrc into lpszDst, which needs at least that
        /// capacity.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CharToOemBuff", CharSet=CharSet.Ansi)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool CharToOemBuff_I(string lpszSrc, System.Text.StringBuilder lpszDst, int cchDstLength);
        
        /// <summary>
        /// Uppercases the buffer's text in place, reaching the caller through the copied-back
        /// StringBuilder.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CharUpper", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int CharUpper_I(System.Text.StringBuilder lpsz);
        
        /// <summary>
        /// Uppercases exactly cchLength characters; the count must not exceed the buffer's length.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CharUpperBuff", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int CharUpperBuff_I(System.Text.StringBuilder lpsz, int cchLength);
        
        /// <summary>
        /// Converts the point from client to screen coordinates, rewriting the POINT helper in
        /// place.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ClientToScreen", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool ClientToScreen_I(int hWnd, [Out] [In] POINT.POINTHelper lpPoint);
        
        /// <summary>
        /// Confines the cursor to the given screen rectangle.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ClipCursor", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool ClipCursor_I([Out] [In] RECT.RECTHelper lpRect);
        
        /// <summary>
        /// Copies up to cAccelEntries entries of hAccelSrc into lpAccelDst and returns the number
        /// copied.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CopyAcceleratorTable", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int CopyAcceleratorTable_I(int hAccelSrc, [Out] [In] ACCEL.ACCELHelper lpAccelDst, int cAccelEntries);
        
        /// <summary>
        /// Copies lprcSrc into lprcDst.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CopyRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool CopyRect_I([Out] [In] RECT.RECTHelper lprcDst, [Out] [In] RECT.RECTHelper lprcSrc);
        
        /// <summary>
        /// Builds a table from cEntries accelerator entries; it is freed with
        /// DestroyAcceleratorTable.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CreateAcceleratorTable", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int CreateAcceleratorTable_I([Out] [In] ACCEL.ACCELHelper lpAccel, int cEntries);
        
        /// <summary>
        /// Creates a desktop in the process's window station; lpszDevice is reserved, and lpsa
        /// controls handle inheritance.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CreateDesktop", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int CreateDesktop_I(string lpszDesktop, string lpszDevice, [Out] [In] DEVMODE.DEVMODEHelper pDevmode, int dwFlags, int dwDesiredAccess, [Out] [In] SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpsa);
        
        /// <summary>
        /// Creates a modeless dialog from an in-memory template and returns at once; the delegate
        /// becomes its dialog procedure, so it must stay referenced from managed code while the
        /// dialog exists, or the collector may reclaim it while Windows still calls it.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CreateDialogIndirectParam", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int CreateDialogIndirectParam_I(int hInstance, [Out] [In] DLGTEMPLATE.DLGTEMPLATEHelper lpTemplate, int hWndParent, System.Delegate lpDialogFunc, int dwInitParam);
        
        /// <summary>
        /// Same as CreateDialogIndirectParam_I with the template named by resource string.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CreateDialogParam", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int CreateDialogParam_I(int hInstance, string lpTemplateName, int hWndParent, System.Delegate lpDialogFunc, int dwInitParam);
        
        /// <summary>
        /// presbits is AsAny, so the runtime picks its native form from the object's type, such as
        /// a byte array passed as the address of its first element; dwResSize is the byte count and
        /// dwVer the format version.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CreateIconFromResource", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int CreateIconFromResource_I([MarshalAs(UnmanagedType.AsAny)] object presbits, int dwResSize, bool fIcon, int dwVer);
        
        /// <summary>
        /// Like CreateIconFromResource_I with a desired size cxDesired by cyDesired and loading
        /// flags.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CreateIconFromResourceEx", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int CreateIconFromResourceEx_I([MarshalAs(UnmanagedType.AsAny)] object presbits, int dwResSize, bool fIcon, int dwVer, int cxDesired, int cyDesired, int Flags);
        
        /// <summary>
        /// Builds an icon or cursor from the bitmaps and hot spot in the ICONINFO helper; the
        /// bitmaps stay owned by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CreateIconIndirect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int CreateIconIndirect_I([Out] [In] ICONINFO.ICONINFOHelper piconinfo);
        
        /// <summary>
        /// Creates an MDI child of the client window hWndParent; lParam reaches the child at
        /// creation.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CreateMDIWindow", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int CreateMDIWindow_I(string lpClassName, string lpWindowName, int dwStyle, int X, int Y, int nWidth, int nHeight, int hWndParent, int hInstance, int lParam);
        
        /// <summary>
        /// Creates the window on the calling thread, which then owns it and must retrieve its
        /// messages; the class must already be registered, and lpParam reaches the window procedure
        /// with WM_CREATE.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CreateWindowEx", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int CreateWindowEx_I(int dwExStyle, string lpClassName, string lpWindowName, int dwStyle, int X, int Y, int nWidth, int nHeight, int hWndParent, int hMenu, int hInstance, int lpParam);
        
        /// <summary>
        /// Creates a window station named lpwinsta; lpsa controls handle inheritance.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="CreateWindowStation", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int CreateWindowStation_I(string lpwinsta, int dwReserved, int dwDesiredAccess, [Out] [In] SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpsa);
        
        /// <summary>
        /// Modal: runs its own message loop and returns only after EndDialog, yielding nResult, or
        /// -1 on failure; the delegate is called only while this call runs.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DialogBoxIndirectParam", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int DialogBoxIndirectParam_I(int hInstance, [Out] [In] DLGTEMPLATE.DLGTEMPLATEHelper hDialogTemplate, int hWndParent, System.Delegate lpDialogFunc, int dwInitParam);
        
        /// <summary>
        /// Same as DialogBoxIndirectParam_I with the template named by resource string.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DialogBoxParam", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int DialogBoxParam_I(int hInstance, string lpTemplateName, int hWndParent, System.Delegate lpDialogFunc, int dwInitParam);
        
        /// <summary>
        /// Delivers a message from GetMessage_I or PeekMessage_I to its window procedure and
        /// returns that procedure's result; in a loop it runs after TranslateMessage_I.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DispatchMessage", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int DispatchMessage_I([Out] [In] MSG.MSGHelper lpMsg);
        
        /// <summary>
        /// Fills a list box with names matching lpPathSpec; the buffer is both input and output
        /// because the directory part may be rewritten, so it needs room for that.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DlgDirList", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int DlgDirList_I(int hDlg, System.Text.StringBuilder lpPathSpec, int nIDListBox, int nIDStaticPath, int uFileType);
        
        /// <summary>
        /// Same as DlgDirList_I, filling a combo box.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DlgDirListComboBox", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int DlgDirListComboBox_I(int hDlg, System.Text.StringBuilder lpPathSpec, int nIDComboBox, int nIDStaticPath, int uFiletype);
        
        /// <summary>
        /// Copies the current combo box selection into lpString, up to nCount characters; true
        /// means it is a directory or drive.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DlgDirSelectComboBoxEx", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool DlgDirSelectComboBoxEx_I(int hDlg, System.Text.StringBuilder lpString, int nCount, int nIDComboBox);
        
        /// <summary>
        /// Same as DlgDirSelectComboBoxEx_I for a list box.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DlgDirSelectEx", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool DlgDirSelectEx_I(int hDlg, System.Text.StringBuilder lpString, int nCount, int nIDListBox);
        
        /// <summary>
        /// Animates a rectangle from lprcFrom to lprcTo, as for opening or minimizing; idAni
        /// selects the animation.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DrawAnimatedRects", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool DrawAnimatedRects_I(int hwnd, int idAni, [Out] [In] RECT.RECTHelper lprcFrom, [Out] [In] RECT.RECTHelper lprcTo);

        /// <summary>
        /// Parameters in Win32 order are window, device context, rectangle and flags; draws a
        /// caption bar.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DrawCaption", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool DrawCaption_I(int anonymous0, int anonymous1, [Out] [In] RECT.RECTHelper anonymous2, int anonymous3);
        
        /// <summary>
        /// Draws edges around qrc; with the adjust flag the rectangle is shrunk to the interior,
        /// which is why it is [In, Out].
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DrawEdge", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool DrawEdge_I(int hdc, [Out] [In] RECT.RECTHelper qrc, int edge, int grfFlags);
        
        /// <summary>
        /// Draws with XOR, so drawing the same rectangle twice erases it.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DrawFocusRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool DrawFocusRect_I(int hDC, [Out] [In] RECT.RECTHelper lprc);
        
        /// <summary>
        /// Parameters in Win32 order are device context, rectangle, control type and state.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DrawFrameControl", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool DrawFrameControl_I(int anonymous0, [Out] [In] RECT.RECTHelper anonymous1, int anonymous2, int anonymous3);
        
        /// <summary>
        /// lpOutputFunc is a drawing callback used only for complex state, given lData and wData;
        /// it is called only during this call.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DrawState", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool DrawState_I(int hdc, int hbr, System.Delegate lpOutputFunc, int lData, int wData, int x, int y, int cx, int cy, int fuFlags);
        
        /// <summary>
        /// nCount -1 means the text is terminated, otherwise that many characters are drawn; with
        /// the measuring flag the rectangle is sized and written back instead of drawn. Returns the
        /// text height.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DrawText", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int DrawText_I(int hDC, string lpString, int nCount, [Out] [In] RECT.RECTHelper lpRect, int uFormat);
        
        /// <summary>
        /// Like DrawText_I with tab and margin settings in the DRAWTEXTPARAMS helper, whose size
        /// field must be set.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="DrawTextEx", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int DrawTextEx_I(int anonymous0, string anonymous1, int anonymous2, [Out] [In] RECT.RECTHelper anonymous3, int anonymous4, [Out] [In] DRAWTEXTPARAMS.DRAWTEXTPARAMSHelper anonymous5);
        
        /// <summary>
        /// Ends painting begun by BeginPaint_I with the same structure and releases its device
        /// context.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="EndPaint", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool EndPaint_I(int hWnd, [Out] [In] PAINTSTRUCT.PAINTSTRUCTHelper lpPaint);
        
        /// <summary>
        /// Calls the delegate once per child and deeper descendant, passing lParam each time; a
        /// false return from the callback stops the walk. The delegate is used only during the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="EnumChildWindows", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool EnumChildWindows_I(int hWndParent, System.Delegate lpEnumFunc, int lParam);
        
        /// <summary>
        /// Calls the delegate once per top-level window on the given desktop, stopping when it
        /// returns false.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="EnumDesktopWindows", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool EnumDesktopWindows_I(int hDesktop, System.Delegate lpfn, int lParam);
        
        /// <summary>
        /// Calls the delegate once per desktop name in the window station.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="EnumDesktops", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool EnumDesktops_I(int hwinsta, System.Delegate lpEnumFunc, int lParam);
        
        /// <summary>
        /// Counts iModeNum up from 0 until it returns false; each call fills the DEVMODE helper
        /// with one mode.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="EnumDisplaySettings", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool EnumDisplaySettings_I(string lpszDeviceName, int iModeNum, [Out] [In] DEVMODE.DEVMODEHelper lpDevMode);

        /// <summary>
        /// Calls the delegate per window property; the result is the callback's last return value,
        /// or -1 when there are no properties.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="EnumProps", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int EnumProps_I(int hWnd, System.Delegate lpEnumFunc);
        
        /// <summary>
        /// Same as EnumProps_I, also passing lParam to each callback.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="EnumPropsEx", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int EnumPropsEx_I(int hWnd, System.Delegate lpEnumFunc, int lParam);
        
        /// <summary>
        /// Calls the delegate once per non-child window of the thread.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="EnumThreadWindows", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool EnumThreadWindows_I(int dwThreadId, System.Delegate lpfn, int lParam);
        
        /// <summary>
        /// Calls the delegate once per window station name.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="EnumWindowStations", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool EnumWindowStations_I(System.Delegate lpEnumFunc, int lParam);
        
        /// <summary>
        /// Calls the delegate once per top-level window, passing lParam; a false return stops the
        /// walk.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="EnumWindows", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool EnumWindows_I(System.Delegate lpEnumFunc, int lParam);
        
        /// <summary>
        /// True when all four coordinates match.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="EqualRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool EqualRect_I([Out] [In] RECT.RECTHelper lprc1, [Out] [In] RECT.RECTHelper lprc2);
        
        /// <summary>
        /// Fills including the left and top edges but not the right and bottom, so a rectangle
        /// 0,0,10,10 covers 100 pixels.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="FillRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int FillRect_I(int hDC, [Out] [In] RECT.RECTHelper lprc, int hbr);
        
        /// <summary>
        /// Searches top-level windows, matching class and title case-insensitively; a null string
        /// matches any value.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="FindWindow", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int FindWindow_I(string lpClassName, string lpWindowName);
        
        /// <summary>
        /// Parameters in Win32 order are parent, child to start after, class and title; searches
        /// only direct children.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="FindWindowEx", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int FindWindowEx_I(int anonymous0, int anonymous1, string anonymous2, string anonymous3);
        
        /// <summary>
        /// Draws a one-unit border with the brush, the same edge rule as FillRect_I.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="FrameRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int FrameRect_I(int hDC, [Out] [In] RECT.RECTHelper lprc, int hbr);
        
        /// <summary>
        /// Writes the caret position, in client coordinates, into the POINT helper.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetCaretPos", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool GetCaretPos_I([Out] [In] POINT.POINTHelper lpPoint);
        
        /// <summary>
        /// Fills the WNDCLASSEX helper for the class registered by hInstance; its size field must
        /// be set first.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetClassInfoEx", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool GetClassInfoEx_I(int hInstance, string lpszClass, [Out] [In] WNDCLASSEX_I.WNDCLASSEX_IHelper lpwcxi);
        
        /// <summary>
        /// Fills the WNDCLASS helper for the named class registered by hInstance.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetClassInfo", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool GetClassInfo_I(int hInstance, string lpszClass, [Out] [In] WNDCLASS_I.WNDCLASS_IHelper lpWndClassi);
        
        /// <summary>
        /// Writes at most nMaxCount characters including the terminator, so the buffer needs at
        /// least that capacity; returns characters copied without the terminator.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetClassName", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int GetClassName_I(int hWnd, System.Text.StringBuilder lpClassName, int nMaxCount);
        
        /// <summary>
        /// Client rectangle in client coordinates, so left and top are zero and right and bottom
        /// give width and height.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetClientRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool GetClientRect_I(int hWnd, [Out] [In] RECT.RECTHelper lpRect);
        
        /// <summary>
        /// Writes the rectangle the cursor is confined to, in screen coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetClipCursor", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool GetClipCursor_I([Out] [In] RECT.RECTHelper lpRect);
        
        /// <summary>
        /// Name of a registered clipboard format; predefined formats have no name and return 0.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetClipboardFormatName", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int GetClipboardFormatName_I(int format, System.Text.StringBuilder lpszFormatName, int cchMaxCount);
        
        /// <summary>
        /// Writes the cursor position, in screen coordinates, into the POINT helper.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetCursorPos", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool GetCursorPos_I([Out] [In] POINT.POINTHelper lpPoint);
        
        /// <summary>
        /// Reads a control's text, at most nMaxCount characters including the terminator.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetDlgItemText", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int GetDlgItemText_I(int hDlg, int nIDDlgItem, System.Text.StringBuilder lpString, int nMaxCount);
        
        /// <summary>
        /// Fills the ICONINFO helper; the bitmaps it returns are new and must be deleted by the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetIconInfo", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool GetIconInfo_I(int hIcon, [Out] [In] ICONINFO.ICONINFOHelper piconinfo);
        
        /// <summary>
        /// Key name for the key-message lParam given, written into lpString up to nSize characters.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetKeyNameText", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int GetKeyNameText_I(int lParam, System.Text.StringBuilder lpString, int nSize);
        
        /// <summary>
        /// Writes the active layout's identifier of 9 characters including the terminator, so the
        /// buffer needs capacity 9.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetKeyboardLayoutName", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool GetKeyboardLayoutName_I(System.Text.StringBuilder pwszKLID);
        
        /// <summary>
        /// Parameters are menu, item, by-position flag and the MENUITEMINFO helper, whose size and
        /// mask fields must be set first.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetMenuItemInfo", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool GetMenuItemInfo_I(int anonymous0, int anonymous1, bool anonymous2, [Out] [In] MENUITEMINFO.MENUITEMINFOHelper anonymous3);
        
        /// <summary>
        /// Writes the item's bounding rectangle in screen coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetMenuItemRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool GetMenuItemRect_I(int hWnd, int hMenu, int uItem, [Out] [In] RECT.RECTHelper lprcItem);
        
        /// <summary>
        /// Copies up to nMaxCount characters of item text; uFlag says whether uIDItem is a position
        /// or a command id.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetMenuString", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int GetMenuString_I(int hMenu, int uIDItem, System.Text.StringBuilder lpString, int nMaxCount, int uFlag);
        
        /// <summary>
        /// Blocks until a message arrives; returns positive for a message, 0 for WM_QUIT and -1 on
        /// error, so loops must test for greater than zero, not nonzero.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetMessage", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int GetMessage_I([Out] [In] MSG.MSGHelper lpMsg, int hWnd, int wMsgFilterMin, int wMsgFilterMax);
        
        /// <summary>
        /// Data stored on the window under lpString, or zero when absent.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetProp", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int GetProp_I(int hWnd, string lpString);
        
        /// <summary>
        /// Parameters are window, bar and SCROLLINFO helper, whose mask chooses the fields filled.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetScrollInfo", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool GetScrollInfo_I(int anonymous0, int anonymous1, [Out] [In] SCROLLINFO.SCROLLINFOHelper anonymous2);
        
        /// <summary>
        /// Size of the text with tabs expanded; width in the low word and height in the high word.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetTabbedTextExtent", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int GetTabbedTextExtent_I(int hDC, string lpString, int nCount, int nTabPositions, [Out] [In] int[] lpnTabStopPositions);
        
        /// <summary>
        /// Writes the bounding rectangle of the update region; false when nothing needs repainting.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetUpdateRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool GetUpdateRect_I(int hWnd, [Out] [In] RECT.RECTHelper lpRect, bool bErase);
        
        /// <summary>
        /// pvInfo is AsAny and nLength its byte size; lpnLengthNeeded[0] receives the size
        /// required, so a first call with a small buffer reports how large it must be.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetUserObjectInformation", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool GetUserObjectInformation_I(int hObj, int nIndex, [MarshalAs(UnmanagedType.AsAny)] object pvInfo, int nLength, [Out] [In] int[] lpnLengthNeeded);
        
        /// <summary>
        /// Fills the WINDOWPLACEMENT helper; its length field must be set first.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetWindowPlacement", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool GetWindowPlacement_I(int hWnd, [Out] [In] WINDOWPLACEMENT.WINDOWPLACEMENTHelper lpwndpl);
        
        /// <summary>
        /// Window rectangle in screen coordinates, including borders.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetWindowRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool GetWindowRect_I(int hWnd, [Out] [In] RECT.RECTHelper lpRect);
        
        /// <summary>
        /// Reads up to nMaxCount characters including the terminator; the buffer needs that
        /// capacity.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GetWindowText", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int GetWindowText_I(int hWnd, System.Text.StringBuilder lpString, int nMaxCount);
        
        /// <summary>
        /// Draws gray text via the delegate or from lpData; the delegate is called only during this
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="GrayString", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool GrayString_I(int hDC, int hBrush, System.Delegate lpOutputFunc, int lpData, int nCount, int X, int Y, int nWidth, int nHeight);
        
        /// <summary>
        /// Moves each side outward by dx horizontally and dy vertically, so 10,10,20,20 with dx 2
        /// and dy 0 becomes 8,10,22,20; negative values shrink it.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="InflateRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool InflateRect_I([Out] [In] RECT.RECTHelper lprc, int dx, int dy);
        
        /// <summary>
        /// Inserts before the item at uPosition, read by position or command id as uFlags says.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="InsertMenu", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool InsertMenu_I(int hMenu, int uPosition, int uFlags, int uIDNewItem, string lpNewItem);
        
        /// <summary>
        /// Parameters are menu, item, by-position flag and MENUITEMINFO helper; the new item goes
        /// before the given one.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="InsertMenuItem", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool InsertMenuItem_I(int anonymous0, int anonymous1, bool anonymous2, [Out] [In] MENUITEMINFO.MENUITEMINFOHelper anonymous3);
        
        /// <summary>
        /// Writes the overlap into lprcDst; with no overlap it writes an empty rectangle and
        /// returns false.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="IntersectRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool IntersectRect_I([Out] [In] RECT.RECTHelper lprcDst, [Out] [In] RECT.RECTHelper lprcSrc1, [Out] [In] RECT.RECTHelper lprcSrc2);
        
        /// <summary>
        /// Adds the rectangle to the update region of hWnd; bErase asks for background erasing.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="InvalidateRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool InvalidateRect_I(int hWnd, [Out] [In] RECT.RECTHelper lpRect, bool bErase);
        
        /// <summary>
        /// Inverts the pixels in the rectangle, so doing it twice restores them.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="InvertRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool InvertRect_I(int hDC, [Out] [In] RECT.RECTHelper lprc);
        
        /// <summary>
        /// When true the message has been handled for dialog keyboard navigation, so the loop must
        /// not pass it to TranslateMessage_I or DispatchMessage_I.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="IsDialogMessage", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool IsDialogMessage_I(int hDlg, [Out] [In] MSG.MSGHelper lpMsg);
        
        /// <summary>
        /// True when right is not greater than left or bottom not greater than top.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="IsRectEmpty", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool IsRectEmpty_I([Out] [In] RECT.RECTHelper lprc);
        
        /// <summary>
        /// String form of the public LoadAccelerators, taking the table's resource name.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="LoadAccelerators", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int LoadAccelerators_I(int hInstance, string lpTableName);
        
        /// <summary>
        /// String form of the public LoadBitmap, taking the bitmap's resource name.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="LoadBitmap", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int LoadBitmap_I(int hInstance, string lpBitmapName);
        
        /// <summary>
        /// String form of the public LoadCursor, taking the cursor's resource name.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="LoadCursor", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int LoadCursor_I(int hInstance, string lpCursorName);
        
        /// <summary>
        /// Loads a cursor from a file; the handle is freed with DestroyCursor.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="LoadCursorFromFile", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int LoadCursorFromFile_I(string lpFileName);
        
        /// <summary>
        /// String form of the public LoadIcon, taking the icon's resource name.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="LoadIcon", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int LoadIcon_I(int hInstance, string lpIconName);
        
        /// <summary>
        /// Parameters in Win32 order are instance, name, type, width, height and load flags; with
        /// the from-file flag the string is a file path.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="LoadImage", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int LoadImage_I(int anonymous0, string anonymous1, int anonymous2, int anonymous3, int anonymous4, int anonymous5);
        
        /// <summary>
        /// pwszKLID is the layout identifier string; Flags control activation.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="LoadKeyboardLayout", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int LoadKeyboardLayout_I(string pwszKLID, int Flags);
        
        /// <summary>
        /// String form of the public LoadMenu, taking the menu's resource name.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="LoadMenu", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int LoadMenu_I(int hInstance, string lpMenuName);
        
        /// <summary>
        /// Copies at most nBufferMax - 1 characters plus a terminator into lpBuffer and returns the
        /// count, 0 when no such string exists.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="LoadString", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int LoadString_I(int hInstance, int uID, System.Text.StringBuilder lpBuffer, int nBufferMax);
        
        /// <summary>
        /// Picks the icon or cursor in a resource directory best suited to the display; presbits is
        /// AsAny and the result is a resource id.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="LookupIconIdFromDirectory", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int LookupIconIdFromDirectory_I([MarshalAs(UnmanagedType.AsAny)] object presbits, bool fIcon);
        
        /// <summary>
        /// Like LookupIconIdFromDirectory_I with a desired size and flags.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="LookupIconIdFromDirectoryEx", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int LookupIconIdFromDirectoryEx_I([MarshalAs(UnmanagedType.AsAny)] object presbits, bool fIcon, int cxDesired, int cyDesired, int Flags);
        
        /// <summary>
        /// Converts the rectangle from dialog units to pixels in place.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="MapDialogRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool MapDialogRect_I(int hDlg, [Out] [In] RECT.RECTHelper lpRect);
        
        /// <summary>
        /// Modal; returns the id of the button pressed, or 0 on failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="MessageBox", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int MessageBox_I(int hWnd, string lpText, string lpCaption, int uType);
        
        /// <summary>
        /// Same as MessageBox_I with wLanguageId choosing the language of the button text.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="MessageBoxEx", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int MessageBoxEx_I(int hWnd, string lpText, string lpCaption, int uType, short wLanguageId);

        /// <summary>
        /// Shows a message box described by the MSGBOXPARAMS helper; returns the button id.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="MessageBoxIndirect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int MessageBoxIndirect_I([Out] [In] MSGBOXPARAMS.MSGBOXPARAMSHelper anonymous0);
        
        /// <summary>
        /// Changes an existing item, read by position or command id as uFlags says.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ModifyMenu", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool ModifyMenu_I(int hMnu, int uPosition, int uFlags, int uIDNewItem, string lpNewItem);
        
        /// <summary>
        /// Converts OEM text to ANSI; CharSet.Ansi sends both as single-byte text.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="OemToChar", CharSet=CharSet.Ansi)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool OemToChar_I(string lpszSrc, System.Text.StringBuilder lpszDst);
        
        /// <summary>
        /// Converts cchDstLength characters from OEM text into lpszDst.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="OemToCharBuff", CharSet=CharSet.Ansi)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool OemToCharBuff_I(string lpszSrc, System.Text.StringBuilder lpszDst, int cchDstLength);
        
        /// <summary>
        /// Moves the rectangle by dx and dy.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="OffsetRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool OffsetRect_I([Out] [In] RECT.RECTHelper lprc, int dx, int dy);
        
        /// <summary>
        /// Opens a desktop by name; close it with CloseDesktop.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="OpenDesktop", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int OpenDesktop_I(string lpszDesktop, int dwFlags, bool fInherit, int dwDesiredAccess);
        
        /// <summary>
        /// Opens a window station by name; close it with CloseWindowStation.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="OpenWindowStation", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int OpenWindowStation_I(string lpszWinSta, bool fInherit, int dwDesiredAccess);
        
        /// <summary>
        /// Does not block; returns false at once when no message matches, and wRemoveMsg decides
        /// whether a found message is removed from the queue.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="PeekMessage", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool PeekMessage_I([Out] [In] MSG.MSGHelper lpMsg, int hWnd, int wMsgFilterMin, int wMsgFilterMax, int wRemoveMsg);
        
        /// <summary>
        /// Overload of the public integer PostMessage with lParam as AsAny, so the runtime chooses
        /// its native form from the object's type at call time.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="PostMessage", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool PostMessage_I(int hWnd, int Msg, int wParam, [MarshalAs(UnmanagedType.AsAny)] object lParam);

        /// <summary>
        /// Overload with both wParam and lParam as AsAny objects.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="PostMessage", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool PostMessage_I(int hWnd, int Msg, [MarshalAs(UnmanagedType.AsAny)] object wParam, [MarshalAs(UnmanagedType.AsAny)] object lParam);

        /// <summary>
        /// PostThreadMessage with lParam as an AsAny object.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="PostThreadMessage", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool PostThreadMessage_I(int idThread, int Msg, int wParam, [MarshalAs(UnmanagedType.AsAny)] object lParam);
        
        /// <summary>
        /// PostThreadMessage with both message parameters as AsAny objects.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="PostThreadMessage", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool PostThreadMessage_I(int idThread, int Msg, [MarshalAs(UnmanagedType.AsAny)] object wParam, [MarshalAs(UnmanagedType.AsAny)] object lParam);
        
        /// <summary>
        /// Point split into pt_x and pt_y; left and top edges count as inside, right and bottom do
        /// not, so in 0,0,10,10 the point 10,5 is outside.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="PtInRect", CharSet=CharSet.Ansi)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool PtInRect_I([Out] [In] RECT.RECTHelper lprc, int pt_x, int pt_y);
        
        /// <summary>
        /// Updates the rectangle, the region, or the whole window when both are absent; flags
        /// choose invalidating, validating, erasing and immediate painting.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="RedrawWindow", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool RedrawWindow_I(int hWnd, [Out] [In] RECT.RECTHelper lprcUpdate, int hrgnUpdate, int flags);
        
        /// <summary>
        /// Returns the class atom as a short; atoms above 0x7FFF appear negative here, so success
        /// means nonzero, not positive.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="RegisterClass", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern short RegisterClass_I([Out] [In] WNDCLASS.WNDCLASSHelper lpWndClass);
        
        /// <summary>
        /// Same as RegisterClass_I with the WNDCLASSEX helper, whose size field must be set first.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="RegisterClassEx", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern short RegisterClassEx_I([Out] [In] WNDCLASSEX.WNDCLASSEXHelper lpcwcx);
        
        /// <summary>
        /// The same name returns the same format id in every process; 0 means failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="RegisterClipboardFormat", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int RegisterClipboardFormat_I(string lpszFormat);
        
        /// <summary>
        /// The same string returns the same message id in every process; 0 means failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="RegisterWindowMessage", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int RegisterWindowMessage_I(string lpString);
        
        /// <summary>
        /// Removes the property and returns its data; the caller frees any data that value refers
        /// to.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="RemoveProp", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int RemoveProp_I(int hWnd, string lpString);
        
        /// <summary>
        /// Converts the point from screen to client coordinates in place.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ScreenToClient", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool ScreenToClient_I(int hWnd, [Out] [In] POINT.POINTHelper lpPoint);
        
        /// <summary>
        /// Scrolls bits in a device context; the exposed area is reported through hrgnUpdate and
        /// lprcUpdate.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ScrollDC", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool ScrollDC_I(int hDC, int dx, int dy, [Out] [In] RECT.RECTHelper lprcScroll, [Out] [In] RECT.RECTHelper lprcClip, int hrgnUpdate, [Out] [In] RECT.RECTHelper lprcUpdate);
        
        /// <summary>
        /// Scrolls the client area by XAmount and YAmount, invalidating the uncovered part.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ScrollWindow", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool ScrollWindow_I(int hWnd, int XAmount, int YAmount, [Out] [In] RECT.RECTHelper lpRect, [Out] [In] RECT.RECTHelper lpClipRect);
        
        /// <summary>
        /// Like ScrollWindow_I with an update region, update rectangle and flags; returns the
        /// region type.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ScrollWindowEx", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int ScrollWindowEx_I(int hWnd, int dx, int dy, [Out] [In] RECT.RECTHelper prcScroll, [Out] [In] RECT.RECTHelper prcClip, int hrgnUpdate, [Out] [In] RECT.RECTHelper prcUpdate, int flags);
        
        /// <summary>
        /// SendDlgItemMessage with both message parameters as AsAny objects.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SendDlgItemMessage", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int SendDlgItemMessage_I(int hDlg, int nIDDlgItem, int Msg, [MarshalAs(UnmanagedType.AsAny)] object wParam, [MarshalAs(UnmanagedType.AsAny)] object lParam);
        
        /// <summary>
        /// SendMessage with lParam as an AsAny object; because the call waits for the receiver, the
        /// marshalled argument exists while the message is handled.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SendMessage", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int SendMessage_I(int hWnd, int Msg, int wParam, [MarshalAs(UnmanagedType.AsAny)] object lParam);
        
        /// <summary>
        /// SendMessage with both message parameters as AsAny objects.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SendMessage", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int SendMessage_I(int hWnd, int Msg, [MarshalAs(UnmanagedType.AsAny)] object wParam, [MarshalAs(UnmanagedType.AsAny)] object lParam);
        
        /// <summary>
        /// Returns at once and later calls the delegate with the result and dwData; the callback
        /// runs when the sending thread next retrieves messages, so the delegate must stay
        /// referenced until then.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SendMessageCallback", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SendMessageCallback_I(int hWnd, int Msg, int wParam, int lParam, System.Delegate lpResultCallBack, int dwData);
        
        /// <summary>
        /// Overload taking wParam, lParam and dwData as AsAny objects.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SendMessageCallback", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SendMessageCallback_I(int hWnd, int Msg, [MarshalAs(UnmanagedType.AsAny)] object wParam, [MarshalAs(UnmanagedType.AsAny)] object lParam, System.Delegate lpResultCallBack, [MarshalAs(UnmanagedType.AsAny)] object dwData);

        /// <summary>
        /// SendMessageTimeout with both message parameters as AsAny objects; lpdwResult[0] receives
        /// the result.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SendMessageTimeout", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int SendMessageTimeout_I(int hWnd, int Msg, [MarshalAs(UnmanagedType.AsAny)] object wParam, [MarshalAs(UnmanagedType.AsAny)] object lParam, int fuFlags, int uTimeout, [Out] [In] int[] lpdwResult);
        
        /// <summary>
        /// SendNotifyMessage with both message parameters as AsAny objects.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SendNotifyMessage", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SendNotifyMessage_I(int hWnd, int Msg, [MarshalAs(UnmanagedType.AsAny)] object wParam, [MarshalAs(UnmanagedType.AsAny)] object lParam);
        
        /// <summary>
        /// Sets a control's text from lpString.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetDlgItemText", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SetDlgItemText_I(int hDlg, int nIDDlgItem, string lpString);
        
        /// <summary>
        /// Parameters are menu, item, by-position flag and MENUITEMINFO helper whose mask chooses
        /// fields to change.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetMenuItemInfo", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SetMenuItemInfo_I(int anonymous0, int anonymous1, bool anonymous2, [Out] [In] MENUITEMINFO.MENUITEMINFOHelper anonymous3);
        
        /// <summary>
        /// Stores hData under the name on the window; each property should be removed with
        /// RemoveProp_I before the window is destroyed.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetProp", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SetProp_I(int hWnd, string lpString, int hData);
        
        /// <summary>
        /// Writes the four coordinates into the rectangle.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SetRect_I([Out] [In] RECT.RECTHelper lprc, int xLeft, int yTop, int xRight, int yBottom);
        
        /// <summary>
        /// Sets all four coordinates to zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetRectEmpty", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SetRectEmpty_I([Out] [In] RECT.RECTHelper lprc);
        
        /// <summary>
        /// Parameters are window, bar, SCROLLINFO helper and redraw flag; returns the new thumb
        /// position.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetScrollInfo", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int SetScrollInfo_I(int anonymous0, int anonymous1, [Out] [In] SCROLLINFO.SCROLLINFOHelper anonymous2, bool anonymous3);
        
        /// <summary>
        /// With hWnd zero the id is ignored and the returned value names the timer. A non-null
        /// delegate is called on each tick through the thread's message loop, so it must stay
        /// referenced until KillTimer; a null one sends WM_TIMER instead.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetTimer", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int SetTimer_I(int hWnd, int nIDEvent, int uElapse, System.Delegate lpTimerFunc);
        
        /// <summary>
        /// pvInfo is AsAny, nLength its byte size; sets one property of a window station or
        /// desktop.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetUserObjectInformation", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SetUserObjectInformation_I(int hObj, int nIndex, [MarshalAs(UnmanagedType.AsAny)] object pvInfo, int nLength);
        
        /// <summary>
        /// SetWindowLong with the new value as an AsAny object.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetWindowLong", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int SetWindowLong_I(int hWnd, int nIndex, [MarshalAs(UnmanagedType.AsAny)] object dwNewLong);
        
        /// <summary>
        /// Applies the WINDOWPLACEMENT helper, whose length field must be set first.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetWindowPlacement", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SetWindowPlacement_I(int hWnd, [Out] [In] WINDOWPLACEMENT.WINDOWPLACEMENTHelper lpwndpl);

        /// <summary>
        /// Sets the title, or the text of a control.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SetWindowText", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SetWindowText_I(int hWnd, string lpString);
        
        /// <summary>
        /// Only shrinks lprcSrc1 when lprcSrc2 covers it along one whole side: 0,0,10,10 minus
        /// 5,0,10,10 gives 0,0,5,10, while minus 3,3,6,6 leaves 0,0,10,10.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SubtractRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SubtractRect_I([Out] [In] RECT.RECTHelper lprcDst, [Out] [In] RECT.RECTHelper lprcSrc1, [Out] [In] RECT.RECTHelper lprcSrc2);
        
        /// <summary>
        /// SystemParametersInfo with the ACCESSTIMEOUT helper; its size field must be set first,
        /// and uiParam usually carries the same size.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SystemParametersInfo", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SystemParametersInfo_I(int uiAction, int uiParam, [Out] [In] ACCESSTIMEOUT.ACCESSTIMEOUTHelper pvParam, int fWinIni);
        
        /// <summary>
        /// SystemParametersInfo with the ANIMATIONINFO helper, size field set first.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SystemParametersInfo", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SystemParametersInfo_I(int uiAction, int uiParam, [Out] [In] ANIMATIONINFO.ANIMATIONINFOHelper pvParam, int fWinIni);
        
        /// <summary>
        /// SystemParametersInfo with the FILTERKEYS helper, size field set first.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SystemParametersInfo", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SystemParametersInfo_I(int uiAction, int uiParam, [Out] [In] FILTERKEYS.FILTERKEYSHelper pvParam, int fWinIni);
        
        /// <summary>
        /// SystemParametersInfo with the ICONMETRICS helper, size field set first.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SystemParametersInfo", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SystemParametersInfo_I(int uiAction, int uiParam, [Out] [In] ICONMETRICS.ICONMETRICSHelper pvParam, int fWinIni);
        
        /// <summary>
        /// SystemParametersInfo with the MINIMIZEDMETRICS helper, size field set first.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SystemParametersInfo", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SystemParametersInfo_I(int uiAction, int uiParam, [Out] [In] MINIMIZEDMETRICS.MINIMIZEDMETRICSHelper pvParam, int fWinIni);
        
        /// <summary>
        /// SystemParametersInfo with the MOUSEKEYS helper, size field set first.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SystemParametersInfo", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SystemParametersInfo_I(int uiAction, int uiParam, [Out] [In] MOUSEKEYS.MOUSEKEYSHelper pvParam, int fWinIni);
        
        /// <summary>
        /// SystemParametersInfo with the NONCLIENTMETRICS helper, size field set first.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SystemParametersInfo", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SystemParametersInfo_I(int uiAction, int uiParam, [Out] [In] NONCLIENTMETRICS.NONCLIENTMETRICSHelper pvParam, int fWinIni);
        
        /// <summary>
        /// SystemParametersInfo with the SERIALKEYS helper, size field set first.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SystemParametersInfo", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SystemParametersInfo_I(int uiAction, int uiParam, [Out] [In] SERIALKEYS.SERIALKEYSHelper pvParam, int fWinIni);
        
        /// <summary>
        /// SystemParametersInfo with the SOUNDSENTRY helper, size field set first.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SystemParametersInfo", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SystemParametersInfo_I(int uiAction, int uiParam, [Out] [In] SOUNDSENTRY.SOUNDSENTRYHelper pvParam, int fWinIni);
        
        /// <summary>
        /// SystemParametersInfo with the STICKYKEYS helper, size field set first.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SystemParametersInfo", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SystemParametersInfo_I(int uiAction, int uiParam, [Out] [In] STICKYKEYS.STICKYKEYSHelper pvParam, int fWinIni);
        
        /// <summary>
        /// SystemParametersInfo with the TOGGLEKEYS helper, size field set first.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SystemParametersInfo", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SystemParametersInfo_I(int uiAction, int uiParam, [Out] [In] TOGGLEKEYS.TOGGLEKEYSHelper pvParam, int fWinIni);
        
        /// <summary>
        /// Catch-all with pvParam as AsAny and CharSet.Ansi, so a string argument reaches the ANSI
        /// entry point as single-byte text.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="SystemParametersInfo", CharSet=CharSet.Ansi)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool SystemParametersInfoAny_I(int uiAction, int uiParam, [MarshalAs(UnmanagedType.AsAny)] object pvParam, int fWinIni);

        /// <summary>
        /// Draws text expanding tabs at the given stops; returns its extent with width in the low
        /// word and height in the high word.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="TabbedTextOut", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int TabbedTextOut_I(int hDC, int X, int Y, string lpString, int nCount, int nTabPositions, [Out] [In] int[] lpnTabStopPositions, int nTabOrigin);
        
        /// <summary>
        /// lpKids holds cKids window handles to tile and lpRect can limit the area; returns the
        /// number of windows arranged.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="TileWindows", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern short TileWindows_I(int hwndParent, int wHow, [Out] [In] RECT.RECTHelper lpRect, int cKids, [Out] [In] int[] lpKids);
        
        /// <summary>
        /// Writes up to cchBuff UTF-16 units and returns how many, 0 when none, or -1 for a dead
        /// key; the call can change the keyboard's dead-key state.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ToUnicode", CharSet=CharSet.Unicode)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int ToUnicode_I(int wVirtKey, int wScanCode, [Out] [In] sbyte[] lpKeyState, System.Text.StringBuilder pwszBuff, int cchBuff, int wFlags);
        
        /// <summary>
        /// Same as ToUnicode_I using the layout dwhkl.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ToUnicodeEx", CharSet=CharSet.Unicode)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int ToUnicodeEx_I(int wVirtKey, int wScanCode, [Out] [In] sbyte[] lpKeyState, System.Text.StringBuilder pwszBuff, int cchBuff, int wFlags, int dwhkl);

        /// <summary>
        /// Requests WM_MOUSELEAVE or hover notification; each request ends after its notification
        /// and must be renewed.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="TrackMouseEvent", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool TrackMouseEvent_I([Out] [In] TRACKMOUSEEVENT.TRACKMOUSEEVENTHelper lpEventTrack);
        
        /// <summary>
        /// Runs a modal menu loop at screen x, y; with the return-command flag the result is the
        /// chosen id, otherwise it signals success and the command goes to hWnd as WM_COMMAND.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="TrackPopupMenu", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int TrackPopupMenu_I(int hMenu, int uFlags, int x, int y, int nReserved, int hWnd, [Out] [In] RECT.RECTHelper prcRect);
        
        /// <summary>
        /// Parameters are menu, flags, x, y, window and TPMPARAMS helper naming an area the menu
        /// must avoid.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="TrackPopupMenuEx", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int TrackPopupMenuEx_I(int anonymous0, int anonymous1, int anonymous2, int anonymous3, int anonymous4, [Out] [In] TPMPARAMS.TPMPARAMSHelper anonymous5);
        
        /// <summary>
        /// When nonzero the key message became a command, so it must not go on to
        /// TranslateMessage_I or DispatchMessage_I.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="TranslateAccelerator", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int TranslateAccelerator_I(int hWnd, int hAccTable, [Out] [In] MSG.MSGHelper lpMsg);
        
        /// <summary>
        /// Handles MDI system-menu keys for the client window; true means the message was consumed.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="TranslateMDISysAccel", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool TranslateMDISysAccel_I(int hWndClient, [Out] [In] MSG.MSGHelper lpMsg);
        
        /// <summary>
        /// Posts character messages for key messages; it must run before DispatchMessage_I so the
        /// characters follow the key-down.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="TranslateMessage", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool TranslateMessage_I([Out] [In] MSG.MSGHelper lpMsg);
        
        /// <summary>
        /// Writes the smallest rectangle containing both sources into lprcDst.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="UnionRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool UnionRect_I([Out] [In] RECT.RECTHelper lprcDst, [Out] [In] RECT.RECTHelper lprcSrc1, [Out] [In] RECT.RECTHelper lprcSrc2);
        
        /// <summary>
        /// Fails while any window of the class exists; hInstance must match the registering module.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="UnregisterClass", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool UnregisterClass_I(string lpClassName, int hInstance);
        
        /// <summary>
        /// Removes the rectangle from the update region of hWnd.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="ValidateRect", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool ValidateRect_I(int hWnd, [Out] [In] RECT.RECTHelper lpRect);

        /// <summary>
        /// Starts help for the file lpszHelp; uCommand and dwData choose the action.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32", EntryPoint="WinHelp", CharSet=CharSet.Auto)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern bool WinHelp_I(int hWndMain, string lpszHelp, int uCommand, int dwData);
    }
}
