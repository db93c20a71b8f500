/*
 * Provides the Win32 peer for AWT text fields and text areas by driving a windowless rich edit
 * text-services object instead of a child window. The outer peer turns AWT calls, key events and
 * window messages into messages sent to that object. The inner RichEdit owns the native handle,
 * marshals work onto the parking window's thread through delegates when invoke is required and
 * otherwise locks itself, and draws the border and its own ExtScrollBar objects. The native host
 * calls back through callback to set scroll position, range and visibility. Text read by getText
 * is cached in __strBuf, and any call that changes text clears that cache.
 */
namespace com.ms.vjsharp.windowing.win32{
using System;
using System.Runtime.CompilerServices;
using global::com.ms.vjsharp.win32;
using java.awt;
using java.lang;
using System = global::System;
using global::com.ms.vjsharp;
using global::com.ms.vjsharp.cor;
using global::com.ms.vjsharp.util;
using java.awt.peer;

	[JavaInterfaces("1;java/awt/peer/TextComponentPeer;")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)] 
	[JavaFlags(0x1022)]
internal partial class Win32TextComponentPeer : VJSComponentPeer, TextComponentPeer
{
	/// <summary>
	/// print divides the device's pixels per inch by this to get a scale factor; for example 600 /
	/// 72 = 8.33, which doubleToInt turns into the integer multiplier for every coordinate.
	/// </summary>
	private const double TWIP_FACTOR = 72d;
	/// <summary>
	/// Raw text last read by getText, still in the rich edit's CR LF form; null means it must be
	/// read again. setText, __replaceText and __postTextValueChanged reset it to null.
	/// </summary>
	private StringBuffer __strBuf;
	[JavaFlags(0x4)]
	public Dimension __aveCharSize;
	[JavaFlags(0x4)]
	public bool __editable;
	/// <summary>
	/// Last non-null color given to setBackground, kept before any brightening so getBackground
	/// returns what the caller set.
	/// </summary>
	private Color __colorBG;
	[JavaFlags(0x4)]
	public RichEdit __richEdit;
	/// <summary>
	/// Style bits collected in the constructor and passed once to createTextServices; later changes
	/// to this field do not reach the native object.
	/// </summary>
	private int __style;
	private int __exStyle;
	/// <summary>
	/// Previous key event seen by handleEventForRichEdit; if its key char was changed, the next
	/// KEY_TYPED event sends the changed char instead.
	/// </summary>
	private java.awt.@event.KeyEvent lastEvent;
	/// <summary>
	/// Clears bit 24 of the lParam of forwarded key messages (0xFEFFFFFF has every bit set except
	/// 0x01000000).
	/// </summary>
	private readonly int __EXTENDED_KEYBOARD_BIT_MASK;
	/// <summary>
	/// Private message codes that the native host passes to RichEdit.callback; they are matched
	/// only there.
	/// </summary>
	private const int SET_SCROLL_POS = 1025;
	private const int SET_SCROLL_RANGE = 1026;
	private const int SHOW_SCROLLBAR = 1027;
	/// <summary>
	/// Border and scroll bar sizes used to lay out the scroll bars and the print rectangle.
	/// </summary>
	private static readonly int XBORDER;
	private static readonly int YBORDER;
	private static readonly int HSCROLL_HEIGHT;
	private static readonly int VSCROLL_WIDTH;
	/// <summary>
	/// Cursor shown while the mouse is over a scroll bar area, set in __setMouseOwner.
	/// </summary>
	private static readonly int __hDefCursor;

	/// <summary>
	/// Builds the style bits before creating the native object, because createTextServices reads
	/// them only once. A text area becomes multi-line with scroll bar styles taken from the target;
	/// a text field scrolls horizontally by itself. Font and display colors are read before the
	/// call, and a disabled peer is disabled natively afterwards.
	/// </summary>
	public Win32TextComponentPeer(TextComponent target) : 
			base(target)
	{
		__strBuf = null;
		__editable = true;
		__richEdit = new RichEdit(this);
		__EXTENDED_KEYBOARD_BIT_MASK = unchecked((int)0xFEFFFFFF);
		__style |= global::com.ms.vjsharp.RichEdit.ES_NOHIDESEL;
		__exStyle |= global::com.ms.vjsharp.RichEdit.WS_EX_CLIENTEDGE;
		if (this is Win32TextAreaPeer)
		{
			__style |= global::com.ms.vjsharp.RichEdit.ES_MULTILINE;
			// Vertical-only adds just the vertical bar; horizontal-only and none add automatic
			// vertical scrolling so text can still scroll without a vertical bar; both adds both
			// bars. Any other value adds no scroll style.
			switch (((TextArea) targetComponent).getScrollbarVisibility())
			{
				case TextArea.SCROLLBARS_VERTICAL_ONLY:
					__style |= global::com.ms.vjsharp.RichEdit.WS_VSCROLL;
					break;
				case TextArea.SCROLLBARS_HORIZONTAL_ONLY:
					__style |= global::com.ms.vjsharp.RichEdit.WS_HSCROLL;
					__style |= global::com.ms.vjsharp.RichEdit.ES_AUTOVSCROLL;
					break;
				case TextArea.SCROLLBARS_NONE:
					__style |= global::com.ms.vjsharp.RichEdit.ES_AUTOVSCROLL;
					break;
				case TextArea.SCROLLBARS_BOTH:
					__style |= global::com.ms.vjsharp.RichEdit.WS_HSCROLL | global::com.ms.vjsharp.RichEdit.WS_VSCROLL;
					break;
			}
		}
		else
		{
			__style |= global::com.ms.vjsharp.RichEdit.ES_AUTOHSCROLL;
		}
		int hFont = getFont();
		int rgbBG = ComponentHierarchy.__getBackgroundForDisplay(targetComponent).getRGB();
		int rgbFG = ComponentHierarchy.__getForegroundForDisplay(targetComponent).getRGB();
		__richEdit.createTextServices(this, __style, __exStyle, hFont, rgbBG, rgbFG);
		// The native object is created without regard to the peer's enabled state, so a disabled
		// peer must be disabled with WM_ENABLE after creation.
		if (!__bEnabled)
		{
			__richEdit.sendMessage(global::com.ms.vjsharp.RichEdit.WM_ENABLE, WIN32.FALSE, 0);
		}
	}
	
/// <summary>
/// Replaces each CR LF pair with a single LF and keeps a lone CR. The loop stops one character
/// early so charAt(count + 1) stays in range, and the last character is appended after it unless a
/// pair consumed it. For "a\r\nb" (length 4) the loop emits 'a' and '\n', ends at count 3 and
/// appends 'b', giving "a\nb"; for "a\r\n" count reaches 3 and nothing more is added. An empty
/// buffer gives "".
/// </summary>
private System.String __convertToJavaForm(StringBuffer strBuffer)
	{
		StringBuffer modifiedBuffer = new StringBuffer("");
		if (strBuffer.length() != 0)
		{
			int strLength = strBuffer.length();
			int count = 0;
			while (count < (strLength-1)) 
			{
				char ch = strBuffer.charAt(count);
				if (ch == '\r')
				{
					if (strBuffer.charAt(count + 1) == '\n')
					{
						modifiedBuffer.append('\n');
						count = count + 1;  // increment count to avoid processing of '\n' again.
					}
					else
					{
						modifiedBuffer.append(ch);
					}
				}
				else
				{
					modifiedBuffer.append(ch);
				}
				count++;
			}
			// add last char if any
			if(strLength - count > 0)
				modifiedBuffer.append(strBuffer.charAt(count));
		}
		return (modifiedBuffer.ToString());
	}

