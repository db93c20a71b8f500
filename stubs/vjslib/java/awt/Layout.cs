// Stand-in for java.awt.LayoutManager, LayoutManager2 and BorderLayout of the J# class library:
// the members that the given Container calls, with default bodies.
using System;

namespace java.awt
{
    public interface LayoutManager
    {
        void layoutContainer(Container parent);

        Dimension minimumLayoutSize(Container parent);

        Dimension preferredLayoutSize(Container parent);

        void removeLayoutComponent(Component comp);
    }

    public interface LayoutManager2 : LayoutManager
    {
        float getLayoutAlignmentX(Container target);

        float getLayoutAlignmentY(Container target);

        void invalidateLayout(Container target);

        Dimension maximumLayoutSize(Container target);
    }

    /// <summary>
    /// Unlike java.awt.BorderLayout, this one is not a LayoutManager2, places no component and
    /// gives null for both sizes.
    /// </summary>
    [Serializable]
    public class BorderLayout : LayoutManager
    {
        public virtual void layoutContainer(Container parent)
        {
        }

        public virtual Dimension minimumLayoutSize(Container parent)
        {
            return null;
        }

        public virtual Dimension preferredLayoutSize(Container parent)
        {
            return null;
        }

        public virtual void removeLayoutComponent(Component comp)
        {
        }
    }
}
