/*
 * Describes a keyboard shortcut as a key code, a shift flag and a back-reference to the menu item
 * using it. Codes from 97 to 122 are stored 32 lower and marked __compat, so MenuComponent builds
 * accelerators for both the stored and the original code.
 */
using System;

namespace java.awt {
  using com.ms.vjsharp.cor;
  using com.ms.vjsharp.lang;



  using java.awt;
  using java.awt.@event;
  using java.io;
  using java.lang;
  using System = global::System;

  [System.Serializable, JavaInterfaces("1;java/io/Serializable;")]
  public class MenuShortcut :System.Object, java.io.Serializable {
    /// <summary>
    /// Set by MenuItem.setShortcut; null until the shortcut is attached to an item.
    /// </summary>
    [JavaFlags(4098)]
    internal MenuItem __target;

    [JavaFlags(4098)]
    internal int key;

    [JavaFlags(4098)]
    internal bool bShift;

    [JavaFlags(4098)]
    internal bool __compat;

    /// <summary>
    /// Compares key and shift only; the target item is ignored, so shortcuts on different items can
    /// be equal.
    /// </summary>
    virtual public bool equals(MenuShortcut shortcut) {
      bool isEqual;

      if ((shortcut == null)) {
        return false;
      }
      isEqual = false;
      if (((((this.key == shortcut.getKey()) && (this.bShift == shortcut.usesShiftModifier())))))
        isEqual = true;
      return isEqual;
    }

    virtual public int getKey() {
      return this.key;
    }

    public MenuShortcut(int keyCode) : this(keyCode, false) {
    }

    /// <summary>
    /// Example: keyCode 100 is stored as 68 with __compat true; 96 and 123 lie outside the range
    /// and are stored unchanged.
    /// </summary>
    public MenuShortcut(int keyCode, bool useShift) : base() {
      this.key = keyCode;
      if ((((this.key > 96) && (this.key < 123))))
      {
        this.key -= 32;
        this.__compat = true;
      }
      this.bShift = useShift;
      this.__target = null;
    }

    [JavaFlags(4)]
    virtual public string paramString() {
      return new java.lang.StringBuffer().append(com.ms.vjsharp.VJSlibConsts.getString(2345)).append((!(this.bShift) ? com.ms.vjsharp.VJSlibConsts.getString(1952) : com.ms.vjsharp.VJSlibConsts.getString(2346))).append(KeyEvent.getKeyText(this.key)).ToString();
    }

    override public string ToString() {
      return new java.lang.StringBuffer().append(com.ms.vjsharp.VJSlibConsts.getString(2347)).append((!(this.bShift) ? com.ms.vjsharp.VJSlibConsts.getString(1952) : com.ms.vjsharp.VJSlibConsts.getString(2348))).append(KeyEvent.getKeyText(this.key)).ToString();
    }

    virtual public bool usesShiftModifier() {
      return this.bShift;
    }

    [JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    virtual public object MemberwiseClone() {
      com.ms.vjsharp.lang.ObjectImpl.clone(this);
      return base.MemberwiseClone();
    }

  }

}