	/// <summary>
	/// The base peer is disposed first; destroyTextServices then releases the native object and the
	/// callback lock.
	/// </summary>
	public override void  dispose()
	{
		base.dispose();
		__richEdit.destroyTextServices();
	}

	public virtual Color getBackground()
	{
		return __colorBG;
	}

	/// <summary>
	/// The caret is reported as the selection start, so while text is selected the position is the
	/// start of that selection.
	/// </summary>
	public virtual int getCaretPosition()
	{
		return getSelectionStart();
	}

	/// <summary>
	/// EM_GETSEL fills only the array passed as lParam, so the start is skipped and only the end is
	/// read.
	/// </summary>
	public virtual int getSelectionEnd()
	{
		int[] selEndPos = (new int[1]);
		selEndPos[0] = 0;
		__richEdit.sendMessage(global::com.ms.vjsharp.RichEdit.EM_GETSEL, null, selEndPos);
		return selEndPos[0];
	}
	
	/// <summary>
	/// Only the wParam array is given, so EM_GETSEL reports the start and the end is skipped.
	/// </summary>
	public virtual int getSelectionStart()
	{
		int[] selStartPos = (new int[1]);
		selStartPos[0] = 0;
		__richEdit.sendMessage(global::com.ms.vjsharp.RichEdit.EM_GETSEL, selStartPos, null);
		return selStartPos[0];
	}
	/// <summary>
	/// Returns the cached raw text if present; otherwise asks for the length and reads the text
	/// with a size one larger so there is room for the terminator. The raw buffer is cached and
	/// converted to LF line ends on each call.
	/// </summary>
	public virtual System.String getText()
	{
		StringBuffer strBuf = __strBuf;
		if (strBuf == null)
		{
			int lengthOfString = __richEdit.sendMessage(global::com.ms.vjsharp.RichEdit.WM_GETTEXTLENGTH, 0, 0);
			strBuf = new StringBuffer(lengthOfString);
			__richEdit.sendMessage(global::com.ms.vjsharp.RichEdit.WM_GETTEXT, lengthOfString + 1, strBuf);
		}
		__strBuf = strBuf;
		return __convertToJavaForm(strBuf);
	}
	
	[JavaFlags(0x1002)]
internal override void  gotFocus()
	{
		__richEdit.sendFocusMessages(true);
	}
	
	/// <summary>
	/// Only unconsumed key events go to the rich edit path; consumed key events and all other
	/// events go straight to the base handler.
	/// </summary>
	public override bool handleEvent(AWTEvent evt)
	{
		if ((evt is java.awt.@event.KeyEvent) && !((java.awt.@event.KeyEvent)evt).__isConsumed())
			return handleEventForRichEdit((java.awt.@event.KeyEvent)evt);
		else
			return base.handleEvent(evt);
	}
	
	/// <summary>
	/// __getParams supplies message, wParam and lParam; when it returns null the event is not
	/// forwarded and false is returned. The event goes to the rich edit first and then to the base
	/// handler, except for a tab in an editable text area, where the base handler is skipped and
	/// the rich edit's result is returned.
	/// </summary>
	[JavaFlags(0x1002)]
internal virtual bool handleEventForRichEdit(java.awt.@event.KeyEvent kevt)
	{
		bool rv = false;
		int[] paramList = kevt.__getParams();
		if (paramList != null)
		{
			// If the previous event's key char was changed, the mapped new char replaces wParam so
			// the rich edit inserts that char.
			if (kevt.getID() == java.awt.@event.KeyEvent.KEY_TYPED &&
				lastEvent != null && lastEvent.__isKeyCharChanged())
			{
				int wparam = VJSKeyMapping.__mapKeyCharFromAwtToWin32(lastEvent.getKeyChar());
				if (wparam != paramList[1])
					paramList[1] = wparam;
			}
			lastEvent = kevt;
			// The message is created, sent and freed within this call.
			Win32Message @event = Win32Message.create(0, paramList[0], paramList[1], paramList[2] & __EXTENDED_KEYBOARD_BIT_MASK);
			rv = (__richEdit.sendKeyMessages(@event) != 0);
			Win32Message.free(@event);
			if ((this is Win32TextAreaPeer) && (kevt.getKeyChar() == '\t') && __editable)
				return rv;
			rv = base.handleEvent(kevt);
		}
		return rv;
	}
	
	[JavaFlags(0x1002)]
internal override void  lostFocus()
	{
		__richEdit.sendFocusMessages(false);
	}
	
	/// <summary>
	/// Only key down and key up messages, plain or system, are forwarded; any other message is
	/// ignored.
	/// </summary>
	[JavaFlags(0x1002)]
internal virtual void  __processKeyMessage(Win32Message m)
	{
		if (m.msg == global::com.ms.vjsharp.RichEdit.WM_KEYDOWN || m.msg == global::com.ms.vjsharp.RichEdit.WM_SYSKEYDOWN || m.msg == global::com.ms.vjsharp.RichEdit.WM_KEYUP || m.msg == global::com.ms.vjsharp.RichEdit.WM_SYSKEYUP)
        {
			__richEdit.sendKeyMessages(m);
        }
	}
	
	public virtual void  select(int selStart, int selEnd)
	{
		if (selEnd == -1)
		{
			selEnd = __richEdit.sendMessage(global::com.ms.vjsharp.RichEdit.WM_GETTEXTLENGTH, 0, 0);//to get the character-count
			int lineStart = __richEdit.sendMessage(global::com.ms.vjsharp.RichEdit.EM_LINEFROMCHAR, selEnd, 0);
			selEnd = selEnd - lineStart;
		}
		__richEdit.sendMessage(global::com.ms.vjsharp.RichEdit.EM_SETSEL, selStart, selEnd);
		__richEdit.sendMessage(global::com.ms.vjsharp.RichEdit.EM_SCROLLCARET, 0, 0);
	}
	
	/// <summary>
	/// A null color is ignored. The unbrightened color is kept in __colorBG; when editable and the
	/// target has its own background, the rich edit and the base peer get a brighter shade.
	/// __richEdit is assigned only after the base constructor has run, so it can still be null
	/// here.
	/// </summary>
	public override void setBackground(Color c)
	{
		if (c == null)
		{
			return ;
		}
		__colorBG = c;
		if (__editable)
		{
			if (targetComponent.getBackground() != null)
				c = __colorBG.brighter();
		}
        
		if (__richEdit != null)
        {
			__richEdit.setBackground(c.getRGB());
        }
		base.setBackground(c);
	}
	
