/*
 * Keeps process-wide menu bookkeeping in static state: a child-to-parent map held as two parallel
 * Vectors, and a table of numeric menu IDs whose slots hold weak references to menu components.
 * Menu classes call AddMenuToHierarchy and removeMenuFromHierarchy as they attach and detach
 * children, and call getParent to look parents up. getNewMenuID, getID and removeID hand out, find
 * and free IDs, which the accelerator code uses as command numbers. The synchronized methods all
 * lock on the MenuHierarchy type object, so the parallel vectors and the ID table are read and
 * changed under one lock.
 */
using System;
using System.Drawing;

namespace com.ms.vjsharp.windowing {
  using global::com.ms.vjsharp.cor;
  using global::com.ms.vjsharp.lang;


  using System.Runtime.CompilerServices;

  using global::com.ms.vjsharp.windowing;
  using java.awt;
  using java.io;
  using java.lang;
  using System = global::System;
  using java.util;

  using System.ComponentModel;

  [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), JavaFlags(4130)]
  internal class MenuHierarchy {
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32778)]
    private static Class cul;

    /// <summary>
    /// Children registered in the hierarchy. Element i pairs with element i of
    /// MenuContainerTreeIndex, so both vectors must always grow and shrink at the same index.
    /// </summary>
    [JavaFlags(4106)]
    internal static Vector MenuComponentTreeIndex;

    [JavaFlags(4106)]
    internal static Vector MenuContainerTreeIndex;

    /// <summary>
    /// ID table, where the slot number is the menu ID. A slot holds either a WeakReference to the
    /// component or the vector itself as a free-slot marker, so IDs do not keep menus alive and
    /// slots can be reused.
    /// </summary>
    [JavaFlags(4106)]
    internal static Vector menuItemIndex;

    public static readonly java.awt.Font defaultFont;

    [JavaFlags(4098)]
    public MenuHierarchy() {
    }

    [JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    virtual public object MemberwiseClone() {
      global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
      return base.MemberwiseClone();
    }

    [JavaFlags(4227073)]
    public override string ToString() {
      return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }

    /// <summary>
    /// Records or replaces the parent of child. An already registered child keeps its slot and only
    /// its parent entry is overwritten, so a child has at most one parent entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public static void AddMenuToHierarchy(MenuComponent child, MenuContainer parent) {
      object syncRoot;
      int index;

      syncRoot = typeof(MenuHierarchy);
      System.Threading.Monitor.Enter(syncRoot);
      try {
        index = MenuHierarchy.MenuComponentTreeIndex.indexOf(child);

        if ((index != -1)) {
          MenuHierarchy.MenuContainerTreeIndex.setElementAt(parent, index);
        }

        else {
          MenuHierarchy.MenuComponentTreeIndex.addElement(child);

          MenuHierarchy.MenuContainerTreeIndex.addElement(parent);
        }

      }

      finally { System.Threading.Monitor.Exit(syncRoot); }
    }

    /// <summary>
    /// Returns the parent stored at the child's slot, or null when the child was never registered
    /// or has been removed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public static MenuContainer getParent(MenuComponent cp) {
      object syncRoot;
      int index;

      syncRoot = typeof(MenuHierarchy);
      System.Threading.Monitor.Enter(syncRoot);
      try {
        index = MenuHierarchy.MenuComponentTreeIndex.indexOf(cp);

        if ((index != -1)) {
          return ((MenuContainer)(MenuHierarchy.MenuContainerTreeIndex.elementAt(index)));
        }

        return null;
      }

      finally { System.Threading.Monitor.Exit(syncRoot); }
    }

    /// <summary>
    /// Assigns an ID, reusing a free slot when refreshIDList finds one and appending otherwise.
    /// Example: with three occupied slots and none free, the item goes to slot 3 and 3 is returned.
    /// A null item gets -1. Calling this twice for one item yields two IDs, which is why callers
    /// check getID first.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public static int getNewMenuID(MenuComponent item) {
      object syncRoot;
      int freeIndex;

      syncRoot = typeof(MenuHierarchy);
      System.Threading.Monitor.Enter(syncRoot);
      try {
        if ((item == null)) {
          return -1;
        }
        freeIndex = refreshIDList();

        if ((freeIndex == -1)) {
          MenuHierarchy.menuItemIndex.addElement(new System.WeakReference(item));

          return MenuHierarchy.menuItemIndex.size() - 1;
        }

        MenuHierarchy.menuItemIndex.setElementAt(new System.WeakReference(item),
                                                 freeIndex);

        return freeIndex;
      }

      finally { System.Threading.Monitor.Exit(syncRoot); }
    }

    /// <summary>
    /// Scans from the last slot downward and returns the highest free slot, or -1. A weak reference
    /// whose target was collected is turned into the free marker on the way. Example: slots [alive,
    /// free, dead] give 2, and slot 1 stays free for a later call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    private static int refreshIDList() {
      object syncRoot;
      int index;
      object entry;

      syncRoot = typeof(MenuHierarchy);
      System.Threading.Monitor.Enter(syncRoot);
      try {
        index = MenuHierarchy.menuItemIndex.size() - 1;
        while ((index >= 0)) {
          entry = MenuHierarchy.menuItemIndex.elementAt(index);
          if (((entry is System.WeakReference) && !(((System.WeakReference)(entry)).IsAlive))) {
            // The Vector itself is the free marker because no stored menu can be that same object.
            MenuHierarchy.menuItemIndex.setElementAt(MenuHierarchy.menuItemIndex,
                                                     index);
            entry = MenuHierarchy.menuItemIndex;
          }
          if ((entry == MenuHierarchy.menuItemIndex)) {
            return index;
          }

          index += -1;
        }

        return -1;
      }

      finally { System.Threading.Monitor.Exit(syncRoot); }
    }

    /// <summary>
    /// An ID past the end, a free slot or a collected target all yield null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public static MenuComponent getMenuItemFromId(int id) {
      object syncRoot;
      object entry;

      syncRoot = typeof(MenuHierarchy);
      System.Threading.Monitor.Enter(syncRoot);
      try {
        if ((id >= MenuHierarchy.menuItemIndex.size())) {
          return null;
        }
        entry = MenuHierarchy.menuItemIndex.elementAt(id);

        if ((entry is System.WeakReference)) {
          return ((MenuComponent)(((System.WeakReference)(entry)).Target));
        }

        return null;
      }

      finally { System.Threading.Monitor.Exit(syncRoot); }
    }

    /// <summary>
    /// Linear search from the end, comparing weak-reference targets by reference; -1 when item is
    /// null or holds no ID.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public static int getID(MenuComponent item) {
      object syncRoot;
      int index;
      object entry;

      syncRoot = typeof(MenuHierarchy);
      System.Threading.Monitor.Enter(syncRoot);
      try {
        if ((item == null)) {
          return -1;
        }
        index = MenuHierarchy.menuItemIndex.size() - 1;
        while ((index >= 0)) {
          entry = MenuHierarchy.menuItemIndex.elementAt(index);

          if (((entry is System.WeakReference) && ((System.WeakReference)(entry)).Target == item)) {
            return index;
          }

          index += -1;
        }

        return -1;
      }

      finally { System.Threading.Monitor.Exit(syncRoot); }
    }

    /// <summary>
    /// Frees the slot by writing the free marker rather than removing it, so every other ID stays
    /// stable and this one can be handed out again.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public static void removeID(MenuComponent item) {
      object syncRoot;
      int index;
      object entry;

      syncRoot = typeof(MenuHierarchy);
      System.Threading.Monitor.Enter(syncRoot);
      try {
        if ((item == null)) {
          return ;
        }

        index = MenuHierarchy.menuItemIndex.size() - 1;
        while ((index >= 0)) {
          entry = MenuHierarchy.menuItemIndex.elementAt(index);

          if (((entry is System.WeakReference) && ((System.WeakReference)(entry)).Target == item)) {
            MenuHierarchy.menuItemIndex.setElementAt(MenuHierarchy.menuItemIndex,
                                                     index);

            return ;
          }
          index += -1;
        }
      }

      finally { System.Threading.Monitor.Exit(syncRoot); }
    }

    /// <summary>
    /// Removing from both vectors at the same index keeps the pairs aligned. parent is not checked,
    /// so the child is detached whatever parent is passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public static void removeMenuFromHierarchy(MenuComponent child, MenuContainer parent) {
      object syncRoot;
      int index;

      syncRoot = typeof(MenuHierarchy);
      System.Threading.Monitor.Enter(syncRoot);
      try {
        index = MenuHierarchy.MenuComponentTreeIndex.indexOf(child);

        if ((index != -1)) {
          MenuHierarchy.MenuComponentTreeIndex.removeElementAt(index);
          MenuHierarchy.MenuContainerTreeIndex.removeElementAt(index);
        }
      }

      finally { System.Threading.Monitor.Exit(syncRoot); }
    }

    /// <summary>
    /// Gives the item's position in its parent's children: a MenuBar's menu list or a Menu's item
    /// list. Popup menus, unparented items and other containers give -1.
    /// </summary>
    public static int indexOf(MenuItem item) {
      object parent;

      if ((item is PopupMenu)) {
        return -1;
      }

      parent = MenuHierarchy.getParent(((MenuItem)(item)));
      if ((parent is MenuBar)) {
        return ((MenuBar)(parent)).__menus.indexOf(item);
        }
        else if ((parent is Menu)) {
          return ((Menu)(parent)).__menuItems.indexOf(item);
        }
        else{
          return -1;
        }
    }

    /// <summary>
    /// Returns the container's live child Vector, not a copy, so changes through it affect the
    /// container; other containers give null.
    /// </summary>
    public static Vector getChildren(MenuContainer mc) {
      if ((mc is MenuBar)) {
        return ((MenuBar)(mc)).__menus;
      }
      else if ((mc is Menu)) {
        return ((Menu)(mc)).__menuItems;
      }
      return null;
    }


  }

}
