// Stand-in for java.awt.Component of the J# class library: the fields and members that the given
// AWT classes and Win32 peers use, with default bodies.
using System;
using java.awt.peer;

namespace java.awt
{
    [Serializable]
    public abstract class Component
    {
        internal ComponentPeer __peer;

        internal object __privateObjectLock = null;

        internal bool __bValid;

        internal bool __bVisible;

        internal Color __colorBG;

        internal Color __colorFG;

        internal Font __font = null;

        internal Cursor __cursor = null;

        internal int __componentNumber;

        internal bool useJava1_0EventModel;

        internal System.Collections.ArrayList __popups = null;

        internal virtual void __setDefaultName()
        {
        }

        internal virtual string __getComponentName()
        {
            return null;
        }

        internal virtual bool __handleEvent(AWTEvent evt)
        {
            return false;
        }

        internal virtual bool __hasContainerListeners()
        {
            return false;
        }

        internal virtual bool __hasWindowListeners()
        {
            return false;
        }

        internal virtual bool __hasAdjustmentListeners()
        {
            return false;
        }

        internal virtual bool __hasActionListeners()
        {
            return false;
        }

        internal virtual bool __hasItemListeners()
        {
            return false;
        }

        internal virtual bool __isLightweight()
        {
            return false;
        }

        internal virtual Color __getDefaultBackground()
        {
            return null;
        }

        internal virtual Color __getDefaultForeground()
        {
            return null;
        }

        internal virtual Color __getBackgroundForDisplay()
        {
            return null;
        }

        internal virtual Color __getForegroundForDisplay()
        {
            return null;
        }

        internal Rectangle __getBounds()
        {
            return null;
        }

        internal void __dispatchEvent(AWTEvent evt)
        {
        }

        internal void __setParent(Container parent)
        {
        }

        internal static Component __getFirstFocusTraversableComp(Container cont, int index, bool forward)
        {
            return null;
        }

        internal static Component __getFirstFocusSettableComp(Container cont)
        {
            return null;
        }

        protected virtual void addImpl(Component comp, object constraints, int index)
        {
        }

        public virtual void addNotify()
        {
        }

        public virtual void removeNotify()
        {
        }

        /// <summary>
        /// Gives false for every point, unlike java.awt.Component, which gives true when the point
        /// lies within the component's width and height.
        /// </summary>
        public virtual bool contains(int x, int y)
        {
            return false;
        }

        public virtual void doLayout()
        {
        }

        public virtual void layout()
        {
        }

        public virtual float getAlignmentX()
        {
            return 0;
        }

        public virtual float getAlignmentY()
        {
            return 0;
        }

        public virtual Color getBackground()
        {
            return null;
        }

        public virtual Rectangle getBounds()
        {
            return null;
        }

        /// <summary>
        /// Gives null for every point, where java.awt.Component gives the component itself when
        /// contains accepts the point.
        /// </summary>
        public virtual Component getComponentAt(int x, int y)
        {
            return null;
        }

        public virtual Component getComponentAt(Point p)
        {
            return null;
        }

        /// <summary>
        /// Always null in this stub, unlike java.awt.Component, which falls back to the parent's
        /// font when none has been set.
        /// </summary>
        public virtual Font getFont()
        {
            return null;
        }

        public virtual FontMetrics getFontMetrics(Font font)
        {
            return null;
        }

        public virtual java.util.Locale getLocale()
        {
            return null;
        }

        public virtual Dimension getMaximumSize()
        {
            return null;
        }

        public virtual Dimension getMinimumSize()
        {
            return null;
        }

        public virtual Dimension getPreferredSize()
        {
            return null;
        }

        /// <summary>
        /// Gives null, where java.awt.Component gives a Dimension holding the current width and
        /// height.
        /// </summary>
        public virtual Dimension getSize()
        {
            return null;
        }

        public virtual Container getParent()
        {
            return null;
        }

        public virtual ComponentPeer getPeer()
        {
            return null;
        }

        public virtual Toolkit getToolkit()
        {
            return null;
        }

        public virtual void hide()
        {
        }

        public virtual void show()
        {
        }

        public virtual void invalidate()
        {
        }

        public virtual void validate()
        {
        }

        public virtual bool isFocusTraversable()
        {
            return false;
        }

        public virtual bool isValid()
        {
            return false;
        }

        /// <summary>
        /// Gives false, unlike java.awt.Component, where a component is visible by default until it
        /// is hidden.
        /// </summary>
        public virtual bool isVisible()
        {
            return false;
        }

        public virtual void list(java.io.PrintStream @out, int indent)
        {
        }

        public virtual void list(java.io.PrintWriter @out, int indent)
        {
        }

        public virtual Component locate(int x, int y)
        {
            return null;
        }

        public virtual Dimension minimumSize()
        {
            return null;
        }

        public virtual Dimension preferredSize()
        {
            return null;
        }

        public virtual void paint(Graphics g)
        {
        }

        public virtual void paintAll(Graphics g)
        {
        }

        public virtual void print(Graphics g)
        {
        }

        public virtual void printAll(Graphics g)
        {
        }

        public virtual void repaint()
        {
        }

        public virtual void repaint(int x, int y, int width, int height)
        {
        }

        public virtual string paramString()
        {
            return null;
        }

        public virtual bool postEvent(Event evt)
        {
            return false;
        }

        public virtual void processEvent(AWTEvent evt)
        {
        }

        /// <summary>
        /// Ignores the colour, so getBackground still gives null afterwards, whereas
        /// java.awt.Component stores it for getBackground to return.
        /// </summary>
        public virtual void setBackground(Color c)
        {
        }

        public virtual void setForeground(Color c)
        {
        }

        public virtual void setFont(Font f)
        {
        }

        public virtual void setCursor(Cursor cursor)
        {
        }

        public virtual void setBounds(int x, int y, int width, int height)
        {
        }

        public virtual void setVisible(bool b)
        {
        }

        public virtual void addPropertyChangeListener(java.beans.PropertyChangeListener listener)
        {
        }

        public virtual void removePropertyChangeListener(java.beans.PropertyChangeListener listener)
        {
        }
    }
}