	public virtual void  setCaretPosition(int caret)
	{
		select(caret, caret);
	}
	
	/// <summary>
	/// Sets the native read-only flag to the inverse of editable, then reapplies the stored
	/// background so the brightening matches the new state.
	/// </summary>
	public virtual void  setEditable(bool editable)
	{
		__editable = editable;
		__richEdit.sendMessage(global::com.ms.vjsharp.RichEdit.EM_SETREADONLY, (editable)?WIN32.FALSE:WIN32.TRUE, 0);
		setBackground(getBackground());
	}
	/// <summary>
	/// WM_ENABLE is sent only when the state actually changes; the base peer always records the new
	/// state.
	/// </summary>
	public override void  setEnabled(bool cond)
	{
		if (cond != __bEnabled)
			__richEdit.sendMessage(global::com.ms.vjsharp.RichEdit.WM_ENABLE, (!cond)?WIN32.FALSE:WIN32.TRUE, 0);
		base.setEnabled(cond);
	}
	
	[JavaFlags(0x4)]
public override void  __setFont(Font font)
	{
		base.__setFont(font);
		Font componentFont = targetComponent.getFont();
		if (componentFont != null)
		{
			FontMetrics tf = targetComponent.getFontMetrics(componentFont);
			__aveCharSize = new Dimension(tf.charWidth('8'), tf.getHeight());
		}
		else
		{
			__aveCharSize = Win32TkGraphics.__getStringExtent("0", getFont());
		}
		if (__richEdit != null)
		{
			__richEdit.sendMessage(global::com.ms.vjsharp.RichEdit.EM_SETMARGINS, global::com.ms.vjsharp.RichEdit.EC_LEFTMARGIN | global::com.ms.vjsharp.RichEdit.EC_RIGHTMARGIN, 0);
			__richEdit.setFont(getFont());
		}
	}
	
	public override void  setForeground(Color c)
	{
		if (__richEdit != null && c != null)
		{
			__richEdit.setForeground(c.getRGB());
		}
		base.setForeground(c);
	}
	
	/// <summary>
	/// A null string is stored as empty text; the cache is cleared because the content changed.
	/// </summary>
	public virtual void  setText(System.String text)
	{
		if (text == null)
		{
			text = "";
		}
		__richEdit.setText(text);
		__strBuf = null;
	}
	
	[JavaFlags(0x1002)]
internal virtual void  __replaceText(System.String str, int start, int end)
	{
		__richEdit.replaceText(str, start, end);
		__strBuf = null;
	}
	
	[JavaFlags(0x4)]
internal override bool wndProc(Win32Message m)
	{
		switch (m.msg)
		{
			case global::com.ms.vjsharp.RichEdit.WM_PAINT: 
				Point opoint = __getAbsoluteOffset();
				__richEdit.setBounds(opoint.x, opoint.y, __bounds.width, __bounds.height);
				Win32WindowPeer parent = (Win32WindowPeer) __getRootWindow().__topLevelWindow;
				__richEdit.sendWmPaint(m);
				SafeWin32Calls.SelectObject(m.wParam, parent.__curFontInDC);
				break;
			
			case global::com.ms.vjsharp.RichEdit.WM_MOUSEMOVE: 
			case global::com.ms.vjsharp.RichEdit.WM_LBUTTONDOWN: 
			case global::com.ms.vjsharp.RichEdit.WM_LBUTTONUP: 
			case global::com.ms.vjsharp.RichEdit.WM_LBUTTONDBLCLK: 
			case global::com.ms.vjsharp.RichEdit.WM_MBUTTONDOWN: 
			case global::com.ms.vjsharp.RichEdit.WM_MBUTTONUP: 
			case global::com.ms.vjsharp.RichEdit.WM_MBUTTONDBLCLK: 
			case global::com.ms.vjsharp.RichEdit.WM_RBUTTONDOWN: 
			case global::com.ms.vjsharp.RichEdit.WM_RBUTTONUP: 
			case global::com.ms.vjsharp.RichEdit.WM_RBUTTONDBLCLK: 
				__richEdit.sendMouseMessages(m);
				break;

			case global::com.ms.vjsharp.RichEdit.WM_TIMER: 
				__richEdit.wmTimer(m);
				break;

			default: 
				base.wndProc(m);
				break;
			
		}
		bool rv = true;
		return rv;
	}
	
