/*
 * Exposes user32 calls to code that works with the com.ms.win32 struct and callback classes by
 * converting each argument into the form the matching _I entry point accepts, then converting
 * results back. Struct arguments such as RECT, POINT, MSG or DEVMODE become helper objects through
 * getUrtStruct and are passed to the _I method. Afterward they are written back into the caller's
 * object with copyToJavaStruct, so fields the call fills become visible; a null struct is passed
 * as null and the copy-back is skipped. Callback objects become delegates through getUrtCallback,
 * and StringBuffer arguments become StringBuilder objects through JavaStructMarshalHelper.
 * GetClassInfo, GetClassInfoEx and GetMessage use two layers: a public method calls a private
 * wrapper here, that wrapper calls the _I overload taking the helper, and the public method then
 * reshapes the result.
 */
using com.ms.dll;
using com.ms.vjsharp;
using com.ms.win32;
namespace com.ms.win32 {
  public partial class User32 {
    /// <summary>
    /// Marshals both the RECT and the DRAWTEXTPARAMS in and out. Each non-null object is converted
    /// to its helper before DrawTextEx_I and refreshed from that helper afterward. As a result, a
    /// rectangle the native call rewrites (for example when DT_CALCRECT is in the format flags) and
    /// any DRAWTEXTPARAMS fields it fills reach the caller's objects.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("DrawTextEx<PInvokeHelper>user32")]
  	public static int DrawTextEx(int anonymous0, System.String anonymous1, int anonymous2, global::com.ms.win32.RECT anonymous3, int anonymous4, global::com.ms.win32.DRAWTEXTPARAMS anonymous5) {
        int hdc = anonymous0;
        System.String lpchText = anonymous1;
        int cchText = anonymous2;
        global::com.ms.win32.RECT lprc = anonymous3;
        // The null test lets a caller pass no rectangle: the helper is then null, and the matching
        // copy-back after the call is skipped by the test on anonymous3.
        global::com.ms.win32.RECT.RECTHelper lprcHelper = (anonymous3 == null) ? (global::com.ms.win32.RECT.RECTHelper) null : ((global::com.ms.win32.RECT.RECTHelper) anonymous3.getUrtStruct());
        global::com.ms.win32.RECT.RECTHelper urt_lprc_0_ = lprcHelper;
        int dwDTFormat = anonymous4;
        global::com.ms.win32.DRAWTEXTPARAMS anonymous_5_0_ = anonymous5;
        global::com.ms.win32.DRAWTEXTPARAMS.DRAWTEXTPARAMSHelper drawTextParamsHelper = (anonymous5 == null) ? (global::com.ms.win32.DRAWTEXTPARAMS.DRAWTEXTPARAMSHelper) null : ((global::com.ms.win32.DRAWTEXTPARAMS.DRAWTEXTPARAMSHelper) anonymous5.getUrtStruct());
        global::com.ms.win32.DRAWTEXTPARAMS.DRAWTEXTPARAMSHelper urt_anonymous_5_1_ = drawTextParamsHelper;
        // Both copy-backs run after the native call and before the return, so they happen whatever
        // int DrawTextEx_I returns; the result itself is passed through unchanged.
        int urt_ret_ = DrawTextEx_I(hdc, lpchText, cchText, urt_lprc_0_, dwDTFormat, urt_anonymous_5_1_);
        if(anonymous3 != null)
          anonymous3.copyToJavaStruct(urt_lprc_0_);
        if(anonymous5 != null)
          anonymous5.copyToJavaStruct(urt_anonymous_5_1_);
        return urt_ret_;
    }


		/// <summary>
		/// Same pattern as DrawTextEx without the DRAWTEXTPARAMS argument: lpRect goes out as a
		/// helper and is refreshed through copyToJavaStruct. The caller's RECT therefore holds
		/// whatever the call left in it, including the computed bounds when DT_CALCRECT is used.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("DrawText<PInvokeHelper>user32")]
  	public static int DrawText(int hDC, System.String lpString, int nCount, global::com.ms.win32.RECT lpRect, int uFormat) {
        int hdc = hDC;
        System.String lpchText = lpString;
        int cchText = nCount;
        global::com.ms.win32.RECT lprc = lpRect;
        global::com.ms.win32.RECT.RECTHelper lpRectHelper = (lpRect == null) ? (global::com.ms.win32.RECT.RECTHelper) null : ((global::com.ms.win32.RECT.RECTHelper) lpRect.getUrtStruct());
        global::com.ms.win32.RECT.RECTHelper urt_lprc_0_ = lpRectHelper;
        int dwDTFormat = uFormat;
        int urt_ret_ = DrawText_I(hdc, lpchText, cchText, urt_lprc_0_, dwDTFormat);
        if(lpRect != null)
          lpRect.copyToJavaStruct(urt_lprc_0_);
        return urt_ret_;
    }

    /// <summary>
    /// The PAINTSTRUCT is sent as a helper and copied back after EndPaint_I, like every struct
    /// here, so whatever the helper holds after the call overwrites the caller's object; the
    /// boolean result is returned as is.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("EndPaint<PInvokeHelper>user32")]
  	public static bool EndPaint(int hWnd, global::com.ms.win32.PAINTSTRUCT lpPaint) {
        int hwnd = hWnd;
        global::com.ms.win32.PAINTSTRUCT lpPaint0 = lpPaint;
        global::com.ms.win32.PAINTSTRUCT.PAINTSTRUCTHelper lpPaintHelper = (lpPaint == null) ? (global::com.ms.win32.PAINTSTRUCT.PAINTSTRUCTHelper) null : ((global::com.ms.win32.PAINTSTRUCT.PAINTSTRUCTHelper) lpPaint.getUrtStruct());
        global::com.ms.win32.PAINTSTRUCT.PAINTSTRUCTHelper urt_lpPaint_0_ = lpPaintHelper;
        bool urt_ret_ = EndPaint_I(hwnd, urt_lpPaint_0_);
        // The copy-back depends only on lpPaint being non-null, not on the returned boolean.
        if(lpPaint != null)
          lpPaint.copyToJavaStruct(urt_lpPaint_0_);
        return urt_ret_;
    }

