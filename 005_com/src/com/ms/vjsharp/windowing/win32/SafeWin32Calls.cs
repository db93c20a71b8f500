/*
 * Exposes native drawing, window, menu, clipboard, keyboard, bitmap, palette, locale and
 * text-services routines to managed code as static methods, with every handle and pointer carried
 * as a plain int. Most members are P/Invoke declarations into vjsnativ, plus a few into user32 and
 * kernel32. Where a routine takes a Java-style struct (RECT, POINT, SIZE, TEXTMETRIC, MSG,
 * ICONINFO, FORMATRANGE, TIME_ZONE_INFORMATION, BITMAPINFOHEADER), a private extern takes the
 * struct's helper object, and a wrapper fetches that helper with getUrtStruct, makes the call,
 * then passes the helper to copyToJavaStruct. BITMAPINFO256 arguments are split into header and
 * color table, and StringBuffer arguments become StringBuilders through JavaStructMarshalHelper.
 * The class's own members keep no state between calls.
 */
#pragma warning disable 1591

namespace com.ms.vjsharp.windowing.win32
{
	using RECT = global::com.ms.vjsharp.win32.RECT;
	using TIME_ZONE_INFORMATION = global::com.ms.win32.TIME_ZONE_INFORMATION;
	using ICONINFO = global::com.ms.vjsharp.win32.ICONINFO;
	using MSG = global::com.ms.vjsharp.win32.MSG;
	using BITMAPINFOHEADER = global::com.ms.vjsharp.win32.BITMAPINFOHEADER;
	using TEXTMETRIC = global::com.ms.vjsharp.win32.TEXTMETRIC;
	using POINT = global::com.ms.vjsharp.win32.POINT;
	using SIZE = global::com.ms.vjsharp.win32.SIZE;
	using FORMATRANGE = global::com.ms.vjsharp.win32.FORMATRANGE;

	/// <summary>
	/// SuppressUnmanagedCodeSecurity drops the runtime's per-call stack walk for unmanaged-code
	/// permission on every extern below. The FullTrust LinkDemand is checked once instead, against
	/// the immediate caller, when that caller is JIT-linked. EditorBrowsable Never keeps the class
	/// out of IntelliSense listings.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal class SafeWin32Calls : HandleCounter
	{
		/// <summary>
		/// Ternary raster-operation codes written in decimal, for the dwRop or rop arguments of
		/// BitBlt, PatBlt, drawOpaqueImage and StretchDIBits. For example, SRCCOPY 13369376 is
		/// 0x00CC0020, BLACKNESS 66 is 0x00000042 and WHITENESS 16711778 is 0x00FF0062. Each code
		/// is a complete operation, so pass exactly one of them.
		/// </summary>
		public const int SRCCOPY = 13369376;
		public const int SRCPAINT = 15597702;
		public const int SRCAND = 8913094;
		public const int SRCINVERT = 6684742;
		public const int SRCERASE = 4457256;
		public const int NOTSRCCOPY = 3342344;
		public const int NOTSRCERASE = 1114278;
		public const int MERGECOPY = 12583114;
		public const int MERGEPAINT = 12255782;
		/// <summary>
		/// PatBlt has no source DC. Only codes without a source term make sense there: the three
		/// PAT codes, DSTINVERT, BLACKNESS and WHITENESS. The PAT codes draw with the brush
		/// currently selected into the destination DC.
		/// </summary>
		public const int PATCOPY = 15728673;
		public const int PATPAINT = 16452105;
		public const int PATINVERT = 5898313;
		public const int DSTINVERT = 5570569;
		public const int BLACKNESS = 66;
		public const int WHITENESS = 16711778;

		public const int WM_REFLECT = 8192;

		/// <summary>
		/// Bound by name in user32, not vjsnativ. With CharSet.Ansi and no ExactSpelling, the
		/// loader tries the plain export name first and then the A-suffixed one. The int result is
		/// the handle of the window that had focus before, or 0.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32" , CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		public static extern int SetFocus(int hWnd);

		/// <summary>
		/// EntryPoint maps the managed name onto the vjsnativ export BJLoadCursor. iconId travels
		/// as an int, so a numeric resource identifier is passed, not a name string.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJLoadCursor" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int LoadCursor(int hInst, int iconId);

		/// <summary>
		/// The eight coordinates reach BJArc positionally: the bounding-box pair first, then the
		/// two radial points. Reordering arguments at a call site changes the arc without any
		/// error.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJArc" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern bool Arc(int hDC, int x1, int y1, int x2, int y2, int x3, int y3, int x4, int y4);

		/// <summary>
		/// The bool return, like every bool return in this class, is marshaled from a 4-byte native
		/// BOOL: nonzero becomes true. pDsb is a pointer-sized value held in an int, not a window
		/// or DC handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern bool AudioClipIsPlaying(int pDsb);

		/// <summary>
		/// dwRop takes one of the raster codes above. Codes with no source term, such as PATCOPY,
		/// do not read hSrcDC, xSrc or ySrc.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJBitBlt" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern bool BitBlt(int hDC, int x, int y, int nWidth, int nHeight, int hSrcDC, int xSrc, int ySrc, int dwRop);

		/// <summary>
		/// xpoints and ypoints are parallel arrays, and npoints says how many pairs to read. Only
		/// the array pointers and this count cross the boundary, so npoints must not exceed either
		/// array's length. Being blittable, int arrays are pinned and passed by address. [In, Out]
		/// therefore lets native writes reach the caller's arrays.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		public static extern void BjDrawPoly(int hDC, bool polygon, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] xpoints, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] ypoints, int npoints);

		/// <summary>
		/// Same parallel-array rule as BjDrawPoly: npoints must not exceed the shorter of xpoints
		/// and ypoints. There is no open or closed flag here.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		public static extern void BjFillPoly(int hDC, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] xpoints, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] ypoints, int npoints);

		/// <summary>
		/// Combines a DC, a clip region handle, a palette handle and an x/y offset in one native
		/// call. The returned int is opaque to this class.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int CreateGraphics(int hdc, int __hClipRgn, int hPalette, int offsetx, int offsety);

		/// <summary>
		/// Private, like the other intCreate externs, bjnCreateStatusFont, intCreatePen and
		/// intDeleteObject. Callers reach each only through its public pass-through further down,
		/// so creation and deletion of these objects always goes through those wrappers.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJCreateRectRgn" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		private static extern int intCreateRectRgn(int x1, int y1, int x2, int y2);

		/// <summary>
		/// crColor is a packed RGB value, 0x00BBGGRR. For example, pure blue is 0x00FF0000 and pure
		/// red is 0x000000FF. CreateSolidBrush below is its only caller.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJCreateSolidBrush" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		private static extern int intCreateSolidBrush(int crColor);

		/// <summary>
		/// Takes no arguments and returns a font handle. CreateStatusFont below is the only way in.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="bjnCreateStatusFont" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		private static extern int bjnCreateStatusFont();

		/// <summary>
		/// chars is pinned and passed by address together with the font handle. The single int
		/// result comes back unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int charWidth([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] chars, int hFont);

		/// <summary>
		/// id and flags go to BJCheckMenuItem untouched. The int result is whatever the native side
		/// reports, commonly the previous check state in user32 terms.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJCheckMenuItem" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int CheckMenuItem(int hMenu, int id, int flags);

		/// <summary>
		/// Takes origin plus width and height (x, y, w, h), unlike IntersectClipRect and
		/// ExcludeClipRect, which take two corners. hBrush supplies the fill.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern void clearRect(int hdc, int x, int y, int w, int h, int hBrush);

		/// <summary>
		/// hRgn receives the combination of hRgn1 and hRgn2 according to nCombineMode. As in GDI,
		/// all three regions must already exist, for example from CreateRectRgn.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJCombineRgn" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int CombineRgn(int hRgn, int hRgn1, int hRgn2, int nCombineMode);

		/// <summary>
		/// Two brushes are passed, light then dark, and raised picks which one goes on the top-left
		/// edges and which on the bottom-right. Swapping the two brush arguments inverts the bevel.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern void draw3DRect(int hdc, int x, int y, int w, int h, int hBrushLight, int hBrushDark, bool raised);

		/// <summary>
		/// Reads count sbytes starting at buf[offset], so offset + count must stay within buf.
		/// setBkMode and setTxtClr are flags sent with rgbTextColor and hFont, so one call can set
		/// up the DC state and draw.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern void DrawBytes(int hdc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] sbyte[] buf, int offset, int count, int x, int y, bool setBkMode, bool setTxtClr, int rgbTextColor, int hFont);

		/// <summary>
		/// Under CharSet.Unicode a char[] is blittable UTF-16, so it is pinned and handed over
		/// without conversion. It follows the same offset and count bounds rule as DrawBytes.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern void DrawChars(int hdc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] char[] buf, int offset, int count, int x, int y, bool setBkMode, bool setTxtClr, int rgbTextColor, int hFont);

		/// <summary>
		/// w and h give the border size from the DC origin. The four handles are forwarded in the
		/// order dark shadow, shadow, light, face.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern void DrawControlBorder(int hdc, int w, int h, int hDarkShadow, int hShadow, int hLight, int hControlFace);

		/// <summary>
		/// rects is a flat int array passed pinned. Its coordinate layout is shared with
		/// drawVertScrollbar, so both painters read the same structure. The three flag words and
		/// three brush handles are forwarded unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern void drawHorzScrollbar(int hdc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] rects, int topFlags, int bottomFlags, int stateFlags, int hScrollbar, int hShadow, int hXorBrush);

		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern void drawVertScrollbar(int hdc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] rects, int topFlags, int bottomFlags, int stateFlags, int hScrollbar, int hShadow, int hXorBrush);

