// Stand-in for the java.awt.peer interfaces of the J# class library: the members that the given
// AWT classes call on them, with the signatures of the given Win32 peers that implement them. An
// interface extends another only where a given file converts one to the other.
using System;

namespace java.awt.peer
{
    public interface ActiveEvent
    {
        void dispatch();
    }

    public interface ComponentPeer
    {
        void setBackground(Color c);

        void setForeground(Color c);

        void setFont(Font f);

        void setCursor(Cursor cursor);

        void setVisible(bool b);
    }

    /// <summary>
    /// In java.awt.peer, ContainerPeer extends ComponentPeer, and PanelPeer and WindowPeer extend
    /// ContainerPeer; here ContainerPeer stands alone, WindowPeer extends only ComponentPeer and
    /// PanelPeer extends nothing.
    /// </summary>
    public interface ContainerPeer
    {
        Insets getInsets();

        void beginValidate();

        void endValidate();
    }

    public interface WindowPeer : ComponentPeer
    {
        void toBack();

        void toFront();
    }

    public interface DialogPeer : WindowPeer
    {
        void setTitle(string title);
    }

    public interface FileDialogPeer : DialogPeer
    {
        void setDirectory(string dir);

        void setFile(string file);

        void setFilenameFilter(java.io.FilenameFilter filter);
    }

    public interface PanelPeer
    {
    }

    public interface ScrollPanePeer
    {
    }

    public interface LightweightPeer
    {
    }

    public interface LabelPeer
    {
    }

    public interface ListPeer : ComponentPeer
    {
        void add(string item, int index);

        void delItems(int start, int end);

        void deselect(int index);

        Dimension getMinimumSize(int rows);

        Dimension getPreferredSize(int rows);

        int[] getSelectedIndexes();

        void makeVisible(int index);

        void removeAll();

        void select(int index);

        void setMultipleMode(bool b);
    }

    public interface ScrollbarPeer : ComponentPeer
    {
        void setLineIncrement(int increment);

        void setPageIncrement(int increment);

        void setValues(int value, int visible, int minimum, int maximum);
    }

    public interface TextComponentPeer
    {
    }

    public interface TextAreaPeer
    {
    }

    public interface TextFieldPeer
    {
    }

    public interface MenuComponentPeer
    {
        void dispose();
    }

    public interface MenuItemPeer : MenuComponentPeer
    {
        void setEnabled(bool b);
    }

    /// <summary>
    /// java.awt.peer.MenuPeer extends MenuItemPeer; this one extends nothing.
    /// </summary>
    public interface MenuPeer
    {
        void addItem(MenuItem item);
    }

    public interface PopupMenuPeer
    {
    }

    public interface MenuBarPeer : MenuComponentPeer
    {
        void addMenu(Menu m);

        void delMenu(int index);
    }
}