    /// <summary>
    /// Converts the WNDENUMPROC object to a delegate with getUrtCallback and hands it, along with
    /// lParam, to EnumChildWindows_I. The lParam value reaches each callback invocation as a plain
    /// int. No struct is involved, so there is no copy-back step, and the boolean result is
    /// returned unchanged.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("EnumChildWindows<PInvokeHelper>user32")]
  	public static bool EnumChildWindows(int hWndParent, global::com.ms.win32.WNDENUMPROC lpEnumFunc, int lParam) {
        int hWndParent0 = hWndParent;
        global::com.ms.win32.WNDENUMPROC lpEnumFunc1 = lpEnumFunc;
        // A null lpEnumFunc yields a null delegate instead of calling getUrtCallback on null;
        // lpEnumFunc1 is the same reference as lpEnumFunc, so the null test and the call agree.
        System.Delegate lpEnumFuncCallback = (lpEnumFunc == null) ? (System.Delegate) null : (System.Delegate) lpEnumFunc1.getUrtCallback();
        System.Delegate urt_lpEnumFunc_1_ = lpEnumFuncCallback;
        bool urt_ret_ = EnumChildWindows_I(hWndParent0, urt_lpEnumFunc_1_, lParam);
        return urt_ret_;
    }

    /// <summary>
    /// Same callback conversion as EnumChildWindows, with the enumeration scoped by the desktop
    /// handle hDesktop instead of a parent window.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("EnumDesktopWindows<PInvokeHelper>user32")]
  	public static bool EnumDesktopWindows(int hDesktop, global::com.ms.win32.WNDENUMPROC lpfn, int lParam) {
        int hDesktop0 = hDesktop;
        global::com.ms.win32.WNDENUMPROC lpfn1 = lpfn;
        System.Delegate lpfnCallback = (lpfn == null) ? (System.Delegate) null : (System.Delegate) lpfn1.getUrtCallback();
        System.Delegate urt_lpfn_1_ = lpfnCallback;
        bool urt_ret_ = EnumDesktopWindows_I(hDesktop0, urt_lpfn_1_, lParam);
        return urt_ret_;
    }

    /// <summary>
    /// Converts the DESKTOPENUMPROC object to a delegate the same way the window enumerators do and
    /// passes it with the window station handle hwinsta and lParam to EnumDesktops_I.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("EnumDesktops<PInvokeHelper>user32")]
  	public static bool EnumDesktops(int hwinsta, global::com.ms.win32.DESKTOPENUMPROC lpEnumFunc, int lParam) {
        int hwinsta0 = hwinsta;
        global::com.ms.win32.DESKTOPENUMPROC lpEnumFunc1 = lpEnumFunc;
        System.Delegate lpEnumFuncCallback = (lpEnumFunc == null) ? (System.Delegate) null : (System.Delegate) lpEnumFunc1.getUrtCallback();
        System.Delegate urt_lpEnumFunc_1_ = lpEnumFuncCallback;
        bool urt_ret_ = EnumDesktops_I(hwinsta0, urt_lpEnumFunc_1_, lParam);
        return urt_ret_;
    }

    /// <summary>
    /// Fills the caller's DEVMODE. Values the caller set beforehand travel in through getUrtStruct,
    /// EnumDisplaySettings_I writes the mode chosen by iModeNum into the helper, and
    /// copyToJavaStruct brings those values back. Calling with iModeNum 0, 1, 2 and so on walks
    /// through the modes until the call returns false.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("EnumDisplaySettings<PInvokeHelper>user32")]
  	public static bool EnumDisplaySettings(System.String lpszDeviceName, int iModeNum, global::com.ms.win32.DEVMODE lpDevMode) {
        System.String lpszDeviceName0 = lpszDeviceName;
        int iModeNum1 = iModeNum;
        global::com.ms.win32.DEVMODE lpDevMode2 = lpDevMode;
        global::com.ms.win32.DEVMODE.DEVMODEHelper lpDevModeHelper = (lpDevMode == null) ? (global::com.ms.win32.DEVMODE.DEVMODEHelper) null : ((global::com.ms.win32.DEVMODE.DEVMODEHelper) lpDevMode.getUrtStruct());
        global::com.ms.win32.DEVMODE.DEVMODEHelper urt_lpDevMode_2_ = lpDevModeHelper;
        bool urt_ret_ = EnumDisplaySettings_I(lpszDeviceName0, iModeNum1, urt_lpDevMode_2_);
        // The DEVMODE is refreshed even when the result is false, so its contents should only be
        // trusted when the call returned true.
        if(lpDevMode != null)
          lpDevMode.copyToJavaStruct(urt_lpDevMode_2_);
        return urt_ret_;
    }

    /// <summary>
    /// Converts the PROPENUMPROCEX object to a delegate and passes it with lParam to EnumPropsEx_I.
    /// Unlike the window enumerators, the result is an int, and it is returned unchanged rather
    /// than converted to a boolean.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("EnumPropsEx<PInvokeHelper>user32")]
  	public static int EnumPropsEx(int hWnd, global::com.ms.win32.PROPENUMPROCEX lpEnumFunc, int lParam) {
        int hWnd0 = hWnd;
        global::com.ms.win32.PROPENUMPROCEX lpEnumFunc1 = lpEnumFunc;
        System.Delegate lpEnumFuncCallback = (lpEnumFunc == null) ? (System.Delegate) null : (System.Delegate) lpEnumFunc1.getUrtCallback();
        System.Delegate urt_lpEnumFunc_1_ = lpEnumFuncCallback;
        int urt_ret_ = EnumPropsEx_I(hWnd0, urt_lpEnumFunc_1_, lParam);
        return urt_ret_;
    }

    /// <summary>
    /// Like EnumPropsEx but with no lParam, so the callback receives no caller-supplied value; the
    /// int from EnumProps_I is returned unchanged.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("EnumProps<PInvokeHelper>user32")]
  	public static int EnumProps(int hWnd, global::com.ms.win32.PROPENUMPROC lpEnumFunc) {
        int hWnd0 = hWnd;
        global::com.ms.win32.PROPENUMPROC lpEnumFunc1 = lpEnumFunc;
        System.Delegate lpEnumFuncCallback = (lpEnumFunc == null) ? (System.Delegate) null : (System.Delegate) lpEnumFunc1.getUrtCallback();
        System.Delegate urt_lpEnumFunc_1_ = lpEnumFuncCallback;
        int urt_ret_ = EnumProps_I(hWnd0, urt_lpEnumFunc_1_);
        return urt_ret_;
    }

		/// <summary>
		/// Enumerates the windows that belong to dwThreadId, using the same null-tolerant
		/// conversion of the WNDENUMPROC object to a delegate.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("EnumThreadWindows<PInvokeHelper>user32")]
  	public static bool EnumThreadWindows(int dwThreadId, global::com.ms.win32.WNDENUMPROC lpfn, int lParam) {
        int dwThreadId0 = dwThreadId;
        global::com.ms.win32.WNDENUMPROC lpfn1 = lpfn;
        System.Delegate lpfnCallback = (lpfn == null) ? (System.Delegate) null : (System.Delegate) lpfn1.getUrtCallback();
        System.Delegate urt_lpfn_1_ = lpfnCallback;
        bool urt_ret_ = EnumThreadWindows_I(dwThreadId0, urt_lpfn_1_, lParam);
        return urt_ret_;
    }