		/// <summary>
		/// Origin plus width and height, like drawRoundRect and fillRect. It uses whatever pen and
		/// brush are currently selected into hdc.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern void drawRect(int hdc, int x, int y, int w, int h);

		/// <summary>
		/// arcWidth and arcHeight set the corner ellipse size. Values of 0 give square corners in
		/// GDI's RoundRect convention.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern void drawRoundRect(int hdc, int x, int y, int w, int h, int arcWidth, int arcHeight);

		/// <summary>
		/// Three handles drive the shading (hBrushPen, hDarkPen, hDarkBrush), and raised flips the
		/// light and dark sides. This one fills the interior, while draw3DRect draws only the
		/// edges.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern void fill3DRect(int hdc, int x, int y, int w, int h, int hBrushPen, int hDarkPen, int hDarkBrush, bool raised);

		/// <summary>
		/// This lowercase fillRect takes x, y, w, h and no brush, so it fills with the brush
		/// already selected into hdc. FillRect further down takes a RECT and an explicit hBrush
		/// instead.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern void fillRect(int hdc, int x, int y, int w, int h);

		/// <summary>
		/// hRgn must be an existing region that receives a copy of the DC's clip region. In GDI
		/// terms the result is 1 when a clip region was copied, 0 when the DC has none and -1 on
		/// error.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJGetClipRgn" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int GetClipRgn(int hDC, int hRgn);

		/// <summary>
		/// Draws from (x1, y1) to (x2, y2) with the DC's current pen.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern void drawLine(int hdc, int x1, int y1, int x2, int y2);

		/// <summary>
		/// Angles are a start angle plus an extent (startAngle, arcAngle), not the end points that
		/// Arc takes. A full circle is therefore an extent of one complete turn, not equal start
		/// and end values.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern void fillArc(int hdc, int x, int y, int w, int h, int startAngle, int arcAngle);

		/// <summary>
		/// The oval is inscribed in the box given by origin plus width and height.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern void fillOval(int __hdc, int x, int y, int w, int h);

		/// <summary>
		/// Filled counterpart of drawRoundRect with the same corner-size arguments.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern void fillRoundRect(int __hdc, int x, int y, int w, int h, int arcwidth, int arcHeight);

		/// <summary>
		/// Destination and source are each given as origin plus size, so unequal sizes describe a
		/// scaled copy. rop takes one of the raster codes above. xorRGB and stretch are forwarded
		/// unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern void drawOpaqueImage(int hdc, int dstx1, int dsty1, int widthDst, int heightDst, int rop, int hdcImage, int srcx1, int srcy1, int srcWidth, int srcHeight, int xorRGB, bool stretch);

		/// <summary>
		/// hWnd is the window whose menu bar is redrawn. In user32 this is needed after changing
		/// the menu of a window that is already displayed.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJDrawMenuBar" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern bool DrawMenuBar(int hWnd);

		/// <summary>
		/// This overload passes lData as a raw int. The private nativeDrawState further down binds
		/// the same BJDrawState export with a string lData, reached through DrawState(string). The
		/// C# type of the lData argument decides which marshaling the native side receives.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJDrawState" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern bool DrawState(int hDC, int hBrush, int lpOutputFunc, int lData, int wData, int x, int y, int cx, int cy, int uFlags);

		/// <summary>
		/// Reached only through DeleteObject. In GDI an object still selected into a DC should
		/// first be replaced via SelectObject.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJDeleteObject" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		private static extern bool intDeleteObject(int hObject);

		/// <summary>
		/// Closes a print job on hDC. In GDI print order, EndPage is called for the last page
		/// before EndDoc.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJEndDoc" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int EndDoc(int hDC);

		/// <summary>
		/// Ends one printed page. Each page's drawing sits between the page start and this call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJEndPage" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int EndPage(int hDC);

		/// <summary>
		/// Takes two corners, not width and height. The rectangle x1..x2 by y1..y2 is removed from
		/// the clip region, with right and bottom edges excluded. For example, (10, 10, 20, 20)
		/// removes a 10 by 10 block.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJExcludeClipRect" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int ExcludeClipRect(int hDC, int x1, int y1, int x2, int y2);

		/// <summary>
		/// Returns the active ANSI code page number as an int.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJGetACP" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int GetACP();

		/// <summary>
		/// Three overloads bind the one BJCreateBitmap export and differ only in how the pixel
		/// argument is marshaled: a pinned int[], a pinned short[], or a raw address in an int. The
		/// C# type of the last argument picks the overload.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJCreateBitmap" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		private static extern int intCreateBitmap(int nWidth, int nHeight, int nPlanes, int nBitsPerPixel, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] lpvBits);

		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJCreateBitmap" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		private static extern int intCreateBitmap(int nWidth, int nHeight, int nPlanes, int nBitsPerPixel, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] short[] lpvBits);

		/// <summary>
		/// Values still travel by position. Whatever is passed fourth and fifth lands in the same
		/// slots as nPlanes and nBitsPerPixel of the array overloads, whatever these parameters are
		/// called.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJCreateBitmap" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		private static extern int intCreateBitmap(int w, int h, int bpp, int planes, int buf);

		/// <summary>
		/// The new bitmap matches the format of hdc rather than taking explicit planes and bit
		/// depth. The width and height are in pixels.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJCreateCompatibleBitmap" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		private static extern int intCreateCompatibleBitmap(int hdc, int nWidth, int nHeight);

		/// <summary>
		/// SetLastError = true makes the runtime store the native last-error value right after the
		/// call, readable through Marshal.GetLastWin32Error. pbits and pbmi are raw addresses here,
		/// unlike the array-based GetDIBits wrapper further down.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJGetDIBits" , CharSet=System.Runtime.InteropServices.CharSet.Unicode , SetLastError = true)]
		public static extern int GetDIBits(int hDC, int hBitmap, int uStartScan, int cScanLines, int pbits, int pbmi, int uUsage);

		/// <summary>
		/// nBytes tells the native side how much of lpBits to read, so it must not exceed
		/// lpBits.Length. The sbyte array is pinned, so no copy of the pixels is made on the way
		/// in.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJSetBitmapBits" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int SetBitmapBits(int hbmp, int nBytes, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] sbyte[] lpBits);

		/// <summary>
		/// idThread 0 means the calling thread in user32 terms. The result packs a language
		/// identifier in its low word.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJGetKeyboardLayout" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int GetKeyboardLayout(int idThread);

		/// <summary>
		/// As with the user32 function, nBuff 0 returns the number of installed layouts without
		/// writing lpList. Otherwise lpList needs at least nBuff slots, and the return is the count
		/// written.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJGetKeyboardLayoutList" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int GetKeyboardLayoutList(int nBuff, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] lpList);

		/// <summary>
		/// Reads the DC's current mapping mode. SetMapMode further down changes it and returns the
		/// previous value, so the two together allow save and restore.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJGetMapMode" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int GetMapMode(int hDC);

		/// <summary>
		/// The position of the last retrieved message is packed into one int: x in the low 16 bits
		/// and y in the high 16 bits, each signed. For example, 0x00C80064 gives x = 100 and y =
		/// 200.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJGetMessagePos" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int GetMessagePos();

		/// <summary>
		/// Each palette entry fits in one int, so lppe needs at least nEntries elements. The
		/// overload below takes a raw address instead, and both bind BJGetPaletteEntries.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJGetPaletteEntries" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int GetPaletteEntries(int hpal, int iStartIndex, int nEntries, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] lppe);

		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJGetPaletteEntries" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int GetPaletteEntries(int hpal, int iStartIndex, int nEntries, int lppe);

		/// <summary>
		/// nIndex is a system-color index. The result is a packed 0x00BBGGRR value, the same layout
		/// SetTextColor and CreateSolidBrush accept.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJGetSysColor" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int GetSysColor(int nIndex);

		/// <summary>
		/// lppe is a raw address here, so the caller must supply memory for nEntries entries.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJGetSystemPaletteEntries" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int GetSystemPaletteEntries(int hDc, int iStartIndex, int nEntries, int lppe);

		/// <summary>
		/// EntryPoint names an export without the BJ prefix most vjsnativ bindings use. Renaming it
		/// to match the others would fail to resolve at the first call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="GetUserDefaultMenuFont" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int GetUserDefaultMenuFont();