	/// <summary>
	/// Requires printing permission, returns if no DC is available, and saves brush, text
	/// alignment, font and mapping mode so they can be restored in reverse at the end. Coordinates
	/// are multiplied by the DPI/72 factor. A text field draws its whole text in one inset
	/// rectangle; a text area draws line by line from the first visible line until the rectangle's
	/// top passes its bottom.
	/// </summary>
	public override void  print(Graphics g)
	{
		PermissionObjects.SafePrintingPermission.Demand();
		int hdc = __getDCfromGraphics(g);
		if (hdc == 0)
			return ;
		int hFont = __selectComponentFont(g);
		int hbrush = SafeWin32Calls.SelectObject(hdc, getBackgroundBrush());
		int textAlign = SafeWin32Calls.SetTextAlign(hdc, global::com.ms.vjsharp.RichEdit.TA_TOP | global::com.ms.vjsharp.RichEdit.TA_LEFT);
		
		int deviceResolutionX = UnsafeWin32Calls.GetDeviceCaps(hdc, global::com.ms.vjsharp.RichEdit.LOGPIXELSX);
		int deviceResolutionY = UnsafeWin32Calls.GetDeviceCaps(hdc, global::com.ms.vjsharp.RichEdit.LOGPIXELSY);
		
		int prevMapMode = SafeWin32Calls.GetMapMode(hdc);
		SafeWin32Calls.SetMapMode(hdc, global::com.ms.vjsharp.RichEdit.MM_TEXT);
		int xp = Utilities.doubleToInt(deviceResolutionX / TWIP_FACTOR);
		int yp = Utilities.doubleToInt(deviceResolutionY / TWIP_FACTOR);
		//Forcing the rich edit to repaint itself before printing to make sure it has latest information.
		__richEdit.sendWmPaint(hdc);
		global::com.ms.vjsharp.win32.RECT rect;
		if (this is Win32TextFieldPeer)
		{
			rect = new global::com.ms.vjsharp.win32.RECT(XBORDER * xp, 2 * YBORDER * yp, (__bounds.width - XBORDER) * xp, (__bounds.height - YBORDER) * yp);
			System.String textString = getText();
			SafeWin32Calls.DrawText(hdc, textString, textString.Length, rect, global::com.ms.vjsharp.RichEdit.DT_EDITCONTROL);
		}
		else //TextAreaPeer
		{
			rect = new global::com.ms.vjsharp.win32.RECT(2 * XBORDER * xp, 2 * YBORDER * yp, (__bounds.width - VSCROLL_WIDTH - XBORDER) * xp, (__bounds.height - HSCROLL_HEIGHT - YBORDER) * yp);
			java.awt.FontMetrics fm = getToolkit().getFontMetrics(__getFont());
			
			// The line step is the font's maximum ascent plus maximum descent plus leading, scaled
			// the same way as the rectangle.
			int lineHeight = (fm.getMaxAscent() + fm.getMaxDescent() + fm.getLeading()) * yp;
			
			int linenum = __richEdit.sendMessage(global::com.ms.vjsharp.RichEdit.EM_GETFIRSTVISIBLELINE, 0, 0);
			while (rect.top < rect.bottom)
			{
				int firstIndex = __richEdit.sendMessage(global::com.ms.vjsharp.RichEdit.EM_LINEINDEX, linenum, 0);
				int length = __richEdit.sendMessage(global::com.ms.vjsharp.RichEdit.EM_LINELENGTH, firstIndex, 0);
				// EM_GETLINE reads the buffer size from the buffer's first character, so the
				// length is stored there before the call.
				StringBuffer lineBuffer = new StringBuffer(length);
				lineBuffer.setLength(length);
				if (length > 0)
					lineBuffer.setCharAt(0, (char) length);
				__richEdit.sendMessage(global::com.ms.vjsharp.RichEdit.EM_GETLINE,linenum, lineBuffer);
				System.String lineText = lineBuffer.ToString();
				//Skip the characters that are scrolled out to the left.
				int availableWidth = __richEdit.__getHorizontalValue();
				int numChars = 0;
				
				while(lineText.Length > numChars && availableWidth > 0){
					int charWidth = fm.charWidth(lineText[numChars]);
					availableWidth -=charWidth;
					numChars++;
				}
				if (availableWidth < 0)
				{
					numChars = numChars - 1;
				}
				lineText = lineText.Substring(numChars);
				SafeWin32Calls.DrawText(hdc, lineText, lineText.Length, rect, global::com.ms.vjsharp.RichEdit.DT_EDITCONTROL);
				rect.top = rect.top + lineHeight;  // bring it one line lower.
				linenum++;
			}
		}
		SafeWin32Calls.SetTextAlign(hdc, textAlign);
		SafeWin32Calls.SelectObject(hdc, hbrush);
		__restoreFontInDC(hdc, hFont);
		SafeWin32Calls.SetMapMode(hdc, prevMapMode);
	}

[JavaFlags(0x1022)]
[Inner]
internal partial class RichEdit : VJSCallback
{
	/// <summary>
	/// Delegates bound by name to the public methods below; they run that work on the parking
	/// window's thread whenever getInvokeRequired reports it is needed.
	/// </summary>
	private global::com.ms.lang.Delegate __sendMessageToRichEditDelegate;
	private global::com.ms.lang.Delegate __setTextOfRichEditDelegate;
	private global::com.ms.lang.Delegate __setBoundsDelegate;
	private global::com.ms.lang.Delegate __disposeDelegate;
	private global::com.ms.lang.Delegate __replaceTextOfRichEditDelegate;
	/// <summary>
	/// Native text-services handle; 0 means none, and every send checks it and returns 0 instead.
	/// </summary>
	[JavaFlags(0x1002)]
	internal int richEdit;
	/// <summary>
	/// Address of this object's callback, taken after lockCallback and given to CreateTextServices.
	/// </summary>
	[JavaFlags(0x1002)]
	internal int __callbackAddr;
	/// <summary>
	/// Scroll bars and their bounds exist only for a text area whose visibility asks for them;
	/// otherwise they stay null.
	/// </summary>
	private ExtScrollBar __sbHorz;
	private ExtScrollBar __sbVert;
	private Rectangle __sbVertBounds;
	private Rectangle __sbHorzBounds;
	/// <summary>
	/// Set from SHOW_SCROLLBAR in callback; a disabled bar is painted as such and cannot take the
	/// mouse.
	/// </summary>
	private bool __bsbHorzEnabled;
	private bool __bsbVertEnabled;
	/// <summary>
	/// Bar under the mouse with its SB_ code and scroll message, chosen by __setMouseOwner; -1 and
	/// null mean no bar.
	/// </summary>
	private ExtScrollBar __mouseOwner;
	private int __scrollBar;
	private int __scrollMsg;
	/// <summary>
	/// While true, __setMouseOwner keeps the current owner instead of hit-testing again.
	/// </summary>
	private bool __mouseDown;
	/// <summary>
	/// Set when the thumb is dragged and cleared on mouse up; passed to each scroll bar paint.
	/// </summary>
	private bool __thumbTrack;
	private bool __bMouseOnScrollbar;
	/// <summary>
	/// Last bounds applied by setBounds, used to skip repeated moves to the same place.
	/// </summary>
	private Rectangle __oldBounds;
	/// <summary>
	/// Set on a mouse press on a scroll bar and cleared on mouse up.
	/// </summary>
	private bool __ignoreFirstWmTimer;
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[JavaFlags(0x8002)]
	private Win32TextComponentPeer __outerPeer;
	
	/// <summary>
	/// Only stores state and binds delegates by method name; the native object is made later by
	/// createTextServices.
	/// </summary>
	[JavaFlags(0x1002)]
	internal RichEdit(Win32TextComponentPeer peer)
	{
		this.__outerPeer = peer;
		this.richEdit = 0;
		this.__sbVertBounds = null;
		this.__sbHorzBounds = null;
		this.__mouseDown = false;
		this.__thumbTrack = false;
		this.__bMouseOnScrollbar = false;
		this.__oldBounds = new java.awt.Rectangle(0, 0, 0, 0);
		this.__ignoreFirstWmTimer = false;
		this.__sendMessageToRichEditDelegate = new DelegateType3(this, "__sendMessageToRichEdit");
		this.__setTextOfRichEditDelegate = new DelegateType8(this, "__setTextOfRichEdit");
		this.__setBoundsDelegate = new DelegateType7(this, "__setBounds");
		this.__disposeDelegate = new DelegateType1(this, "__dispose");
		this.__replaceTextOfRichEditDelegate = new DelegateType8(this, "__replaceTextOfRichEdit");
	}
	
	/// <summary>
	/// Returns 0 when there is no horizontal bar, so print then skips no characters.
	/// </summary>
	[JavaFlags(0x1002)]
	internal virtual int __getHorizontalValue()
	{
		if (__sbHorz == null)
			return 0;
		return __sbHorz.getValue();
	}
	
