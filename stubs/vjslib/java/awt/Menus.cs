// Stand-in for java.awt.Menu, PopupMenu, CheckboxMenuItem and MenuContainer of the J# class
// library: the members that the given menu classes use, with default bodies.
using System;

namespace java.awt
{
    public interface MenuContainer
    {
        void remove(MenuComponent comp);
    }

    [Serializable]
    public class Menu : MenuItem
    {
        internal java.util.Vector __menuItems = null;

        internal bool __hasShortcut = false;

        internal java.util.Enumeration __shortCuts()
        {
            return null;
        }
    }

    [Serializable]
    public class PopupMenu : Menu
    {
    }

    [Serializable]
    public class CheckboxMenuItem : MenuItem
    {
        internal bool __hasItemListeners()
        {
            return false;
        }
    }
}