		/// <summary>
		/// lpdwProcessId is a one-element array used as an output slot: the process id lands in
		/// element 0, and the thread id is the return value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJGetWindowThreadProcessId" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int GetWindowThreadProcessId(int hWnd, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] lpdwProcessId);

		/// <summary>
		/// Two corners, like ExcludeClipRect. The new clip region is the overlap of the current one
		/// with x1..x2 by y1..y2.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJIntersectClipRect" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int IntersectClipRect(int hDC, int x1, int y1, int x2, int y2);

		/// <summary>
		/// format is a clipboard format number. The clipboard does not need to be opened for this
		/// query in user32 terms.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJIsClipboardFormatAvailable" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern bool IsClipboardFormatAvailable(int format);

		/// <summary>
		/// Takes an sbyte, so bytes above 127 arrive as negative managed values. For example, 0x81
		/// is passed as -127, and the bit pattern the native side sees is the same.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJIsDBCSLeadByte" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern bool IsDBCSLeadByte(sbyte testChar);

		/// <summary>
		/// Returns a cursor handle with no parameters, unlike LoadCursor, which needs an instance
		/// and a resource id.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int LoadHandCursor();

		/// <summary>
		/// Moves the region by x and y in place. m_hObject is the region handle, and no new region
		/// is created.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJOffsetRgn" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int OffsetRgn(int m_hObject, int x, int y);

		/// <summary>
		/// dwRop is limited to the source-free codes listed above, since there is no source DC
		/// argument.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJPatBlt" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern bool PatBlt(int hDC, int x, int y, int nWidth, int nHeight, int dwRop);

		/// <summary>
		/// Maps the palette selected into hDC into the system palette, so SelectPalette must come
		/// first. The result is the number of entries remapped.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJRealizePalette" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int RealizePalette(int hDC);

		/// <summary>
		/// hRgn 0 removes the DC's clip region in GDI terms. Otherwise the given region becomes the
		/// clip.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJSelectClipRgn" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int SelectClipRgn(int hDC, int hRgn);

		/// <summary>
		/// Returns the object previously selected into hDC. The usual GDI order is to keep it,
		/// draw, select it back, then DeleteObject the new object.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJSelectObject" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int SelectObject(int hDC, int hObject);

		/// <summary>
		/// bForceBackground true keeps the palette in the background, so realizing it does not take
		/// over the system palette.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJSelectPalette" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int SelectPalette(int hdc, int hpal, bool bForceBackground);

		/// <summary>
		/// Returns the previous background color. This is what lets callers restore the DC after
		/// drawing.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJSetBkColor" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int SetBkColor(int hDC, int clr);

		/// <summary>
		/// nBkMode picks opaque or transparent text backgrounds. DrawBytes and DrawChars can set
		/// this themselves via their setBkMode flag.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJSetBkMode" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int SetBkMode(int hDC, int nBkMode);

		/// <summary>
		/// Returns the previous mode, which GetMapMode also reports. Changing it alters how every
		/// coordinate passed to later drawing calls on hDC is interpreted.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJSetMapMode" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int SetMapMode(int hDC, int nMapMode);

		/// <summary>
		/// Reshapes an existing region in place to the rectangle x1..x2 by y1..y2, instead of
		/// creating a new one as CreateRectRgn does.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJSetRectRgn" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern bool SetRectRgn(int hRgn, int x1, int y1, int x2, int y2);

		/// <summary>
		/// nDrawMode is a binary raster mode for pens and fills. The ternary codes at the top of
		/// this class are a different set and do not apply here.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJSetROP2" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int SetROP2(int hDC, int nDrawMode);

		/// <summary>
		/// Returns the previous alignment flags. It affects where TextOut and BJOutputText place
		/// text relative to x and y.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJSetTextAlign" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int SetTextAlign(int hDC, int nFlags);

		/// <summary>
		/// cx and cy are the new size. The flags decide which of position, size and z-order are
		/// actually applied, so values for ignored parts are not read.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJSetWindowPos" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern bool SetWindowPos(int hWnd, int hWndInsertAfter, int x, int y, int cx, int cy, int flags);

		/// <summary>
		/// crColor uses the 0x00BBGGRR layout. The previous text color is returned.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJSetTextColor" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int SetTextColor(int hDC, int crColor);

		/// <summary>
		/// As with user32 ToAscii, lpKeyState is the 256-entry key-state array and lpChar receives
		/// up to two characters. The return is 0, 1 or 2 for characters written, or negative for a
		/// dead key.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJToAscii" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int ToAscii(int uVirtKey, int uScanCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] sbyte[] lpKeyState, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] char[] lpChar, int uFlags0);

		/// <summary>
		/// Bound directly in kernel32, not vjsnativ. freq is in hertz and duration in milliseconds.
		/// The call blocks for the duration.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("kernel32" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern bool Beep(int freq, int duration);

		/// <summary>
		/// Returns the id of the thread making the call. This is the value GetKeyboardLayout and
		/// GetWindowThreadProcessId work with.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJGetCurrentThreadId" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int GetCurrentThreadId();

		/// <summary>
		/// hwnd and idEvent must match the values given to SetTimer, or the timer is not found.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJKillTimer" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern bool KillTimer(int hwnd, int idEvent);

		/// <summary>
		/// This overload takes lpBitmapName as an int resource id. The string overload further down
		/// binds the same BJLoadBitmap export.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJLoadBitmap" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int LoadBitmap(int hInstance, int lpBitmapName);

		/// <summary>
		/// type selects which system sound plays. Unlike Beep, it does not take a frequency or
		/// duration.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJMessageBeep" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern bool MessageBeep(int type);

		/// <summary>
		/// nCmdShow is one of the user32 show commands. The bool result reports whether the window
		/// was visible before the call, not success.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJShowWindow" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern bool ShowWindow(int hWnd, int nCmdShow);

		/// <summary>
		/// Six declarations bind the one BjAwtTxtSendMessageToITextHost export: these three public
		/// ones and three private ones further down. They differ only in how wParam and lParam are
		/// marshaled: int, pinned int[], string, StringBuilder or FORMATRANGE helper. The C#
		/// argument types pick the form the native side receives.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BjAwtTxtSendMessageToITextHost" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int SendMessageToITextHost(int iTextHostPtr, int msg, int wparam, int lparam);

		/// <summary>
		/// Both slots become pointers into pinned arrays, so a message that writes two results puts
		/// them in element 0 of each array.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BjAwtTxtSendMessageToITextHost" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int SendMessageToITextHost(int iTextHostPtr, int Msg, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] wParam, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] lParam);

		/// <summary>
		/// wParam is a plain value and lParam a pointer into a pinned array, for messages that
		/// return data only through lParam.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BjAwtTxtSendMessageToITextHost" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int SendMessageToITextHost(int iTextHostPtr, int Msg, int wParam, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] lParam);

		/// <summary>
		/// color uses the same packed RGB layout as the other color arguments. iTextHostPtr is the
		/// value CreateTextServices returned.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BjAwtTxtSetBackgroundColor" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern void SetBackgroundColor(int iTextHostPtr, int color);

		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BjAwtTxtSetForegroundColor" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern void SetForegroundColor(int iTextHostPtr, int color);

		/// <summary>
		/// Takes the same iTextHostPtr the other text-host calls use. None of the other text-host
		/// calls are made on that value afterwards within this class.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BjAwtTxtDestroyTextServices" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern void DestroyTextServices(int iTextHostPtr);

		/// <summary>
		/// Releases mouse capture for the calling thread. No window handle is needed.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJReleaseCapture" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern bool ReleaseCapture();

		/// <summary>
		/// Reached only through CreatePen. nStyle, nWidth and crColor are passed in GDI CreatePen
		/// order.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJCreatePen" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		private static extern int intCreatePen(int nStyle, int nWidth, int crColor);

		/// <summary>
		/// lpTimerFunc is a raw int. In user32 terms, 0 means WM_TIMER messages are posted to hWnd
		/// instead of calling a function. The return is the timer id to pass to KillTimer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJSetTimer" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int SetTimer(int hWnd, int nIDEvent, int uElapse, int lpTimerFunc);

		/// <summary>
		/// Internal rather than public, and it takes no arguments. The int result comes straight
		/// back.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint="BJGetCurrentCharSet" , CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		internal static extern int GetCurrentCharSet();