    /// <summary>
    /// Converts the WINSTAENUMPROC object to a delegate and passes it with lParam; there is no
    /// handle argument because the enumeration covers window stations rather than windows under a
    /// parent.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("EnumWindowStations<PInvokeHelper>user32")]
  	public static bool EnumWindowStations(global::com.ms.win32.WINSTAENUMPROC lpEnumFunc, int lParam) {
        global::com.ms.win32.WINSTAENUMPROC lpEnumFunc0 = lpEnumFunc;
        System.Delegate lpEnumFuncCallback = (lpEnumFunc == null) ? (System.Delegate) null : (System.Delegate) lpEnumFunc0.getUrtCallback();
        System.Delegate urt_lpEnumFunc_0_ = lpEnumFuncCallback;
        bool urt_ret_ = EnumWindowStations_I(urt_lpEnumFunc_0_, lParam);
        return urt_ret_;
    }

		/// <summary>
		/// Enumerates top-level windows with the same WNDENUMPROC-to-delegate conversion; lParam
		/// goes through untouched to each callback invocation.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("EnumWindows<PInvokeHelper>user32")]
  	public static bool EnumWindows(global::com.ms.win32.WNDENUMPROC lpEnumFunc, int lParam) {
        global::com.ms.win32.WNDENUMPROC lpEnumFunc0 = lpEnumFunc;
        System.Delegate lpEnumFuncCallback = (lpEnumFunc == null) ? (System.Delegate) null : (System.Delegate) lpEnumFunc0.getUrtCallback();
        System.Delegate urt_lpEnumFunc_0_ = lpEnumFuncCallback;
        bool urt_ret_ = EnumWindows_I(urt_lpEnumFunc_0_, lParam);
        return urt_ret_;
    }

    /// <summary>
    /// Both rectangles go out as helpers and both are copied back after EqualRect_I. A null on
    /// either side becomes a null helper, and only the non-null objects are refreshed. The boolean
    /// comparison result is returned unchanged.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("EqualRect<PInvokeHelper>user32")]
  	public static bool EqualRect(global::com.ms.win32.RECT lprc1, global::com.ms.win32.RECT lprc2) {
        global::com.ms.win32.RECT lprc10 = lprc1;
        global::com.ms.win32.RECT.RECTHelper lprc1Helper = (lprc1 == null) ? (global::com.ms.win32.RECT.RECTHelper) null : ((global::com.ms.win32.RECT.RECTHelper) lprc1.getUrtStruct());
        global::com.ms.win32.RECT.RECTHelper urt_lprc1_0_ = lprc1Helper;
        global::com.ms.win32.RECT lprc1_2 = lprc2;
        global::com.ms.win32.RECT.RECTHelper lprc2Helper = (lprc2 == null) ? (global::com.ms.win32.RECT.RECTHelper) null : ((global::com.ms.win32.RECT.RECTHelper) lprc2.getUrtStruct());
        global::com.ms.win32.RECT.RECTHelper urt_lprc2_1_ = lprc2Helper;
        bool urt_ret_ = EqualRect_I(urt_lprc1_0_, urt_lprc2_1_);
        // Each copy-back is guarded separately, so passing one null rectangle still refreshes the
        // other.
        if(lprc1 != null)
          lprc1.copyToJavaStruct(urt_lprc1_0_);
        if(lprc2 != null)
          lprc2.copyToJavaStruct(urt_lprc2_1_);
        return urt_ret_;
    }

    /// <summary>
    /// The brush hbr and the device context hDC are passed as raw int handles. lprc makes the usual
    /// round trip through its helper, and the int from FillRect_I is returned as is.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("FillRect<PInvokeHelper>user32")]
  	public static int FillRect(int hDC, global::com.ms.win32.RECT lprc, int hbr) {
        int hDC0 = hDC;
        global::com.ms.win32.RECT lprc1 = lprc;
        global::com.ms.win32.RECT.RECTHelper lprcHelper = (lprc == null) ? (global::com.ms.win32.RECT.RECTHelper) null : ((global::com.ms.win32.RECT.RECTHelper) lprc.getUrtStruct());
        global::com.ms.win32.RECT.RECTHelper urt_lprc_0_ = lprcHelper;
        int urt_ret_ = FillRect_I(hDC0, urt_lprc_0_, hbr);
        if(lprc != null)
          lprc.copyToJavaStruct(urt_lprc_0_);
        return urt_ret_;
    }

		/// <summary>
		/// The handles and strings go straight to FindWindowEx_I with no conversion. The returned
		/// int is the handle of the matching window, or 0 when none matches.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("FindWindowEx<PInvokeHelper>user32")]
  	public static int FindWindowEx(int anonymous0, int anonymous1, System.String anonymous2, System.String anonymous3) {
        int anonymous_0_0_ = anonymous0;
        int anonymous_1_0_ = anonymous1;
        System.String anonymous_2_0_ = anonymous2;
        System.String anonymous_3_0_ = anonymous3;
        return FindWindowEx_I(anonymous_0_0_, anonymous_1_0_, anonymous_2_0_, anonymous_3_0_);
    }

    /// <summary>
    /// Passes both strings straight through and returns the window handle from FindWindow_I, which
    /// is 0 when no top-level window matches.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("FindWindow<PInvokeHelper>user32")]
	public static int FindWindow(System.String lpClassName, System.String lpWindowName) {
        System.String lpClassName_0_0 = lpClassName;
        System.String lpWindowName_1_0 = lpWindowName;
        return FindWindow_I(lpClassName_0_0, lpWindowName_1_0);
    }

    /// <summary>
    /// Same shape as FillRect: the rectangle makes a round trip through its helper, while hDC and
    /// the brush handle pass unchanged.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("FrameRect<PInvokeHelper>user32")]
  	public static int FrameRect(int hDC, global::com.ms.win32.RECT lprc, int hbr) {
        int hDC0 = hDC;
        global::com.ms.win32.RECT lprc1 = lprc;
        global::com.ms.win32.RECT.RECTHelper lprcHelper = (lprc == null) ? (global::com.ms.win32.RECT.RECTHelper) null : ((global::com.ms.win32.RECT.RECTHelper) lprc.getUrtStruct());
        global::com.ms.win32.RECT.RECTHelper urt_lprc_0_ = lprcHelper;
        int urt_ret_ = FrameRect_I(hDC0, urt_lprc_0_, hbr);
        if(lprc != null)
          lprc.copyToJavaStruct(urt_lprc_0_);
        return urt_ret_;
    }

