/*
 * Acts as the peer of a lightweight Container, which has no window of its own and draws through
 * the nearest native ancestor taken from its parent's peer. The Graphics objects it hands out are
 * translated and clipped, so coordinates in the container land in the right place in that native
 * component. Moving or invalidating the container repaints its area in the parent. It then walks
 * down its children under the frame window's sync object, invalidating each visible native child
 * and recursing into nested lightweight containers.
 */
using java.awt;
using java.awt.peer;

namespace com.ms.vjsharp.windowing.win32
{
  [global::com.ms.vjsharp.cor.JavaFlags(4130)]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  [global::com.ms.vjsharp.cor.JavaInterfaces("1;java/awt/peer/LightweightPeer;")]
  internal partial class Win32LightweightContainerPeer : VJSContainerPeer, LightweightPeer {
    public Win32LightweightContainerPeer(Container target) : base(target) {
    }

    /// <summary>
    /// Inherits the native target from the parent's peer, so that peer must already be set up. The
    /// same component also serves as the native parent container.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal override void __setAttributes() {
      base.__setAttributes();
      this.__targetNativeComponent = ((VJSComponentPeer)this.targetParent.getPeer()).__getTargetNativeComponent();
      this.__targetNativeParent = (Container)this.__targetNativeComponent;
    }

    public override Graphics getGraphics() {
      Win32LightweightContainerPeer _thisVar = this;
      Graphics g = new Win32TkMultiThreadGraphics((ComponentPeer)this, (VJSComponentPeer)this.__targetNativeComponent.getPeer());
      _thisVar.setGraphicsProperty(g);
      return g;
    }

    public override Graphics getSingleThreadedGraphics() {
      Graphics g = new Win32TkGraphics((VJSComponentPeer)this.__targetNativeComponent.getPeer());
      return g;
    }

    /// <summary>
    /// Translates g so that (0,0) is this container's corner inside the native component, then
    /// clips to its size. When the parent is itself the native component, the bounds position is
    /// enough. Otherwise the offset is the difference of the two absolute offsets plus the native
    /// window's insets: absolute (50,40), native (10,10), and insets left 4, top 23 give a
    /// translation of (44,53).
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

    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public override void __setComponentType() {
      this.__lightweightComponent = true;
    }

    public override Insets getInsets() {
      return new Insets(0, 0, 0, 0);
    }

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
    /// Clears the native parent's clip region and repaints the old area before the move. After the
    /// move, native children are invalidated unless the new size is empty.
    /// </summary>
    public override void setBounds(int x, int y, int w, int h) {
      this.__deleteClipRgnsFromNativeParent();
      this.invalidate();
      base.setBounds(x, y, w, h);
      if (w > 0 && h > 0) this.__invalidateNativeChildren();
    }

    /// <summary>
    /// While the parent peer is validating, the rectangle is added to its pending invalid area;
    /// otherwise native children inside it are invalidated at once. Without a parent, nothing
    /// happens.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal override void invalidate(int x, int y, int w, int h) {
      if (this.targetParent != null) {
        VJSContainerPeer p = (VJSContainerPeer)this.targetParent.getPeer();
        if (p != null && p.__validating) {
          Rectangle invalidRect = new Rectangle(x, y, w, h);
          p.__addToInvalidRect(invalidRect);
        } else {
          this.__invalidateNativeChildren(new Rectangle(x, y, w, h));
        }
      }
    }

    /// <summary>
    /// Asks the parent to repaint the area the container occupies. When the parent is also a
    /// lightweight container, it then invalidates native children of siblings below this one in
    /// z-order within that area.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal override void invalidate() {
      Rectangle b = new Rectangle(this.__bounds);
      this.targetParent.repaint(b.x, b.y, b.width, b.height);
      VJSContainerPeer parent = (VJSContainerPeer)this.targetParent.getPeer();
      if (parent is Win32LightweightContainerPeer) ((Win32LightweightContainerPeer)parent).__invalidateNativeChildrenInSiblingsBelowZ(this, b);
    }

    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal virtual void __deleteClipRgnsFromNativeParent() {
      VJSContainerPeer parent = (VJSContainerPeer)this.__targetNativeComponent.getPeer();
      parent.__deleteClipRgn();
    }

    /// <summary>
    /// Invalidates every visible native child and recurses into visible lightweight containers,
    /// whatever their position. Hidden children and missing peers are skipped.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal virtual void __invalidateNativeChildren() {
      object __syncObj = this.__getFrameWindow().__syncObj;
      global::com.ms.vjsharp.lang.aq.Enter(__syncObj);
      try {
        int maxChildCount = this.Children.Count;
        for (int childNum = 0; childNum < maxChildCount; childNum++) {
          VJSComponentPeer childPeer = this.__getChildPeer(childNum);
          if (childPeer == null || childPeer.__bVisible == false) continue;
          if (!childPeer.__lightweightComponent) {
            childPeer.getBounds();
            childPeer.invalidate();
          } else if (childPeer is Win32LightweightContainerPeer) {
            ((Win32LightweightContainerPeer)childPeer).__invalidateNativeChildren();
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(__syncObj);
      }
    }

    /// <summary>
    /// Works like the overload above but is limited to invalidRect, in this container's
    /// coordinates. A child is touched only if its bounds intersect the rectangle. For a
    /// lightweight child, the overlap is moved into the child's coordinates before recursing: a
    /// child at (20,30) sized 100 by 50, with invalidRect (0,0,60,60), receives (0,0,40,30).
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal virtual void __invalidateNativeChildren(Rectangle invalidRect) {
      object __syncObj = this.__getFrameWindow().__syncObj;
      global::com.ms.vjsharp.lang.aq.Enter(__syncObj);
      try {
        int maxChildCount = this.Children.Count;
        for (int childNum = 0; childNum < maxChildCount; childNum++) {
          VJSComponentPeer childPeer = this.__getChildPeer(childNum);
          if (childPeer == null || childPeer.__bVisible == false) continue;
          Rectangle childBounds = childPeer.getBounds();
          if (!childBounds.intersects(invalidRect)) {
            continue;
          }
          Rectangle childInvalidRect = childBounds.intersection(invalidRect);
          if (!childPeer.__lightweightComponent && childPeer.__bVisible) {
            childPeer.invalidate();
          } else {
            childInvalidRect.x = childInvalidRect.x - childBounds.x;
            childInvalidRect.y = childInvalidRect.y - childBounds.y;
            if (childPeer is Win32LightweightContainerPeer) {
              ((Win32LightweightContainerPeer)childPeer).__invalidateNativeChildren(childInvalidRect);
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(__syncObj);
      }
    }
  }
}
