/*
 * Implements a single menu entry with a label, optional action command, enabled flag, shortcut and
 * action listeners. Changes to what the entry shows go through __setLabelImpl, which destroys and
 * recreates the peer when one exists, and shortcut changes also rebuild the frame's accelerator
 * table. addNotify gives the item a MenuHierarchy ID, creates its peer and attaches it to the
 * parent's peer. Action events reach listeners through processEvent and processActionEvent, after
 * MenuComponent.dispatchEvent decides the item should handle them.
 */
using System;

namespace java.awt {
  using com.ms.vjsharp.cor;
  using com.ms.vjsharp.lang;


  using System.Runtime.CompilerServices;

  using java.awt;
  using java.awt.peer;
  using java.awt.@event;
  using java.lang;
  using System = global::System;

  using MenuHierarchy = com.ms.vjsharp.windowing.MenuHierarchy;

  [System.Serializable]
  public class MenuItem : MenuComponent {
    [JavaFlags(4098)]
    internal string __menuAction;

    [JavaFlags(4098)]
    internal string __menuLabel;

    [JavaFlags(4098)]
    internal bool __bEnabled;

    [JavaFlags(4114)]
    internal bool __hasActionListeners() {
      bool hasListeners = false;
      if ((((this.__actionListener != null))))
        hasListeners = true;
      return hasListeners;
    }