    /// <summary>
    /// The POINT is an output. getUrtStruct already yields a POINTHelper here, so no cast is
    /// applied, and after GetCaretPos_I the caret coordinates are copied into lpPoint. With a null
    /// lpPoint the call still runs, but nothing is written back.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GetCaretPos<PInvokeHelper>user32")]
  	public static bool GetCaretPos(global::com.ms.win32.POINT lpPoint) {
        global::com.ms.win32.POINT lpPoint0 = lpPoint;
        global::com.ms.win32.POINT.POINTHelper lpPointHelper = (lpPoint == null) ? (global::com.ms.win32.POINT.POINTHelper) null : (lpPoint.getUrtStruct());
        global::com.ms.win32.POINT.POINTHelper urt_lpPoint_0_ = lpPointHelper;
        // The copy into lpPoint happens after the call whatever the boolean result is.
        bool urt_ret_ = GetCaretPos_I(urt_lpPoint_0_);
        if(lpPoint != null)
          lpPoint.copyToJavaStruct(urt_lpPoint_0_);
        return urt_ret_;
    }

    /// <summary>
    /// Private bridge used by GetClassInfoEx. It turns the intermediate WNDCLASSEX_I into its
    /// helper, calls the GetClassInfoEx_I overload that takes the helper, and copies the filled
    /// helper back into lpwcxi, so the public method can read the result fields from the same
    /// object it passed in.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GetClassInfoEx_I<PInvokeHelper>user32")]
	private static bool GetClassInfoEx_I(int hInstance, System.String lpszClass, global::com.ms.win32.WNDCLASSEX_I lpwcxi) {
        int hInstance0 = hInstance;
        System.String lpszClass1 = lpszClass;
        global::com.ms.win32.WNDCLASSEX_I lpwcxi2 = lpwcxi;
        global::com.ms.win32.WNDCLASSEX_I.WNDCLASSEX_IHelper lpwcxiHelper = (lpwcxi == null) ? (global::com.ms.win32.WNDCLASSEX_I.WNDCLASSEX_IHelper) null : (lpwcxi.getUrtStruct());
        global::com.ms.win32.WNDCLASSEX_I.WNDCLASSEX_IHelper urt_lpwcxi_2_ = lpwcxiHelper;
        bool urt_ret_ = GetClassInfoEx_I(hInstance0, lpszClass1, urt_lpwcxi_2_);
        if(lpwcxi != null)
          lpwcxi.copyToJavaStruct(urt_lpwcxi_2_);
        return urt_ret_;
    }

  	/// <summary>
  	/// Builds a fresh WNDCLASSEX_I, sets its cbSize, queries through the private GetClassInfoEx_I,
  	/// and then copies the result fields into the caller's WNDCLASSEX. The menu and class names
  	/// arrive as pointers and are converted with DllLib.ptrToString; handles and the window
  	/// procedure are copied as the raw values found. lpwcx must not be null, since its fields are
  	/// assigned directly, and they are assigned whether or not the call succeeded.
  	/// </summary>
  	public static bool GetClassInfoEx(int hInstance, System.String lpszClass, global::com.ms.win32.WNDCLASSEX lpwcx) {
        WNDCLASSEX_I wrapperptr0_0_ = new WNDCLASSEX_I();
        // cbSize is the only field initialized before the call; it is computed with DllLib.sizeOf
        // from the WNDCLASSEX_I object itself, so the native side sees the size of the layout
        // actually being marshalled.
        wrapperptr0_0_.cbSize = DllLib.sizeOf((System.Object) wrapperptr0_0_);
		bool retvalue0_0_ = GetClassInfoEx_I(hInstance, lpszClass, wrapperptr0_0_);
		lpwcx.style = wrapperptr0_0_.style;
		lpwcx.lpfnWndProc = wrapperptr0_0_.lpfnWndProc;
		lpwcx.cbClsExtra = wrapperptr0_0_.cbClsExtra;
		lpwcx.cbWndExtra = wrapperptr0_0_.cbWndExtra;
		lpwcx.hInstance = wrapperptr0_0_.hInstance;
		lpwcx.hIcon = wrapperptr0_0_.hIcon;
		lpwcx.hCursor = wrapperptr0_0_.hCursor;
		lpwcx.hbrBackground = wrapperptr0_0_.hbrBackground;
		// The two name fields are pointers in WNDCLASSEX_I and strings in WNDCLASSEX, so they go
		// through ptrToString rather than plain assignment.
		lpwcx.lpszMenuName = DllLib.ptrToString(wrapperptr0_0_.lpszMenuName);
		lpwcx.lpszClassName = DllLib.ptrToString(wrapperptr0_0_.lpszClassName);
		// hIconSm exists only in the Ex form, so GetClassInfo has no counterpart to this line.
		lpwcx.hIconSm = wrapperptr0_0_.hIconSm;
		return retvalue0_0_;
	}

    /// <summary>
    /// Private bridge used by GetClassInfo. The WNDCLASS_I object becomes a helper, the
    /// GetClassInfo_I overload taking that helper fills it, and copyToJavaStruct moves the results
    /// back into lpWndClassi for the public method to read.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GetClassInfo_I<PInvokeHelper>user32")]
  	private static bool GetClassInfo_I(int hInstance, System.String lpszClass, global::com.ms.win32.WNDCLASS_I lpWndClassi) {
        int hInstance0 = hInstance;
        System.String lpszClass1 = lpszClass;
        global::com.ms.win32.WNDCLASS_I lpWndClassi2 = lpWndClassi;
        global::com.ms.win32.WNDCLASS_I.WNDCLASS_IHelper lpWndClassiHelper = (lpWndClassi == null) ? (global::com.ms.win32.WNDCLASS_I.WNDCLASS_IHelper) null : ((global::com.ms.win32.WNDCLASS_I.WNDCLASS_IHelper) lpWndClassi.getUrtStruct());
        global::com.ms.win32.WNDCLASS_I.WNDCLASS_IHelper urt_lpWndClassi_2_ = lpWndClassiHelper;
        bool urt_ret_ = GetClassInfo_I(hInstance0, lpszClass1, urt_lpWndClassi_2_);
        if(lpWndClassi != null)
          lpWndClassi.copyToJavaStruct(urt_lpWndClassi_2_);
        return urt_ret_;
    }

