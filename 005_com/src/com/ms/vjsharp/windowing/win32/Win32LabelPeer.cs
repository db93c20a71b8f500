/*
 * Draws a java.awt.Label as a Win32 peer by painting its text with SafeWin32Calls.drawLabel. The
 * text and alignment are read from the Label when the component is created and kept in fields.
 * setText and setAlignment update those fields and redraw at once through a window DC, while
 * WM_PAINT and print draw the same text into the DC they are given.
 */
using java.awt;
using java.awt.peer;

namespace com.ms.vjsharp.windowing.win32
{
  [global::com.ms.vjsharp.cor.JavaFlags(4146)]
  [global::com.ms.vjsharp.cor.JavaInterfaces("1;java/awt/peer/LabelPeer;")]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  internal sealed class Win32LabelPeer : VJSComponentPeer, LabelPeer {
    private const int WM_PAINT = 0x000F;

    private string m_strText;
    /// <summary>
    /// Alignment code handed to drawLabel; only setAlignment sets it.
    /// </summary>
    private int m_iAlignX;

    public Win32LabelPeer(Label target) : base((Component)target) {
    }

    /// <summary>
    /// Measures the text once with the current font and caches that size padded by 14 pixels in
    /// width and 8 in height. Text 40 pixels wide in a 13-pixel font gives 54 by 21. A copy is
    /// returned, so callers cannot change the cache.
    /// </summary>
    public override Dimension getPreferredSize() {
      if (this.__prefSize == null) {
        Win32FontMetrics fm = (Win32FontMetrics)this.getFontMetrics(this.__font);
        int w = fm.stringWidth(this.m_strText);
        this.__prefSize = new Dimension(w + 14, fm.getHeight() + 8);
      }
      return new Dimension(this.__prefSize);
    }

    /// <summary>
    /// Maps Label.LEFT (0) to 3 and Label.RIGHT (2) to 4; any other value, CENTER included, becomes
    /// 0. The new alignment is drawn immediately.
    /// </summary>
    public void setAlignment(int align) {
      switch (align) {
        case 0: {
          this.m_iAlignX = 3;
          break;
        }

        case 2: {
          this.m_iAlignX = 4;
          break;
        }

        default: {
          this.m_iAlignX = 0;
          break;
        }
      }
      this.drawLabel();
    }

    public void setText(string text) {
      this.m_strText = text;
      this.drawLabel();
    }

    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    internal override void __createComponent() {
      base.__createComponent();
      // Takes the initial text from the Label; setAlignment then stores the alignment and draws.
      this.m_strText = ((Label)this.targetComponent).getText();
      this.setAlignment(((Label)this.targetComponent).getAlignment());
    }

    /// <summary>
    /// On WM_PAINT, wParam carries the DC: the component font is selected into it and the label is
    /// drawn. Every message, painted or not, then goes to base.wndProc, whose result is returned.
    /// </summary>
    internal override bool wndProc(Win32Message m) {
      Win32LabelPeer _thisVar = this;
      bool ret = false;
      switch (m.msg) {
        case WM_PAINT: {
          this.__intSelectFont(m.wParam, this.getFont());
          _thisVar.bjLabelPAINT(m);
          ret = true;
          break;
        }

      }
      ret = base.wndProc(m);
      return ret;
    }

    [global::com.ms.vjsharp.cor.JavaFlags(18)]
    private bool bjLabelPAINT(Win32Message m) {
      if (!this.__bVisible) return false;
      global::com.ms.vjsharp.win32.RECT rect = new global::com.ms.vjsharp.win32.RECT(0, 0, this.__bounds.width, this.__bounds.height);
      SafeWin32Calls.drawLabel(m.wParam, this.m_strText, rect, this.getBackgroundBrush(), this.getForegroundRGB(), this.getBackgroundRGB(), this.__bEnabled, this.m_iAlignX);
      return false;
    }

    /// <summary>
    /// Paints outside the paint cycle. It returns if the component isn't showing or no DC is
    /// available; otherwise it selects the font, draws, restores the previous font, releases the DC
    /// and posts a paint event.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal void drawLabel() {
      if (!this.__bShowing) return;
      int hdc = this.getDC();
      if (hdc == 0) return;
      int hfontOld = SafeWin32Calls.SelectObject(hdc, this.getFont());
      global::com.ms.vjsharp.win32.RECT rect = new global::com.ms.vjsharp.win32.RECT(0, 0, this.__bounds.width, this.__bounds.height);
      SafeWin32Calls.drawLabel(hdc, this.m_strText, rect, this.getBackgroundBrush(), this.getForegroundRGB(), this.getBackgroundRGB(), this.__bEnabled, this.m_iAlignX);
      SafeWin32Calls.SelectObject(hdc, hfontOld);
      this.releaseDC(hdc);
      this.postPaintEvent();
    }

    /// <summary>
    /// Draws into the printer Graphics after demanding SafePrintingPermission. Text alignment is
    /// set to 0 for the call, and the previous alignment and font are restored afterwards.
    /// </summary>
    public override void print(Graphics g) {
      global::com.ms.vjsharp.util.PermissionObjects.SafePrintingPermission.Demand();
      int hdc = this.__getDCfromGraphics(g);
      if (hdc == 0) return;
      int hfontOld = this.__selectComponentFont(g);
      int upold = SafeWin32Calls.SetTextAlign(hdc, 0);
      global::com.ms.vjsharp.win32.RECT rect = new global::com.ms.vjsharp.win32.RECT(0, 0, this.__bounds.width, this.__bounds.height);
      SafeWin32Calls.drawLabel(hdc, this.m_strText, rect, this.getBackgroundBrush(), this.getForegroundRGB(), this.getBackgroundRGB(), this.__bEnabled, this.m_iAlignX);
      SafeWin32Calls.SetTextAlign(hdc, upold);
      this.__restoreFontInDC(hdc, hfontOld);
    }
  }
}
