/*
 * Exposes static user32 entry points on the User32 partial class to callers that work with
 * Java-style struct objects, int handles and StringBuffer instances. Most public methods forward
 * their arguments unchanged to a matching method with an _I suffix. Some methods take struct
 * objects such as RECT, POINT, MSG, MENUITEMINFO, MSGBOXPARAMS, WNDCLASS or WNDCLASSEX. For each
 * non-null one, they get a helper through getUrtStruct, pass that helper to the inner call, and
 * afterwards copy it back into the object with copyToJavaStruct. A null struct argument is passed
 * as null and skipped on copy-back. None of these methods keeps state between calls, and the
 * class's FullTrust link and inheritance demands apply to every member.
 */
using System;
using com.ms.vjsharp.cor;

namespace com.ms.win32
{
	using System;
	using System.Runtime.InteropServices;
	using System.Diagnostics;
	using Marshal = System.Runtime.InteropServices.Marshal;
	
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),
	System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public partial class User32
	{
		/// DLL External
		[PInvokeHelperName("InsertMenuItem<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool InsertMenuItem(int anonymous0, int anonymous1, bool anonymous2, MENUITEMINFO anonymous3)
		{
			// The parameters are copied into locals of the same type. These copies change no
			// value, so the inner call sees the caller's arguments exactly as given.
			int arg0 = anonymous0;
			int arg1 = anonymous1;
			bool arg2 = anonymous2;
			MENUITEMINFO menuItemInfo = anonymous3;
			global::com.ms.win32.MENUITEMINFO.MENUITEMINFOHelper urtMenuItemInfo;
			// A null MENUITEMINFO maps to a null helper, so the inner call receives null and no
			// conversion is attempted. Otherwise getUrtStruct returns an object that is cast to
			// MENUITEMINFOHelper, and that cast throws if the object is of another type.
			if (anonymous3 == null)
			{
				urtMenuItemInfo = null;
			}
			else
				urtMenuItemInfo = (MENUITEMINFO.MENUITEMINFOHelper) menuItemInfo.getUrtStruct();
			MENUITEMINFO.MENUITEMINFOHelper menuItemInfoHelper = urtMenuItemInfo;
			// InsertMenuItem_I receives the helper, not the MENUITEMINFO object, so anything the
			// call writes lands in the helper first.
			bool retValue_0 = InsertMenuItem_I(arg0, arg1, arg2, menuItemInfoHelper);
			// Copy-back runs only after the call and only for a non-null argument. It moves the
			// helper's fields into the caller's object so the caller sees what the call wrote. The
			// same null test guards both conversion and copy-back, which keeps the two paired.
			if (anonymous3 != null)
				anonymous3.copyToJavaStruct(menuItemInfoHelper);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("InsertMenu<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool InsertMenu(int hMenu, int uPosition, int uFlags, int uIDNewItem, String lpNewItem)
		{
			// The handles, flags, item id and menu text go through unchanged, and no struct
			// conversion is needed here.
			return InsertMenu_I(hMenu, uPosition, uFlags, uIDNewItem, lpNewItem);
		}

		/// DLL External
		[PInvokeHelperName("IntersectRect<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool IntersectRect(RECT lprcDst, RECT lprcSrc1, RECT lprcSrc2)
		{
			// Each of the three RECT arguments is converted on its own, so any mix of null and
			// non-null rectangles is accepted. For example, with only lprcSrc2 null, the first two
			// get helpers and the third reaches the call as null.
			RECT dst = lprcDst;
			global::com.ms.win32.RECT.RECTHelper urtDst;
			if (lprcDst == null)
			{
				urtDst = null;
			}
			else
				urtDst = (RECT.RECTHelper) dst.getUrtStruct();
			RECT.RECTHelper dstHelper = urtDst;
			// dstArg and dstHelper refer to the same helper. The first is passed to the call and
			// the second is used for copy-back, so the copy reads exactly the object the call
			// wrote.
			RECT.RECTHelper dstArg = dstHelper;
			RECT src1 = lprcSrc1;
			global::com.ms.win32.RECT.RECTHelper urtSrc1;
			if (lprcSrc1 == null)
			{
				urtSrc1 = null;
			}
			else
				urtSrc1 = (RECT.RECTHelper) src1.getUrtStruct();
			RECT.RECTHelper src1Helper = urtSrc1;
			RECT.RECTHelper src1Arg = src1Helper;
			RECT src2 = lprcSrc2;
			global::com.ms.win32.RECT.RECTHelper urtSrc2;
			if (lprcSrc2 == null)
			{
				urtSrc2 = null;
			}
			else
				urtSrc2 = (RECT.RECTHelper) src2.getUrtStruct();
			RECT.RECTHelper src2Helper = urtSrc2;
			// IntersectRect writes its result into the destination rectangle, which is why the
			// destination helper must be read back after this call and not before.
			bool retValue_0 = IntersectRect_I(dstArg, src1Arg, src2Helper);
			// Every non-null rectangle is copied back, the two source rectangles included, even
			// though IntersectRect writes only the destination.
			if (lprcDst != null)
				lprcDst.copyToJavaStruct(dstHelper);
			if (lprcSrc1 != null)
				lprcSrc1.copyToJavaStruct(src1Helper);
			if (lprcSrc2 != null)
				lprcSrc2.copyToJavaStruct(src2Helper);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("InvalidateRect<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool InvalidateRect(int hWnd, RECT lpRect, bool bErase)
		{
			// A null lpRect is passed through as null. In Win32, a null rectangle for
			// InvalidateRect stands for the whole client area.
			int wnd = hWnd;
			RECT rect = lpRect;
			global::com.ms.win32.RECT.RECTHelper urtRect;
			if (lpRect == null)
			{
				urtRect = null;
			}
			else
				urtRect = (RECT.RECTHelper) rect.getUrtStruct();
			RECT.RECTHelper rectHelper = urtRect;
			// bErase goes straight to the call; only the rectangle needs a helper.
			bool retValue_0 = InvalidateRect_I(wnd, rectHelper, bErase);
			if (lpRect != null)
				lpRect.copyToJavaStruct(rectHelper);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("InvertRect<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool InvertRect(int hDC, RECT lprc)
		{
			// This follows the same wrap, call and copy-back sequence as InvalidateRect, with a
			// device context handle in place of a window handle.
			int dc = hDC;
			RECT rc = lprc;
			global::com.ms.win32.RECT.RECTHelper urtRc;
			if (lprc == null)
			{
				urtRc = null;
			}
			else
				urtRc = (RECT.RECTHelper) rc.getUrtStruct();
			RECT.RECTHelper rcHelper = urtRc;
			bool retValue_0 = InvertRect_I(dc, rcHelper);
			if (lprc != null)
				lprc.copyToJavaStruct(rcHelper);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("IsDialogMessage<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool IsDialogMessage(int hDlg, MSG lpMsg)
		{
			// The MSG object is converted so IsDialogMessage_I can read the message fields, and
			// afterwards the helper is copied back into lpMsg.
			int dlg = hDlg;
			MSG msg = lpMsg;
			global::com.ms.win32.MSG.MSGHelper urtMsg;
			if (lpMsg == null)
			{
				urtMsg = null;
			}
			else
				urtMsg = (MSG.MSGHelper) msg.getUrtStruct();
			MSG.MSGHelper msgHelper = urtMsg;
			bool retValue_0 = IsDialogMessage_I(dlg, msgHelper);
			if (lpMsg != null)
				lpMsg.copyToJavaStruct(msgHelper);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("IsRectEmpty<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool IsRectEmpty(RECT lprc)
		{
			// The result is the inner call's bool. The rectangle is copied back afterwards as in
			// the other RECT wrappers, although IsRectEmpty only reads it.
			RECT rc = lprc;
			global::com.ms.win32.RECT.RECTHelper urtRc;
			if (lprc == null)
			{
				urtRc = null;
			}
			else
				urtRc = (RECT.RECTHelper) rc.getUrtStruct();
			RECT.RECTHelper rcHelper = urtRc;
			bool retValue_0 = IsRectEmpty_I(rcHelper);
			if (lprc != null)
				lprc.copyToJavaStruct(rcHelper);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("LoadAccelerators<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int LoadAccelerators(int hInstance, String lpTableName)
		{
			// This method and the Load wrappers below it (LoadBitmap through LoadMenu) forward
			// their int handles and String names unchanged. Each returns the inner call's int,
			// which holds a handle value.
			return LoadAccelerators_I(hInstance, lpTableName);
		}

		/// DLL External
		[PInvokeHelperName("LoadBitmap<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int LoadBitmap(int hInstance, String lpBitmapName)
		{
			return LoadBitmap_I(hInstance, lpBitmapName);
		}

		/// DLL External
		[PInvokeHelperName("LoadCursorFromFile<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int LoadCursorFromFile(String lpFileName)
		{
			return LoadCursorFromFile_I(lpFileName);
		}

		/// DLL External
		[PInvokeHelperName("LoadCursor<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int LoadCursor(int hInstance, String lpCursorName)
		{
			return LoadCursor_I(hInstance, lpCursorName);
		}

		/// DLL External
		[PInvokeHelperName("LoadIcon<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int LoadIcon(int hInstance, String lpIconName)
		{
			return LoadIcon_I(hInstance, lpIconName);
		}

		/// DLL External
		[PInvokeHelperName("LoadImage<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int LoadImage(int anonymous0, String anonymous1, int anonymous2, int anonymous3, int anonymous4, int anonymous5)
		{
			// The six arguments keep their order and types, and no conversion happens here.
			return LoadImage_I(anonymous0, anonymous1, anonymous2, anonymous3, anonymous4, anonymous5);
		}

		/// DLL External
		[PInvokeHelperName("LoadKeyboardLayout<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int LoadKeyboardLayout(String pwszKLID, int Flags)
		{
			return LoadKeyboardLayout_I(pwszKLID, Flags);
		}

		/// DLL External
		[PInvokeHelperName("LoadMenu<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int LoadMenu(int hInstance, String lpMenuName)
		{
			return LoadMenu_I(hInstance, lpMenuName);
		}

		/// DLL External
		[PInvokeHelperName("LoadString<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int LoadString(int hInstance, int uID, java.lang.StringBuffer lpBuffer, int nBufferMax)
		{
			// JavaStructMarshalHelper turns the Java StringBuffer into a System StringBuilder
			// before the call. nBufferMax is passed unchanged as the character capacity the native
			// LoadString may fill.
			return LoadString_I(hInstance, uID, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer), nBufferMax);
		}

		/// DLL External
		[PInvokeHelperName("LookupIconIdFromDirectory<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int LookupIconIdFromDirectory(Object presbits, bool fIcon)
		{
			// presbits is passed on as a plain Object with no conversion in this method. The Ex
			// form below adds the desired size and flags.
			return LookupIconIdFromDirectory_I(presbits, fIcon);
		}

		/// DLL External
		[PInvokeHelperName("LookupIconIdFromDirectoryEx<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int LookupIconIdFromDirectoryEx(Object presbits, bool fIcon, int cxDesired, int cyDesired, int Flags)
		{
			return LookupIconIdFromDirectoryEx_I(presbits, fIcon, cxDesired, cyDesired, Flags);
		}

		/// DLL External
		[PInvokeHelperName("MapDialogRect<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool MapDialogRect(int hDlg, RECT lpRect)
		{
			// MapDialogRect converts the rectangle from dialog units in place, so copy-back after
			// the call is what delivers the pixel values to lpRect.
			int dlg = hDlg;
			RECT rect = lpRect;
			global::com.ms.win32.RECT.RECTHelper urtRect;
			if (lpRect == null)
			{
				urtRect = null;
			}
			else
				urtRect = (RECT.RECTHelper) rect.getUrtStruct();
			RECT.RECTHelper rectHelper = urtRect;
			bool retValue_0 = MapDialogRect_I(dlg, rectHelper);
			if (lpRect != null)
				lpRect.copyToJavaStruct(rectHelper);
			return retValue_0;
		}

		/// Helper Function to call MenuItemFromPoint with a POINT object
		public static int MenuItemFromPoint(int hWnd, int hMenu, POINT ptScreen)
		{
			// The POINT is split into its x and y fields and passed as two ints, so
			// MenuItemFromPoint_I gets the point by value with no helper or copy-back involved.
			return MenuItemFromPoint_I(hWnd, hMenu, ptScreen.x, ptScreen.y);
		}

		/// DLL External
		[PInvokeHelperName("MessageBoxEx<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int MessageBoxEx(int hWnd, String lpText, String lpCaption, int uType, short wLanguageId)
		{
			// wLanguageId is a short and goes through unchanged along with both strings and the
			// style value.
			return MessageBoxEx_I(hWnd, lpText, lpCaption, uType, wLanguageId);
		}

		/// DLL External
		[PInvokeHelperName("MessageBoxIndirect<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int MessageBoxIndirect(MSGBOXPARAMS anonymous0)
		{
			// MSGBOXPARAMS follows the same wrap and copy-back path, and a null argument reaches
			// MessageBoxIndirect_I as null.
			MSGBOXPARAMS msgBoxParams = anonymous0;
			global::com.ms.win32.MSGBOXPARAMS.MSGBOXPARAMSHelper urtMsgBoxParams;
			if (anonymous0 == null)
			{
				urtMsgBoxParams = null;
			}
			else
				urtMsgBoxParams = (MSGBOXPARAMS.MSGBOXPARAMSHelper) msgBoxParams.getUrtStruct();
			MSGBOXPARAMS.MSGBOXPARAMSHelper msgBoxParamsHelper = urtMsgBoxParams;
			// The int result is stored before copy-back, so the copy-back cannot alter the value
			// returned.
			int retValue_0 = MessageBoxIndirect_I(msgBoxParamsHelper);
			if (anonymous0 != null)
				anonymous0.copyToJavaStruct(msgBoxParamsHelper);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("MessageBox<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int MessageBox(int hWnd, String lpText, String lpCaption, int uType)
		{
			return MessageBox_I(hWnd, lpText, lpCaption, uType);
		}

		/// DLL External
		[PInvokeHelperName("ModifyMenu<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool ModifyMenu(int hMnu, int uPosition, int uFlags, int uIDNewItem, String lpNewItem)
		{
			// Like InsertMenu, every argument passes through unchanged.
			return ModifyMenu_I(hMnu, uPosition, uFlags, uIDNewItem, lpNewItem);
		}

		/// DLL External
		[PInvokeHelperName("OemToCharBuff<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool OemToCharBuff(String lpszSrc, java.lang.StringBuffer lpszDst, int cchDstLength)
		{
			// lpszDst is converted to a StringBuilder for the call. cchDstLength passes unchanged
			// and sets how many characters the conversion covers.
			return OemToCharBuff_I(lpszSrc, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpszDst), cchDstLength);
		}

		/// DLL External
		[PInvokeHelperName("OemToChar<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool OemToChar(String lpszSrc, java.lang.StringBuffer lpszDst)
		{
			// This works like OemToCharBuff without a length. The destination is again converted
			// through marshalToSystemStringBuilder.
			return OemToChar_I(lpszSrc, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpszDst));
		}

		/// DLL External
		[PInvokeHelperName("OffsetRect<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool OffsetRect(RECT lprc, int dx, int dy)
		{
			// OffsetRect moves the rectangle by dx and dy. For example, left 10 and right 20 with
			// dx 5 become 15 and 25 in the helper, and copy-back then writes those values into
			// lprc.
			RECT rc = lprc;
			global::com.ms.win32.RECT.RECTHelper urtRc;
			if (lprc == null)
			{
				urtRc = null;
			}
			else
				urtRc = (RECT.RECTHelper) rc.getUrtStruct();
			RECT.RECTHelper rcHelper = urtRc;
			bool retValue_0 = OffsetRect_I(rcHelper, dx, dy);
			if (lprc != null)
				lprc.copyToJavaStruct(rcHelper);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("OpenDesktop<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int OpenDesktop(String lpszDesktop, int dwFlags, bool fInherit, int dwDesiredAccess)
		{
			// OpenDesktop and OpenWindowStation forward their name, flags, inherit bool and access
			// mask, and return the handle as an int.
			return OpenDesktop_I(lpszDesktop, dwFlags, fInherit, dwDesiredAccess);
		}

		/// DLL External
		[PInvokeHelperName("OpenWindowStation<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int OpenWindowStation(String lpszWinSta, bool fInherit, int dwDesiredAccess)
		{
			return OpenWindowStation_I(lpszWinSta, fInherit, dwDesiredAccess);
		}

		/// DLL External
		[PInvokeHelperName("PeekMessage<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool PeekMessage(MSG lpMsg, int hWnd, int wMsgFilterMin, int wMsgFilterMax, int wRemoveMsg)
		{
			// PeekMessage fills the MSG when it finds a message. lpMsg must therefore be converted
			// before the call and copied back after it for the caller to see the message.
			MSG msg = lpMsg;
			global::com.ms.win32.MSG.MSGHelper urtMsg;
			if (lpMsg == null)
			{
				urtMsg = null;
			}
			else
				urtMsg = (MSG.MSGHelper) msg.getUrtStruct();
			MSG.MSGHelper msgHelper = urtMsg;
			// hWnd, the two filter bounds and the remove value are passed as given.
			bool retValue_0 = PeekMessage_I(msgHelper, hWnd, wMsgFilterMin, wMsgFilterMax, wRemoveMsg);
			if (lpMsg != null)
				lpMsg.copyToJavaStruct(msgHelper);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("PostMessage<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool PostMessage(int hWnd, int Msg, int wParam, Object lParam)
		{
			// The two PostMessage overloads differ only in whether wParam is an int or an Object.
			// C# picks one by the static type of the caller's wParam, and each forwards its
			// arguments with their declared types.
			return PostMessage_I(hWnd, Msg, wParam, lParam);
		}

		/// DLL External
		[PInvokeHelperName("PostMessage<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool PostMessage(int hWnd, int Msg, Object wParam, Object lParam)
		{
			return PostMessage_I(hWnd, Msg, wParam, lParam);
		}

		/// DLL External
		[PInvokeHelperName("PostThreadMessage<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool PostThreadMessage(int idThread, int Msg, int wParam, Object lParam)
		{
			// PostThreadMessage has the same int and Object pair of overloads as PostMessage, with
			// a thread id in place of a window handle.
			return PostThreadMessage_I(idThread, Msg, wParam, lParam);
		}

		/// DLL External
		[PInvokeHelperName("PostThreadMessage<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool PostThreadMessage(int idThread, int Msg, Object wParam, Object lParam)
		{
			return PostThreadMessage_I(idThread, Msg, wParam, lParam);
		}

		/// DLL External
		[PInvokeHelperName("PtInRect_I<PInvokeHelper>user32"), JavaFlags(0x10A), DebuggerHidden()]
		private static bool PtInRect_I(RECT lprc, int pt_x, int pt_y)
		{
			// This private RECT-taking method backs the public PtInRect. It converts the
			// rectangle, calls PtInRect_I with the helper in place of the RECT, and then copies
			// the helper back.
			RECT rc = lprc;
			global::com.ms.win32.RECT.RECTHelper urtRc;
			if (lprc == null)
			{
				urtRc = null;
			}
			else
				urtRc = (RECT.RECTHelper) rc.getUrtStruct();
			RECT.RECTHelper rcHelper = urtRc;
			bool retValue_0 = PtInRect_I(rcHelper, pt_x, pt_y);
			if (lprc != null)
				lprc.copyToJavaStruct(rcHelper);
			return retValue_0;
		}
		/// Helper Function to call PtInRect with a POINT object
		public static bool PtInRect(RECT lprc, POINT pt)
		{
			// pt is split into x and y and routed through the private RECT method above. The
			// rectangle therefore gets the usual null handling and copy-back, while the point is
			// passed by value.
			return PtInRect_I(lprc, pt.x, pt.y);
		}

		/// DLL External
		[PInvokeHelperName("RedrawWindow<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool RedrawWindow(int hWnd, RECT lprcUpdate, int hrgnUpdate, int flags)
		{
			// lprcUpdate may be null, and hrgnUpdate and flags pass unchanged beside it.
			int wnd = hWnd;
			RECT update = lprcUpdate;
			global::com.ms.win32.RECT.RECTHelper urtUpdate;
			if (lprcUpdate == null)
			{
				urtUpdate = null;
			}
			else
				urtUpdate = (RECT.RECTHelper) update.getUrtStruct();
			RECT.RECTHelper updateHelper = urtUpdate;
			bool retValue_0 = RedrawWindow_I(wnd, updateHelper, hrgnUpdate, flags);
			if (lprcUpdate != null)
				lprcUpdate.copyToJavaStruct(updateHelper);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("RegisterClassEx<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static short RegisterClassEx(WNDCLASSEX lpcwcx)
		{
			// RegisterClassEx, and RegisterClass below, return a short. The WNDCLASSEX or WNDCLASS
			// object is wrapped in its helper before the call and refreshed from it afterwards.
			WNDCLASSEX wndClassEx = lpcwcx;
			global::com.ms.win32.WNDCLASSEX.WNDCLASSEXHelper urtWndClassEx;
			if (lpcwcx == null)
			{
				urtWndClassEx = null;
			}
			else
				urtWndClassEx = (WNDCLASSEX.WNDCLASSEXHelper) wndClassEx.getUrtStruct();
			WNDCLASSEX.WNDCLASSEXHelper wndClassExHelper = urtWndClassEx;
			short retValue_0 = RegisterClassEx_I(wndClassExHelper);
			if (lpcwcx != null)
				lpcwcx.copyToJavaStruct(wndClassExHelper);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("RegisterClass<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static short RegisterClass(WNDCLASS lpWndClass)
		{
			WNDCLASS wndClass = lpWndClass;
			global::com.ms.win32.WNDCLASS.WNDCLASSHelper urtWndClass;
			if (lpWndClass == null)
			{
				urtWndClass = null;
			}
			else
				urtWndClass = (WNDCLASS.WNDCLASSHelper) wndClass.getUrtStruct();
			WNDCLASS.WNDCLASSHelper wndClassHelper = urtWndClass;
			short retValue_0 = RegisterClass_I(wndClassHelper);
			if (lpWndClass != null)
				lpWndClass.copyToJavaStruct(wndClassHelper);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("RegisterClipboardFormat<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int RegisterClipboardFormat(String lpszFormat)
		{
			// RegisterClipboardFormat, RegisterWindowMessage and RemoveProp forward their String
			// and handle arguments unchanged and return the inner int.
			return RegisterClipboardFormat_I(lpszFormat);
		}

		/// DLL External
		[PInvokeHelperName("RegisterWindowMessage<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int RegisterWindowMessage(String lpString)
		{
			return RegisterWindowMessage_I(lpString);
		}

		/// DLL External
		[PInvokeHelperName("RemoveProp<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int RemoveProp(int hWnd, String lpString)
		{
			return RemoveProp_I(hWnd, lpString);
		}

		/// DLL External
		[PInvokeHelperName("ScreenToClient<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool ScreenToClient(int hWnd, POINT lpPoint)
		{
			// ScreenToClient rewrites the point in place, so the copy-back after the call is what
			// makes lpPoint hold client coordinates. For example, screen (300, 200) with the
			// client origin at (100, 50) comes back as (200, 150).
			int wnd = hWnd;
			POINT point = lpPoint;
			global::com.ms.win32.POINT.POINTHelper urtPoint;
			if (lpPoint == null)
			{
				urtPoint = null;
			}
			else
				urtPoint = (POINT.POINTHelper) point.getUrtStruct();
			POINT.POINTHelper pointHelper = urtPoint;
			bool retValue_0 = ScreenToClient_I(wnd, pointHelper);
			if (lpPoint != null)
				lpPoint.copyToJavaStruct(pointHelper);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("ScrollDC<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool ScrollDC(int hDC, int dx, int dy, RECT lprcScroll, RECT lprcClip, int hrgnUpdate, RECT lprcUpdate)
		{
			// The three RECT arguments are each converted on their own, so any of them may be
			// null. The int arguments are copied to locals without change.
			int dc = hDC;
			int dxValue = dx;
			int dyValue = dy;
			RECT scroll = lprcScroll;
			global::com.ms.win32.RECT.RECTHelper urtScroll;
			if (lprcScroll == null)
			{
				urtScroll = null;
			}
			else
				urtScroll = (RECT.RECTHelper) scroll.getUrtStruct();
			RECT.RECTHelper scrollHelper = urtScroll;
			RECT.RECTHelper scrollArg = scrollHelper;
			RECT clip = lprcClip;
			global::com.ms.win32.RECT.RECTHelper urtClip;
			if (lprcClip == null)
			{
				urtClip = null;
			}
			else
				urtClip = (RECT.RECTHelper) clip.getUrtStruct();
			RECT.RECTHelper clipHelper = urtClip;
			RECT.RECTHelper clipArg = clipHelper;
			int hrgnUpdateValue = hrgnUpdate;
			RECT update = lprcUpdate;
			global::com.ms.win32.RECT.RECTHelper urtUpdate;
			if (lprcUpdate == null)
			{
				urtUpdate = null;
			}
			else
				urtUpdate = (RECT.RECTHelper) update.getUrtStruct();
			RECT.RECTHelper updateHelper = urtUpdate;
			// The helpers are passed in the caller's order: scroll, clip, then update. ScrollDC
			// writes the update rectangle, but all three non-null rectangles are copied back
			// below.
			bool retValue_0 = ScrollDC_I(dc, dxValue, dyValue, scrollArg, clipArg, hrgnUpdateValue, updateHelper);
			if (lprcScroll != null)
				lprcScroll.copyToJavaStruct(scrollHelper);
			if (lprcClip != null)
				lprcClip.copyToJavaStruct(clipHelper);
			if (lprcUpdate != null)
				lprcUpdate.copyToJavaStruct(updateHelper);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("ScrollWindow<PInvokeHelper>user32"), DebuggerHidden(), JavaFlags(0x109)]
		public static bool ScrollWindow(int hWnd, int XAmount, int YAmount, RECT lpRect, RECT lpClipRect)
		{
			// ScrollWindow takes two RECT arguments. Each is converted independently and copied
			// back after the call if it is non-null.
			int wnd = hWnd;
			int xAmount = XAmount;
			int yAmount = YAmount;
			RECT rect = lpRect;
			global::com.ms.win32.RECT.RECTHelper urtRect;
			if (lpRect == null)
			{
				urtRect = null;
			}
			else
				urtRect = (RECT.RECTHelper) rect.getUrtStruct();
			RECT.RECTHelper rectHelper = urtRect;
			RECT.RECTHelper rectArg = rectHelper;
			RECT clipRect = lpClipRect;
			global::com.ms.win32.RECT.RECTHelper urtClipRect;
			if (lpClipRect == null)
			{
				urtClipRect = null;
			}
			else
				urtClipRect = (RECT.RECTHelper) clipRect.getUrtStruct();
			RECT.RECTHelper clipRectHelper = urtClipRect;
			bool retValue_0 = ScrollWindow_I(wnd, xAmount, yAmount, rectArg, clipRectHelper);
			if (lpRect != null)
				lpRect.copyToJavaStruct(rectHelper);
			if (lpClipRect != null)
				lpClipRect.copyToJavaStruct(clipRectHelper);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("ScrollWindowEx<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int ScrollWindowEx(int hWnd, int dx, int dy, RECT prcScroll, RECT prcClip, int hrgnUpdate, RECT prcUpdate, int flags)
		{
			// This uses the same three-rectangle pattern as ScrollDC, plus a window handle and
			// flags. The return is the inner call's int rather than a bool.
			int wnd = hWnd;
			int dxValue = dx;
			int dyValue = dy;
			RECT scroll = prcScroll;
			global::com.ms.win32.RECT.RECTHelper urtScroll;
			if (prcScroll == null)
			{
				urtScroll = null;
			}
			else
				urtScroll = (RECT.RECTHelper) scroll.getUrtStruct();
			RECT.RECTHelper scrollHelper = urtScroll;
			RECT.RECTHelper scrollArg = scrollHelper;
			RECT clip = prcClip;
			global::com.ms.win32.RECT.RECTHelper urtClip;
			if (prcClip == null)
			{
				urtClip = null;
			}
			else
				urtClip = (RECT.RECTHelper) clip.getUrtStruct();
			RECT.RECTHelper clipHelper = urtClip;
			RECT.RECTHelper clipArg = clipHelper;
			int hrgnUpdateValue = hrgnUpdate;
			RECT update = prcUpdate;
			global::com.ms.win32.RECT.RECTHelper urtUpdate;
			if (prcUpdate == null)
			{
				urtUpdate = null;
			}
			else
				urtUpdate = (RECT.RECTHelper) update.getUrtStruct();
			RECT.RECTHelper updateHelper = urtUpdate;
			int retValue_0 = ScrollWindowEx_I(wnd, dxValue, dyValue, scrollArg, clipArg, hrgnUpdateValue, updateHelper, flags);
			if (prcScroll != null)
				prcScroll.copyToJavaStruct(scrollHelper);
			if (prcClip != null)
				prcClip.copyToJavaStruct(clipHelper);
			if (prcUpdate != null)
				prcUpdate.copyToJavaStruct(updateHelper);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("SendDlgItemMessage<PInvokeHelper>user32"), DebuggerHidden(), JavaFlags(0x109)]
		public static int SendDlgItemMessage(int hDlg, int nIDDlgItem, int Msg, Object wParam, Object lParam)
		{
			return SendDlgItemMessage_I(hDlg, nIDDlgItem, Msg, wParam, lParam);
		}

		/// DLL External
		[PInvokeHelperName("SendMessageCallback<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool SendMessageCallback(int hWnd, int Msg, int wParam, int lParam, SENDASYNCPROC lpResultCallBack, int dwData)
		{
			// The callback is not a struct. A non-null SENDASYNCPROC is turned into a
			// System.Delegate by getUrtCallback, and null stays null.
			int wnd = hWnd;
			int message = Msg;
			int wParamValue = wParam;
			int lParamValue = lParam;
			SENDASYNCPROC resultCallBack = lpResultCallBack;
			System.Delegate resultCallBackDelegate;
			if (lpResultCallBack == null)
			{
				resultCallBackDelegate = null;
			}
			else
				resultCallBackDelegate = resultCallBack.getUrtCallback();
			// No copy-back follows, because the callback has no helper, and dwData passes
			// unchanged.
			bool retValue_0 = SendMessageCallback_I(wnd, message, wParamValue, lParamValue, resultCallBackDelegate, dwData);

			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("SendMessageCallback<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool SendMessageCallback(int hWnd, int Msg, Object wParam, Object lParam, SENDASYNCPROC lpResultCallBack, Object dwData)
		{
			// This Object overload of the same wrapper passes wParam, lParam and dwData as Object
			// and handles the callback identically.
			int wnd = hWnd;
			int message = Msg;
			Object wParamValue = wParam;
			Object lParamValue = lParam;
			SENDASYNCPROC resultCallBack = lpResultCallBack;
			System.Delegate resultCallBackDelegate;
			if (lpResultCallBack == null)
			{
				resultCallBackDelegate = null;
			}
			else
				resultCallBackDelegate = resultCallBack.getUrtCallback();
			bool retValue_0 = SendMessageCallback_I(wnd, message, wParamValue, lParamValue, resultCallBackDelegate, dwData);

			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("SendMessageTimeout<PInvokeHelper>user32"), DebuggerHidden(), JavaFlags(0x109)]
		public static int SendMessageTimeout(int hWnd, int Msg, Object wParam, Object lParam, int fuFlags, int uTimeout, [In, Out] int[] lpdwResult)
		{
			// lpdwResult is passed on as the same array object, so any value the inner call stores
			// in it is visible to the caller without a copy-back step.
			return SendMessageTimeout_I(hWnd, Msg, wParam, lParam, fuFlags, uTimeout, lpdwResult);
		}

		/// DLL External
		[PInvokeHelperName("SendMessage<PInvokeHelper>user32"), DebuggerHidden(), JavaFlags(0x109)]
		public static int SendMessage(int hWnd, int Msg, int wParam, Object lParam)
		{
			// As with PostMessage, the SendMessage overloads differ only in wParam's type, and the
			// int result is returned unchanged.
			return SendMessage_I(hWnd, Msg, wParam, lParam);
		}

		/// DLL External
		[PInvokeHelperName("SendMessage<PInvokeHelper>user32"), DebuggerHidden(), JavaFlags(0x109)]
		public static int SendMessage(int hWnd, int Msg, Object wParam, Object lParam)
		{
			return SendMessage_I(hWnd, Msg, wParam, lParam);
		}

		/// DLL External
		[PInvokeHelperName("SendNotifyMessage<PInvokeHelper>user32"), DebuggerHidden(), JavaFlags(0x109)]
		public static bool SendNotifyMessage(int hWnd, int Msg, Object wParam, Object lParam)
		{
			// SendNotifyMessage forwards its arguments the same way but returns a bool.
			return SendNotifyMessage_I(hWnd, Msg, wParam, lParam);
		}

		/// DLL External
		[PInvokeHelperName("SetDlgItemText<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool SetDlgItemText(int hDlg, int nIDDlgItem, String lpString)
		{
			// The dialog handle, item id and text pass through unchanged.
			return SetDlgItemText_I(hDlg, nIDDlgItem, lpString);
		}

		/// DLL External
		[PInvokeHelperName("SetMenuItemInfo<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool SetMenuItemInfo(int anonymous0, int anonymous1, bool anonymous2, MENUITEMINFO anonymous3)
		{
			// This uses the same conversion path as InsertMenuItem: the MENUITEMINFO becomes a
			// helper for SetMenuItemInfo_I and is refreshed from that helper afterwards.
			int arg0 = anonymous0;
			int arg1 = anonymous1;
			bool arg2 = anonymous2;
			MENUITEMINFO menuItemInfo = anonymous3;
			global::com.ms.win32.MENUITEMINFO.MENUITEMINFOHelper urtMenuItemInfo;
			if (anonymous3 == null)
			{
				urtMenuItemInfo = null;
			}
			else
				urtMenuItemInfo = (MENUITEMINFO.MENUITEMINFOHelper) menuItemInfo.getUrtStruct();
			MENUITEMINFO.MENUITEMINFOHelper menuItemInfoHelper = urtMenuItemInfo;
			// The bool result is kept in a local so the copy-back can run before it is returned.
			bool retValue_0 = SetMenuItemInfo_I(arg0, arg1, arg2, menuItemInfoHelper);
			if (anonymous3 != null)
				anonymous3.copyToJavaStruct(menuItemInfoHelper);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("SetProp<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool SetProp(int hWnd, String lpString, int hData)
		{
			// hData is an int passed unchanged. RemoveProp above returns, as its int result, the
			// value that a matching SetProp stored.
			return SetProp_I(hWnd, lpString, hData);
		}
	}
} //com.ms.win32