		/// <summary>
		/// A string under CharSet.Unicode is marshaled as a null-terminated UTF-16 pointer. No
		/// length is sent, so the whole string is drawn, unlike nativeTextOut, which passes nCount.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJOutputText" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern bool nativeOutputText(int hDC, int x, int y, string lpszString);
		/// <summary>
		/// Position, size, color and font are all forwarded with the string in one call, so the
		/// caller does not select the font into hDC first.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJXORTextOut" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		private static extern bool nativeXORTextOut(int hDC, int x, int y, int width, int height, int color, int hfont, string lpszString);
		/// <summary>
		/// Lengths are passed separately. In the Win32 CompareString convention, -1 means
		/// null-terminated, the result is 1, 2 or 3 for less, equal or greater, and 0 means
		/// failure.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJCompareString" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern int nativeCompareString(int locale, int dwCmpFlags, string lpString1, int cchCount1, string lpString2, int cchCount2);
		/// <summary>
		/// callback is a raw function address held in an int. The rectangle helper is [In, Out], so
		/// any adjustment the native side makes comes back to CreateTextServices for copy-back.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BjAwtTxtCreateTextServices" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern int nativeCreateTextServices(int callback, int hwnd, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] RECT.RECTHelper r, int style, int exStyle, int hFont, int rgbBG, int rgbFG);
		/// <summary>
		/// strlen is passed beside str. It must not exceed the string's length, because the
		/// marshaled pointer is read only up to that count.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "DrawCheckbox" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern void nativeDrawCheckbox(int hdc, int width, int height, string str, int strlen, int hBrush, int fgColor, int bgColor, bool inGroup, bool bEnabled, bool @checked, bool drawFocus, bool pushed);
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "DrawChoice" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern void nativeDrawChoice(int hdc, int width, int height, string str, bool bPushed, bool _bEnabled, bool drawFocus, int highlight, int colorBG, int hlBg, int hlTextColor, int inactiveText);
		/// <summary>
		/// Same BJDrawState export as the public int overload. Here lData is marshaled as a UTF-16
		/// string pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJDrawState" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern bool nativeDrawState(int hDC, int hBrush, int lpOutputFunc, string lData, int wData, int x, int y, int cx, int cy, int uFlags);
		/// <summary>
		/// For a StringBuilder, the marshaler passes a writable buffer sized by its capacity and
		/// copies the text back afterwards. nSize must therefore not exceed that capacity.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJFormatMessage" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern int nativeFormatMessage(int dwFlags, int lpSource, int dwMessageId, int dwLanguageId, System.Text.StringBuilder lpBuffer, int nSize, int arguments);
		/// <summary>
		/// In user32 terms, the layout name is written into pwszKLID, which needs room for at least
		/// nine characters including the terminator.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJGetKeyboardLayoutName" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern bool nativeGetKeyboardLayoutName(System.Text.StringBuilder pwszKLID);
		/// <summary>
		/// Bound straight to kernel32 GetTimeZoneInformation. The result is 0, 1 or 2 for unknown,
		/// standard or daylight time, and -1 when the call fails.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("kernel32" , EntryPoint = "GetTimeZoneInformation" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern int nativeGetTimeZoneInformation([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] global::com.ms.win32.TIME_ZONE_INFORMATION.TIME_ZONE_INFORMATIONHelper tzi);
		/// <summary>
		/// String form of LoadBitmap. The name travels as a UTF-16 pointer to the same BJLoadBitmap
		/// export the int overload uses.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJLoadBitmap" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern int nativeLoadBitmap(int hInstance, string lpBitmapName);
		/// <summary>
		/// start and end select the span to replace with text. Equal values insert at that
		/// position.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BjAwtTxtReplaceText" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern int nativeReplaceText(int iTextHostPtr, int start, int end, string text);
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BjAwtTxtSendMessageToITextHost" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern int nativeSendMessageToITextHost(int iTextHostPtr, int msg, int wparam, string lparam);
		/// <summary>
		/// StringBuilder form: the native side writes into the builder's buffer, and the text is
		/// copied back after the call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BjAwtTxtSendMessageToITextHost" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern int nativeSendMessageToITextHost(int iTextHostPtr, int Msg, int wParam, System.Text.StringBuilder lParam);
		/// <summary>
		/// Takes a FORMATRANGE helper marshaled in both directions. Values the native side writes,
		/// such as progress through a range, reach the helper for copy-back.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BjAwtTxtSendMessageToITextHost" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern int nativeSendMessageToITextHost(int iTextHostPtr, int Msg, int wParam, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] FORMATRANGE.FORMATRANGEHelper lParam);
		/// <summary>
		/// nCount characters of lpszString are drawn, so nCount must not exceed the string length.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJTextOut" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern bool nativeTextOut(int hDC, int x, int y, string lpszString, int nCount);
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "VJSDrawMenuString" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern void nativeDrawMenuString(int hdc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] RECT.RECTHelper r, string label, bool bEnabled, bool leftAlign);
		/// <summary>
		/// SetLastError = true, as with the raw GetDIBits extern. bits, the header helper and
		/// bmiColors are all in/out, so the native side can fill any of them.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "bjnGetDIBitsByte" , CharSet = System.Runtime.InteropServices.CharSet.Unicode , SetLastError = true)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern int nativeGetDIBitsByte(int hDC, int hBitmap, int uStartScan, int cScanLines, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] sbyte[] bits, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] BITMAPINFOHEADER.BITMAPINFOHEADERHelper bmih, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] bmiColors, int uUsage);
		/// <summary>
		/// Byte-pixel form. nativeSetDIBitsInt below is identical except that pBits is an int[].
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "bjnSetDIBitsByte" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern bool nativeSetDIBitsByte(int hdc, int hbm, int y, int height, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] sbyte[] pBits, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] BITMAPINFOHEADER.BITMAPINFOHEADERHelper bmih, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] bmiColors, int usage);
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "bjnSetDIBitsInt" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern bool nativeSetDIBitsInt(int hdc, int hbm, int y, int height, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] pBits, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] BITMAPINFOHEADER.BITMAPINFOHEADERHelper bmih, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] bmiColors, int usage);
		/// <summary>
		/// Byte-pixel stretch. The Int variant below differs only in the pixel array type, and rop
		/// takes the raster codes above.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "bjnStretchDIBitsByte" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern bool nativeStretchDIBitsByte(int hdc, int x1, int y1, int w1, int h1, int x2, int y2, int w2, int h2, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] sbyte[] pBits, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] BITMAPINFOHEADER.BITMAPINFOHEADERHelper bmih, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] bmiColors, int usage, int rop);
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "bjnStretchDIBitsInt" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern bool nativeStretchDIBitsInt(int hdc, int x1, int y1, int w1, int h1, int x2, int y2, int w2, int h2, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] pBits, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] BITMAPINFOHEADER.BITMAPINFOHEADERHelper bmih, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] bmiColors, int usage, int rop);
		/// <summary>
		/// Four buffers cross together: data and colors as pinned int arrays, the header helper in
		/// both directions, and __alphaBuffer as a pinned sbyte array.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "bjndrawTransparentImage" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern void nativeDrawTransparentImage(int hdc, int bkColor, bool stretch, int xorRGB, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] data, int hdcDstMask, int hdcImage, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] BITMAPINFOHEADER.BITMAPINFOHEADERHelper __alphabmi, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] colors, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] sbyte[] __alphaBuffer);
		/// <summary>
		/// Both RECT helpers are in/out, so the native side can report back through size and
		/// effSize.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "copyArea" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern void nativeCopyArea(int hdc, int hMemDC, int hBgBrush, int hRgn, int offx, int offy, int deltaX, int deltaY, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] RECT.RECTHelper size, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] RECT.RECTHelper effSize);
		/// <summary>
		/// The button is painted inside r, with colors given as packed RGB values.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "drawButton" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern void nativeDrawButton(int hdc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] RECT.RECTHelper r, string label, bool bEnabled, bool pushed, bool drawFocus, int fgColor, int bgColor);
		/// <summary>
		/// alignment and bEnabled are passed through. bounds is in/out, so the native side may
		/// report adjusted bounds.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "drawLabel" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern void nativeDrawLabel(int hdc, string str, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] RECT.RECTHelper bounds, int hBg, int fgColor, int bgColor, bool bEnabled, int alignment);
		/// <summary>
		/// Two rectangle helpers cross together: r for the text area and selRect for the selection.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "drawSelectedText" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern void nativeDrawSelectedText(int __hdc, string s, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] RECT.RECTHelper r, int hBrush, int bgColor, int fgColor, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] RECT.RECTHelper selRect);
		/// <summary>
		/// params is passed pinned as a block of font attributes, and lpszFace as a UTF-16 pointer.
		/// The array layout must match what BJCreateFont expects.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJCreateFont" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern int nativeCreateFont([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] @params, string lpszFace);
		/// <summary>
		/// The ICONINFO helper is in/out. The new icon handle comes back as the int result.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJCreateIconIndirect" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern int nativeCreateIconIndirect([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ICONINFO.ICONINFOHelper icInfo);
		/// <summary>
		/// In user32, a focus rectangle is drawn with XOR. Drawing the same rectangle twice erases
		/// it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJDrawFocusRect" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern bool nativeDrawFocusRect(int hDC, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] RECT.RECTHelper rect);
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJDrawFrameControl" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern bool nativeDrawFrameControl(int hDC, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] RECT.RECTHelper rect, int type, int state);
		/// <summary>
		/// In the Win32 DrawText convention, nCount -1 means null-terminated. With a
		/// calculate-rectangle format the RECT is updated instead of drawn, so the copy-back in
		/// DrawText matters.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJDrawText" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern int nativeDrawText(int hDC, string lpszString, int nCount, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] RECT.RECTHelper lpRect, int nFormat);
		/// <summary>
		/// This FillRect takes a RECT and an explicit brush. As in GDI, right and bottom edges are
		/// excluded: a RECT of 0,0,10,10 fills 10 by 10 pixels.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJFillRect" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern int nativeFillRect(int hDC, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] RECT.RECTHelper rect, int hBrush);
		/// <summary>
		/// The result is the clip region's complexity in GDI terms: 1 empty, 2 simple, 3 complex,
		/// and 0 on error.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJGetClipBox" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern int nativeGetClipBox(int hDC, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] RECT.RECTHelper lpRect);
		/// <summary>
		/// Same complexity results as GetClipBox, for an arbitrary region handle instead of a DC.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJGetRgnBox" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern int nativeGetRgnBox(int hRgn, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] RECT.RECTHelper lpRect);
		/// <summary>
		/// len counts characters of str to measure, and size receives the width and height. Nonzero
		/// means success.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJGetTextExtentPoint32" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern int nativeGetTextExtentPoint32(int hDC, string str, int len, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] SIZE.SIZEHelper size);
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJGetTextMetrics" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern bool nativeGetTextMetrics(int hDC, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] TEXTMETRIC.TEXTMETRICHelper tm);
		/// <summary>
		/// A null RECT gives a null helper and so a null pointer. In user32 terms that invalidates
		/// the whole client area.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJInvalidateRect" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern bool nativeInvalidateRect(int hWnd, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] RECT.RECTHelper rect, bool erase);
		/// <summary>
		/// point receives the previous window origin. The new origin is the old one shifted by
		/// nWidth and nHeight.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJOffsetWindowOrgEx" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern bool nativeOffsetWindowOrgEx(int hDC, int nWidth, int nHeight, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] POINT.POINTHelper point);
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJRectVisible" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern bool nativeRectVisible(int hDC, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] RECT.RECTHelper lpRect);
		/// <summary>
		/// nReserved and prcRect are forwarded unchanged. The bool result reflects how the native
		/// side reports the menu outcome.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJTrackPopupMenu" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern bool nativeTrackPopupMenu(int hMenu, int uFlags, int x, int y, int nReserved, int hWnd, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] RECT.RECTHelper prcRect);
		/// <summary>
		/// msg is in/out so the native side can read the message and update it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("vjsnativ" , EntryPoint = "BJTranslateAccelerator" , CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static extern bool nativeTranslateAccelerator(int hwnd, int haccel, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] MSG.MSGHelper msg);

		/// <summary>
		/// Every struct wrapper in this class follows this shape. A null rect gives a null helper
		/// and the native side gets a null pointer. Otherwise getUrtStruct supplies the helper,
		/// which is marshaled in and out. copyToJavaStruct then runs only for a non-null rect,
		/// after the call and whatever it returns.
		/// </summary>
		private static bool intDrawFrameControl(int hDC, RECT rect, int type, int state)
		{
			RECT.RECTHelper rectHelper = rect == null ? null : (RECT.RECTHelper)rect.getUrtStruct();
			bool result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeDrawFrameControl(hDC, rectHelper, type, state);
			if (rect != null)
				rect.copyToJavaStruct(rectHelper);
			return result;
		}

		/// <summary>
		/// Only forwards to intDrawFrameControl. The public entry and the marshaling step are kept
		/// separate, as in the other wrapper pairs.
		/// </summary>
		public static bool DrawFrameControl(int hDC, RECT rect, int type, int state)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intDrawFrameControl(hDC, rect, type, state);
		}

		/// <summary>
		/// The StringBuffer is turned into a StringBuilder by JavaStructMarshalHelper before the
		/// call, and nothing is copied back here afterwards. Whether text reaches lpBuffer depends
		/// on what marshalToSystemStringBuilder returns.
		/// </summary>
		public static int FormatMessage(int dwFlags, int lpSource, int dwMessageId, int dwLanguageId, java.lang.StringBuffer lpBuffer, int nSize, int arguments)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeFormatMessage(dwFlags, lpSource, dwMessageId, dwLanguageId, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer), nSize, arguments);
		}

		/// <summary>
		/// Public name for the BJOutputText export. The string goes straight to the extern with no
		/// conversion here.
		/// </summary>
		public static bool BJOutputText(int hDC, int x, int y, string lpszString)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeOutputText(hDC, x, y, lpszString);
		}

		/// <summary>
		/// Direct pass-through. All eight arguments keep their order.
		/// </summary>
		public static bool BJXORTextOut(int hDC, int x, int y, int width, int height, int color, int hfont, string lpszString)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeXORTextOut(hDC, x, y, width, height, color, hfont, lpszString);
		}

		/// <summary>
		/// Same null-checked helper and copy-back shape as intDrawFrameControl, but public and
		/// without an int-prefixed private step. A null tzi sends a null pointer to kernel32.
		/// </summary>
		public static int GetTimeZoneInformation(TIME_ZONE_INFORMATION tzi)
		{
			TIME_ZONE_INFORMATION.TIME_ZONE_INFORMATIONHelper tziHelper = tzi == null ? null : (TIME_ZONE_INFORMATION.TIME_ZONE_INFORMATIONHelper)tzi.getUrtStruct();
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeGetTimeZoneInformation(tziHelper);
			if (tzi != null)
				tzi.copyToJavaStruct(tziHelper);
			return result;
		}

		/// <summary>
		/// InAttribute and OutAttribute only matter to interop marshaling. On this managed method
		/// they change nothing, and the array reference passes straight to nativeCreateFont, where
		/// marshaling happens.
		/// </summary>
		private static int intCreateFont([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] @params, string lpszFace)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeCreateFont(@params, lpszFace);
		}

		/// <summary>
		/// Returns the font handle unchanged. Releasing it is left to the caller, for example
		/// through DeleteObject.
		/// </summary>
		public static int CreateFont(int[] @params, string lpszFace)
		{
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intCreateFont(@params, lpszFace);
			return result;
		}

		/// <summary>
		/// Shares the null-checked helper shape. After the call the helper's fields are copied back
		/// into icInfo.
		/// </summary>
		private static int intCreateIconIndirect(ICONINFO icInfo)
		{
			ICONINFO.ICONINFOHelper iconHelper = icInfo == null ? null : (ICONINFO.ICONINFOHelper)icInfo.getUrtStruct();
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeCreateIconIndirect(iconHelper);
			if (icInfo != null)
				icInfo.copyToJavaStruct(iconHelper);
			return result;
		}

		/// <summary>
		/// The icon handle is returned as-is, and no cleanup is done here.
		/// </summary>
		public static int CreateIconIndirect(ICONINFO icInfo)
		{
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intCreateIconIndirect(icInfo);
			return result;
		}

		/// <summary>
		/// Handles from these creation wrappers are returned untouched. Releasing them is up to the
		/// caller, for example through DeleteObject.
		/// </summary>
		public static int CreateRectRgn(int x1, int y1, int x2, int y2)
		{
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intCreateRectRgn(x1, y1, x2, y2);
			return result;
		}

		/// <summary>
		/// Forwards crColor unchanged. The brush handle comes back as returned by the native side.
		/// </summary>
		public static int CreateSolidBrush(int crColor)
		{
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intCreateSolidBrush(crColor);
			return result;
		}

		/// <summary>
		/// Only route to the private bjnCreateStatusFont.
		/// </summary>
		public static int CreateStatusFont()
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.bjnCreateStatusFont();
		}

		/// <summary>
		/// Both strings and both counts pass straight through. See the result convention on
		/// nativeCompareString.
		/// </summary>
		public static int CompareString(int locale, int dwCmpFlags, string lpString1, int cchCount1, string lpString2, int cchCount2)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeCompareString(locale, dwCmpFlags, lpString1, cchCount1, lpString2, cchCount2);
		}

		/// <summary>
		/// A null r passes a null pointer. Otherwise r receives the helper's values back after the
		/// call.
		/// </summary>
		public static void drawButton(int hdc, RECT r, string label, bool bEnabled, bool pushed, bool drawFocus, int fgColor, int bgColor)
		{
			RECT.RECTHelper rectHelper = r == null ? null : (RECT.RECTHelper)r.getUrtStruct();
			global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeDrawButton(hdc, rectHelper, label, bEnabled, pushed, drawFocus, fgColor, bgColor);
			if (r != null)
				r.copyToJavaStruct(rectHelper);
		}

		/// <summary>
		/// No struct conversion is needed, so all thirteen arguments go straight through.
		/// </summary>
		public static void DrawCheckbox(int hdc, int width, int height, string str, int strlen, int hBrush, int fgColor, int bgColor, bool inGroup, bool bEnabled, bool @checked, bool drawFocus, bool pushed)
		{
			global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeDrawCheckbox(hdc, width, height, str, strlen, hBrush, fgColor, bgColor, inGroup, bEnabled, @checked, drawFocus, pushed);
		}

		/// <summary>
		/// A plain pass-through with every argument in its original order.
		/// </summary>
		public static void DrawChoice(int hdc, int width, int height, string str, bool bPushed, bool _bEnabled, bool drawFocus, int highlight, int colorBG, int hlBg, int hlTextColor, int inactiveText)
		{
			global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeDrawChoice(hdc, width, height, str, bPushed, _bEnabled, drawFocus, highlight, colorBG, hlBg, hlTextColor, inactiveText);
		}

		/// <summary>
		/// Null-checked helper and copy-back, as in intDrawFrameControl.
		/// </summary>
		private static bool intDrawFocusRect(int hDC, RECT rect)
		{
			RECT.RECTHelper rectHelper = rect == null ? null : (RECT.RECTHelper)rect.getUrtStruct();
			bool result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeDrawFocusRect(hDC, rectHelper);
			if (rect != null)
				rect.copyToJavaStruct(rectHelper);
			return result;
		}

		/// <summary>
		/// Only forwards to intDrawFocusRect.
		/// </summary>
		public static bool DrawFocusRect(int hDC, RECT rect)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intDrawFocusRect(hDC, rect);
		}

		/// <summary>
		/// bounds follows the helper and copy-back pattern. str and the colors pass through
		/// unchanged.
		/// </summary>
		public static void drawLabel(int hdc, string str, RECT bounds, int hBg, int fgColor, int bgColor, bool bEnabled, int alignment)
		{
			RECT.RECTHelper boundsHelper = bounds == null ? null : (RECT.RECTHelper)bounds.getUrtStruct();
			global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeDrawLabel(hdc, str, boundsHelper, hBg, fgColor, bgColor, bEnabled, alignment);
			if (bounds != null)
				bounds.copyToJavaStruct(boundsHelper);
		}

		/// <summary>
		/// Null-checked helper and copy-back around nativeFillRect.
		/// </summary>
		private static int intFillRect(int hDC, RECT rect, int hBrush)
		{
			RECT.RECTHelper rectHelper = rect == null ? null : (RECT.RECTHelper)rect.getUrtStruct();
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeFillRect(hDC, rectHelper, hBrush);
			if (rect != null)
				rect.copyToJavaStruct(rectHelper);
			return result;
		}

		/// <summary>
		/// Only forwards to intFillRect.
		/// </summary>
		public static int FillRect(int hDC, RECT rect, int hBrush)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intFillRect(hDC, rect, hBrush);
		}

		/// <summary>
		/// lpRect is the output here: the native side fills the helper, and copyToJavaStruct brings
		/// the box into lpRect. A null lpRect skips both steps.
		/// </summary>
		private static int intGetRgnBox(int hRgn, RECT lpRect)
		{
			RECT.RECTHelper rectHelper = lpRect == null ? null : (RECT.RECTHelper)lpRect.getUrtStruct();
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeGetRgnBox(hRgn, rectHelper);
			if (lpRect != null)
				lpRect.copyToJavaStruct(rectHelper);
			return result;
		}

		/// <summary>
		/// Only forwards to intGetRgnBox.
		/// </summary>
		public static int GetRgnBox(int hRgn, RECT lpRect)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intGetRgnBox(hRgn, lpRect);
		}

		/// <summary>
		/// Same as intGetRgnBox but for the DC's clip region. The helper carries the box out.
		/// </summary>
		private static int intGetClipBox(int hDC, RECT lpRect)
		{
			RECT.RECTHelper rectHelper = lpRect == null ? null : (RECT.RECTHelper)lpRect.getUrtStruct();
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeGetClipBox(hDC, rectHelper);
			if (lpRect != null)
				lpRect.copyToJavaStruct(rectHelper);
			return result;
		}

		/// <summary>
		/// Only forwards to intGetClipBox.
		/// </summary>
		public static int GetClipBox(int hDC, RECT lpRect)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intGetClipBox(hDC, lpRect);
		}

		/// <summary>
		/// The two rectangles are handled independently. A null selRect still lets r be copied
		/// back, and the reverse also holds.
		/// </summary>
		public static void drawSelectedText(int __hdc, string s, RECT r, int hBrush, int bgColor, int fgColor, RECT selRect)
		{
			RECT.RECTHelper rectHelper = r == null ? null : (RECT.RECTHelper)r.getUrtStruct();
			RECT.RECTHelper selRectHelper = selRect == null ? null : (RECT.RECTHelper)selRect.getUrtStruct();
			global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeDrawSelectedText(__hdc, s, rectHelper, hBrush, bgColor, fgColor, selRectHelper);
			if (r != null)
				r.copyToJavaStruct(rectHelper);
			if (selRect != null)
				selRect.copyToJavaStruct(selRectHelper);
		}

		/// <summary>
		/// size and effSize each get their own helper and their own copy-back, so either may be
		/// null without affecting the other.
		/// </summary>
		public static void copyArea(int hdc, int hMemDC, int hBgBrush, int hRgn, int offx, int offy, int deltaX, int deltaY, RECT size, RECT effSize)
		{
			RECT.RECTHelper sizeHelper = size == null ? null : (RECT.RECTHelper)size.getUrtStruct();
			RECT.RECTHelper effSizeHelper = effSize == null ? null : (RECT.RECTHelper)effSize.getUrtStruct();
			global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeCopyArea(hdc, hMemDC, hBgBrush, hRgn, offx, offy, deltaX, deltaY, sizeHelper, effSizeHelper);
			if (size != null)
				size.copyToJavaStruct(sizeHelper);
			if (effSize != null)
				effSize.copyToJavaStruct(effSizeHelper);
		}

		/// <summary>
		/// Only the header goes through a helper. colors, data and __alphaBuffer are arrays passed
		/// straight on, so native writes land in them directly.
		/// </summary>
		private static void bjndrawTransparentImage(int hdc, int bkColor, bool stretch, int xorRGB, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] data, int hdcDstMask, int hdcImage, BITMAPINFOHEADER __alphabmi, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] colors, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] sbyte[] __alphaBuffer)
		{
			BITMAPINFOHEADER.BITMAPINFOHEADERHelper headerHelper = __alphabmi == null ? null : (BITMAPINFOHEADER.BITMAPINFOHEADERHelper)__alphabmi.getUrtStruct();
			global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeDrawTransparentImage(hdc, bkColor, stretch, xorRGB, data, hdcDstMask, hdcImage, headerHelper, colors, __alphaBuffer);
			if (__alphabmi != null)
				__alphabmi.copyToJavaStruct(headerHelper);
		}

		/// <summary>
		/// __alphabmi is dereferenced to reach bmiHeader and bmiColors before anything else, so it
		/// must not be null. A null bmiHeader inside it is sent as a null header pointer.
		/// </summary>
		public static void drawTransparentImage(int hdc, int bkColor, bool stretch, int xorRGB, int[] data, int hdcDstMask, int hdcImage, global::com.ms.vjsharp.win32.BITMAPINFO256 __alphabmi, sbyte[] __alphaBuffer)
		{
			global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.bjndrawTransparentImage(hdc, bkColor, stretch, xorRGB, data, hdcDstMask, hdcImage, __alphabmi.bmiHeader, __alphabmi.bmiColors, __alphaBuffer);
		}

		/// <summary>
		/// String-lData counterpart of the DrawState extern. Passing a string chooses this
		/// overload.
		/// </summary>
		public static bool DrawState(int hDC, int hBrush, int lpOutputFunc, string lData, int wData, int x, int y, int cx, int cy, int uFlags)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeDrawState(hDC, hBrush, lpOutputFunc, lData, wData, x, y, cx, cy, uFlags);
		}

		/// <summary>
		/// The copy-back here is what returns a calculated rectangle to lpRect.
		/// </summary>
		private static int intDrawText(int hDC, string lpszString, int nCount, RECT lpRect, int nFormat)
		{
			RECT.RECTHelper rectHelper = lpRect == null ? null : (RECT.RECTHelper)lpRect.getUrtStruct();
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeDrawText(hDC, lpszString, nCount, rectHelper, nFormat);
			if (lpRect != null)
				lpRect.copyToJavaStruct(rectHelper);
			return result;
		}

		/// <summary>
		/// Only forwards to intDrawText.
		/// </summary>
		public static int DrawText(int hDC, string lpszString, int nCount, RECT lpRect, int nFormat)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intDrawText(hDC, lpszString, nCount, lpRect, nFormat);
		}

		/// <summary>
		/// Public route to intDeleteObject. The bool result is false when the handle could not be
		/// deleted.
		/// </summary>
		public static bool DeleteObject(int hObject)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intDeleteObject(hObject);
		}

		/// <summary>
		/// Splits nothing itself: it takes the already separated header and colors, converts the
		/// header to its helper, and copies it back after the call.
		/// </summary>
		private static bool bjnStretchDIBitsByte(int hdc, int x1, int y1, int w1, int h1, int x2, int y2, int w2, int h2, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] sbyte[] pBits, BITMAPINFOHEADER bmih, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] bmiColors, int usage, int rop)
		{
			BITMAPINFOHEADER.BITMAPINFOHEADERHelper headerHelper = bmih == null ? null : (BITMAPINFOHEADER.BITMAPINFOHEADERHelper)bmih.getUrtStruct();
			bool result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeStretchDIBitsByte(hdc, x1, y1, w1, h1, x2, y2, w2, h2, pBits, headerHelper, bmiColors, usage, rop);
			if (bmih != null)
				bmih.copyToJavaStruct(headerHelper);
			return result;
		}

		/// <summary>
		/// The sbyte[] pBits overload. The int[] overload below is chosen when the pixels are ints.
		/// bmi is dereferenced for both fields, so it must not be null.
		/// </summary>
		public static bool StretchDIBits(int hdc, int x1, int y1, int w1, int h1, int x2, int y2, int w2, int h2, sbyte[] pBits, global::com.ms.vjsharp.win32.BITMAPINFO256 bmi, int usage, int rop)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.bjnStretchDIBitsByte(hdc, x1, y1, w1, h1, x2, y2, w2, h2, pBits, bmi.bmiHeader, bmi.bmiColors, usage, rop);
		}

		/// <summary>
		/// Same as bjnStretchDIBitsByte but with int pixels. The header copy-back is identical.
		/// </summary>
		private static bool bjnStretchDIBitsInt(int hdc, int x1, int y1, int w1, int h1, int x2, int y2, int w2, int h2, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] pBits, BITMAPINFOHEADER bmih, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] bmiColors, int usage, int rop)
		{
			BITMAPINFOHEADER.BITMAPINFOHEADERHelper headerHelper = bmih == null ? null : (BITMAPINFOHEADER.BITMAPINFOHEADERHelper)bmih.getUrtStruct();
			bool result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeStretchDIBitsInt(hdc, x1, y1, w1, h1, x2, y2, w2, h2, pBits, headerHelper, bmiColors, usage, rop);
			if (bmih != null)
				bmih.copyToJavaStruct(headerHelper);
			return result;
		}

		/// <summary>
		/// The int[] form. It also reads bmi.bmiHeader and bmi.bmiColors immediately, so a null bmi
		/// throws before any native call.
		/// </summary>
		public static bool StretchDIBits(int hdc, int x1, int y1, int w1, int h1, int x2, int y2, int w2, int h2, int[] pBits, global::com.ms.vjsharp.win32.BITMAPINFO256 bmi, int usage, int rop)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.bjnStretchDIBitsInt(hdc, x1, y1, w1, h1, x2, y2, w2, h2, pBits, bmi.bmiHeader, bmi.bmiColors, usage, rop);
		}

		/// <summary>
		/// Header goes through a helper with copy-back. pBits and bmiColors are arrays passed
		/// straight on.
		/// </summary>
		private static bool bjnSetDIBitsByte(int hdc, int hbm, int y, int height, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] sbyte[] pBits, BITMAPINFOHEADER bmih, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] bmiColors, int usage)
		{
			BITMAPINFOHEADER.BITMAPINFOHEADERHelper headerHelper = bmih == null ? null : (BITMAPINFOHEADER.BITMAPINFOHEADERHelper)bmih.getUrtStruct();
			bool result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeSetDIBitsByte(hdc, hbm, y, height, pBits, headerHelper, bmiColors, usage);
			if (bmih != null)
				bmih.copyToJavaStruct(headerHelper);
			return result;
		}

		/// <summary>
		/// Byte-pixel SetDIBits. y and height pick the scan lines written into hbm.
		/// </summary>
		public static bool SetDIBits(int hdc, int hbm, int y, int height, sbyte[] pBits, global::com.ms.vjsharp.win32.BITMAPINFO256 bmi, int usage)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.bjnSetDIBitsByte(hdc, hbm, y, height, pBits, bmi.bmiHeader, bmi.bmiColors, usage);
		}

		/// <summary>
		/// Int-pixel counterpart of bjnSetDIBitsByte with the same header handling.
		/// </summary>
		private static bool bjnSetDIBitsInt(int hdc, int hbm, int y, int height, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] pBits, BITMAPINFOHEADER bmih, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] bmiColors, int usage)
		{
			BITMAPINFOHEADER.BITMAPINFOHEADERHelper headerHelper = bmih == null ? null : (BITMAPINFOHEADER.BITMAPINFOHEADERHelper)bmih.getUrtStruct();
			bool result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeSetDIBitsInt(hdc, hbm, y, height, pBits, headerHelper, bmiColors, usage);
			if (bmih != null)
				bmih.copyToJavaStruct(headerHelper);
			return result;
		}

		/// <summary>
		/// Overload chosen by an int[] pBits. bmi must not be null.
		/// </summary>
		public static bool SetDIBits(int hdc, int hbm, int y, int height, int[] pBits, global::com.ms.vjsharp.win32.BITMAPINFO256 bmi, int usage)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.bjnSetDIBitsInt(hdc, hbm, y, height, pBits, bmi.bmiHeader, bmi.bmiColors, usage);
		}

		/// <summary>
		/// The native side may fill the header as well as bits and bmiColors. The copy-back
		/// delivers the header values into bmih.
		/// </summary>
		private static int bjnGetDIBitsByte(int hDC, int hBitmap, int uStartScan, int cScanLines, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] sbyte[] bits, BITMAPINFOHEADER bmih, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] bmiColors, int uUsage)
		{
			BITMAPINFOHEADER.BITMAPINFOHEADERHelper headerHelper = bmih == null ? null : (BITMAPINFOHEADER.BITMAPINFOHEADERHelper)bmih.getUrtStruct();
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeGetDIBitsByte(hDC, hBitmap, uStartScan, cScanLines, bits, headerHelper, bmiColors, uUsage);
			if (bmih != null)
				bmih.copyToJavaStruct(headerHelper);
			return result;
		}

		/// <summary>
		/// Array-based GetDIBits, unlike the raw-address extern of the same name. The header and
		/// color table come from bmi, which must not be null.
		/// </summary>
		public static int GetDIBits(int hDC, int hBitmap, int uStartScan, int cScanLines, sbyte[] bits, global::com.ms.vjsharp.win32.BITMAPINFO256 bmi, int uUsage)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.bjnGetDIBitsByte(hDC, hBitmap, uStartScan, cScanLines, bits, bmi.bmiHeader, bmi.bmiColors, uUsage);
		}

		/// <summary>
		/// The three CreateBitmap overloads map one-to-one onto the intCreateBitmap overloads by
		/// the type of the last argument.
		/// </summary>
		public static int CreateBitmap(int nWidth, int nHeight, int nPlanes, int nBitsPerPixel, int[] lpvBits)
		{
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intCreateBitmap(nWidth, nHeight, nPlanes, nBitsPerPixel, lpvBits);
			return result;
		}

		public static int CreateBitmap(int nWidth, int nHeight, int nPlanes, int nBitsPerPixel, short[] lpvBits)
		{
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intCreateBitmap(nWidth, nHeight, nPlanes, nBitsPerPixel, lpvBits);
			return result;
		}

		/// <summary>
		/// Arguments go through by position. The fourth and fifth values fill the same native slots
		/// as in the array overloads.
		/// </summary>
		public static int CreateBitmap(int w, int h, int bpp, int planes, int buf)
		{
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intCreateBitmap(w, h, bpp, planes, buf);
			return result;
		}

		/// <summary>
		/// The returned bitmap handle is not tracked here, so the caller releases it.
		/// </summary>
		public static int CreateCompatibleBitmap(int hdc, int nWidth, int nHeight)
		{
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intCreateCompatibleBitmap(hdc, nWidth, nHeight);
			return result;
		}

		/// <summary>
		/// Same StringBuffer conversion as FormatMessage. No copy back happens after the call
		/// within this method.
		/// </summary>
		public static bool GetKeyboardLayoutName(java.lang.StringBuffer pwszKLID)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeGetKeyboardLayoutName(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(pwszKLID));
		}

		/// <summary>
		/// Null-checked SIZE helper with copy-back, so size holds the native extent before the
		/// public method adjusts it.
		/// </summary>
		private static int intGetTextExtentPoint32(int hDC, string str, int len, SIZE size)
		{
			SIZE.SIZEHelper sizeHelper = size == null ? null : (SIZE.SIZEHelper)size.getUrtStruct();
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeGetTextExtentPoint32(hDC, str, len, sizeHelper);
			if (size != null)
				size.copyToJavaStruct(sizeHelper);
			return result;
		}

		/// <summary>
		/// @description Patched Win32 function, due to Win32 issue with empty string
		/// </summary>
		public static int GetTextExtentPoint32(int hDC, string str, int len, SIZE size)
		{
			// The native extent is taken first for every input, so cx always comes from the native
			// call. The following steps only change cy.
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intGetTextExtentPoint32(hDC, str, len, size);
			// For null or empty text, the native height is replaced by the font's tmHeight, so an
			// empty string still measures one line tall. For example, a font with tmHeight 16
			// gives cy = 16. size must not be null, since cy is written and read here without a
			// check.
			if (str == null || global::com.ms.vjsharp.lang.StringImpl.length(str) == 0)
			{
				TEXTMETRIC tm = new TEXTMETRIC();
				// The bool result is discarded, and tmHeight is read from tm whatever the call
				// returned.
				global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intGetTextMetrics(hDC, tm);
				size.cy = tm.tmHeight;
			}
			// A zero height is raised to 1, and every other value, including a negative one,
			// passes through unchanged. For example, a native cy of 0 for non-empty text becomes
			// 1.
			if (size.cy == 0)
			 	size.cy = 1;
			// result is the native call's return value, unaffected by the cy adjustments above.
			return result;
		}

		/// <summary>
		/// tm receives the metrics through the helper and copy-back, in the same pattern as the
		/// rectangle wrappers.
		/// </summary>
		private static bool intGetTextMetrics(int hDC, TEXTMETRIC tm)
		{
			TEXTMETRIC.TEXTMETRICHelper metricsHelper = tm == null ? null : (TEXTMETRIC.TEXTMETRICHelper)tm.getUrtStruct();
			bool result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeGetTextMetrics(hDC, metricsHelper);
			if (tm != null)
				tm.copyToJavaStruct(metricsHelper);
			return result;
		}

		/// <summary>
		/// Only forwards to intGetTextMetrics.
		/// </summary>
		public static bool GetTextMetrics(int hDC, TEXTMETRIC tm)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intGetTextMetrics(hDC, tm);
		}

		/// <summary>
		/// Declared public, unlike the other int-prefixed helpers, so callers can use it directly
		/// with the same effect as InvalidateRect.
		/// </summary>
		public static bool intInvalidateRect(int hWnd, RECT rect, bool erase)
		{
			RECT.RECTHelper rectHelper = rect == null ? null : (RECT.RECTHelper)rect.getUrtStruct();
			bool result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeInvalidateRect(hWnd, rectHelper, erase);
			if (rect != null)
				rect.copyToJavaStruct(rectHelper);
			return result;
		}

		/// <summary>
		/// Only forwards to intInvalidateRect.
		/// </summary>
		public static bool InvalidateRect(int hWnd, RECT rect, bool erase)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intInvalidateRect(hWnd, rect, erase);
		}

		/// <summary>
		/// point receives the previous origin through copy-back. A null point sends a null pointer,
		/// and no copy-back happens.
		/// </summary>
		private static bool intOffsetWindowOrgEx(int hDC, int nWidth, int nHeight, POINT point)
		{
			POINT.POINTHelper pointHelper = point == null ? null : (POINT.POINTHelper)point.getUrtStruct();
			bool result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeOffsetWindowOrgEx(hDC, nWidth, nHeight, pointHelper);
			if (point != null)
				point.copyToJavaStruct(pointHelper);
			return result;
		}

		/// <summary>
		/// Only forwards to intOffsetWindowOrgEx.
		/// </summary>
		public static bool OffsetWindowOrgEx(int hDC, int nWidth, int nHeight, POINT point)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intOffsetWindowOrgEx(hDC, nWidth, nHeight, point);
		}

		/// <summary>
		/// The rectangle is only read by the native side, yet it is still copied back, as in every
		/// RECT wrapper here.
		/// </summary>
		private static bool intRectVisible(int hDC, RECT lpRect)
		{
			RECT.RECTHelper rectHelper = lpRect == null ? null : (RECT.RECTHelper)lpRect.getUrtStruct();
			bool result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeRectVisible(hDC, rectHelper);
			if (lpRect != null)
				lpRect.copyToJavaStruct(rectHelper);
			return result;
		}

		/// <summary>
		/// Only forwards to intRectVisible.
		/// </summary>
		public static bool RectVisible(int hDC, RECT lpRect)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intRectVisible(hDC, lpRect);
		}

		/// <summary>
		/// nCount must not exceed lpszString's length, because only that many characters are read
		/// from the marshaled pointer.
		/// </summary>
		public static bool TextOut(int hDC, int x, int y, string lpszString, int nCount)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeTextOut(hDC, x, y, lpszString, nCount);
		}

		/// <summary>
		/// prcRect goes through the helper and copy-back like every RECT here. A null value passes
		/// a null pointer.
		/// </summary>
		private static bool intTrackPopupMenu(int hMenu, int uFlags, int x, int y, int nReserved, int hWnd, RECT prcRect)
		{
			RECT.RECTHelper rectHelper = prcRect == null ? null : (RECT.RECTHelper)prcRect.getUrtStruct();
			bool result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeTrackPopupMenu(hMenu, uFlags, x, y, nReserved, hWnd, rectHelper);
			if (prcRect != null)
				prcRect.copyToJavaStruct(rectHelper);
			return result;
		}

		/// <summary>
		/// Only forwards to intTrackPopupMenu.
		/// </summary>
		public static bool TrackPopupMenu(int hMenu, int uFlags, int x, int y, int nReserved, int hWnd, RECT prcRect)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intTrackPopupMenu(hMenu, uFlags, x, y, nReserved, hWnd, prcRect);
		}

		/// <summary>
		/// msg is converted to its helper, and any native changes are copied back into it after the
		/// call.
		/// </summary>
		private static bool intTranslateAccelerator(int hwnd, int haccel, MSG msg)
		{
			MSG.MSGHelper msgHelper = msg == null ? null : (MSG.MSGHelper)msg.getUrtStruct();
			bool result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeTranslateAccelerator(hwnd, haccel, msgHelper);
			if (msg != null)
				msg.copyToJavaStruct(msgHelper);
			return result;
		}

		/// <summary>
		/// Only forwards to intTranslateAccelerator.
		/// </summary>
		public static bool TranslateAccelerator(int hwnd, int haccel, MSG msg)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intTranslateAccelerator(hwnd, haccel, msg);
		}

		/// <summary>
		/// r follows the usual helper and copy-back. label and the two flags pass straight through.
		/// </summary>
		public static void VJSDrawMenuString(int hdc, RECT r, string label, bool bEnabled, bool leftAlign)
		{
			RECT.RECTHelper rectHelper = r == null ? null : (RECT.RECTHelper)r.getUrtStruct();
			global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeDrawMenuString(hdc, rectHelper, label, bEnabled, leftAlign);
			if (r != null)
				r.copyToJavaStruct(rectHelper);
		}

		/// <summary>
		/// String-name form of LoadBitmap. The int overload is chosen when a numeric resource id is
		/// passed.
		/// </summary>
		public static int LoadBitmap(int hInstance, string lpBitmapName)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeLoadBitmap(hInstance, lpBitmapName);
		}

		/// <summary>
		/// r's helper goes in and its values come back after the call. The int result is returned
		/// unchanged to the caller.
		/// </summary>
		public static int CreateTextServices(int callback, int hwnd, RECT r, int style, int exStyle, int hFont, int rgbBG, int rgbFG)
		{
			RECT.RECTHelper rectHelper = r == null ? null : (RECT.RECTHelper)r.getUrtStruct();
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeCreateTextServices(callback, hwnd, rectHelper, style, exStyle, hFont, rgbBG, rgbFG);
			if (r != null)
				r.copyToJavaStruct(rectHelper);
			return result;
		}

		/// <summary>
		/// The string overload. lparam is marshaled as a UTF-16 pointer in the lParam slot.
		/// </summary>
		public static int SendMessageToITextHost(int iTextHostPtr, int msg, int wparam, string lparam)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeSendMessageToITextHost(iTextHostPtr, msg, wparam, lparam);
		}

		/// <summary>
		/// StringBuffer overload. It converts through JavaStructMarshalHelper and does not copy
		/// anything back here after the call.
		/// </summary>
		public static int SendMessageToITextHost(int iTextHostPtr, int Msg, int wParam, java.lang.StringBuffer lParam)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeSendMessageToITextHost(iTextHostPtr, Msg, wParam, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lParam));
		}

		/// <summary>
		/// FORMATRANGE overload. It uses the null-checked helper and copy-back pattern, so lParam
		/// reflects the native side's writes.
		/// </summary>
		public static int SendMessageToITextHost(int iTextHostPtr, int Msg, int wParam, FORMATRANGE lParam)
		{
			FORMATRANGE.FORMATRANGEHelper rangeHelper = lParam == null ? null : (FORMATRANGE.FORMATRANGEHelper)lParam.getUrtStruct();
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeSendMessageToITextHost(iTextHostPtr, Msg, wParam, rangeHelper);
			if (lParam != null)
				lParam.copyToJavaStruct(rangeHelper);
			return result;
		}

		/// <summary>
		/// start, end and text go straight to the native replace call, and the int result is
		/// returned as-is.
		/// </summary>
		public static int ReplaceText(int iTextHostPtr, int start, int end, string text)
		{
			return global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.nativeReplaceText(iTextHostPtr, start, end, text);
		}

		/// <summary>
		/// The pen handle is returned untouched. Releasing it is left to the caller, for example
		/// through DeleteObject.
		/// </summary>
		public static int CreatePen(int nStyle, int nWidth, int crColor)
		{
			int result = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.intCreatePen(nStyle, nWidth, crColor);
			return result;
		}
	}
}
#pragma warning restore 1591