  	/// <summary>
  	/// Same shape as GetClassInfoEx, but with WNDCLASS_I and WNDCLASS. The plain Win32 WNDCLASS
  	/// layout has no size field, so nothing is set before the call, and there is no small icon to
  	/// copy.
  	/// </summary>
  	public static bool GetClassInfo(int hInstance, System.String lpszClass, global::com.ms.win32.WNDCLASS lpWndClass) {
        WNDCLASS_I wrapperptr0_1_ = new WNDCLASS_I();
		// lpWndClass must not be null. Its fields are assigned right after this call regardless of
		// the boolean, which is then returned as the only sign of success.
		bool retvalue0_1_ = GetClassInfo_I(hInstance, lpszClass, wrapperptr0_1_);
		lpWndClass.style = wrapperptr0_1_.style;
		lpWndClass.lpfnWndProc = wrapperptr0_1_.lpfnWndProc;
		lpWndClass.cbClsExtra = wrapperptr0_1_.cbClsExtra;
		lpWndClass.cbWndExtra = wrapperptr0_1_.cbWndExtra;
		lpWndClass.hInstance = wrapperptr0_1_.hInstance;
		lpWndClass.hIcon = wrapperptr0_1_.hIcon;
		lpWndClass.hCursor = wrapperptr0_1_.hCursor;
		lpWndClass.hbrBackground = wrapperptr0_1_.hbrBackground;
		// As in the Ex form, both names are pointer fields on the intermediate object and need
		// ptrToString to become strings.
		lpWndClass.lpszMenuName = DllLib.ptrToString(wrapperptr0_1_.lpszMenuName);
		lpWndClass.lpszClassName = DllLib.ptrToString(wrapperptr0_1_.lpszClassName);
		return retvalue0_1_;
	}

		/// <summary>
		/// Converts lpClassName with marshalToSystemStringBuilder and passes the resulting
		/// StringBuilder to GetClassName_I. nMaxCount is the buffer limit in characters, including
		/// the terminating null. The int result, the number of characters copied, comes back
		/// unchanged.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("GetClassName<PInvokeHelper>user32")]
	public static int GetClassName(int hWnd, java.lang.StringBuffer lpClassName, int nMaxCount) {
        int hWnd0 = hWnd;
        java.lang.StringBuffer lpClassName1 = lpClassName;
        System.Text.StringBuilder lpClassNameBuilder = (System.Text.StringBuilder) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpClassName1);
        System.Text.StringBuilder urt_lpClassname_1_ = lpClassNameBuilder;
        int nMaxCount2 = nMaxCount;
        int urt_ret_ = GetClassName_I(hWnd0, urt_lpClassname_1_, nMaxCount2);
        return urt_ret_;
    }

		/// <summary>
		/// The RECT is an output. The call writes client-area coordinates, whose left and top are
		/// 0, into the helper, and copyToJavaStruct moves them into lpRect. For example, a client
		/// area 640 wide and 480 high comes back as left 0, top 0, right 640, bottom 480.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("GetClientRect<PInvokeHelper>user32")]
  	public static bool GetClientRect(int hWnd, global::com.ms.win32.RECT lpRect) {
        int hwnd = hWnd;
        global::com.ms.win32.RECT lpRect0 = lpRect;
        global::com.ms.win32.RECT.RECTHelper lpRectHelper = (lpRect == null) ? (global::com.ms.win32.RECT.RECTHelper) null : ((global::com.ms.win32.RECT.RECTHelper) lpRect.getUrtStruct());
        global::com.ms.win32.RECT.RECTHelper urt_lpRect_0_ = lpRectHelper;
        bool urt_ret_ = GetClientRect_I(hwnd, urt_lpRect_0_);
        if(lpRect != null)
          lpRect.copyToJavaStruct(urt_lpRect_0_);
        return urt_ret_;
    }

		/// <summary>
		/// Writes the cursor's confinement rectangle, in screen coordinates, into lpRect through
		/// the same helper round trip used by the other RECT outputs.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("GetClipCursor<PInvokeHelper>user32")]
  	public static bool GetClipCursor(global::com.ms.win32.RECT lpRect) {
        global::com.ms.win32.RECT lpRect0 = lpRect;
        global::com.ms.win32.RECT.RECTHelper lpRectHelper = (lpRect == null) ? (global::com.ms.win32.RECT.RECTHelper) null : ((global::com.ms.win32.RECT.RECTHelper) lpRect.getUrtStruct());
        global::com.ms.win32.RECT.RECTHelper urt_lpRect_0_ = lpRectHelper;
        bool urt_ret_ = GetClipCursor_I(urt_lpRect_0_);
        if(lpRect != null)
          lpRect.copyToJavaStruct(urt_lpRect_0_);
        return urt_ret_;
    }

