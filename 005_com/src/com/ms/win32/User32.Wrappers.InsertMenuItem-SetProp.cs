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
			// Every struct wrapper here follows one order: convert each struct argument to its
			// helper form, call the native helper, then copy the helper back into the caller's
			// object. The copy-back has to come after the call, or changes the native side makes
			// would never reach the caller.
			int c = anonymous0;
			int d = anonymous1;
			bool e = anonymous2;
			MENUITEMINFO f = anonymous3;
			global::com.ms.win32.MENUITEMINFO.MENUITEMINFOHelper g;
			// A null MENUITEMINFO goes to the native helper as null and is not converted. The null
			// check is repeated after the call so that copyToJavaStruct is never called on a null
			// object.
			if (anonymous3 == null)
			{
				g = null;
			}
			else
				g = (MENUITEMINFO.MENUITEMINFOHelper) f.getUrtStruct();
			MENUITEMINFO.MENUITEMINFOHelper a = g;
			// The helper object passed here is the same one copied back below, so the caller sees
			// whatever the native call wrote into it.
			bool retValue_0 = InsertMenuItem_I(c, d, e, a);
			if (anonymous3 != null)
				anonymous3.copyToJavaStruct(a);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("InsertMenu<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool InsertMenu(int hMenu, int uPosition, int uFlags, int uIDNewItem, String lpNewItem)
		{
			return InsertMenu_I(hMenu, uPosition, uFlags, uIDNewItem, lpNewItem);
		}

		/// DLL External
		[PInvokeHelperName("IntersectRect<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool IntersectRect(RECT lprcDst, RECT lprcSrc1, RECT lprcSrc2)
		{
			// Each of the three rectangles gets its own helper object. After the call, each one is
			// copied back into its own RECT, in argument order, so all three caller objects
			// reflect the native result.
			RECT e = lprcDst;
			global::com.ms.win32.RECT.RECTHelper f;
			if (lprcDst == null)
			{
				f = null;
			}
			else
				f = (RECT.RECTHelper) e.getUrtStruct();
			RECT.RECTHelper a = f;
			RECT.RECTHelper g = a;
			RECT h = lprcSrc1;
			global::com.ms.win32.RECT.RECTHelper i;
			if (lprcSrc1 == null)
			{
				i = null;
			}
			else
				i = (RECT.RECTHelper) h.getUrtStruct();
			RECT.RECTHelper b = i;
			RECT.RECTHelper j = b;
			RECT k = lprcSrc2;
			global::com.ms.win32.RECT.RECTHelper l;
			if (lprcSrc2 == null)
			{
				l = null;
			}
			else
				l = (RECT.RECTHelper) k.getUrtStruct();
			RECT.RECTHelper c = l;
			// The destination and both sources share one copy-back rule, so a source rectangle's
			// contents come from its helper even though only the destination is meant as output.
			bool retValue_0 = IntersectRect_I(g, j, c);
			// Any one of the three rectangles may be null. Each copy-back is guarded on its own,
			// so a null destination does not stop the sources from being copied back.
			if (lprcDst != null)
				lprcDst.copyToJavaStruct(a);
			if (lprcSrc1 != null)
				lprcSrc1.copyToJavaStruct(b);
			if (lprcSrc2 != null)
				lprcSrc2.copyToJavaStruct(c);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("InvalidateRect<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool InvalidateRect(int hWnd, RECT lpRect, bool bErase)
		{
			int c = hWnd;
			RECT d = lpRect;
			global::com.ms.win32.RECT.RECTHelper e;
			// A null rectangle goes to the native helper as null and no copy-back is attempted.
			if (lpRect == null)
			{
				e = null;
			}
			else
				e = (RECT.RECTHelper) d.getUrtStruct();
			RECT.RECTHelper a = e;
			bool retValue_0 = InvalidateRect_I(c, a, bErase);
			if (lpRect != null)
				lpRect.copyToJavaStruct(a);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("InvertRect<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool InvertRect(int hDC, RECT lprc)
		{
			int c = hDC;
			RECT d = lprc;
			global::com.ms.win32.RECT.RECTHelper e;
			if (lprc == null)
			{
				e = null;
			}
			else
				e = (RECT.RECTHelper) d.getUrtStruct();
			RECT.RECTHelper a = e;
			bool retValue_0 = InvertRect_I(c, a);
			if (lprc != null)
				lprc.copyToJavaStruct(a);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("IsDialogMessage<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool IsDialogMessage(int hDlg, MSG lpMsg)
		{
			int c = hDlg;
			MSG d = lpMsg;
			global::com.ms.win32.MSG.MSGHelper e;
			// The MSG is copied back after the call, so any fields the native side changes show up
			// in the caller's MSG.
			if (lpMsg == null)
			{
				e = null;
			}
			else
				e = (MSG.MSGHelper) d.getUrtStruct();
			MSG.MSGHelper a = e;
			bool retValue_0 = IsDialogMessage_I(c, a);
			if (lpMsg != null)
				lpMsg.copyToJavaStruct(a);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("IsRectEmpty<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool IsRectEmpty(RECT lprc)
		{
			RECT c = lprc;
			global::com.ms.win32.RECT.RECTHelper d;
			// IsRectEmpty still copies the rectangle back after the call, following the same
			// pattern as the other wrappers.
			if (lprc == null)
			{
				d = null;
			}
			else
				d = (RECT.RECTHelper) c.getUrtStruct();
			RECT.RECTHelper a = d;
			bool retValue_0 = IsRectEmpty_I(a);
			if (lprc != null)
				lprc.copyToJavaStruct(a);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("LoadAccelerators<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int LoadAccelerators(int hInstance, String lpTableName)
		{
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
			// The caller's StringBuffer is converted to a StringBuilder for the native call.
			// nBufferMax is passed through unchanged and is not checked against the buffer here.
			return LoadString_I(hInstance, uID, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer), nBufferMax);
		}

		/// DLL External
		[PInvokeHelperName("LookupIconIdFromDirectory<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int LookupIconIdFromDirectory(Object presbits, bool fIcon)
		{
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
			int c = hDlg;
			RECT d = lpRect;
			global::com.ms.win32.RECT.RECTHelper e;
			// The dialog rectangle is converted to its helper form, and the helper's contents are
			// copied back into lpRect after the call.
			if (lpRect == null)
			{
				e = null;
			}
			else
				e = (RECT.RECTHelper) d.getUrtStruct();
			RECT.RECTHelper a = e;
			bool retValue_0 = MapDialogRect_I(c, a);
			if (lpRect != null)
				lpRect.copyToJavaStruct(a);
			return retValue_0;
		}

		/// Helper Function to call MenuItemFromPoint with a POINT object
		public static int MenuItemFromPoint(int hWnd, int hMenu, POINT ptScreen)
		{
			return MenuItemFromPoint_I(hWnd, hMenu, ptScreen.x, ptScreen.y);
		}

		/// DLL External
		[PInvokeHelperName("MessageBoxEx<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int MessageBoxEx(int hWnd, String lpText, String lpCaption, int uType, short wLanguageId)
		{
			return MessageBoxEx_I(hWnd, lpText, lpCaption, uType, wLanguageId);
		}

		/// DLL External
		[PInvokeHelperName("MessageBoxIndirect<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int MessageBoxIndirect(MSGBOXPARAMS anonymous0)
		{
			// A null MSGBOXPARAMS is passed as null and is not copied back.
			MSGBOXPARAMS c = anonymous0;
			global::com.ms.win32.MSGBOXPARAMS.MSGBOXPARAMSHelper d;
			if (anonymous0 == null)
			{
				d = null;
			}
			else
				d = (MSGBOXPARAMS.MSGBOXPARAMSHelper) c.getUrtStruct();
			MSGBOXPARAMS.MSGBOXPARAMSHelper a = d;
			int retValue_0 = MessageBoxIndirect_I(a);
			if (anonymous0 != null)
				anonymous0.copyToJavaStruct(a);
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
			return ModifyMenu_I(hMnu, uPosition, uFlags, uIDNewItem, lpNewItem);
		}

		/// DLL External
		[PInvokeHelperName("OemToCharBuff<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool OemToCharBuff(String lpszSrc, java.lang.StringBuffer lpszDst, int cchDstLength)
		{
			// The destination StringBuffer is converted to a StringBuilder, and cchDstLength is
			// passed through as given.
			return OemToCharBuff_I(lpszSrc, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpszDst), cchDstLength);
		}

		/// DLL External
		[PInvokeHelperName("OemToChar<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool OemToChar(String lpszSrc, java.lang.StringBuffer lpszDst)
		{
			// The destination StringBuffer is converted to a StringBuilder before the native call.
			return OemToChar_I(lpszSrc, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpszDst));
		}

		/// DLL External
		[PInvokeHelperName("OffsetRect<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool OffsetRect(RECT lprc, int dx, int dy)
		{
			RECT c = lprc;
			global::com.ms.win32.RECT.RECTHelper d;
			// The rectangle's offset values reach the caller only through the copy-back after the
			// call.
			if (lprc == null)
			{
				d = null;
			}
			else
				d = (RECT.RECTHelper) c.getUrtStruct();
			RECT.RECTHelper a = d;
			bool retValue_0 = OffsetRect_I(a, dx, dy);
			if (lprc != null)
				lprc.copyToJavaStruct(a);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("OpenDesktop<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int OpenDesktop(String lpszDesktop, int dwFlags, bool fInherit, int dwDesiredAccess)
		{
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
			MSG c = lpMsg;
			global::com.ms.win32.MSG.MSGHelper d;
			// A null MSG is passed to the native helper as null. When lpMsg is present, the
			// message the native call fills in reaches lpMsg only through copyToJavaStruct.
			if (lpMsg == null)
			{
				d = null;
			}
			else
				d = (MSG.MSGHelper) c.getUrtStruct();
			MSG.MSGHelper a = d;
			bool retValue_0 = PeekMessage_I(a, hWnd, wMsgFilterMin, wMsgFilterMax, wRemoveMsg);
			if (lpMsg != null)
				lpMsg.copyToJavaStruct(a);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("PostMessage<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool PostMessage(int hWnd, int Msg, int wParam, Object lParam)
		{
			// Both PostMessage overloads forward to dqx. The only difference is whether wParam
			// arrives as an int or an Object.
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
			// Both PostThreadMessage overloads forward to dqy, with wParam given as an int or an
			// Object.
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
			// This private form takes the point as separate x and y values. The public PtInRect
			// overload unpacks a POINT into these arguments.
			RECT c = lprc;
			global::com.ms.win32.RECT.RECTHelper d;
			if (lprc == null)
			{
				d = null;
			}
			else
				d = (RECT.RECTHelper) c.getUrtStruct();
			RECT.RECTHelper a = d;
			bool retValue_0 = PtInRect_I(a, pt_x, pt_y);
			if (lprc != null)
				lprc.copyToJavaStruct(a);
			return retValue_0;
		}
		/// Helper Function to call PtInRect with a POINT object
		public static bool PtInRect(RECT lprc, POINT pt)
		{
			return PtInRect_I(lprc, pt.x, pt.y);
		}

		/// DLL External
		[PInvokeHelperName("RedrawWindow<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool RedrawWindow(int hWnd, RECT lprcUpdate, int hrgnUpdate, int flags)
		{
			int c = hWnd;
			RECT d = lprcUpdate;
			global::com.ms.win32.RECT.RECTHelper e;
			if (lprcUpdate == null)
			{
				e = null;
			}
			else
				e = (RECT.RECTHelper) d.getUrtStruct();
			RECT.RECTHelper a = e;
			bool retValue_0 = RedrawWindow_I(c, a, hrgnUpdate, flags);
			if (lprcUpdate != null)
				lprcUpdate.copyToJavaStruct(a);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("RegisterClassEx<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static short RegisterClassEx(WNDCLASSEX lpcwcx)
		{
			// A null WNDCLASSEX is passed as null. The short result comes straight from drc.
			WNDCLASSEX c = lpcwcx;
			global::com.ms.win32.WNDCLASSEX.WNDCLASSEXHelper d;
			if (lpcwcx == null)
			{
				d = null;
			}
			else
				d = (WNDCLASSEX.WNDCLASSEXHelper) c.getUrtStruct();
			WNDCLASSEX.WNDCLASSEXHelper a = d;
			short retValue_0 = RegisterClassEx_I(a);
			if (lpcwcx != null)
				lpcwcx.copyToJavaStruct(a);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("RegisterClass<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static short RegisterClass(WNDCLASS lpWndClass)
		{
			// A null WNDCLASS is passed as null. The short result comes straight from drb.
			WNDCLASS c = lpWndClass;
			global::com.ms.win32.WNDCLASS.WNDCLASSHelper d;
			if (lpWndClass == null)
			{
				d = null;
			}
			else
				d = (WNDCLASS.WNDCLASSHelper) c.getUrtStruct();
			WNDCLASS.WNDCLASSHelper a = d;
			short retValue_0 = RegisterClass_I(a);
			if (lpWndClass != null)
				lpWndClass.copyToJavaStruct(a);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("RegisterClipboardFormat<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int RegisterClipboardFormat(String lpszFormat)
		{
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
			// The point is converted before the call and copied back afterwards, so lpPoint
			// receives the coordinates the native call wrote.
			int c = hWnd;
			POINT d = lpPoint;
			global::com.ms.win32.POINT.POINTHelper e;
			if (lpPoint == null)
			{
				e = null;
			}
			else
				e = (POINT.POINTHelper) d.getUrtStruct();
			POINT.POINTHelper a = e;
			bool retValue_0 = ScreenToClient_I(c, a);
			if (lpPoint != null)
				lpPoint.copyToJavaStruct(a);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("ScrollDC<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool ScrollDC(int hDC, int dx, int dy, RECT lprcScroll, RECT lprcClip, int hrgnUpdate, RECT lprcUpdate)
		{
			// Each of the three RECT arguments is converted, and later copied back, on its own.
			// hrgnUpdate is passed as a plain int between the clip and update rectangles.
			int e = hDC;
			int f = dx;
			int g = dy;
			RECT h = lprcScroll;
			global::com.ms.win32.RECT.RECTHelper i;
			if (lprcScroll == null)
			{
				i = null;
			}
			else
				i = (RECT.RECTHelper) h.getUrtStruct();
			RECT.RECTHelper a = i;
			RECT.RECTHelper j = a;
			RECT k = lprcClip;
			global::com.ms.win32.RECT.RECTHelper l;
			if (lprcClip == null)
			{
				l = null;
			}
			else
				l = (RECT.RECTHelper) k.getUrtStruct();
			RECT.RECTHelper b = l;
			RECT.RECTHelper m = b;
			int n = hrgnUpdate;
			RECT o = lprcUpdate;
			global::com.ms.win32.RECT.RECTHelper p;
			if (lprcUpdate == null)
			{
				p = null;
			}
			else
				p = (RECT.RECTHelper) o.getUrtStruct();
			RECT.RECTHelper c = p;
			// The arguments are passed in declaration order. The three copy-backs then run in the
			// same order as the rectangles, each guarded by its own null check.
			bool retValue_0 = ScrollDC_I(e, f, g, j, m, n, c);
			if (lprcScroll != null)
				lprcScroll.copyToJavaStruct(a);
			if (lprcClip != null)
				lprcClip.copyToJavaStruct(b);
			if (lprcUpdate != null)
				lprcUpdate.copyToJavaStruct(c);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("ScrollWindow<PInvokeHelper>user32"), DebuggerHidden(), JavaFlags(0x109)]
		public static bool ScrollWindow(int hWnd, int XAmount, int YAmount, RECT lpRect, RECT lpClipRect)
		{
			// Both rectangles are converted before the call and copied back after it, and either
			// one may be null.
			int d = hWnd;
			int e = XAmount;
			int f = YAmount;
			RECT g = lpRect;
			global::com.ms.win32.RECT.RECTHelper h;
			if (lpRect == null)
			{
				h = null;
			}
			else
				h = (RECT.RECTHelper) g.getUrtStruct();
			RECT.RECTHelper a = h;
			RECT.RECTHelper i = a;
			RECT j = lpClipRect;
			global::com.ms.win32.RECT.RECTHelper k;
			if (lpClipRect == null)
			{
				k = null;
			}
			else
				k = (RECT.RECTHelper) j.getUrtStruct();
			RECT.RECTHelper b = k;
			bool retValue_0 = ScrollWindow_I(d, e, f, i, b);
			if (lpRect != null)
				lpRect.copyToJavaStruct(a);
			if (lpClipRect != null)
				lpClipRect.copyToJavaStruct(b);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("ScrollWindowEx<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static int ScrollWindowEx(int hWnd, int dx, int dy, RECT prcScroll, RECT prcClip, int hrgnUpdate, RECT prcUpdate, int flags)
		{
			// This follows the same conversion and copy-back order as ScrollDC, with flags added
			// as the last argument. The int result comes straight from drj.
			int e = hWnd;
			int f = dx;
			int g = dy;
			RECT h = prcScroll;
			global::com.ms.win32.RECT.RECTHelper i;
			if (prcScroll == null)
			{
				i = null;
			}
			else
				i = (RECT.RECTHelper) h.getUrtStruct();
			RECT.RECTHelper a = i;
			RECT.RECTHelper j = a;
			RECT k = prcClip;
			global::com.ms.win32.RECT.RECTHelper l;
			if (prcClip == null)
			{
				l = null;
			}
			else
				l = (RECT.RECTHelper) k.getUrtStruct();
			RECT.RECTHelper b = l;
			RECT.RECTHelper m = b;
			int n = hrgnUpdate;
			RECT o = prcUpdate;
			global::com.ms.win32.RECT.RECTHelper p;
			if (prcUpdate == null)
			{
				p = null;
			}
			else
				p = (RECT.RECTHelper) o.getUrtStruct();
			RECT.RECTHelper c = p;
			int retValue_0 = ScrollWindowEx_I(e, f, g, j, m, n, c, flags);
			if (prcScroll != null)
				prcScroll.copyToJavaStruct(a);
			if (prcClip != null)
				prcClip.copyToJavaStruct(b);
			if (prcUpdate != null)
				prcUpdate.copyToJavaStruct(c);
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
			// getUrtCallback is only called when a callback is supplied. A null SENDASYNCPROC
			// reaches drm as a null delegate.
			int a = hWnd;
			int b = Msg;
			int c = wParam;
			int d = lParam;
			SENDASYNCPROC e = lpResultCallBack;
			System.Delegate f;
			if (lpResultCallBack == null)
			{
				f = null;
			}
			else
				f = e.getUrtCallback();
			// No copy-back follows this call, because none of the arguments here is a converted
			// struct.
			bool retValue_0 = SendMessageCallback_I(a, b, c, d, f, dwData);

			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("SendMessageCallback<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool SendMessageCallback(int hWnd, int Msg, Object wParam, Object lParam, SENDASYNCPROC lpResultCallBack, Object dwData)
		{
			// This is the Object overload: wParam, lParam and dwData pass through as objects, and
			// the callback is converted the same way as in the int overload.
			int a = hWnd;
			int b = Msg;
			Object c = wParam;
			Object d = lParam;
			SENDASYNCPROC e = lpResultCallBack;
			System.Delegate f;
			if (lpResultCallBack == null)
			{
				f = null;
			}
			else
				f = e.getUrtCallback();
			bool retValue_0 = SendMessageCallback_I(a, b, c, d, f, dwData);

			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("SendMessageTimeout<PInvokeHelper>user32"), DebuggerHidden(), JavaFlags(0x109)]
		public static int SendMessageTimeout(int hWnd, int Msg, Object wParam, Object lParam, int fuFlags, int uTimeout, [In, Out] int[] lpdwResult)
		{
			// lpdwResult is passed as an in/out array, so a result the native side writes into it
			// becomes visible in the caller's array.
			return SendMessageTimeout_I(hWnd, Msg, wParam, lParam, fuFlags, uTimeout, lpdwResult);
		}

		/// DLL External
		[PInvokeHelperName("SendMessage<PInvokeHelper>user32"), DebuggerHidden(), JavaFlags(0x109)]
		public static int SendMessage(int hWnd, int Msg, int wParam, Object lParam)
		{
			// Both SendMessage overloads forward to drl, with wParam given as an int or an Object.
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
			return SendNotifyMessage_I(hWnd, Msg, wParam, lParam);
		}

		/// DLL External
		[PInvokeHelperName("SetDlgItemText<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool SetDlgItemText(int hDlg, int nIDDlgItem, String lpString)
		{
			return SetDlgItemText_I(hDlg, nIDDlgItem, lpString);
		}

		/// DLL External
		[PInvokeHelperName("SetMenuItemInfo<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool SetMenuItemInfo(int anonymous0, int anonymous1, bool anonymous2, MENUITEMINFO anonymous3)
		{
			// This mirrors InsertMenuItem: the MENUITEMINFO is converted, passed to drq, and
			// copied back afterwards when it is not null.
			int c = anonymous0;
			int d = anonymous1;
			bool e = anonymous2;
			MENUITEMINFO f = anonymous3;
			global::com.ms.win32.MENUITEMINFO.MENUITEMINFOHelper g;
			if (anonymous3 == null)
			{
				g = null;
			}
			else
				g = (MENUITEMINFO.MENUITEMINFOHelper) f.getUrtStruct();
			MENUITEMINFO.MENUITEMINFOHelper a = g;
			bool retValue_0 = SetMenuItemInfo_I(c, d, e, a);
			if (anonymous3 != null)
				anonymous3.copyToJavaStruct(a);
			return retValue_0;
		}

		/// DLL External
		[PInvokeHelperName("SetProp<PInvokeHelper>user32"),
		JavaFlags(0x109)]
		[DebuggerHidden()]
		public static bool SetProp(int hWnd, String lpString, int hData)
		{
			return SetProp_I(hWnd, lpString, hData);
		}
	}
} //com.ms.win32
