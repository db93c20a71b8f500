/*
 * Keeps an ordered list of child components for an AWT container and keeps it in step with layout,
 * native peers, painting, printing and container events. Most walks and changes of Children run
 * while ComponentHierarchy.@lock is held; peer-sensitive work also holds the instance's
 * __privateObjectLock, always taken after the hierarchy lock. Removal detaches a child from its
 * peer, parent and layout manager, then dispatches a ContainerEvent with id 301, which
 * processContainerEvent hands to the listener chain. addNotify creates the container's peer before
 * its children's peers, and removeNotify disposes the children's peers before its own. The font,
 * colour and cursor setters push new values down to existing child peers.
 */
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using com.ms.vjsharp.windowing;
using com.ms.vjsharp.windowing.win32;
using java.awt.@event;
using java.awt.peer;
using java.io;
using java.lang;
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace java.awt
{
	[Serializable]
	public abstract class Container : Component
	{
		private const long serialVersionUID = -6928073680219058859L;

		private int dummy1;

		private int dummy2;

		private int dummy3;

		/// <summary>
		/// Null when no listener is registered; otherwise a single listener or an
		/// AWTEventMulticaster chain built by addContainerListener.
		/// </summary>
		private ContainerListener __containerListener;

		/// <summary>
		/// paint skips its lightweight pass while this is zero. remove decrements it for each
		/// lightweight child it removes, and removeAll resets it to zero.
		/// </summary>
		private int __noOfLightweightChildren;

		[JavaFlags(4098)]
		internal bool __paintRequired;

		/// <summary>
		/// True only between the peer's beginValidate and endValidate calls inside validate;
		/// __handleEvent reads it.
		/// </summary>
		[JavaFlags(4098)]
		internal bool __bValidating;

		[JavaFlags(4098)]
		internal ArrayList Children;

		[JavaFlags(4098)]
		internal LayoutManager layoutMgr;

		/// <summary>
		/// True only for a ComponentEvent with id 101 (COMPONENT_RESIZED) that arrives while
		/// validate is running on this container.
		/// </summary>
		[JavaFlags(4098)]
		internal override bool __handleEvent(AWTEvent evt)
		{
			return evt.getID() == 101 && evt is ComponentEvent && __bValidating;
		}

		/// <summary>
		/// Returns zero insets until a peer exists; after that it returns the ContainerPeer's
		/// insets, read under the instance lock.
		/// </summary>
		[JavaFlags(4114)]
		internal Insets __getInsets()
		{
			object obj = this.__privateObjectLock;
			aq.Enter(obj);
			try
			{
				if (this.__peer == null)
				{
					return new Insets(0, 0, 0, 0);
				}
				else
				{
					return ((ContainerPeer)this.__peer).getInsets();
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(obj);
			}
		}

		[JavaFlags(4114)]
		internal sealed override bool __hasContainerListeners()
		{
			bool flag;
			if (this.__containerListener == null)
				flag = false;
			else
				flag = true;
			return flag;
		}

		[JavaFlags(4)]
		public Container()
		{
			this.__paintRequired = false;
			this.Children = new ArrayList();
			this.layoutMgr = null;
			this.__containerListener = null;
			this.__noOfLightweightChildren = 0;
		}

		/// <summary>
		/// Only a LayoutManager2 can supply an alignment; with any other manager, or none, the
		/// result is the centre value 0.5. getAlignmentY follows the same rule.
		/// </summary>
		public override float getAlignmentX()
		{
			if (this.layoutMgr is LayoutManager2)
			{
				return ((LayoutManager2)this.layoutMgr).getLayoutAlignmentX(this);
			}
			else
			{
				return 0.5f;
			}
		}

		public override float getAlignmentY()
		{
			if (this.layoutMgr is LayoutManager2)
			{
				return ((LayoutManager2)this.layoutMgr).getLayoutAlignmentY(this);
			}
			else
			{
				return 0.5f;
			}
		}

		/// <summary>
		/// Every add overload ends in addImpl. When no position is given, pos is passed as -1, and
		/// the string overload passes the name as the constraints object.
		/// </summary>
		public virtual void add(Component c, object constraints)
		{
			this.addImpl(c, constraints, -1);
		}

		public virtual void add(Component c, object constraints, int pos)
		{
			this.addImpl(c, constraints, pos);
		}

		public virtual Component add(string name, Component c)
		{
			this.addImpl(c, name, -1);
			return c;
		}

		public virtual Component add(Component c)
		{
			this.addImpl(c, null, -1);
			return c;
		}

		public virtual Component add(Component c, int pos)
		{
			this.addImpl(c, null, pos);
			return c;
		}

		/// <summary>
		/// ArrayList's ArgumentOutOfRangeException becomes the Java ArrayIndexOutOfBoundsException,
		/// so an index of -1 or of Count both throw the Java exception.
		/// </summary>
		public virtual Component getComponent(int i)
		{
			object obj = ComponentHierarchy.@lock;
			aq.Enter(obj);
			try
			{
				return (Component)this.Children[i];
			}
			catch (System.ArgumentOutOfRangeException)
			{
				throw new ArrayIndexOutOfBoundsException();
			}
			finally
			{
				System.Threading.Monitor.Exit(obj);
			}
		}

		public override Component getComponentAt(int x, int y)
		{
			return this.locate(x, y);
		}

		public override Component getComponentAt(Point pt)
		{
			return this.getComponentAt(pt.x, pt.y);
		}

		public virtual int getComponentCount()
		{
			return this.countComponents();
		}

		/// <summary>
		/// Returns a snapshot taken under the hierarchy lock; later adds or removes do not change
		/// the returned array.
		/// </summary>
		public virtual Component[] getComponents()
		{
			object obj = ComponentHierarchy.@lock;
			aq.Enter(obj);
			try
			{
				int count = this.Children.Count;
				if (count < 0)
				{
					throw new NegativeArraySizeException();
				}

				Component[] components = new Component[count];
				this.Children.CopyTo((System.Array)components);
				return components;
			}
			finally
			{
				System.Threading.Monitor.Exit(obj);
			}
		}

		/// <summary>
		/// The walk starts at comp's parent, so a container is never its own ancestor. A null comp
		/// gives false.
		/// </summary>
		public virtual bool isAncestorOf(Component comp)
		{
			if (comp == null)
			{
				return false;
			}

			for (Component parent = comp.getParent(); parent != null; parent = parent.getParent())
			{
				if (parent == (object)this)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Does nothing when comp is not a child. The order is: adjust the lightweight count, take
		/// comp out of the list, dispose its peer (only if it has one), clear its parent, tell the
		/// layout manager, invalidate, and finally dispatch the 301 event so listeners see the
		/// finished state.
		/// </summary>
		public virtual void remove(Component comp)
		{
			object obj = ComponentHierarchy.@lock;
			aq.Enter(obj);
			try
			{
				if (this.Children.IndexOf(comp) != -1)
				{
					if (comp.__isLightweight())
					{
						this.__noOfLightweightChildren = this.__noOfLightweightChildren - 1;
					}

					this.Children.Remove((object)comp);
					if (comp.__peer != null)
					{
						comp.removeNotify();
					}

					comp.__setParent(null);
					if (this.layoutMgr != null)
					{
						this.layoutMgr.removeLayoutComponent(comp);
					}

					this.invalidate();
					ContainerEvent evt = new ContainerEvent(this, 301, comp);
					this.__dispatchEvent(evt);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(obj);
			}
		}

		/// <summary>
		/// Looks the child up by index and delegates to remove(Component); a bad index becomes
		/// ArrayIndexOutOfBoundsException.
		/// </summary>
		public virtual void remove(int pos)
		{
			object obj = ComponentHierarchy.@lock;
			aq.Enter(obj);
			try
			{
				try
				{
					this.remove((Component)this.Children[pos]);
				}
				catch (System.ArgumentOutOfRangeException)
				{
					throw new ArrayIndexOutOfBoundsException();
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(obj);
			}
		}

		/// <summary>
		/// Unlike remove, this calls removeNotify on every child and dispatches one 301 event per
		/// child before the list is cleared. invalidate runs once, after the lock has been
		/// released.
		/// </summary>
		public virtual void removeAll()
		{
			object obj = ComponentHierarchy.@lock;
			aq.Enter(obj);
			try
			{
				int count = this.Children.Count;
				for (int i = 0; i < count; i++)
				{
					Component child = (Component)this.Children[i];
					child.removeNotify();
					child.__setParent(null);
					if (this.layoutMgr != null)
					{
						this.layoutMgr.removeLayoutComponent(child);
					}

					ContainerEvent evt = new ContainerEvent(this, 301, child);
					this.__dispatchEvent(evt);
				}

				this.Children.Clear();
				this.__noOfLightweightChildren = 0;
			}
			finally
			{
				System.Threading.Monitor.Exit(obj);
			}

			this.invalidate();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void addContainerListener(ContainerListener listener)
		{
			// The switch away from the Java 1.0 event model happens on every call, including one
			// with a null listener.
			this.useJava1_0EventModel = false;
			if (listener == null)
			{
				return;
			}

			this.__containerListener = AWTEventMulticaster.add(this.__containerListener, listener);
		}

		[JavaFlags(4)]
		public override void processEvent(AWTEvent evt)
		{
			if (evt == null)
			{
				throw new NullPointerException(VJSlibString.getString(10425));
			}

			if (evt is ContainerEvent)
			{
				this.processContainerEvent((ContainerEvent)evt);
			}
			else
			{
				base.processEvent(evt);
			}
		}

		[JavaFlags(4)]
		public virtual void processContainerEvent(ContainerEvent evt)
		{
			if (evt == null)
			{
				throw new NullPointerException(VJSlibString.getString(10425));
			}

			// Reading the field once into a local keeps the null check and the callback on the
			// same reference. Id 300 goes to componentAdded, 301 to componentRemoved, and any
			// other id is ignored.
			ContainerListener listener = this.__containerListener;
			if (listener == null)
			{
				return;
			}

			int id = evt.getID();
			if (id == 300)
			{
				listener.componentAdded(evt);
				return;
			}

			if (id == 301)
			{
				listener.componentRemoved(evt);
				return;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void removeContainerListener(ContainerListener listener)
		{
			if (listener == null)
			{
				return;
			}

			this.__containerListener = AWTEventMulticaster.remove(this.__containerListener, listener);
		}

		public override void doLayout()
		{
			this.layout();
		}

		public virtual Insets getInsets()
		{
			return this.insets();
		}

		public virtual LayoutManager getLayout()
		{
			return this.layoutMgr;
		}

		public override Dimension getMaximumSize()
		{
			if (this.layoutMgr != null && this.layoutMgr is LayoutManager2)
			{
				return ((LayoutManager2)this.layoutMgr).maximumLayoutSize(this);
			}
			else
			{
				return base.getMaximumSize();
			}
		}

		public override Dimension getMinimumSize()
		{
			return this.minimumSize();
		}

		public override Dimension getPreferredSize()
		{
			return this.preferredSize();
		}

		/// <summary>
		/// The LayoutManager2 drops its cached state first. A Window only clears its own valid
		/// flag; every other container takes the Component path.
		/// </summary>
		public override void invalidate()
		{
			if (this.layoutMgr != null && this.layoutMgr is LayoutManager2)
			{
				((LayoutManager2)this.layoutMgr).invalidateLayout(this);
			}

			if ((object)this is Window)
			{
				this.__bValid = false;
			}
			else
			{
				base.invalidate();
			}
		}

		/// <summary>
		/// With a null manager, layout() does nothing and the sizes come from Component.
		/// </summary>
		public virtual void setLayout(LayoutManager mgr)
		{
			this.layoutMgr = mgr;
			this.invalidate();
		}

		/// <summary>
		/// Locks are taken hierarchy first, then instance, the same order addNotify uses. Nothing
		/// happens when the container is already valid or has no peer yet.
		/// </summary>
		public override void validate()
		{
			object obj = ComponentHierarchy.@lock;
			aq.Enter(obj);
			try
			{
				object syncRoot = this.__privateObjectLock;
				aq.Enter(syncRoot);
				try
				{
					if (!this.isValid() && this.__peer != null)
					{
						this.__bValidating = true;
						((ContainerPeer)this.__peer).beginValidate();
						base.validate();
						this.validateTree();
						this.__bValidating = false;
						((ContainerPeer)this.__peer).endValidate();
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(syncRoot);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(obj);
			}
		}

		/// <summary>
		/// Invalid child containers are validated recursively, each taking its own locks. Invalid
		/// plain components are only marked valid, with no layout done. getComponentCount is read
		/// again on every pass.
		/// </summary>
		[JavaFlags(4)]
		public virtual void validateTree()
		{
			for (int i = 0; i < this.getComponentCount(); i++)
			{
				Component child = this.getComponent(i);
				if (!child.isValid())
				{
					if (child is Container)
					{
						child.validate();
					}
					else
					{
						child.__bValid = true;
					}
				}
			}
		}

		/// <summary>
		/// After the container paints itself, visible lightweight children that have a peer are
		/// painted here, each clipped to the part of the original clip it covers. Example: a clip
		/// of (0,0,100,100) and child bounds of (80,90,40,40) intersect at (80,90,20,10). That area
		/// is shifted to (0,0,20,10) in child coordinates before translate(80,90).
		/// </summary>
		public override void paint(Graphics g)
		{
			base.paint(g);
			if (this.__noOfLightweightChildren == 0)
			{
				return;
			}

			Rectangle clip = g.getClipRect();
			Color color = g.getColor();
			Font font = g.getFont();
			object obj = ComponentHierarchy.@lock;
			aq.Enter(obj);
			try
			{
				for (int i = this.Children.Count - 1; i >= 0; i--)
				{
					Component child;
					try
					{
						child = (Component)this.Children[i];
					}
					catch (System.ArgumentOutOfRangeException)
					{
						// An index that has gone out of range ends the pass instead of throwing.
						break;
					}

					object childLock = child.__privateObjectLock;
					aq.Enter(childLock);
					try
					{
						if (child.__isLightweight() && child.isVisible() && child.__peer != null)
						{
							Rectangle bounds = child.getBounds();
							if (clip.intersects(bounds))
							{
								Rectangle area = clip.intersection(bounds);
								area.x = area.x - bounds.x;
								area.y = area.y - bounds.y;
								// For the two Win32 graphics types, the offset is read before and
								// after child.paint, and the difference is translated back; this
								// also undoes translate(bounds). For any other Graphics, the
								// explicit negation undoes the translate, both offsets stay (0,0),
								// and the final translate is by zero.
								Point startOffset = new Point();
								if (g is Win32TkGraphics)
								{
									startOffset = ((Win32TkGraphics)g).__getCurrentOffset();
								}
								else
								{
									if (g is Win32TkMultiThreadGraphics)
									{
										startOffset = ((Win32TkMultiThreadGraphics)g).__getCurrentOffset();
									}
								}

								g.translate(bounds.x, bounds.y);
								g.setClip(area.x, area.y, area.width, area.height);
								if (g is Win32TkGraphics)
								{
									((Win32TkGraphics)g).__excludeRgn((VJSComponentPeer)child.getPeer());
								}
								else
								{
									if (g is Win32TkMultiThreadGraphics)
									{
										((Win32TkMultiThreadGraphics)g).__excludeRgn((VJSComponentPeer)child.getPeer());
									}
								}

								child.paint(g);
								Point endOffset = new Point();
								if (g is Win32TkGraphics)
								{
									endOffset = ((Win32TkGraphics)g).__getCurrentOffset();
								}
								else
								{
									if (g is Win32TkMultiThreadGraphics)
									{
										endOffset = ((Win32TkMultiThreadGraphics)g).__getCurrentOffset();
									}
									else
									{
										g.translate(-bounds.x, -bounds.y);
									}
								}

								g.translate(startOffset.x - endOffset.x, startOffset.y - endOffset.y);
								// Colour and font are restored so the next child starts from the
								// container's settings.
								g.setColor(color);
								g.setFont(font);
							}
						}
					}
					finally
					{
						System.Threading.Monitor.Exit(childLock);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(obj);
			}

			// The original clip is restored once, after all children have been painted.
			g.setClip(clip.x, clip.y, clip.width, clip.height);
		}

		/// <summary>
		/// Unlike paint, this visits every visible child, lightweight or not, calls paintAll on it,
		/// and does not take the hierarchy lock.
		/// </summary>
		public virtual void paintComponents(Graphics g)
		{
			Rectangle clip = g.getClipRect();
			Color color = g.getColor();
			Font font = g.getFont();
			for (int i = this.Children.Count - 1; i >= 0; i--)
			{
				Component child;
				try
				{
					child = (Component)this.Children[i];
				}
				catch (System.ArgumentOutOfRangeException)
				{
					break;
				}

				if (child.isVisible())
				{
					Rectangle bounds = child.getBounds();
					if (clip.intersects(bounds))
					{
						Rectangle area = clip.intersection(bounds);
						area.x = area.x - bounds.x;
						area.y = area.y - bounds.y;
						g.translate(bounds.x, bounds.y);
						g.setClip(area.x, area.y, area.width, area.height);
						child.paintAll(g);
						g.translate(-bounds.x, -bounds.y);
						g.setColor(color);
						g.setFont(font);
					}
				}
			}

			g.setClip(clip.x, clip.y, clip.width, clip.height);
		}

		public override void print(Graphics g)
		{
			// The printing permission is demanded before anything is drawn.
			PermissionObjects.SafePrintingPermission.Demand();
			base.print(g);
			Rectangle clip = g.getClipRect();
			Color color = g.getColor();
			Font font = g.getFont();
			Rectangle inner = this.__getBounds();
			Insets insets = this.getInsets();
			// The inner rectangle sits at the insets, in the container's own coordinates. Example:
			// with width 200, left inset 10 and right inset 5, it spans x 10 to 195, a width of
			// 185.
			inner.x = insets.left;
			inner.y = insets.top;
			inner.width = inner.width - (insets.left + insets.right);
			inner.height = inner.height - (insets.top + insets.bottom);
			Rectangle area = clip.intersection(inner);
			for (int i = this.Children.Count - 1; i >= 0; i--)
			{
				Component child;
				try
				{
					child = (Component)this.Children[i];
				}
				catch (System.ArgumentOutOfRangeException)
				{
					break;
				}

				// Only lightweight children with a peer are printed here, and through print rather
				// than printAll.
				if (child.__isLightweight() && child.__peer != null)
				{
					Container.printComponent(child, g, area, color, font, false);
				}
			}

			g.setClip(clip.x, clip.y, clip.width, clip.height);
		}

		/// <summary>
		/// Lightweight children are printed in a first pass and heavyweight ones in a second, each
		/// pass from the last index down, so heavyweight output is drawn over lightweight output.
		/// </summary>
		public virtual void printComponents(Graphics g)
		{
			Rectangle clip = g.getClipRect();
			Color color = g.getColor();
			Font font = g.getFont();
			Rectangle inner = this.__getBounds();
			Insets insets = this.getInsets();
			inner.x = insets.left;
			inner.y = insets.top;
			inner.width = inner.width - (insets.left + insets.right);
			inner.height = inner.height - (insets.top + insets.bottom);
			Rectangle area = clip.intersection(inner);
			for (int i = this.Children.Count - 1; i >= 0; i--)
			{
				Component child;
				try
				{
					child = (Component)this.Children[i];
				}
				catch (System.ArgumentOutOfRangeException)
				{
					break;
				}

				if (child.__isLightweight())
				{
					Container.printComponent(child, g, area, color, font, true);
				}
			}

			for (int j = this.Children.Count - 1; j >= 0; j--)
			{
				Component child;
				try
				{
					child = (Component)this.Children[j];
				}
				catch (System.ArgumentOutOfRangeException)
				{
					break;
				}

				if (!child.__isLightweight())
				{
					Container.printComponent(child, g, area, color, font, true);
				}
			}

			g.setClip(clip.x, clip.y, clip.width, clip.height);
		}

		/// <summary>
		/// r1 is in the parent's coordinates; the clip set for c is shifted into c's own
		/// coordinates. printall chooses printAll over print. Translation, colour and font are
		/// restored afterwards, but restoring the clip is left to the caller.
		/// </summary>
		[JavaFlags(4122)]
		internal static void printComponent(Component c, Graphics g, Rectangle r1, Color fg, Font font, bool printall)
		{
			if (c.isVisible())
			{
				Rectangle bounds = c.getBounds();
				if (r1.intersects(bounds))
				{
					Rectangle area = r1.intersection(bounds);
					area.x = area.x - bounds.x;
					area.y = area.y - bounds.y;
					g.translate(bounds.x, bounds.y);
					g.setClip(area.x, area.y, area.width, area.height);
					if (printall)
					{
						c.printAll(g);
					}
					else
					{
						c.print(g);
					}

					g.translate(-bounds.x, -bounds.y);
					g.setColor(fg);
					g.setFont(font);
				}
			}
		}

		/// <summary>
		/// Under both locks, base.addNotify creates this container's peer before any child's
		/// addNotify runs.
		/// </summary>
		public override void addNotify()
		{
			this.__paintRequired = true;
			object obj = ComponentHierarchy.@lock;
			aq.Enter(obj);
			try
			{
				object syncRoot = this.__privateObjectLock;
				aq.Enter(syncRoot);
				try
				{
					base.addNotify();
					int count = this.Children.Count;
					for (int i = 0; i < count; i++)
					{
						Component child = (Component)this.Children[i];
						child.addNotify();
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(syncRoot);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(obj);
			}
		}

		/// <summary>
		/// Runs in the reverse order of addNotify: the children's peers are disposed before this
		/// container's own, and only the hierarchy lock is held.
		/// </summary>
		public override void removeNotify()
		{
			this.__paintRequired = false;
			object obj = ComponentHierarchy.@lock;
			aq.Enter(obj);
			try
			{
				int count = this.Children.Count;
				for (int i = 0; i < count; i++)
				{
					Component child = (Component)this.Children[i];
					child.removeNotify();
				}

				base.removeNotify();
			}
			finally
			{
				System.Threading.Monitor.Exit(obj);
			}
		}

		public override void list(PrintStream @out, int indent)
		{
			// Each nesting level adds 2 to the indent, so a grandchild of a container listed at
			// indent 0 is listed at 4.
			int step = 2;
			base.list(@out, indent);
			for (int i = 0; i < this.Children.Count; i++)
			{
				Component child;
				try
				{
					child = (Component)this.Children[i];
				}
				catch (System.ArgumentOutOfRangeException)
				{
					break;
				}

				child.list(@out, indent + step);
			}
		}

		public override void list(PrintWriter outwriter, int indent)
		{
			int step = 2;
			base.list(outwriter, indent);
			for (int i = 0; i < this.Children.Count; i++)
			{
				Component child;
				try
				{
					child = (Component)this.Children[i];
				}
				catch (System.ArgumentOutOfRangeException)
				{
					break;
				}

				child.list(outwriter, indent + step);
			}
		}

		[JavaFlags(4)]
		public override string paramString()
		{
			string text = base.paramString();
			if (this.layoutMgr != null)
			{
				// Appends a separator string followed by the layout manager's class name.
				text = new StringBuffer().append(text).append(VJSlibConsts.getString(1101)).append(ObjectImpl.getClass(this.layoutMgr).getName()).ToString();
			}

			return text;
		}

		public virtual int countComponents()
		{
			return this.Children.Count;
		}

		public virtual Insets insets()
		{
			object obj = this.__privateObjectLock;
			aq.Enter(obj);
			try
			{
				if (this.__peer == null)
				{
					return new Insets(0, 0, 0, 0);
				}
				else
				{
					return ((ContainerPeer)this.__peer).getInsets();
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(obj);
			}
		}

		public override void layout()
		{
			// Nothing happens when there are no children or no layout manager.
			if (this.Children.Count == 0)
			{
				return;
			}

			if (this.layoutMgr != null)
			{
				this.layoutMgr.layoutContainer(this);
			}
		}

		/// <summary>
		/// x and y are in this container's coordinates, and each child's contains gets the point
		/// relative to that child. Example: the point (50,40) tested against a child at (30,30)
		/// becomes (20,10). Returns the first child that contains the point, this when no child
		/// does, or null when the point is outside the container.
		/// </summary>
		public override Component locate(int x, int y)
		{
			if (this.contains(x, y))
			{
				for (int i = 0; i < this.Children.Count; i++)
				{
					Component child;
					try
					{
						child = (Component)this.Children[i];
					}
					catch (System.ArgumentOutOfRangeException)
					{
						break;
					}

					Rectangle bounds = child.getBounds();
					if (child.contains(x - bounds.x, y - bounds.y))
					{
						return child;
					}
				}

				return this;
			}
			else
			{
				return null;
			}
		}

		public override Dimension minimumSize()
		{
			if (this.layoutMgr != null)
			{
				return this.layoutMgr.minimumLayoutSize(this);
			}
			else
			{
				return base.minimumSize();
			}
		}

		public override Dimension preferredSize()
		{
			if (this.layoutMgr != null)
			{
				return this.layoutMgr.preferredLayoutSize(this);
			}
			else
			{
				return base.preferredSize();
			}
		}

		public override bool isFocusTraversable()
		{
			return false;
		}

		/// <summary>
		/// Returns early when the font is unchanged: Equals is used when a font is set, and
		/// reference equality (both null) when none is. Child peers are updated only once this
		/// container has a peer.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void setFont(Font font)
		{
			Container container = this;
			if (this.__font != null)
			{
				if (this.__font.Equals((object)font))
				{
					return;
				}
			}
			else if ((object)this.__font == (object)font)
			{
				return;
			}

			base.setFont(font);
			if (this.__peer != null)
			{
				container.__setFontForChildren();
			}
		}

		/// <summary>
		/// Each child with a peer gets its getFont() value. Recursion goes only into child
		/// containers that have a peer, so a subtree without peers is skipped.
		/// </summary>
		private void __setFontForChildren()
		{
			object obj = ComponentHierarchy.@lock;
			aq.Enter(obj);
			try
			{
				int count = this.getComponentCount();
				for (int i = 0; i < count; i++)
				{
					Component child = this.getComponent(i);
					ComponentPeer peer = child.getPeer();
					if (peer != null)
					{
						peer.setFont(child.getFont());
						if (child is Container)
						{
							((Container)child).__setFontForChildren();
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(obj);
			}
		}

		/// <summary>
		/// Uses the same early-return rule as setFont; child peers receive
		/// __getBackgroundForDisplay, and setForeground mirrors this with the foreground colour.
		/// </summary>
		public override void setBackground(Color c)
		{
			Container container = this;
			if (this.__colorBG != null)
			{
				if (this.__colorBG.Equals((object)c))
				{
					return;
				}
			}
			else if ((object)c == (object)this.__colorBG)
			{
				return;
			}

			base.setBackground(c);
			if (this.__peer != null)
			{
				container.__setBackgroundForChildren();
			}
		}

		private void __setBackgroundForChildren()
		{
			object obj = ComponentHierarchy.@lock;
			aq.Enter(obj);
			try
			{
				int count = this.getComponentCount();
				for (int i = 0; i < count; i++)
				{
					Component child = this.getComponent(i);
					ComponentPeer peer = child.getPeer();
					if (peer != null)
					{
						peer.setBackground(child.__getBackgroundForDisplay());
						if (child is Container)
						{
							((Container)child).__setBackgroundForChildren();
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(obj);
			}
		}

		public override void setForeground(Color c)
		{
			Container container = this;
			if (this.__colorFG != null)
			{
				if (this.__colorFG.Equals((object)c))
				{
					return;
				}
			}
			else if ((object)this.__colorFG == (object)c)
			{
				return;
			}

			base.setForeground(c);
			if (this.__peer != null)
			{
				container.__setForegroundForChildren();
			}
		}

		private void __setForegroundForChildren()
		{
			object obj = ComponentHierarchy.@lock;
			aq.Enter(obj);
			try
			{
				int count = this.getComponentCount();
				for (int i = 0; i < count; i++)
				{
					Component child = this.getComponent(i);
					ComponentPeer peer = child.getPeer();
					if (peer != null)
					{
						peer.setForeground(child.__getForegroundForDisplay());
						if (child is Container)
						{
							((Container)child).__setForegroundForChildren();
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(obj);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void setCursor(Cursor c)
		{
			Container container = this;
			if (this.__cursor != null)
			{
				if (ObjectImpl.equals(this.__cursor, c))
				{
					return;
				}
			}
			else if ((object)this.__cursor == (object)c)
			{
				return;
			}

			base.setCursor(c);
			// Cursors are pushed down only by a heavyweight container that has a peer.
			if (this.__peer != null && !this.__isLightweight())
			{
				container.__setCursorForChildren(c);
			}
		}

		/// <summary>
		/// A child that has its own cursor keeps it. Recursion into child containers happens
		/// whether or not the child has a cursor or a peer, so deeper children without a cursor
		/// still receive c.
		/// </summary>
		private void __setCursorForChildren(Cursor c)
		{
			object obj = ComponentHierarchy.@lock;
			aq.Enter(obj);
			try
			{
				int count = this.getComponentCount();
				for (int i = 0; i < count; i++)
				{
					Component child = this.getComponent(i);
					ComponentPeer peer = child.getPeer();
					if (child.__cursor == null && peer != null)
					{
						peer.setCursor(c);
					}

					if (child is Container)
					{
						((Container)child).__setCursorForChildren(c);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(obj);
			}
		}

		[JavaThrownExceptions("2;java/io/IOException;java/lang/ClassNotFoundException;")]
		private void readObject(ObjectInputStream stream)
		{
			// After default deserialization, each child's parent is set back to this container.
			stream.defaultReadObject();
			object obj = ComponentHierarchy.@lock;
			aq.Enter(obj);
			try
			{
				for (int i = 0; i < this.getComponentCount(); i++)
				{
					Component child = this.getComponent(i);
					child.__setParent(this);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(obj);
			}
		}

		/// <summary>
		/// Descends through nested containers and converts the point into each one's coordinates.
		/// Example: (50,40) with a child container at (30,30) becomes (20,10). Stops when
		/// getComponentAt returns the container itself, and returns null when the point lies
		/// outside this container.
		/// </summary>
		public virtual Component findComponentAt(int x, int y)
		{
			Component found = null;
			if (this.contains(x, y))
			{
				found = this.getComponentAt(x, y);
				if (found != this && found is Container)
				{
					Rectangle bounds = found.getBounds();
					x = x - bounds.x;
					y = y - bounds.y;
					found = ((Container)found).findComponentAt(x, y);
				}
			}

			return found;
		}

		public virtual Component findComponentAt(Point p)
		{
			return this.findComponentAt(p.x, p.y);
		}
	}
}
