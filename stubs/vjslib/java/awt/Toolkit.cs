// Stand-in for java.awt.Toolkit and Cursor of the J# class library: default bodies only.
using System;
using java.awt.peer;

namespace java.awt
{
    public abstract class Toolkit
    {
        /// <summary>
        /// Gives null in this stub; java.awt.Toolkit returns the platform's toolkit here, never
        /// null.
        /// </summary>
        public static Toolkit getDefaultToolkit()
        {
            return null;
        }

        public virtual WindowPeer createWindow(Window target)
        {
            return null;
        }

        public virtual FileDialogPeer createFileDialog(FileDialog target)
        {
            return null;
        }

        public virtual ScrollbarPeer createScrollbar(Scrollbar target)
        {
            return null;
        }

        public virtual ListPeer createList(List target)
        {
            return null;
        }

        public virtual MenuBarPeer createMenuBar(MenuBar target)
        {
            return null;
        }

        public virtual MenuItemPeer createMenuItem(MenuItem target)
        {
            return null;
        }

        public virtual Image getImage(java.net.URL url)
        {
            return null;
        }

        public virtual FontMetrics getFontMetrics(Font font)
        {
            return null;
        }
    }

    [Serializable]
    public class Cursor
    {
    }
}