		/// <summary>
		/// Same StringBuffer conversion as GetClassName. format identifies the registered clipboard
		/// format, and cchMaxCount bounds how many characters GetClipboardFormatName_I may write.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("GetClipboardFormatName<PInvokeHelper>user32")]
  	public static int GetClipboardFormatName(int format, java.lang.StringBuffer lpszFormatName, int cchMaxCount) {
        int format1 = format;
        java.lang.StringBuffer lpszFormatName1 = lpszFormatName;
        System.Text.StringBuilder lpszFormatNameBuilder = (System.Text.StringBuilder) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpszFormatName1);
        System.Text.StringBuilder urt_lpszFormatName_1_ = lpszFormatNameBuilder;
        int cchMaxCount2 = cchMaxCount;
        int urt_ret_ = GetClipboardFormatName_I(format1, urt_lpszFormatName_1_, cchMaxCount2);
        return urt_ret_;
    }

		/// <summary>
		/// Same round trip as GetCaretPos, except the coordinates that come back are the cursor
		/// position in screen coordinates.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("GetCursorPos<PInvokeHelper>user32")]
  	public static bool GetCursorPos(global::com.ms.win32.POINT lpPoint) {
        global::com.ms.win32.POINT lpPoint0 = lpPoint;
        global::com.ms.win32.POINT.POINTHelper lpPointHelper = (lpPoint == null) ? (global::com.ms.win32.POINT.POINTHelper) null : (lpPoint.getUrtStruct());
        global::com.ms.win32.POINT.POINTHelper urt_lpPoint_0_ = lpPointHelper;
        bool urt_ret_ = GetCursorPos_I(urt_lpPoint_0_);
        if(lpPoint != null)
          lpPoint.copyToJavaStruct(urt_lpPoint_0_);
        return urt_ret_;
    }

		/// <summary>
		/// The control is named by the dialog handle plus nIDDlgItem. Its text goes into the
		/// StringBuilder made from lpString, limited by nMaxCount, and the character count is
		/// returned unchanged.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("GetDlgItemText<PInvokeHelper>user32")]
  	public static int GetDlgItemText(int hDlg, int nIDDlgItem, java.lang.StringBuffer lpString, int nMaxCount) {
        int hDlg0 = hDlg;
        int nIDDlgItem1 = nIDDlgItem;
        java.lang.StringBuffer lpString2 = lpString;
        System.Text.StringBuilder lpStringBuilder = (System.Text.StringBuilder) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpString2);
        System.Text.StringBuilder urt_lpString_2_ = lpStringBuilder;
        int nMaxCount3 = nMaxCount;
        int urt_ret_ = GetDlgItemText_I(hDlg0, nIDDlgItem1, urt_lpString_2_, nMaxCount3);
        return urt_ret_;
    }

		/// <summary>
		/// ICONINFO is an output. The helper made from piconinfo is filled by GetIconInfo_I and
		/// copied back, so the caller's object receives the hotspot, the icon flag and the bitmap
		/// handles.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("GetIconInfo<PInvokeHelper>user32")]
  	public static bool GetIconInfo(int hIcon, global::com.ms.win32.ICONINFO piconinfo) {
        int hIcon0 = hIcon;
        global::com.ms.win32.ICONINFO piconinfo1 = piconinfo;
        global::com.ms.win32.ICONINFO.ICONINFOHelper piconinfoHelper = (piconinfo == null) ? (global::com.ms.win32.ICONINFO.ICONINFOHelper) null : ((global::com.ms.win32.ICONINFO.ICONINFOHelper) piconinfo.getUrtStruct());
        global::com.ms.win32.ICONINFO.ICONINFOHelper urt_piconinfo_1_ = piconinfoHelper;
        bool urt_ret_ = GetIconInfo_I(hIcon0, urt_piconinfo_1_);
        if(piconinfo != null)
          piconinfo.copyToJavaStruct(urt_piconinfo_1_);
        return urt_ret_;
    }

    /// <summary>
    /// lParam carries keystroke data in the layout a keyboard message's lParam uses. The key name
    /// is written into the builder made from lpString, limited by nSize characters.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GetKeyNameText<PInvokeHelper>user32")]
  	public static int GetKeyNameText(int lParam, java.lang.StringBuffer lpString, int nSize) {
        int lParam0 = lParam;
        java.lang.StringBuffer lpString1 = lpString;
        System.Text.StringBuilder lpStringBuilder = (System.Text.StringBuilder) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpString1);
        System.Text.StringBuilder urt_lpString_1_ = lpStringBuilder;
        int nSize2 = nSize;
        int urt_ret_ = GetKeyNameText_I(lParam0, urt_lpString_1_, nSize2);
        return urt_ret_;
    }

    /// <summary>
    /// There is no length argument, so the StringBuilder made from pwszKLID must already be large
    /// enough for the layout identifier; nothing here sizes it.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GetKeyboardLayoutName<PInvokeHelper>user32")]
  	public static bool GetKeyboardLayoutName(java.lang.StringBuffer pwszKLID) {
        java.lang.StringBuffer pwszKLID0 = pwszKLID;
        System.Text.StringBuilder pwszKLIDBuilder = (System.Text.StringBuilder) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(pwszKLID0);
        System.Text.StringBuilder urt_pwszKLID_0_ = pwszKLIDBuilder;
        bool urt_ret_ = GetKeyboardLayoutName_I(urt_pwszKLID_0_);
        return urt_ret_;
    }

    /// <summary>
    /// MENUITEMINFO is both input and output. Fields the caller set beforehand, such as the size
    /// and the mask choosing which members to fetch, travel in through getUrtStruct, and the
    /// results return through copyToJavaStruct. fByPosition chooses whether uItem is read as a
    /// zero-based position or as a command identifier.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GetMenuItemInfo<PInvokeHelper>user32")]
  	public static bool GetMenuItemInfo(int anonymous0, int anonymous1, bool anonymous2, global::com.ms.win32.MENUITEMINFO anonymous3) {
        int hmenu = anonymous0;
        int uItem = anonymous1;
        bool fByPosition = anonymous2;
        global::com.ms.win32.MENUITEMINFO lpmii = anonymous3;
        global::com.ms.win32.MENUITEMINFO.MENUITEMINFOHelper lpmiiHelper = (anonymous3 == null) ? (global::com.ms.win32.MENUITEMINFO.MENUITEMINFOHelper) null : ((global::com.ms.win32.MENUITEMINFO.MENUITEMINFOHelper) anonymous3.getUrtStruct());
        global::com.ms.win32.MENUITEMINFO.MENUITEMINFOHelper urt_lpmii_3_ = lpmiiHelper;
        bool urt_ret_ = GetMenuItemInfo_I(hmenu, uItem, fByPosition, urt_lpmii_3_);
        if(anonymous3 != null)
          anonymous3.copyToJavaStruct(urt_lpmii_3_);
        return urt_ret_;
    }

		/// <summary>
		/// Writes the bounding rectangle of menu item uItem, in screen coordinates, into lprcItem
		/// through the helper round trip. hWnd names the window that owns the menu hMenu.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("GetMenuItemRect<PInvokeHelper>user32")]
  	public static bool GetMenuItemRect(int hWnd, int hMenu, int uItem, global::com.ms.win32.RECT lprcItem) {
        int hWnd0 = hWnd;
        int hMenu1 = hMenu;
        int uItem2 = uItem;
        global::com.ms.win32.RECT lprcItem3 = lprcItem;
        global::com.ms.win32.RECT.RECTHelper lprcItemHelper = (lprcItem == null) ? (global::com.ms.win32.RECT.RECTHelper) null : ((global::com.ms.win32.RECT.RECTHelper) lprcItem.getUrtStruct());
        global::com.ms.win32.RECT.RECTHelper urt_lprcItem_3_ = lprcItemHelper;
        bool urt_ret_ = GetMenuItemRect_I(hWnd0, hMenu1, uItem2, urt_lprcItem_3_);
        if(lprcItem != null)
          lprcItem.copyToJavaStruct(urt_lprcItem_3_);
        return urt_ret_;
    }

    /// <summary>
    /// uFlag chooses how uIDItem is read (MF_BYCOMMAND or MF_BYPOSITION). The item text goes into
    /// the builder made from lpString, limited by nMaxCount, and the returned int is the count of
    /// characters copied.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GetMenuString<PInvokeHelper>user32")]
  	public static int GetMenuString(int hMenu, int uIDItem, java.lang.StringBuffer lpString, int nMaxCount, int uFlag) {
        int hMenu0 = hMenu;
        int uIDItem1 = uIDItem;
        java.lang.StringBuffer lpString2 = lpString;
        System.Text.StringBuilder lpStringBuilder = (System.Text.StringBuilder) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpString2);
        System.Text.StringBuilder urt_lpString_2_ = lpStringBuilder;
        int nMaxCount3 = nMaxCount;
        int uFlag4 = uFlag;
        int urt_ret_ = GetMenuString_I(hMenu0, uIDItem1, urt_lpString_2_, nMaxCount3, uFlag4);
        return urt_ret_;
    }

    /// <summary>
    /// Private wrapper that keeps the raw int result so that GetMessage can tell its three outcomes
    /// apart. lpMsg makes a round trip through MSGHelper, so the retrieved message fields land in
    /// the caller's MSG.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GetMessage_I<PInvokeHelper>user32")]
  	private static int GetMessage_I(global::com.ms.win32.MSG lpMsg, int hWnd, int wMsgFilterMin, int wMsgFilterMax) {
        global::com.ms.win32.MSG lpMsg0 = lpMsg;
        global::com.ms.win32.MSG.MSGHelper lpMsgHelper = (lpMsg == null) ? (global::com.ms.win32.MSG.MSGHelper) null : ((global::com.ms.win32.MSG.MSGHelper) lpMsg.getUrtStruct());
        global::com.ms.win32.MSG.MSGHelper urt_lpMsg_0_ = lpMsgHelper;
        int hWnd1 = hWnd;
        int wMsgFilterMin2 = wMsgFilterMin;
        int wMsgFilterMax3 = wMsgFilterMax;
        int urt_ret_ = GetMessage_I(urt_lpMsg_0_, hWnd1, wMsgFilterMin2, wMsgFilterMax3);
        if(lpMsg != null)
          lpMsg.copyToJavaStruct(urt_lpMsg_0_);
        return urt_ret_;
    }

  	/// <summary>
  	/// Turns the three-way int into a boolean: -1 becomes an IllegalArgumentException carrying a
  	/// message fetched by VJSlibString.getString, 0 becomes false, and any other value becomes
  	/// true. A loop written as while (GetMessage(...)) therefore ends on 0, which in Win32 means
  	/// WM_QUIT was retrieved. It never sees the -1 error case as true.
  	/// </summary>
  	public static bool GetMessage(global::com.ms.win32.MSG lpMsg, int hWnd, int wMsgFilterMin, int wMsgFilterMax) {
		int retvalue0_2_ = User32.GetMessage_I(lpMsg, hWnd, wMsgFilterMin, wMsgFilterMax);
		// The -1 test must run before the != 0 conversion, because -1 is nonzero and would
		// otherwise be read as true.
		if(retvalue0_2_ == -1) {
			throw new java.lang.IllegalArgumentException(VJSlibString.getString(10147));
		}
		// Example: a result of 1 gives true, and 0 gives false; lpMsg has already been refreshed
		// by GetMessage_I in both cases.
		return retvalue0_2_ != 0;
	}

    /// <summary>
    /// Passes the string key straight through and returns the property's handle value as an int,
    /// which is 0 when the window has no property under that name.
    /// </summary>
    [System.Diagnostics.DebuggerHidden]
    [global::com.ms.vjsharp.cor.PInvokeHelperName("GetProp<PInvokeHelper>user32")]
  	public static int GetProp(int hWnd, System.String lpString) {
        int hWnd0 = hWnd;
        System.String lpString1 = lpString;
        return GetProp_I(hWnd0, lpString1);
    }

		/// <summary>
		/// SCROLLINFO is both input and output. The caller's size and mask fields travel in to say
		/// which scroll values are wanted, fnBar picks the bar, and the filled values come back
		/// through copyToJavaStruct.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("GetScrollInfo<PInvokeHelper>user32")]
  	public static bool GetScrollInfo(int anonymous0, int anonymous1, global::com.ms.win32.SCROLLINFO anonymous2) {
        int hwnd = anonymous0;
        int fnBar = anonymous1;
        global::com.ms.win32.SCROLLINFO lpsi = anonymous2;
        global::com.ms.win32.SCROLLINFO.SCROLLINFOHelper lpsiHelper = (anonymous2 == null) ? (global::com.ms.win32.SCROLLINFO.SCROLLINFOHelper) null : ((global::com.ms.win32.SCROLLINFO.SCROLLINFOHelper) anonymous2.getUrtStruct());
        global::com.ms.win32.SCROLLINFO.SCROLLINFOHelper urt_lpsi_2_ = lpsiHelper;
        bool urt_ret_ = GetScrollInfo_I(hwnd, fnBar, urt_lpsi_2_);
        if(anonymous2 != null)
          anonymous2.copyToJavaStruct(urt_lpsi_2_);
        return urt_ret_;
    }

		/// <summary>
		/// The tab-stop array is passed as is with In and Out marshalling, so its contents are
		/// copied to native memory and back. nTabPositions says how many entries apply. The result
		/// packs two values into one int, width in the low 16 bits and height in the high 16 bits;
		/// for example, 0x00100050 means width 80 and height 16.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("GetTabbedTextExtent<PInvokeHelper>user32")]
  	public static int GetTabbedTextExtent(int hDC, System.String lpString, int nCount, int nTabPositions, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] lpnTabStopPositions) {
        int hDC0 = hDC;
        System.String lpString1 = lpString;
        int nCount2 = nCount;
        int nTabPositions3 = nTabPositions;
        int[] lpnTabStopPositions4 = lpnTabStopPositions;
        return GetTabbedTextExtent_I(hDC0, lpString1, nCount2, nTabPositions3, lpnTabStopPositions4);
    }

		/// <summary>
		/// lpRect receives the update region's bounding rectangle through the helper round trip.
		/// bErase asks the call to erase the background of that region, and the boolean tells
		/// whether the region is non-empty.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("GetUpdateRect<PInvokeHelper>user32")]
  	public static bool GetUpdateRect(int hWnd, global::com.ms.win32.RECT lpRect, bool bErase) {
        int hWnd0 = hWnd;
        global::com.ms.win32.RECT lpRect1 = lpRect;
        global::com.ms.win32.RECT.RECTHelper lpRectHelper = (lpRect == null) ? (global::com.ms.win32.RECT.RECTHelper) null : ((global::com.ms.win32.RECT.RECTHelper) lpRect.getUrtStruct());
        global::com.ms.win32.RECT.RECTHelper urt_lpRect_1_ = lpRectHelper;
        bool bErase2 = bErase;
        bool urt_ret_ = GetUpdateRect_I(hWnd0, urt_lpRect_1_, bErase2);
        if(lpRect != null)
          lpRect.copyToJavaStruct(urt_lpRect_1_);
        return urt_ret_;
    }

		/// <summary>
		/// pvInfo is passed as a plain object with nLength as its size in bytes. lpnLengthNeeded
		/// uses In and Out marshalling, so the length the call reports in its first element is
		/// copied back into the caller's array.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("GetUserObjectInformation<PInvokeHelper>user32")]
  	public static bool GetUserObjectInformation(int hObj, int nIndex, System.Object pvInfo, int nLength, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] lpnLengthNeeded) {
        int hObj0 = hObj;
        int nIndex1 = nIndex;
        System.Object pvInfo2 = pvInfo;
        int nLength3 = nLength;
        int[] lpnLengthNeeded4 = lpnLengthNeeded;
        bool urt_ret_ = GetUserObjectInformation_I(hObj0, nIndex1, pvInfo2, nLength3, lpnLengthNeeded4);
        return urt_ret_;
    }

		/// <summary>
		/// WINDOWPLACEMENT is both input and output. The length field the caller sets travels in
		/// through getUrtStruct, and the show state and positions come back through
		/// copyToJavaStruct.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("GetWindowPlacement<PInvokeHelper>user32")]
  	public static bool GetWindowPlacement(int hWnd, global::com.ms.win32.WINDOWPLACEMENT lpwndpl) {
        int hWnd0 = hWnd;
        global::com.ms.win32.WINDOWPLACEMENT lpwndpl1 = lpwndpl;
        global::com.ms.win32.WINDOWPLACEMENT.WINDOWPLACEMENTHelper lpwndplHelper = (lpwndpl == null) ? (global::com.ms.win32.WINDOWPLACEMENT.WINDOWPLACEMENTHelper) null : ((global::com.ms.win32.WINDOWPLACEMENT.WINDOWPLACEMENTHelper) lpwndpl.getUrtStruct());
        global::com.ms.win32.WINDOWPLACEMENT.WINDOWPLACEMENTHelper urt_lpwndpl_1_ = lpwndplHelper;
        bool urt_ret_ = GetWindowPlacement_I(hWnd0, urt_lpwndpl_1_);
        if(lpwndpl != null)
          lpwndpl.copyToJavaStruct(urt_lpwndpl_1_);
        return urt_ret_;
    }

		/// <summary>
		/// Writes the window's outer bounds in screen coordinates into lpRect. For example, a
		/// window at 100,50 that is 300 wide and 200 high comes back as left 100, top 50, right
		/// 400, bottom 250.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("GetWindowRect<PInvokeHelper>user32")]
  	public static bool GetWindowRect(int hWnd, global::com.ms.win32.RECT lpRect) {
        int hwnd = hWnd;
        global::com.ms.win32.RECT lpRect0 = lpRect;
        global::com.ms.win32.RECT.RECTHelper lpRectHelper = (lpRect == null) ? (global::com.ms.win32.RECT.RECTHelper) null : ((global::com.ms.win32.RECT.RECTHelper) lpRect.getUrtStruct());
        global::com.ms.win32.RECT.RECTHelper urt_lpRect_0_ = lpRectHelper;
        bool urt_ret_ = GetWindowRect_I(hwnd, urt_lpRect_0_);
        if(lpRect != null)
          lpRect.copyToJavaStruct(urt_lpRect_0_);
        return urt_ret_;
    }

		/// <summary>
		/// Same StringBuffer conversion as GetClassName. The window text, truncated to fit
		/// nMaxCount characters including the terminating null, goes into the builder, and the
		/// copied length is returned.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("GetWindowText<PInvokeHelper>user32")]
  	public static int GetWindowText(int hWnd, java.lang.StringBuffer lpString, int nMaxCount) {
        int hWnd0 = hWnd;
        java.lang.StringBuffer lpString1 = lpString;
        System.Text.StringBuilder lpStringBuilder = (System.Text.StringBuilder) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpString1);
        System.Text.StringBuilder urt_lpString_1_ = lpStringBuilder;
        int nMaxCount2 = nMaxCount;
        int urt_ret_ = GetWindowText_I(hWnd0, urt_lpString_1_, nMaxCount2);
        return urt_ret_;
    }

		/// <summary>
		/// The GRAYSTRINGPROC object becomes a delegate, or null when none is given. lpData is an
		/// int passed along to the output callback, nCount is the text length, and X, Y, nWidth and
		/// nHeight place the grayed area. Everything else passes through unchanged, and the boolean
		/// result is returned as is.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("GrayString<PInvokeHelper>user32")]
  	public static bool GrayString(int hDC, int hBrush, global::com.ms.win32.GRAYSTRINGPROC lpOutputFunc, int lpData, int nCount, int X, int Y, int nWidth, int nHeight) {
        int hDC0 = hDC;
        int hBrush1 = hBrush;
        global::com.ms.win32.GRAYSTRINGPROC lpOutputFunc2 = lpOutputFunc;
        System.Delegate lpOutputFuncCallback = (lpOutputFunc == null) ? (System.Delegate) null : (System.Delegate) lpOutputFunc2.getUrtCallback();
        System.Delegate urt_lpOutputFunc_2_ = lpOutputFuncCallback;
        int lpData3 = lpData;
        int nCount4 = nCount;
        int X5 = X;
        int Y6 = Y;
        int nWidth7 = nWidth;
        int nHeight8 = nHeight;
        bool urt_ret_ = GrayString_I(hDC0, hBrush1, urt_lpOutputFunc_2_, lpData3, nCount4, X5, Y6, nWidth7, nHeight8);
        return urt_ret_;
    }

		/// <summary>
		/// The rectangle is both input and output. InflateRect_I moves the left and right edges out
		/// by dx and the top and bottom edges out by dy, and copyToJavaStruct writes the new edges
		/// back. Example: left 10, top 10, right 50, bottom 30 with dx 5 and dy -2 becomes left 5,
		/// top 12, right 55, bottom 28.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("InflateRect<PInvokeHelper>user32")]
  	public static bool InflateRect(global::com.ms.win32.RECT lprc, int dx, int dy) {
        global::com.ms.win32.RECT lprc1 = lprc;
        global::com.ms.win32.RECT.RECTHelper lprcHelper = (lprc == null) ? (global::com.ms.win32.RECT.RECTHelper) null : ((global::com.ms.win32.RECT.RECTHelper) lprc.getUrtStruct());
        global::com.ms.win32.RECT.RECTHelper urt_lprc_0_ = lprcHelper;
        int dx2 = dx;
        int dy3 = dy;
        bool urt_ret_ = InflateRect_I(urt_lprc_0_, dx2, dy3);
        // A null lprc still reaches InflateRect_I as a null helper, and the copy-back is skipped.
        if(lprc != null)
          lprc.copyToJavaStruct(urt_lprc_0_);
        return urt_ret_;
    }

  }
}