    /// <summary>
    /// With a peer, the label is applied by rebuilding: removeNotify disposes the peer, and
    /// addNotify creates a new one and re-attaches it to the parent's peer.
    /// </summary>
    private void __setLabelImpl(string label) {
      this.__menuLabel = label;
      if (!((this.peer == null))) {
        this.removeNotify();

        this.addNotify();
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    virtual public void addActionListener(ActionListener listener) {
      if (!((listener == null))) this.__actionListener = AWTEventMulticaster.add(this.__actionListener, listener);
    }

    /// <summary>
    /// An item that already has an ID keeps it, so rebuilding the peer keeps its accelerator
    /// command number.
    /// </summary>
    virtual public void addNotify() {
      if ((this.peer != null)) {
        return ;
      }
      if (((MenuHierarchy.getID(this) < 0))) {
        MenuHierarchy.getNewMenuID(this);
      }
      this.peer = Toolkit.getDefaultToolkit().createMenuItem(this);

      ((com.ms.vjsharp.windowing.win32.Win32MenuItemPeer)(this.peer)).__shortcutCommand = this.__menuAction;

      this.__addToParent();
    }

    /// <summary>
    /// Does nothing when the parent is missing, not a MenuComponent, or has no peer yet. A MenuBar
    /// parent receives this item cast to Menu.
    /// </summary>
    [JavaFlags(4114)]
    internal void __addToParent() {
      MenuComponentPeer parentPeer;

      if (this.__parent == null || !(this.__parent is MenuComponent)) return;
      {
        parentPeer = ((MenuComponent)(this.__parent)).getPeer();
        if ((parentPeer == null)) return;

        if ((this.__parent is Menu)) ((MenuPeer)(parentPeer)).addItem(this); else if ((this.__parent is MenuBar)) ((MenuBarPeer)(parentPeer)).addMenu(((Menu)(this)));
      }
    }

    /// <summary>
    /// Clearing the shortcut and reapplying the label rebuilds the peer; the accelerator table is
    /// rebuilt only when a peer exists.
    /// </summary>
    virtual public void deleteShortcut() {
      this.__menuShortcut = null;
      this.__setLabelImpl(this.__menuLabel);
      if ((this.peer != null))
        this.__createAcceleratorTable(this);
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    virtual public void disable() {
      if ((this.peer != null)) ((MenuItemPeer)(this.peer)).setEnabled(false);

      this.__bEnabled = false;
    }

    /// <summary>
    /// eventTypes ^ -1 is the bitwise complement, so only the given bits are cleared. Example: mask
    /// 0x280 with 0x80 disabled becomes 0x200.
    /// </summary>
    [JavaFlags(20)]
    public void disableEvents(long eventTypes) {
      this.__eventMask &= (eventTypes ^ -1L);
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    virtual public void enable() {
      if ((this.peer != null)) ((MenuItemPeer)(this.peer)).setEnabled(true);

      this.__bEnabled = true;
    }

    virtual public void enable(bool on) {
      if (on) this.enable(); else this.disable();
    }

    [JavaFlags(20)]
    public void enableEvents(long eventTypes) {
      this.__eventMask |= eventTypes;
    }

    /// <summary>
    /// Falls back to the label when no command was set.
    /// </summary>
    virtual public string getActionCommand() {
      if ((this.__menuAction == null))
        return this.__menuLabel;
      else
        return this.__menuAction;
    }

    virtual public string getLabel() {
      return this.__menuLabel;
    }

    virtual public MenuShortcut getShortcut() {
      return this.__menuShortcut;
    }

    virtual public bool isEnabled() {
      return this.__bEnabled;
    }

    public MenuItem() : this((com.ms.vjsharp.VJSlibConsts.getString(1952))) {
    }

    public MenuItem(string label) : this(label, null) {
    }

    /// <summary>
    /// The name is a type-specific prefix plus a counter shared by all MenuItem kinds; the type
    /// tests run in this order, so the first match picks the prefix.
    /// </summary>
    public MenuItem(string label, MenuShortcut shortcut) : base() {
      this.__menuLabel = label;
      this.__menuAction = null;
      this.__bEnabled = true;

      if ((shortcut != null))
        this.setShortcut(shortcut);

      if ((this is PopupMenu))
        this.__menuName = (com.ms.vjsharp.VJSlibConsts.getString(2338) + MenuItem.__menuNumber);
      else if ((this is Menu))
        this.__menuName = (com.ms.vjsharp.VJSlibConsts.getString(2339) + MenuItem.__menuNumber);
      else if ((this is CheckboxMenuItem))
        this.__menuName = (com.ms.vjsharp.VJSlibConsts.getString(2340) + MenuItem.__menuNumber);
      else
        this.__menuName = (com.ms.vjsharp.VJSlibConsts.getString(2341) + MenuItem.__menuNumber);

      MenuItem.__menuNumber++;
    }

    public override string paramString() {
      return new java.lang.StringBuffer().append(base.paramString()).append(com.ms.vjsharp.VJSlibConsts.getString(2342)).append(this.__menuLabel).append(com.ms.vjsharp.VJSlibConsts.getString(2343)).append(this.__bEnabled).append(((this.__menuShortcut == null) ? com.ms.vjsharp.VJSlibConsts.getString(1952) : new java.lang.StringBuffer().append(com.ms.vjsharp.VJSlibConsts.getString(2344)).append(this.__menuShortcut).ToString())).ToString();
    }

    /// <summary>
    /// Listeners are called only for event id 1001; other ids are ignored.
    /// </summary>
    [JavaFlags(4)]
    virtual public void processActionEvent(ActionEvent evt) {
      ActionListener listener;

      listener = this.__actionListener;
      if ((!((listener == null)) && evt.getID() == 1001)) listener.actionPerformed(evt);
    }

    [JavaFlags(4)]
    public override void processEvent(AWTEvent evt) {
      if ((evt == null)) {
        throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10425));
      }

      if ((evt is ActionEvent)) this.processActionEvent(((ActionEvent)(evt)));
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    virtual public void removeActionListener(ActionListener listener) {
      if ((!((listener == null)))) this.__actionListener = AWTEventMulticaster.remove(this.__actionListener, listener);
    }

    /// <summary>
    /// The peer's copy of the command changes only while a shortcut exists; otherwise addNotify
    /// copies it when the peer is next created.
    /// </summary>
    virtual public void setActionCommand(string command) {
      this.__menuAction = command;
      if ((((this.__menuShortcut != null) && ((this.peer != null))))) {
        ((com.ms.vjsharp.windowing.win32.Win32MenuItemPeer)(this.peer)).__shortcutCommand = this.__menuAction;
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    virtual public void setEnabled(bool on) {
      this.enable(on);
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    virtual public void setLabel(string label) {
      this.__setLabelImpl(label);
    }

    /// <summary>
    /// Sets the shortcut's __target back-reference so MenuBar can find the item by shortcut; null
    /// removes the shortcut. Reapplying the label rebuilds the peer.
    /// </summary>
    virtual public void setShortcut(MenuShortcut shortcut) {
      this.__menuShortcut = shortcut;

      if (this.__menuShortcut != null) {
        this.__menuShortcut.__target = this;
        
        if (!(this.peer == null)) {
          ((com.ms.vjsharp.windowing.win32.Win32MenuItemPeer)(this.peer)).__shortcutCommand = this.__menuAction;
        }
      }
      this.__setLabelImpl(this.__menuLabel);

      if ((!((this.peer == null))))
        this.__createAcceleratorTable(this);
    }

    [System.NonSerialized]
    [JavaFlags(4226)]
    internal ActionListener __actionListener;

    [JavaFlags(4098)]
    internal MenuShortcut __menuShortcut;

    /// <summary>
    /// Event bits set by enableEvents and disableEvents and tested in dispatchEvent.
    /// </summary>
    [JavaFlags(4098)]
    internal long __eventMask;

    [JavaFlags(4106)]
    internal static int __menuNumber;
  }

}
