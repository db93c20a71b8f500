/*
 * Base class for all menu elements: it holds the font, name, parent reference and peer, and
 * carries the event routing and keyboard accelerator code shared by bars and items. getParent
 * reads MenuHierarchy's static map, so postEvent walks that map upward. dispatchEvent sends an
 * action event to the item itself, lets it pass one level up to an enclosing menu item, or else
 * posts a converted event up the parent chain. __createAcceleratorTable climbs to the menu bar,
 * collects its shortcuts and installs a Win32 accelerator table on the owning frame's peer.
 */
using System;
using System.Drawing;

namespace java.awt {
  using com.ms.vjsharp.cor;
  using com.ms.vjsharp.lang;



  using java.awt;
  using java.awt.peer;
  using java.awt.@event;
  using java.io;
  using java.lang;
  using System = global::System;

  using MenuHierarchy = com.ms.vjsharp.windowing.MenuHierarchy;

  [System.Serializable, JavaInterfaces("1;java/io/Serializable;")]
  public abstract class MenuComponent :System.Object, java.io.Serializable {
    [JavaFlags(4098)]
    internal Font __font;
    [JavaFlags(4098)]
    internal string __menuName;
    /// <summary>
    /// Direct parent reference set and cleared by MenuBar; getParent does not read it.
    /// </summary>
    [JavaFlags(4098)]
    internal object __parent;

    public MenuComponent() : base() {
      this.handled = false;
      this.__font = MenuHierarchy.defaultFont;
    }

    /// <summary>
    /// An action event is processed here when this is a MenuItem, the event id is 1001, and action
    /// events are enabled in its mask or listeners are attached. Otherwise, for an event not
    /// forwarded by a child, a MenuItem parent gets one try with handled set; if that also
    /// declines, the event is converted and posted from its source.
    /// </summary>
    [JavaFlags(17)]
    public void dispatchEvent(AWTEvent evt) {
      long actionEventMask;
      long itemEventMask;

      if ((evt == null)) {
        throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10425));
      }
      actionEventMask = 128L;
      itemEventMask = 512L;

      if ((evt is java.awt.@event.ActionEvent)) {
        if ((((this is MenuItem) && (evt.getID() == 1001)) && (((((MenuItem)(this)).__eventMask & actionEventMask) == actionEventMask) || ((MenuItem)(this)).__hasActionListeners()))) {
            // handled is true only when a child forwarded the event, so the source is switched to
            // this component before processing.
            if ((this.handled)) {
              evt.__setSource(this);
            }
            this.handled = false;
            this.processEvent(evt);
            return;
        }
        
        if (!(this.handled)) {
          MenuContainer parent;
          MenuContainer container;

          parent = this.getParent();
          container = parent;
          if ((!((parent == null)) && (container is MenuItem))) {
            ((MenuItem)(container)).handled = true;
            ((MenuItem)(container)).dispatchEvent(evt);

            return;
          }
        }
        // Reset so the flag does not leak into the next event.
        this.handled = false;

        ((MenuComponent)(evt.getSource())).postEvent(Event.__create1_0Event(evt));
      }