	/// <summary>
	/// Called by the native host, synchronized on this object. hWnd 0 selects the horizontal bar
	/// and any other value the vertical one. SET_SCROLL_POS returns the value the bar clamped to
	/// when it differs from wParam, else 0; SET_SCROLL_RANGE takes wParam as the visible amount and
	/// lParam as the maximum with a minimum of 0; SHOW_SCROLLBAR enables or disables the bar and
	/// repaints it. Other messages return 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
public virtual int callback(int hWnd, int msg, int wParam, int lParam)
	{
		int firstVisibleIndex = 0;
		switch (msg)
		{
			
			case SET_SCROLL_POS: 
				if (hWnd == 0)
				{
					__sbHorz.setValue(wParam);
					int v = __sbHorz.getValue();
					if (v != wParam)
					{
						firstVisibleIndex = v;
					}
				}
				else
				{
					__sbVert.setValue(wParam);
					int v = __sbVert.getValue();
					if (v != wParam)
					{
						firstVisibleIndex = v;
					}
				}
				// A nonzero lParam asks for the bar to be repainted right away.
				if (lParam != 0)
					__paintScrollBar(hWnd);
				break;
			
			case SET_SCROLL_RANGE: 
				if (hWnd == 0)
				{
					__setValues(__sbHorz, __sbHorz.getValue(), wParam, 0, lParam);
					__sbHorz.setLineIncrement(__outerPeer.__aveCharSize.height);
					__sbHorz.setPageIncrement(__sbHorz.getVisible());
				}
				else
				{
					__setValues(__sbVert, __sbVert.getValue(), wParam, 0, lParam);
					__sbVert.setLineIncrement(__outerPeer.__aveCharSize.width);
					__sbVert.setPageIncrement(__sbVert.getVisible());
				}
				break;
			
			case SHOW_SCROLLBAR: 
				if (hWnd == 0)
				{
					if (wParam != 0)
						__bsbHorzEnabled = true;
					else
						__bsbHorzEnabled = false;
				}
				else
				{
					if (wParam != 0)
						__bsbVertEnabled = true;
					else
						__bsbVertEnabled = false;
				}
				__paintScrollBar(hWnd);
				break;
			}
		return firstVisibleIndex;
	}
	
	/// <summary>
	/// Runs at most once while richEdit is 0, under this object's lock. The rectangle is the peer's
	/// absolute offset plus its size. For a text area the ExtScrollBar objects matching the
	/// target's visibility are created and laid out before the native object exists. lockCallback
	/// comes before the callback address is taken and released again in destroyTextServices.
	/// </summary>
	[JavaFlags(0x1022)]
internal virtual void  createTextServices(Win32TextComponentPeer peer, int style, int exStyle, int hFont, int rgbBG, int rgbFG)
	{
		lock(this)
		{
			if (richEdit == 0)
			{
				global::com.ms.vjsharp.win32.RECT rect = new global::com.ms.vjsharp.win32.RECT();
				Point opoint = __outerPeer.__getAbsoluteOffset();
				rect.left = opoint.x;
				rect.top = opoint.y;
				java.awt.Rectangle bounds = peer.getBounds();
				rect.right = rect.left + bounds.width;
				rect.bottom = rect.top + bounds.height;
				
				if (peer is Win32TextAreaPeer)
				{
					TextArea target = (TextArea)__outerPeer.targetComponent;
					int sbVisibility = target.getScrollbarVisibility();
					if (sbVisibility == TextArea.SCROLLBARS_HORIZONTAL_ONLY)
					{
						__sbHorz = new ExtScrollBar(peer);
						__sbHorz.setOrientation(global::com.ms.vjsharp.RichEdit.SB_HORZ);
						__sbHorzBounds = new Rectangle();
						__sbHorz.setBackground(SystemColor.scrollbar);
					}
					else if (sbVisibility == TextArea.SCROLLBARS_VERTICAL_ONLY)
					{
						__sbVert = new ExtScrollBar(peer);
						__sbVert.setOrientation(global::com.ms.vjsharp.RichEdit.SB_VERT);
						__sbVert.setBackground(SystemColor.scrollbar);
						__sbVertBounds = new Rectangle();
					}
					else if (sbVisibility == TextArea.SCROLLBARS_BOTH)
					{
						__sbHorz = new ExtScrollBar(peer);
						__sbHorz.setOrientation(global::com.ms.vjsharp.RichEdit.SB_HORZ);
						__sbHorzBounds = new Rectangle();
						__sbHorz.setBackground(SystemColor.scrollbar);
						__sbVert = new ExtScrollBar(peer);
						__sbVert.setOrientation(global::com.ms.vjsharp.RichEdit.SB_VERT);
						__sbVertBounds = new Rectangle();
						__sbVert.setBackground(SystemColor.scrollbar);
					}
					else
					{
						__sbHorz = null;
						__sbVert = null;
					}
					__setBoundsOfScrollbars(bounds.width, bounds.height);
				}
				
				Win32Window rootFrame = peer.__getRootWindow();
				int hParent = rootFrame.getHWND();
				lockCallback();
				__callbackAddr = getAddrOfCallback();
				richEdit = SafeWin32Calls.CreateTextServices(__callbackAddr, hParent, rect, style, exStyle, hFont, rgbBG, rgbFG);
			}
		}
	}
	
	/// <summary>
	/// Draws the control border, then each existing scroll bar with the scrollbar brush. When both
	/// exist, the square where they meet is filled with the control face brush: it starts at the
	/// right edge of the horizontal bar and the bottom of the vertical bar, and has the vertical
	/// bar's width and the horizontal bar's height. The original brush is restored afterwards.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
private void  __drawFrameAndScrollBars(int hdc)
	{
		int holdHbrush;
		java.awt.Rectangle bounds = __outerPeer.getBounds();
		VJSComponentPeer.__drawControlBorder(hdc, bounds, false);
		if (__sbHorz != null || __sbVert != null)
		{
			holdHbrush = SafeWin32Calls.SelectObject(hdc, Win32Brushes.__hScrollbar.hGdiObject);
			if (__sbHorz != null)
			{
				__sbHorz.paintScrollBar(hdc, __sbHorzBounds, __thumbTrack, __bsbHorzEnabled);
			}
			if (__sbVert != null)
			{
				__sbVert.paintScrollBar(hdc, __sbVertBounds, __thumbTrack, __bsbVertEnabled);
			}
			if (__sbHorz != null && __sbVert != null)
			{
				SafeWin32Calls.SelectObject(hdc, Win32Brushes.__hControlFace.hGdiObject);
				SafeWin32Calls.PatBlt(hdc, __sbHorzBounds.x + __sbHorzBounds.width, 
										__sbVertBounds.y + __sbVertBounds.height, __sbVertBounds.width, __sbHorzBounds.height, SafeWin32Calls.PATCOPY);
			}
			SafeWin32Calls.SelectObject(hdc, holdHbrush);
		}
	}
	/// <summary>
	/// Destroys the native object and sets the handle to 0, so a second call does nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void __dispose()
	{
		if (richEdit != 0)
		{
			SafeWin32Calls.DestroyTextServices(richEdit);
			richEdit = 0;
		}
	}
	
	/// <summary>
	/// Returns at once if no native object exists. Otherwise it destroys it on the parking window's
	/// thread when required, then calls unlockCallback to match the lockCallback done in
	/// createTextServices.
	/// </summary>
	[JavaFlags(0x2)]
public virtual void  destroyTextServices()
	{
		if (richEdit == 0)
			return ;
		Win32Window parent = Win32TkMapping.getParkingWindow(__outerPeer.__getFrameWindow());
		if (parent.getInvokeRequired())
		{
			parent.invoke(__disposeDelegate, new System.Object[]{});
		}
		else
			this.__dispose();
		unlockCallback();
	}
	
