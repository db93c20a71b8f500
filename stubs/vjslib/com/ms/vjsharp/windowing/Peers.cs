// Stand-in for VJSComponentPeer and VJSContainerPeer of the J# class library
// (com.ms.vjsharp.windowing): plain members with default results, no windowing logic.
using System;
using com.ms.vjsharp.windowing.win32;

namespace com.ms.vjsharp.windowing
{
    /// <summary>
    /// Gives the component and container peers their member shape only: every method body is empty
    /// or returns null, false or zero, and no member assigns a field, so each field keeps its
    /// default until assigned from outside.
    /// </summary>
    public class VJSComponentPeer
    {
        internal java.awt.Component targetComponent;
        internal java.awt.Container targetParent;
        internal java.awt.Component __targetNativeComponent;
        internal java.awt.Container __targetNativeParent;
        internal Win32Window rootWindow;
        internal java.awt.Rectangle __bounds;
        internal java.awt.Font __font;
        internal java.awt.Dimension __prefSize;
        internal bool __bEnabled;
        internal bool __bVisible;
        internal bool __bShowing;
        internal bool __lightweightComponent;
        internal bool fCursorSet;

        internal VJSComponentPeer()
        {
        }

        /// <summary>
        /// The target argument is discarded, so targetComponent stays null after construction.
        /// </summary>
        public VJSComponentPeer(java.awt.Component target)
        {
        }

        public static java.awt.EventQueue __getSystemEventQueue()
        {
            return null;
        }

        public static int makeRGB(int red, int green, int blue)
        {
            return 0;
        }

        internal static void __drawControlBorder(int hdc, java.awt.Rectangle bounds, bool sunken)
        {
        }

        internal virtual void __createComponent()
        {
        }

        internal virtual void __setAttributes()
        {
        }

        public virtual void __setComponentType()
        {
        }

        internal virtual Win32CreateParams getCreateParams(Win32CreateParams cp)
        {
            return null;
        }

        internal virtual bool wndProc(Win32Message m)
        {
            return false;
        }

        public virtual void __dispose()
        {
        }

        public virtual void dispose()
        {
        }

        public virtual bool isFocusTraversable()
        {
            return false;
        }

        public virtual java.awt.Image createImage(int width, int height)
        {
            return null;
        }

        public virtual java.awt.Graphics getGraphics()
        {
            return null;
        }

        public virtual java.awt.Graphics getSingleThreadedGraphics()
        {
            return null;
        }

        public virtual java.awt.Dimension getPreferredSize()
        {
            return null;
        }

        public virtual java.awt.Rectangle getBounds()
        {
            return null;
        }

        public virtual java.awt.Insets __getInsets()
        {
            return null;
        }

        public virtual void setForeground(java.awt.Color c)
        {
        }

        public virtual void setBackground(java.awt.Color c)
        {
        }

        public virtual void setFont(java.awt.Font font)
        {
        }

        public virtual void __setFont(java.awt.Font font)
        {
        }

        public virtual void setEnabled(bool cond)
        {
        }

        public virtual void setVisible(bool value)
        {
        }

        public void setCursor(java.awt.Cursor cursor)
        {
        }

        public virtual void setBounds(int x, int y, int w, int h)
        {
        }

        internal virtual void __setBounds(int x, int y, int w, int h)
        {
        }

        internal virtual void __setBoundsInt(int x, int y, int w, int h)
        {
        }

        internal virtual void invalidate()
        {
        }

        internal virtual void invalidate(int x, int y, int w, int h)
        {
        }

        public virtual void print(java.awt.Graphics g)
        {
        }

        public virtual void __onForegroundColorChanged()
        {
        }

        public virtual void __onFontChanged()
        {
        }

        internal virtual void gotFocus()
        {
        }

        internal virtual void lostFocus()
        {
        }

        public virtual bool handleEvent(java.awt.AWTEvent evt)
        {
            return false;
        }

        internal virtual void handleKeyEvent(java.awt.@event.KeyEvent e)
        {
        }

        internal Win32Window __getRootWindow()
        {
            return null;
        }

        internal Win32WindowPeer __getFrameWindow()
        {
            return null;
        }

        internal java.awt.Component __getTargetNativeComponent()
        {
            return null;
        }

        internal java.awt.Point __getAbsoluteOffset()
        {
            return null;
        }

        internal java.awt.Rectangle __getBounds()
        {
            return null;
        }

        internal java.awt.Font __getFont()
        {
            return null;
        }

        internal java.awt.Toolkit getToolkit()
        {
            return null;
        }

        internal java.awt.FontMetrics getFontMetrics(java.awt.Font font)
        {
            return null;
        }

        internal int getHandle()
        {
            return 0;
        }

        internal int getFont()
        {
            return 0;
        }

        internal int getBackgroundBrush()
        {
            return 0;
        }

        internal int getBackgroundRGB()
        {
            return 0;
        }

        internal int getForegroundRGB()
        {
            return 0;
        }

        internal int getDC()
        {
            return 0;
        }

        internal void releaseDC(int hdc)
        {
        }

        internal int __getDCfromGraphics(java.awt.Graphics g)
        {
            return 0;
        }

        internal int __selectComponentFont(java.awt.Graphics g)
        {
            return 0;
        }

        internal void __restoreFontInDC(int hdc, int hFont)
        {
        }

        internal void __intSelectFont(int hdc, int hFont)
        {
        }

        internal void __intSelectBrush(int hdc, int hBrush)
        {
        }

        internal void __drawFocusRect(int hdc, global::com.ms.vjsharp.win32.RECT rect)
        {
        }

        internal void __onSelectedIndexChanged(int index, bool selected)
        {
        }

        internal void __setCursor()
        {
        }

        internal void __setFocusOwner()
        {
        }

        internal bool __transferFocusToNextComponent(java.awt.AWTEvent evt)
        {
            return false;
        }

        internal void __show()
        {
        }

        internal void __hide()
        {
        }

        internal void __setShowing(bool value)
        {
        }

        internal void __recreateSystemColorBrushes()
        {
        }

        internal void freeResources()
        {
        }

        internal void postEvent(java.awt.AWTEvent evt)
        {
        }

        internal void postPaintEvent()
        {
        }

        internal void setUpdateRect(int x, int y, int w, int h)
        {
        }

        internal bool processKeyEvent(Win32Message m)
        {
            return false;
        }

        internal void wmMouseDown(Win32Message m, int button, int clickCount)
        {
        }

        internal void wmMouseUp(Win32Message m, int button)
        {
        }

        internal void wmMouseMove(Win32Message m)
        {
        }
    }

    public class VJSContainerPeer : VJSComponentPeer
    {
        /// <summary>
        /// Children is never created here, so it stays null until assigned from outside.
        /// </summary>
        internal System.Collections.ArrayList Children;
        internal bool __validating;

        public VJSContainerPeer(java.awt.Container target) : base(target)
        {
        }

        public virtual java.awt.Insets getInsets()
        {
            return null;
        }

        internal VJSComponentPeer __getChildPeer(int index)
        {
            return null;
        }

        internal VJSComponentPeer __hitTestAlgo4(int x, int y)
        {
            return null;
        }

        internal void __addToInvalidRect(java.awt.Rectangle r)
        {
        }

        internal void __deleteClipRgn()
        {
        }
    }
}