      else if (((evt is java.awt.@event.ItemEvent) && (this is CheckboxMenuItem))) {
        if (((evt.getID() > 1999) || ((((CheckboxMenuItem)(this)).__eventMask & itemEventMask) == itemEventMask) || (((CheckboxMenuItem)(this)).__hasItemListeners()))) {
        this.processEvent(evt);
        }
      }
    }

    virtual public Font getFont() {
      return this.__font;
    }

    virtual public string getName() {
      return this.__menuName;
    }

    virtual public MenuContainer getParent() {
      return MenuHierarchy.getParent(this);
    }

    virtual public MenuComponentPeer getPeer() {
      return this.peer;
    }

    [JavaFlags(4)]
    public virtual string paramString() {
      return new java.lang.StringBuffer().append(com.ms.vjsharp.VJSlibConsts.getString(2337)).append(this.__menuName).ToString();
    }

    /// <summary>
    /// Climbs MenuHierarchy parents; the first parent that is not a MenuComponent is cast to
    /// Component and given the event. Returns false when the chain ends without a parent.
    /// </summary>
    public virtual bool postEvent(Event evt) {
      MenuContainer parent;

      if ((evt == null)) {
        throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10425));
      }
      parent = this.getParent();
      if ((parent == null)) return false;
      if ((parent is MenuComponent)) return ((MenuComponent)(parent)).postEvent(evt); else return ((Component)(parent)).postEvent(evt);
    }

    [JavaFlags(4)]
    public virtual void processEvent(AWTEvent evt) {
      if ((evt == null)) {
        throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10425));
      }
    }

    /// <summary>
    /// Nulling the peer lets a later addNotify build a new one.
    /// </summary>
    virtual public void removeNotify() {
      if (!((this.peer == null))) this.peer.dispose();
      this.peer = null;
    }

    /// <summary>
    /// A null font means the default font. A changed font on a MenuItem with a peer is applied by
    /// setting the same label again, which rebuilds the peer.
    /// </summary>
    virtual public void setFont(Font font) {
      if ((font == null)) font = MenuHierarchy.defaultFont;

      if ((((!(this.__font.Equals(font)) && !((this.peer == null)))) && (this is MenuItem))) {
          this.__font = font;
          ((MenuItem)(this)).setLabel(((MenuItem)(this)).getLabel());
      }

      else{
          this.__font = font;
      }

    }

    virtual public void setName(string name) {
      this.__menuName = name;
    }

    public override string ToString() {
      return new java.lang.StringBuffer().append(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName()).append(com.ms.vjsharp.VJSlibConsts.getString(2222)).append(this.paramString()).append(com.ms.vjsharp.VJSlibConsts.getString(2223)).ToString();
    }

    /// <summary>
    /// Climbs from mc to a MenuBar; a bar with no shortcuts ends the work, otherwise the loop step
    /// moves to the bar's parent, which must be a Frame for a table to be built. The array has one
    /// slot per enumerator size, so compat shortcuts fill two consecutive slots.
    /// </summary>
    [JavaFlags(4114)]
    internal void __createAcceleratorTable(object mc) {
      java.util.Enumeration shortcutList;
      int shortcutCount;

      shortcutList = null;
      shortcutCount = 0;
      for (; (mc is MenuComponent); mc = ((MenuComponent)(mc)).getParent()) {
        if ((mc is MenuBar)) {
          shortcutList = ((MenuBar)(mc)).shortcuts();
          if (((shortcutList != null) && ((shortcutCount = ((com.ms.vjsharp.windowing.ShortcutEnumerator)(shortcutList)).getSize()) != 0))) {
            continue;
          }
          return ;
        }
      }
      if (((mc == null) || !((mc is Frame)))) return ;
      {
        com.ms.vjsharp.windowing.win32.Win32FramePeer framePeer;
        int size;
        com.ms.vjsharp.win32.ACCEL[] table;
        int position;

        framePeer = ((com.ms.vjsharp.windowing.win32.Win32FramePeer)(((Frame)(mc)).getPeer()));
        size = shortcutCount;
        if ((size < 0)) throw new NegativeArraySizeException();
        
        table = new com.ms.vjsharp.win32.ACCEL[size];

        position = 0;
        while ((shortcutList.hasMoreElements())) {
          MenuShortcut shortcut;
          shortcut = ((MenuShortcut)(shortcutList.nextElement()));
          table[position] = __createAccelEntry(shortcut.__target, shortcut.getKey(), shortcut.usesShiftModifier());
          position++;
          if ((shortcut.__compat)) {
            // The key 32 above the stored one is the code first passed to MenuShortcut. Example:
            // constructed with 100, stored as 68, giving entries for 68 and 100.
            table[position] = __createAccelEntry(shortcut.__target, (shortcut.getKey() + 32), shortcut.usesShiftModifier());
            position++;
          }
        }
        com.ms.vjsharp.windowing.win32.Win32MenuComponentPeer.__win32CreateAcceleratorTable(table, framePeer);
      }
    }

    /// <summary>
    /// cmd is the target's MenuHierarchy ID, the same number getMenuItemFromId resolves. fVirt
    /// starts at 9, the FVIRTKEY_MASK and FCONTROL_MASK bits; shift adds FSHIFT_MASK, a translated
    /// key of 18 adds FALT_MASK and one of 16 adds FSHIFT_MASK.
    /// </summary>
    [JavaFlags(4122)]
    internal static com.ms.vjsharp.win32.ACCEL __createAccelEntry(MenuComponent target, int key, bool shift) {
      com.ms.vjsharp.win32.ACCEL accel;

      accel = new com.ms.vjsharp.win32.ACCEL();

      accel.cmd = ((short)(com.ms.vjsharp.windowing.MenuHierarchy.getID(target)));
      accel.key = ((short)(com.ms.vjsharp.windowing.win32.Win32Toolkit.__getWin32VKey(key)));
      accel.fVirt = 9;

      if ((shift)) accel.fVirt |= 4;
      if ((accel.key == 18)) accel.fVirt |= 16;
      else if ((accel.key == 16)) {
        accel.fVirt |= 4 /* shift */;
      }
      return accel;
    }

    [JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public virtual object MemberwiseClone() {
      com.ms.vjsharp.lang.ObjectImpl.clone(this);
      return base.MemberwiseClone();
    }

    /// <summary>
    /// True only while a child forwards an action event to this component in dispatchEvent.
    /// </summary>
    private bool handled;

    /// <summary>
    /// Not serialized, so a deserialized component has no peer until addNotify runs.
    /// </summary>
    [System.NonSerialized]
    [JavaFlags(4226)]
    internal MenuComponentPeer peer;

    private const sbyte FVIRTKEY_MASK = 1;

    private const sbyte FCONTROL_MASK = 8;

    private const sbyte FALT_MASK = 16;

    private const sbyte FSHIFT_MASK = 4;
  }

}