	/// <summary>
	/// Paints one bar straight onto a DC taken from the peer and released afterwards; it does
	/// nothing if no DC is available. Any value other than SB_HORZ paints the vertical bar.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
private void  __paintScrollBar(int scrollbar)
	{
		int hdc = __outerPeer.getDC();
		if (hdc == 0)
			return ;
		int holdHbrush = SafeWin32Calls.SelectObject(hdc, Win32Brushes.__hScrollbar.hGdiObject);
		if (scrollbar == global::com.ms.vjsharp.RichEdit.SB_HORZ)
			__sbHorz.paintScrollBar(hdc, __sbHorzBounds, __thumbTrack, __bsbHorzEnabled);
		else
			__sbVert.paintScrollBar(hdc, __sbVertBounds, __thumbTrack, __bsbVertEnabled);
		SafeWin32Calls.SelectObject(hdc, holdHbrush);
		__outerPeer.releaseDC(hdc);
	}

	/// <summary>
	/// Maps the bar's action to a scroll code and acts only on complete actions. If the click
	/// changed the bar's value, the scroll message with that code goes to the native object; if
	/// not, the bar is only repainted. Thumb tracking is not complete, so nothing happens here for
	/// it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
private void __paintScrollBarOrSendMsg(int scrollAction, int prevValue)
{
	int[] temp = new int[1];
	bool complete = __processSbValue(scrollAction, temp);
	if (richEdit == 0)
		return ;
	if (complete == true)
	{
		int value = __mouseOwner.getValue();
		if (prevValue != value)
		{
			SafeWin32Calls.SendMessageToITextHost(richEdit, __scrollMsg, temp[0], 0);
		}
		else
		{
			__paintScrollBar(__scrollBar);
		}
	}
}
/// <summary>
/// Posts TEXT_VALUE_CHANGED for the target on the system event queue and drops the cached text so
/// the next getText reads it again.
/// </summary>
private void  __postTextValueChanged()
{
	java.awt.@event.TextEvent tEvent = new java.awt.@event.TextEvent(__outerPeer.targetComponent, java.awt.@event.TextEvent.TEXT_VALUE_CHANGED);
	VJSComponentPeer.__getSystemEventQueue().postEvent(tEvent);
	__outerPeer.__strBuf = null;
}
	/// <summary>
	/// Marks a press in the text area so __setMouseOwner does not switch owners while the button is
	/// held.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
private void  __processTextMouseDown(int x, int y)
	{
		__mouseDown = true;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
private void  __processTextMouseUp(int x, int y)
	{
		__mouseDown = false;
	}
	
	/// <summary>
	/// Requires __mouseOwner to be set. The value before the click is saved so
	/// __paintScrollBarOrSendMsg can tell whether the click moved the bar.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
private void __processMouseDown(int x, int y)
	{
		__mouseDown = true;
		//To ignore the very first WM_TIMER msg generated for continously pressing the mouse on the scroll bar
		__ignoreFirstWmTimer = true;
		int prevValue =  __mouseOwner.getValue();
		int temp = __mouseOwner.processMouseClick(x, y);
		__paintScrollBarOrSendMsg(temp, prevValue);	
	}
	
	/// <summary>
	/// Ends a scroll bar press: releases the bar, clears thumb tracking and repaints the owning
	/// bar.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
private void  __processMouseUp()
	{
		__mouseDown = false;
		//resetting it on lbuttonup.
		__ignoreFirstWmTimer = false;
		__mouseOwner.lButtonUp();
		__thumbTrack = false;
		__paintScrollBar(__scrollBar);
	}
	
	/// <summary>
	/// Maps ExtScrollBar action codes to the rich edit's SB_ codes in result[0]. The line and page
	/// actions return true; thumb position returns true with -1; thumb track sets __thumbTrack and
	/// returns false; an unknown action returns false with 0.
	/// </summary>
	private bool __processSbValue(int scrollAction, int[] result)
	{
		result[0] = 0;
		switch (scrollAction)
		{
			
			case ExtScrollBar.SB_LINELEFT: 
				result[0] = global::com.ms.vjsharp.RichEdit.SB_LINELEFT;
	 			return true;
			
			case ExtScrollBar.SB_LINERIGHT: 
				result[0] = global::com.ms.vjsharp.RichEdit.SB_LINERIGHT;
				return true;
			
			case ExtScrollBar.SB_PAGELEFT: 
				result[0] = global::com.ms.vjsharp.RichEdit.SB_PAGELEFT;
				return true;
			
			case ExtScrollBar.SB_PAGERIGHT: 
				result[0] = global::com.ms.vjsharp.RichEdit.SB_PAGERIGHT;
				return true;
			
			case ExtScrollBar.SB_THUMBTRACK: 
				__thumbTrack = true;
				result[0] = global::com.ms.vjsharp.RichEdit.SB_THUMBTRACK;
				return false;
			
			case ExtScrollBar.SB_THUMBPOSITION: 
				result[0] = -1;
				return true;
			
			}
		return false;
	}
	
	/// <summary>
	/// Sends WM_SETFOCUS or WM_KILLFOCUS, marshalled when needed; nothing happens before the native
	/// object exists.
	/// </summary>
	[JavaFlags(0x1002)]
internal virtual void  sendFocusMessages(bool focus)
	{
		if (richEdit != 0)
		{
			int msg = global::com.ms.vjsharp.RichEdit.WM_SETFOCUS;
			if (!focus)
				msg = global::com.ms.vjsharp.RichEdit.WM_KILLFOCUS;
			Win32Window parent = Win32TkMapping.getParkingWindow(__outerPeer.__getFrameWindow());
			if (parent.getInvokeRequired())
			{
				Win32Message @event = Win32Message.create(0, msg, 0, 0);
				parent.invoke(__sendMessageToRichEditDelegate, new object[]{@event});
				Win32Message.free(@event);
			}
			else
			{
				lock(this)
				{
					SafeWin32Calls.SendMessageToITextHost(richEdit, msg, 0, 0);
				}
			}
		}
	}
	
	/// <summary>
	/// Sends a key message through the delegate or directly; either way the host's result ends up
	/// in m.result. A result of 1 for WM_CHAR or WM_KEYDOWN is taken as a text change and posts the
	/// event. Returns 0 when no native object exists.
	/// </summary>
	[JavaFlags(0x1002)]
internal virtual int sendKeyMessages(Win32Message m)
	{
		if (richEdit != 0)
		{
			Win32Window parent = Win32TkMapping.getParkingWindow(__outerPeer.__getFrameWindow());
			if (parent.getInvokeRequired())
			{
				parent.invoke(__sendMessageToRichEditDelegate, new object[]{m});
			}
			else
			{
				lock(this)
				{
					m.result = SafeWin32Calls.SendMessageToITextHost(richEdit, m.msg, m.wParam, m.lParam);
				}
			}
			if (m.result == 1)
			{
				if ((m.msg == global::com.ms.vjsharp.RichEdit.WM_CHAR || m.msg == global::com.ms.vjsharp.RichEdit.WM_KEYDOWN))
				{
					__postTextValueChanged();
				}
			}
			return m.result;
		}
		return 0;
	}
	
	/// <summary>
	/// These synchronized overloads send on the calling thread with no marshalling; they return 0
	/// when no native object exists.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	[JavaFlags(0x1022)]
internal virtual int sendMessage(int msg, int[] wparam, int[] lparam)
	{
		if (richEdit != 0)
			return SafeWin32Calls.SendMessageToITextHost(richEdit, msg, wparam, lparam);
		return 0;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	[JavaFlags(0x1022)]
internal virtual int sendMessage(int msg, int wparam, int[] lparam)
	{
		if (richEdit != 0)
			return SafeWin32Calls.SendMessageToITextHost(richEdit, msg, wparam, lparam);
		return 0;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	[JavaFlags(0x1022)]
internal virtual int sendMessage(int msg, int wparam, StringBuffer lparam)
	{
		if (richEdit != 0)
			return SafeWin32Calls.SendMessageToITextHost(richEdit, msg, wparam, lparam);
		return 0;
	}
	
	/// <summary>
	/// The marshalled path goes through __setTextOfRichEdit, which may post a change event, and
	/// returns 0 because the host's result is not passed back; the direct path returns that result
	/// and posts nothing.
	/// </summary>
	[JavaFlags(0x1002)]
internal virtual int sendMessage(int msg, int wparam, System.String lparam)
	{
		if (richEdit != 0)
		{
			Win32Window parent = Win32TkMapping.getParkingWindow(__outerPeer.__getFrameWindow());
			int returnVal;
			if (parent.getInvokeRequired())
			{
				parent.invoke(__setTextOfRichEditDelegate, new object[]{
					new java.lang.Integer(msg), new java.lang.Integer(wparam), lparam });
			}
			else
			{
				lock(this)
				{
					returnVal = SafeWin32Calls.SendMessageToITextHost(richEdit, msg, wparam, lparam);
				}
				return returnVal;
			}
		}
		return 0;
	}
	
	/// <summary>
	/// When marshalled, the result is whatever Win32Message.free returns for the message after the
	/// delegate has filled it in.
	/// </summary>
	[JavaFlags(0x1002)]
internal virtual int sendMessage(int msg, int wparam, int lparam)
	{
		if (richEdit != 0)
		{
			Win32Window parent = Win32TkMapping.getParkingWindow(__outerPeer.__getFrameWindow());
			if (parent.getInvokeRequired())
			{
				Win32Message @event = Win32Message.create(0, msg, wparam, lparam);
				parent.invoke(__sendMessageToRichEditDelegate, new object[]{@event});
				return Win32Message.free(@event);
			}
			else
			{
				lock(this)
				{
					return SafeWin32Calls.SendMessageToITextHost(richEdit, msg, wparam, lparam);
				}
			}
		}
		return 0;
	}
	
	/// <summary>
	/// Delegate target run on the parking window's thread; it stores the host's result in the
	/// message so the caller can read it after invoke.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void __sendMessageToRichEdit(Win32Message m)
	{
		m.result = SafeWin32Calls.SendMessageToITextHost(richEdit, m.msg, m.wParam, m.lParam);
	}
	
	/// <summary>
	/// Delegate target that unboxes the Integer arguments and forwards them to the int overload.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void __setBounds(java.lang.Integer ox, java.lang.Integer oy, java.lang.Integer owidth, java.lang.Integer oheight)
	{
		__setBounds(ox.intValue(), oy.intValue(), owidth.intValue(), oheight.intValue());
	}
	
	/// <summary>
	/// Acts only when x, y, width or height differ from the stored bounds. It stores the given x
	/// and y but the outer peer's own width and height, then applies the new bounds on the right
	/// thread.
	/// </summary>
	[JavaFlags(0x1002)]
internal virtual void  setBounds(int x, int y, int width, int height)
	{
		if (richEdit != 0)
		{
			if ((__oldBounds.x != x) || (__oldBounds.y != y) || (__oldBounds.width != width) || (__oldBounds.height != height))
			{
				__oldBounds.x = x;
				__oldBounds.y = y;
				__oldBounds.width = __outerPeer.__bounds.width;
				__oldBounds.height = __outerPeer.__bounds.height;
				Win32Window parent = Win32TkMapping.getParkingWindow(__outerPeer.__getFrameWindow());
				if (parent.getInvokeRequired())
				{
					parent.invoke(__setBoundsDelegate, new object[]{
							new java.lang.Integer(x), new java.lang.Integer(y), new java.lang.Integer(width), new java.lang.Integer(height) });
				}
				else
				{
					lock(this)
					{
						__setBounds(x, y, width, height);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Places the horizontal bar along the bottom border and the vertical bar along the right
	/// border. With borders of 2, bars of 16 and a 100 × 50 peer, the horizontal bar is (2, 32, 96,
	/// 16) and the vertical bar (82, 2, 16, 46); with both present they shrink to widths 80 and
	/// heights 30 so they do not overlap. The visible amount is each bar's length minus 3.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
private void  __setBoundsOfScrollbars(int width, int height)
	{
		if (__sbHorz != null)
		{
			__sbHorzBounds.x = XBORDER;
			__sbHorzBounds.y = height - YBORDER - HSCROLL_HEIGHT;
			__sbHorzBounds.width = width - (XBORDER + YBORDER);
			__sbHorzBounds.height = HSCROLL_HEIGHT;
		}
		if (__sbVert != null)
		{
			__sbVertBounds.x = width - XBORDER - VSCROLL_WIDTH;
			__sbVertBounds.y = YBORDER;
			__sbVertBounds.width = VSCROLL_WIDTH;
			__sbVertBounds.height = height - (XBORDER + YBORDER);
		}
		if (__sbHorz != null && __sbVert != null)
		{
			__sbHorzBounds.width = __sbHorzBounds.width - VSCROLL_WIDTH;
			__sbVertBounds.height = __sbVertBounds.height - HSCROLL_HEIGHT;
			__setValues(__sbHorz, __sbHorz.getValue(), __sbHorzBounds.width - 3, __sbHorz.getMin(), __sbHorz.getMax());
			__setValues(__sbVert, __sbVert.getValue(), __sbVertBounds.height - 3, __sbVert.getMin(), __sbVert.getMax());
		}
		else
		{
			if (__sbHorz != null)
			{
				__setValues(__sbHorz, __sbHorz.getValue(), __sbHorzBounds.width - 3, __sbHorz.getMin(), __sbHorz.getMax());
			}
			if (__sbVert != null)
			{
				__setValues(__sbVert, __sbVert.getValue(), __sbVertBounds.height - 3, __sbVert.getMin(), __sbVert.getMax());
			}
		}
	}
	
	/// <summary>
	/// Sends WM_SETFONT with the font handle, marshalled when needed; nothing happens before the
	/// native object exists.
	/// </summary>
	[JavaFlags(0x1002)]
internal virtual void  setFont(int hFont)
	{
		if (richEdit != 0)
		{
			Win32Window parent = Win32TkMapping.getParkingWindow(__outerPeer.__getFrameWindow());
			if (parent.getInvokeRequired())
			{
				Win32Message @event = Win32Message.create(0, global::com.ms.vjsharp.RichEdit.WM_SETFONT, hFont, 0);
				parent.invoke(__sendMessageToRichEditDelegate, new object[]{@event});
				Win32Message.free(@event);
			}
			else
			{
				lock(this)
				{
					SafeWin32Calls.SendMessageToITextHost(richEdit, global::com.ms.vjsharp.RichEdit.WM_SETFONT, hFont, 0);
				}
			}
		}
	}
	
	/// <summary>
	/// While a button is held, keeps the previous owner. Otherwise it picks the enabled bar
	/// containing the point, with the vertical bar winning if both do. When any bar exists, the
	/// area left after removing the bars decides the cursor: the component's cursor inside it, the
	/// default cursor over the bars. Returns whether a bar owns the mouse.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
private bool  __setMouseOwner(int x, int y)
	{
		if (!__mouseDown)
		{
			__mouseOwner = null;
			__scrollBar = - 1;
			__scrollMsg = - 1;
			if (__sbHorz != null || __sbVert != null)
			{
				if (__sbHorz != null && __bsbHorzEnabled && __sbHorzBounds.contains(x, y))
				{
					__mouseOwner = __sbHorz;
					__scrollBar = global::com.ms.vjsharp.RichEdit.SB_HORZ;
					__scrollMsg = global::com.ms.vjsharp.RichEdit.WM_HSCROLL;
				}
				if (__sbVert != null && __bsbVertEnabled && __sbVertBounds.contains(x, y))
				{
					__mouseOwner = __sbVert;
					__scrollBar = global::com.ms.vjsharp.RichEdit.SB_VERT;
					__scrollMsg = global::com.ms.vjsharp.RichEdit.WM_VSCROLL;
				}
				Rectangle compRect = new Rectangle(0, 0, __outerPeer.__bounds.width, 
					__outerPeer.__bounds.height);
				if (__sbHorz != null)
					compRect.height = compRect.height - __sbHorzBounds.height;
				if (__sbVert != null)
					compRect.width = compRect.width - __sbVertBounds.width;
				if (compRect.contains(x, y) == true)
				{
					__outerPeer.fCursorSet = false;
					__outerPeer.__setCursor();
					__bMouseOnScrollbar = false;
				}
				else
				{
					UnsafeWin32Calls.SetCursor(Win32TextComponentPeer.__hDefCursor);
					__outerPeer.fCursorSet = true;
					__bMouseOnScrollbar = true;
				}
			}
		}
		return __mouseOwner != null;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void  __setTextOfRichEdit(java.lang.Integer omsg, java.lang.Integer owparm, System.String lparam)
	{
		__setTextOfRichEdit(omsg.intValue(), owparm.intValue(), lparam);
	}
	
	/// <summary>
	/// A host result of 1 counts as a text change and posts the event.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void  __setTextOfRichEdit(int msg, int wparm, System.String lparam)
	{
		int val = SafeWin32Calls.SendMessageToITextHost(richEdit, msg, wparm, lparam);
		if (val == 1)
		{
			__postTextValueChanged();
		}
	}
	
	/// <summary>
	/// When marshalled, the text is set with invokeAsync, so the caller does not wait; that path
	/// may post a change event, but the direct path ignores the result and posts none.
	/// </summary>
	[JavaFlags(0x1002)]
internal virtual void  setText(System.String text)
	{
		if (richEdit != 0)
		{
			Win32Window parent = Win32TkMapping.getParkingWindow(__outerPeer.__getFrameWindow());
			if (parent.getInvokeRequired())
			{
				parent.invokeAsync(__setTextOfRichEditDelegate, new System.Object[]{
					new java.lang.Integer(global::com.ms.vjsharp.RichEdit.WM_SETTEXT), new java.lang.Integer(0), text });
			}
			else
			{
				lock(this)
				{
					SafeWin32Calls.SendMessageToITextHost(richEdit, global::com.ms.vjsharp.RichEdit.WM_SETTEXT, 0, text);
				}
			}
		}
	}
	[MethodImpl(MethodImplOptions.Synchronized)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void  __replaceTextOfRichEdit(java.lang.Integer start, java.lang.Integer end, System.String text)
	{
		__replaceTextOfRichEdit(start.intValue(), end.intValue(), text);
	}
	/// <summary>
	/// Delegate target; a result of 1 from ReplaceText posts the text change event.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void  __replaceTextOfRichEdit(int start, int end, System.String text)
{
	int val = SafeWin32Calls.ReplaceText(richEdit, start, end, text);
	if (val == 1)
	{
		__postTextValueChanged();
	}
}
	
	/// <summary>
	/// Replaces the range from start to end with text. The marshalled path waits and may post a
	/// change event; the direct path ignores ReplaceText's result.
	/// </summary>
	[JavaFlags(0x1002)]
internal virtual void  replaceText(System.String text, int start, int end)
	{
		if (richEdit != 0)
		{
			Win32Window parent = Win32TkMapping.getParkingWindow(__outerPeer.__getFrameWindow());
			if (parent.getInvokeRequired())
			{
				parent.invoke(__replaceTextOfRichEditDelegate, new System.Object[]{
					new java.lang.Integer(start), new java.lang.Integer(end), text });
			}
			else
			{
				lock(this)
				{
					SafeWin32Calls.ReplaceText(richEdit, start, end, text);
				}
			}
		}
	}
	
	/// <summary>
	/// Keeps value plus visible within the range. For value 90, visible 20, min 0 and max 100, 110
	/// ≥ 100, so the value becomes 80; if visible exceeds the range the value becomes 0.
	/// </summary>
	private void  __setValues(ExtScrollBar sb, int value, int visible, int min, int max)
	{
		if ((value + visible) >= (max - min))
		{
			value = (max - min) - visible;
			if (value < 0)
				value = 0;
		}
		sb.setValues(value, visible, min, max);
	}
	
	/// <summary>
	/// The host paints into the DC in wParam first, so the frame and scroll bars are drawn on top.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	[JavaFlags(0x1022)]
internal virtual void  sendWmPaint(Win32Message m)
	{
		if (richEdit != 0)
		{
			SafeWin32Calls.SendMessageToITextHost(richEdit, m.msg, m.wParam, m.lParam);
			__drawFrameAndScrollBars(m.wParam);
		}
	}
	
	/// <summary>
	/// Draws only the frame and scroll bars on the DC; no message is sent to the native object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	[JavaFlags(0x1022)]
internal virtual void  sendWmPaint(int wParam)
	{
		if (richEdit != 0)
		{
			__drawFrameAndScrollBars(wParam);
		}
	}
} // end of class RichEdit
} // end of class Win32TextComponentPeer
}
