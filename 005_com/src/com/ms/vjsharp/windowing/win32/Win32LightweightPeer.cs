/*
 * Acts as the peer of a lightweight Component with no window of its own. Drawing goes through the
 * nearest native ancestor, found through the parent's peer, and Graphics objects are translated
 * and clipped to this component's place in it. Color, font and dispose calls do nothing, focus
 * traversal is refused, the preferred size is 1 by 1, and moving the component asks the parent to
 * repaint the area it left.
 */
using java.awt;
using java.awt.peer;

namespace com.ms.vjsharp.windowing.win32
{
  [global::com.ms.vjsharp.cor.JavaInterfaces("1;java/awt/peer/LightweightPeer;")]
  [global::com.ms.vjsharp.cor.JavaFlags(4130)]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  internal class Win32LightweightPeer : VJSComponentPeer, LightweightPeer {
    public Win32LightweightPeer(Component target) : base(target) {
    }

    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal override void __setAttributes() {
      base.__setAttributes();
      // Requires the parent's peer to exist already, since the native target is taken from it.
      this.__targetNativeComponent = ((VJSComponentPeer)this.targetParent.getPeer()).__getTargetNativeComponent();
      this.__targetNativeParent = (Container)this.__targetNativeComponent;
    }

    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public override void __setComponentType() {
      this.__lightweightComponent = true;
    }

    public override bool isFocusTraversable() {
      return false;
    }

    /// <summary>
    /// Creates an offscreen image at the requested size, using the top-level window's bits per
    /// pixel and the native ancestor as its owner.
    /// </summary>
    public override Image createImage(int width, int height) {
      Win32WindowPeer wp = (Win32WindowPeer)this.__getRootWindow().__topLevelWindow;
      Image img = new Win32Image(width, height, wp.__bitsPerPixel, this.__targetNativeComponent);
      return img;
    }

    public override Graphics getGraphics() {
      Win32LightweightPeer _thisVar = this;
      Graphics g = new Win32TkMultiThreadGraphics((ComponentPeer)this, (VJSComponentPeer)this.__targetNativeComponent.getPeer());
      _thisVar.setGraphicsProperty(g);
      return g;
    }

    public override Graphics getSingleThreadedGraphics() {
      Graphics g = new Win32TkGraphics((VJSComponentPeer)this.__targetNativeComponent.getPeer());
      return g;
    }

    /// <summary>
    /// Uses the same offset rule as the lightweight container: the bounds position when the parent
    /// is the native component, otherwise the difference of absolute offsets plus any
    /// Win32WindowPeer insets. The graphics are then clipped to the component's size.
    /// </summary>
    private void setGraphicsProperty(Graphics g) {
      int x = this.__bounds.x;
      int y = this.__bounds.y;
      if ((object)this.targetParent != (object)this.__targetNativeComponent) {
        Point absPt = this.__getAbsoluteOffset();
        VJSComponentPeer targetNativePeer = (VJSComponentPeer)this.__targetNativeComponent.getPeer();
        Point nativeAbsPt = targetNativePeer.__getAbsoluteOffset();
        Insets insets = new Insets(0, 0, 0, 0);
        if (targetNativePeer is Win32WindowPeer) insets = targetNativePeer.__getInsets();
        x = absPt.x - nativeAbsPt.x + insets.left;
        y = absPt.y - nativeAbsPt.y + insets.top;
      }
      g.translate(x, y);
      g.clipRect(0, 0, this.__bounds.width, this.__bounds.height);
    }

    public override Dimension getPreferredSize() {
      return new Dimension(1, 1);
    }

    public override void setForeground(Color c) {}

    public override void setBackground(Color c) {}

    public override void setFont(Font font) {}

    /// <summary>
    /// Only records the flag; nothing is redrawn.
    /// </summary>
    public override void setEnabled(bool cond) {
      this.__bEnabled = cond;
    }

    public override void dispose() {}

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void __updateCliprect(Graphics g, Rectangle r) {
      Rectangle boundsRect = new Rectangle(0, 0, this.__bounds.width, this.__bounds.height);
      r = r.intersection(boundsRect);
      int x = this.__bounds.x;
      int y = this.__bounds.y;
      if ((object)this.targetParent != (object)this.__targetNativeComponent) {
        Point absPt = this.__getAbsoluteOffset();
        VJSComponentPeer targetNativePeer = (VJSComponentPeer)this.__targetNativeComponent.getPeer();
        Point nativeAbsPt = targetNativePeer.__getAbsoluteOffset();
        Insets insets = new Insets(0, 0, 0, 0);
        if (targetNativePeer is Win32WindowPeer) insets = targetNativePeer.__getInsets();
        x = absPt.x - nativeAbsPt.x + insets.left;
        y = absPt.y - nativeAbsPt.y + insets.top;
      }
      g.clipRect(x + r.x, y + r.y, r.width, r.height);
    }

    /// <summary>
    /// Repaints the old area only when the position or size actually changes, and does so before
    /// the base call moves the component.
    /// </summary>
    public override void setBounds(int x, int y, int w, int h) {
      if (this.__bounds.x != x || this.__bounds.y != y || this.__bounds.width != w || this.__bounds.height != h) this.invalidate();
      base.setBounds(x, y, w, h);
    }

    /// <summary>
    /// Repaints the parent over the component's current bounds.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal override void invalidate() {
      this.targetParent.repaint(this.__bounds.x, this.__bounds.y, this.__bounds.width, this.__bounds.height);
    }

    /// <summary>
    /// Does nothing; a rectangle-limited invalidate has no effect on this peer.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal override void invalidate(int x, int y, int w, int h) {}
  }
}
