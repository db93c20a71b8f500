/*
 * Implements the menu bar container: it owns an ordered Vector of Menus, keeps MenuHierarchy's
 * parent map in step with that list, and mirrors changes into a Win32 peer once addNotify has
 * created one. Adding or removing a menu updates the list, the child's __parent field, the
 * hierarchy and, when peers exist, the peer and the frame's accelerator table. shortcuts() gathers
 * shortcuts from all menus and feeds the accelerator table built in MenuComponent. A help menu,
 * once set, is kept at the end of the list.
 */
using System;

namespace java.awt {
  using com.ms.vjsharp.cor;
  using com.ms.vjsharp.lang;


  using System.Runtime.CompilerServices;

  using java.awt;
  using java.awt.peer;
  using System.IO;
  using java.io;
  using java.lang;
  using System = global::System;

  using MenuHierarchy = com.ms.vjsharp.windowing.MenuHierarchy;

  [System.Serializable, JavaInterfaces("1;java/awt/MenuContainer;")]
  public class MenuBar : MenuComponent, MenuContainer {
    /// <summary>
    /// Detaching from the old parent first means a menu is never listed under two containers, and
    /// registering in MenuHierarchy before addNotify lets the new peer find its parent.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    virtual public Menu add(Menu menu) {
      if ((menu == null)) {
        throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10425));
      }

      if (!((MenuHierarchy.getParent(menu) == null))) {
        MenuHierarchy.getParent(menu).remove(menu);
      }

      MenuHierarchy.AddMenuToHierarchy(menu, this);

      this.__menus.addElement(menu);

      menu.__parent = this;

      if ((!((this.peer == null)))) {
        menu.addNotify();

        if (menu.__hasShortcut) {
          this.__createAcceleratorTable(this);
        }
      }
      // Keeps the help menu last. Example: [File, Help] plus Edit gives [File, Help, Edit];
      // setHelpMenu then removes and re-adds Help, giving [File, Edit, Help]. The menu ==
      // __helpMenu test stops that re-add from recursing.
      if ((!((this.__helpMenu == null)) && !((menu == this.__helpMenu)))) {
        this.setHelpMenu(this.__helpMenu);
      }
      return menu;
    }

    /// <summary>
    /// Builds the peer once: takes an ID, creates the Win32 menu bar, attaches it to the parent
    /// frame's peer if any, creates each menu's peer, then hands the peer the same __menus Vector
    /// the bar uses.
    /// </summary>
    virtual public void addNotify() {
      if ((this.peer == null)) {
        Component parentComponent;

        if (!((MenuHierarchy.getID(this) >= 0))) MenuHierarchy.getNewMenuID(this);
        this.peer = Toolkit.getDefaultToolkit().createMenuBar(this);
        parentComponent = ((Component)(MenuHierarchy.getParent(this)));
        if ((!((parentComponent == null)))) {
          com.ms.vjsharp.windowing.win32.Win32FramePeer framePeer = ((com.ms.vjsharp.windowing.win32.Win32FramePeer)(parentComponent.getPeer()));

          if (!((framePeer == null)))
            framePeer.setMenuBar(this);
        }
        { int index;index = 0;while((index < this.__menus.size())) {
          Menu menu;
          { menu = ((Menu)(this.__menus.elementAt(index)));
            menu.addNotify(); }index += 1;}}
        ((com.ms.vjsharp.windowing.win32.Win32MenuBarPeer)(this.peer)).__menus = this.__menus;
      }
      // Runs even when the peer already existed, so the accelerator table is rebuilt whenever the
      // owning Frame has a peer; the parent is cast to Frame.
      if ((!((this.getParent() == null)) && !((((Frame)(this.getParent())).getPeer() == null)))) {
        this.__createAcceleratorTable(this);
      }
    }

    virtual public int countMenus() {
      return this.__menus.size();
    }

    /// <summary>
    /// Matching uses MenuShortcut.equals (key and shift), so every item holding an equal shortcut
    /// loses it, not only the instance passed.
    /// </summary>
    virtual public void deleteShortcut(MenuShortcut shortcut) {
      if ((shortcut == null)) {
        return ;
      }
      {
        java.util.Enumeration shortcutList;

        shortcutList = this.shortcuts();
        while(shortcutList.hasMoreElements()) {
          MenuShortcut current;
          { current = ((MenuShortcut)(shortcutList.nextElement()));
            if (shortcut.equals(current)) {
              current.__target.deleteShortcut();
            } }}
      }
    }


    virtual public Menu getHelpMenu() {
      return this.__helpMenu;
    }

    virtual public Menu getMenu(int pos) {
      return ((Menu)(this.__menus.elementAt(pos)));
    }

    virtual public int getMenuCount() {
      return this.__menus.size();
    }

    /// <summary>
    /// Returns the item of the first equal shortcut in menu order, or null.
    /// </summary>
    virtual public MenuItem getShortcutMenuItem(MenuShortcut shortcut) {
      MenuShortcut current;

      if ((shortcut == null)) {
        throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10425));
      }
      {
        java.util.Enumeration mShortcuts;
        
        mShortcuts = this.shortcuts();
        current = null;

        while(mShortcuts.hasMoreElements()) 
          if (shortcut.equals(current = ((MenuShortcut)(mShortcuts.nextElement())))) { 
            return current.__target;          
          }
        return null;
      }
    }

    /// <summary>
    /// The Vector starts at capacity 5 and grows by 5; each bar's name uses a shared counter that
    /// only increases.
    /// </summary>
    public MenuBar() : base() {

      this.__menus = new java.util.Vector(5, 5);

      this.__menuName = (com.ms.vjsharp.VJSlibConsts.getString(2336) + MenuBar.__menuNumber);

      MenuBar.__menuNumber++;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    virtual public void remove(int pos) {
      this.remove(((MenuComponent)(this.__menus.elementAt(pos))));
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    virtual public void remove(MenuComponent menu) {
      if ((menu == null)) {
        throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10425));
      }

      // Removing a menu this bar does not hold is silently ignored.
      if ((this.__menus.indexOf(menu) == -1)) {
        return ;
      }

      // The peer is told the index before the menu leaves __menus, since that index cannot be
      // found afterwards.
      if (!((this.peer == null)) && !((menu.getPeer() == null))) {
        ((MenuBarPeer)(this.peer)).delMenu(this.__menus.indexOf(menu));

        menu.removeNotify();
      }
      this.__menus.removeElement(menu);
      if ((menu == this.__helpMenu)) this.__helpMenu = null;

      menu.__parent = null;

      MenuHierarchy.removeMenuFromHierarchy(menu, this);
    }

    /// <summary>
    /// Tears down each child's peer and its slot in the bar peer before the base class disposes the
    /// bar's own peer.
    /// </summary>
    public override void removeNotify() {
      if ((!((this.getPeer() == null)))) {
        { int index;index = 0;while((index < this.__menus.size())) {
          Menu menu;
          { menu = ((Menu)(this.__menus.elementAt(index)));
            ((MenuBarPeer)(this.getPeer())).delMenu(index);
            menu.removeNotify(); }index += 1;}}
      }
      base.removeNotify();
    }

    /// <summary>
    /// A menu already placed anywhere, including here, is detached first; any old help menu is
    /// removed from the bar entirely before the new one is appended last.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    virtual public void setHelpMenu(Menu menu) {
      if ((menu == null)) {
        return ;
      }

      if ((!((MenuHierarchy.getParent(menu) == null)))) MenuHierarchy.getParent(menu).remove(menu);
      if ((!((this.__helpMenu == null)))) this.remove(this.__helpMenu);
      this.__helpMenu = menu;
      this.add(menu);
    }

    /// <summary>
    /// The size counts each shortcut once plus once more per __compat shortcut, because the
    /// accelerator table gives those two entries. Example: three shortcuts, one compat, give size
    /// 4.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    virtual public java.util.Enumeration shortcuts() {
      java.util.Vector list;
      int compatCount;

      list = new java.util.Vector();
      compatCount = 0;
      {
        int index;
        
        index = 0;
        while ((index < this.__menus.size())) {
          {
            java.util.Enumeration menuShortcuts; 

            if ((this.__menus.elementAt(index) is Menu)) {
              menuShortcuts = ((Menu)(this.__menus.elementAt(index))).__shortCuts();
              while ((menuShortcuts.hasMoreElements())) {
                MenuShortcut shortcut;
                shortcut = ((MenuShortcut)(menuShortcuts.nextElement()));
                list.addElement(shortcut);
                if ((shortcut.__compat)) {
                  compatCount++;                  
                }
              }
            }
          }
          index += 1;
        }
      }
      return new com.ms.vjsharp.windowing.ShortcutEnumerator(list, compatCount + list.size());
    }

    /// <summary>
    /// MenuHierarchy's maps are static and so not part of the serialized state; after default
    /// deserialization each menu is registered again under this bar.
    /// </summary>
    [JavaThrownExceptions("2;java/io/IOException;java/lang/ClassNotFoundException;")]
    private void readObject(ObjectInputStream stream) {

      stream.defaultReadObject();

      { int index;index = 0;while(index < this.getMenuCount()) {
        {
          Menu mi;

          mi = this.getMenu(index);
          MenuHierarchy.AddMenuToHierarchy(((Menu)(mi)), this);
        }index++;}}
    }

    [JavaFlags(4098)]
    internal java.util.Vector __menus;

    [JavaFlags(4098)]
    internal Menu __helpMenu;

    [JavaFlags(4106)]
    internal static int __menuNumber;
  }

}
