/*
 * Implements the Win32 peer for an AWT ScrollPane that draws its own two ExtScrollBar instances
 * inside a 2-pixel border. Each bounds change runs __setScrollBars, which picks the visible bars
 * and their rectangles from the display policy and the child's size; __getInsets, hit testing and
 * painting all read those results. Values move both ways. setValue copies an Adjustable's state
 * into the matching ExtScrollBar, repaints that bar and posts an AdjustmentEvent, while
 * __setAdjustableValue posts an event that sets the Adjustable once it is dispatched. Printing
 * paints the border, background, bars and corner straight into the printer DC.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using java.awt;
using java.awt.@event;
using java.awt.peer;
using Debug = System.Diagnostics.Debug;
namespace com.ms.vjsharp.windowing.win32
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[JavaFlags(4130)]
	[JavaInterfaces("1;java/awt/peer/ScrollPanePeer;")]
	internal class Win32ScrollPanePeer : VJSContainerPeer, ScrollPanePeer
	{
		/// <summary>
		/// An event that carries a value and applies it to its source Adjustable when dispatch
		/// runs, not when it is posted. The base event gets id 1999.
		/// </summary>
		[Serializable]
		[JavaFlags(34)]
		[JavaInterfaces("1;java/awt/peer/ActiveEvent;")]
		[Inner]
		private class ScrollPaneAdjustableActiveEvent : AWTEvent, ActiveEvent
		{
			private int __value;

			[JavaFlags(32770)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private Win32ScrollPanePeer outerPeer;

			[JavaFlags(4098)]
			internal ScrollPaneAdjustableActiveEvent(Win32ScrollPanePeer outer, java.awt.Adjustable adj, int value) : base(adj, 1999)
			{
				outerPeer = outer;
				if (outer == null)
				{
					ObjectImpl.getClass(outer);
				}
				__value = value;
			}

			public virtual void dispatch()
			{
				((Adjustable)this.getSource()).setValue(__value);
			}
		}

		/// <summary>
		/// Display policy copied from the ScrollPane in __setAttributes: 0 shows bars as needed, 1
		/// always and 2 never, as the switch in __setScrollBars treats them.
		/// </summary>
		private int __sbPolicy;

		private java.awt.peer.ComponentPeer __child;

		private bool __fVisibleVert;

		private bool __fVisibleHorz;

		private ExtScrollBar __sbVert;

		private Rectangle __sbVertBounds;

		private ExtScrollBar __sbHorz;

		private Rectangle __sbHorzBounds;

		private bool __fTracking;

		/// <summary>
		/// Pooled region handed back by restorePaintRgn, which needs it set before it is called.
		/// </summary>
		private RegionInfo rgnPaint;

		[JavaFlags(4098)]
		internal ExtScrollBar sbMouseOwner;

		/// <summary>
		/// While true, setValue pushes values to the ExtScrollBar even when the value itself is
		/// unchanged; setScrollPosition clears it.
		/// </summary>
		private bool __childResized;

		public virtual bool isVertScrollVisible()
		{
			return __fVisibleVert;
		}

		public virtual bool isHorzScrollVisible()
		{
			return __fVisibleHorz;
		}

		/// <summary>
		/// Reads the current bounds, so it must run after base.__setBounds. It writes the four
		/// visibility and bounds fields that painting and hit testing use.
		/// </summary>
		private void __setScrollBars()
		{
			Rectangle rectangle = this.getBounds();
			int noChild;
			if (__child != null)
			{
				noChild = 0;
			}
			else
			{
				noChild = 1;
			}
			bool parentOnly = noChild != 0;
			Dimension dimension = parentOnly ? null : ((VJSComponentPeer)__child).targetComponent.getSize();
			bool vertNeeded;
			if (__sbPolicy != 1)
			{
				if (!parentOnly)
				{
					// A bar is needed when the child overflows the space left after the other
					// bar's thickness, counted only if the child is also wider, or taller, than
					// the pane. Example: pane 200x100, child 150x150 and a bar thickness of 16.
					// Vertical: 150 > 100 gives true. Horizontal: 150 > 200 - 16 = 184 is false,
					// so only the vertical bar shows.
					if (dimension.height > rectangle.height - ((dimension.width > rectangle.width) ? ExtScrollBar.getHeight() : 0))
					{
						vertNeeded = true;
					}
					else
					{
						vertNeeded = false;
					}
				}
				else
				{
					vertNeeded = false;
				}
			}
			else
			{
				vertNeeded = true;
			}
			bool showVert = vertNeeded;
			bool horzNeeded;
			if (__sbPolicy != 1)
			{
				if (!parentOnly)
				{
					if (dimension.width > rectangle.width - ((dimension.height > rectangle.height) ? ExtScrollBar.getWidth() : 0))
					{
						horzNeeded = true;
					}
					else
					{
						horzNeeded = false;
					}
				}
				else
				{
					horzNeeded = false;
				}
			}
			else
			{
				horzNeeded = true;
			}
			bool showHorz = horzNeeded;
			// Both rectangles sit inside the 2-pixel border, and each is shortened by the other
			// bar's thickness when that bar shows. Example: 200x100 with thickness 16 and no
			// horizontal bar puts the vertical bar at x 182, y 2, size 16x96.
			Rectangle vertBounds = new Rectangle(rectangle.width - ExtScrollBar.getWidth() - 2, 2, ExtScrollBar.getWidth(), rectangle.height - (showHorz ? ExtScrollBar.getHeight() : 0) - 4);
			Rectangle horzBounds = new Rectangle(2, rectangle.height - ExtScrollBar.getHeight() - 2, rectangle.width - (showVert ? ExtScrollBar.getWidth() : 0) - 4, ExtScrollBar.getHeight());
			// Policy 1 shows both bars even when the child fits; policy 2 hides both bars and
			// nulls their bounds, whatever the child's size.
			switch (__sbPolicy)
			{
				case 0:
				{
					__fVisibleVert = showVert;
					__sbVertBounds = (showVert ? vertBounds : null);
					__fVisibleHorz = showHorz;
					__sbHorzBounds = (showHorz ? horzBounds : null);
					break;
				}
				case 1:
				{
					__fVisibleVert = true;
					__sbVertBounds = vertBounds;
					__fVisibleHorz = true;
					__sbHorzBounds = horzBounds;
					break;
				}
				case 2:
				{
					__fVisibleVert = false;
					__sbVertBounds = null;
					__fVisibleHorz = false;
					__sbHorzBounds = null;
					break;
				}
			}
		}

		[JavaFlags(4)]
		public override Insets __getInsets()
		{
			// Insets takes top, left, bottom and right, so the horizontal bar widens the bottom
			// inset and the vertical bar widens the right one, on top of the 2-pixel border.
			return new Insets(2, 2, (__fVisibleHorz ? __sbHorzBounds.height : 0) + 2, (__fVisibleVert ? __sbVertBounds.width : 0) + 2);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		internal override void __setBounds(int x, int y, int w, int h)
		{
			// The bars are recomputed after every bounds change, so the insets and bar rectangles
			// match the new size.
			base.__setBounds(x, y, w, h);
			__setScrollBars();
		}

		[JavaFlags(18)]
		private void __paintMe(int hdc, Rectangle bounds)
		{
			// A hidden pane draws nothing, not even its border.
			if (!__bVisible)
			{
				return;
			}
			VJSComponentPeer.__drawControlBorder(hdc, bounds, false);
			Insets insets = __getInsets();
			double scaleX = 1.0;
			double scaleY = 1.0;
			// For the device type this check matches, insets and bounds are scaled by the two
			// device-caps values divided by 72. A value of 600 gives a factor of about 8.33. The
			// caller's Rectangle is changed in place, which is why print passes a copy.
			if (UnsafeWin32Calls.GetDeviceCaps(hdc, 2) == 2)
			{
				scaleX = UnsafeWin32Calls.GetDeviceCaps(hdc, 88) / 72.0;
				scaleY = UnsafeWin32Calls.GetDeviceCaps(hdc, 90) / 72.0;
				insets.left = Utilities.doubleToInt((double)insets.left * scaleX);
				insets.top = Utilities.doubleToInt((double)insets.top * scaleY);
				insets.right = Utilities.doubleToInt((double)insets.right * scaleX);
				insets.bottom = Utilities.doubleToInt((double)insets.bottom * scaleY);
				bounds.x = Utilities.doubleToInt((double)bounds.x * scaleX);
				bounds.y = Utilities.doubleToInt((double)bounds.y * scaleY);
				bounds.width = Utilities.doubleToInt((double)bounds.width * scaleX);
				bounds.height = Utilities.doubleToInt((double)bounds.height * scaleY);
			}
			// The previous brush is kept in value so it can be selected back into the DC at the
			// end.
			int value = SafeWin32Calls.SelectObject(hdc, getBackgroundBrush());
			// With no child, nothing else covers the interior, so the area inside the insets is
			// filled with the background brush.
			if (__child == null)
			{
				SafeWin32Calls.PatBlt(hdc, insets.left, insets.top, bounds.width - insets.right - insets.left, bounds.height - insets.bottom - insets.top, SafeWin32Calls.PATCOPY);
			}
			SafeWin32Calls.SelectObject(hdc, Win32Brushes.__hScrollbar.hGdiObject);
			if (__fVisibleVert)
			{
				__sbVert.paintScrollBar(hdc, __sbVertBounds, __fTracking, true);
			}
			if (__fVisibleHorz)
			{
				__sbHorz.paintScrollBar(hdc, __sbHorzBounds, __fTracking, true);
			}
			// With both bars shown, the square where they meet belongs to neither bar, so it is
			// filled with the scrollbar brush selected just above.
			if (__fVisibleVert && __fVisibleHorz)
			{
				int cornerX = __sbHorzBounds.x + __sbHorzBounds.width;
				int cornerY = __sbVertBounds.y + __sbVertBounds.height;
				int cornerWidth = __sbVertBounds.width;
				int cornerHeight = __sbHorzBounds.height;
				if (scaleX != 1.0 || scaleY != 1.0)
				{
					cornerX = Utilities.doubleToInt((double)cornerX * scaleX);
					cornerWidth = Utilities.doubleToInt((double)cornerWidth * scaleX);
					cornerY = Utilities.doubleToInt((double)cornerY * scaleY);
					cornerHeight = Utilities.doubleToInt((double)cornerHeight * scaleY);
				}
				SafeWin32Calls.PatBlt(hdc, cornerX, cornerY, cornerWidth, cornerHeight, SafeWin32Calls.PATCOPY);
			}
			SafeWin32Calls.SelectObject(hdc, value);
		}

		[JavaFlags(18)]
		private void __setAdjustableValue(ExtScrollBar sbMouseOwner, int value)
		{
			java.awt.Adjustable source;
			// Only the horizontal bar maps to the horizontal Adjustable; any other owner,
			// including null, maps to the vertical one.
			if ((object)sbMouseOwner == (object)__sbHorz)
			{
				source = ((ScrollPane)this.targetComponent).getHAdjustable();
			}
			else
			{
				source = ((ScrollPane)this.targetComponent).getVAdjustable();
			}
			// The new value is posted as an event, not set directly, so the Adjustable changes
			// when the event is dispatched.
			Win32ScrollPanePeer.ScrollPaneAdjustableActiveEvent activeEvent = new Win32ScrollPanePeer.ScrollPaneAdjustableActiveEvent(this, source, value);
			this.postEvent(activeEvent);
		}

		[JavaFlags(18)]
		private ExtScrollBar __getMouseOwner(Point pt)
		{
			// The vertical bar is tested first, and a point outside both visible bars yields null.
			if (__fVisibleVert && __sbVertBounds.contains(pt))
			{
				return __sbVert;
			}
			if (__fVisibleHorz && __sbHorzBounds.contains(pt))
			{
				return __sbHorz;
			}
			return null;
		}

		private void __setScrollbarDefaults()
		{
			// Orientation 0 is horizontal and 1 vertical, as in java.awt.Adjustable. Both bars
			// start with a line step of 1 and a page step of 10.
			__sbHorz.setOrientation(0);
			__sbVert.setOrientation(1);
			__sbHorz.setLineIncrement(1);
			__sbHorz.setPageIncrement(10);
			__sbHorz.setBackground(SystemColor.scrollbar);
			__sbVert.setLineIncrement(1);
			__sbVert.setPageIncrement(10);
			__sbVert.setBackground(SystemColor.scrollbar);
		}

		public Win32ScrollPanePeer(ScrollPane target) : base(target)
		{
			this.__child = null;
			__fVisibleVert = false;
			__fVisibleHorz = false;
			__sbVert = null;
			__sbVertBounds = null;
			__sbHorz = null;
			__sbHorzBounds = null;
			__fTracking = false;
			rgnPaint = null;
			sbMouseOwner = null;
			// The bars are made and given defaults here, so every later method can use them
			// without a null check.
			this.__sbHorz = new ExtScrollBar(this);
			this.__sbVert = new ExtScrollBar(this);
			this.__setScrollbarDefaults();
		}

		[JavaFlags(4098)]
		internal override void __setAttributes()
		{
			base.__setAttributes();
			// The policy is read here, so __setScrollBars uses whatever the target reported when
			// attributes were last set.
			__sbPolicy = ((ScrollPane)this.targetComponent).getScrollbarDisplayPolicy();
		}

		public virtual int getHScrollbarHeight()
		{
			// The reported thickness is zero only under policy 2; under policy 0 it is returned
			// even while the bar is hidden.
			return (__sbPolicy != 2) ? ExtScrollBar.getHeight() : 0;
		}

		public virtual int getVScrollbarWidth()
		{
			return (__sbPolicy != 2) ? ExtScrollBar.getWidth() : 0;
		}

		public virtual void setScrollPosition(int x, int y)
		{
			java.awt.Adjustable hAdjustable = ((ScrollPane)this.targetComponent).getHAdjustable();
			hAdjustable.setValue(x);
			hAdjustable = ((ScrollPane)this.targetComponent).getVAdjustable();
			hAdjustable.setValue(y);
			// Once both positions are set, setValue goes back to skipping calls that do not change
			// the value.
			__childResized = false;
		}

		public virtual void setUnitIncrement(java.awt.Adjustable adj, int increment)
		{
			ExtScrollBar extScrollBar = (adj.getOrientation() != 0) ? __sbVert : __sbHorz;
			adj.setUnitIncrement(increment);
			extScrollBar.setLineIncrement(increment);
		}

		public virtual void setValue(java.awt.Adjustable adj, int value)
		{
			// With no child there is nothing to scroll, so the call does nothing.
			if (__child == null)
			{
				return;
			}
			int valueChanged;
			if (adj.getValue() == value)
			{
				valueChanged = 0;
			}
			else
			{
				valueChanged = 1;
			}
			bool changed = valueChanged != 0;
			// An unchanged value is ignored unless the child was resized, in which case the range
			// and visible amount may still need pushing to the bar.
			if (!changed && !__childResized)
			{
				return;
			}
			int value2 = value;
			int minimum = adj.getMinimum();
			int maximum = adj.getMaximum();
			// The visible amount passed to the ExtScrollBar is one larger than the Adjustable's.
			// Example: a visible amount of 50 is sent as 51.
			int visible = adj.getVisibleAmount() + 1;
			ExtScrollBar extScrollBar = (adj.getOrientation() == 0) ? __sbHorz : __sbVert;
			extScrollBar.setValues(value2, visible, minimum, maximum);
			if (changed)
			{
				// Only the bar's own area is invalidated, offset by the pane's absolute position.
				// A horizontal Adjustable without horizontal bounds falls to the vertical branch.
				if (adj.getOrientation() == 0 && __sbHorzBounds != null)
				{
					Point pt = this.__getAbsoluteOffset();
					this.invalidate(pt.x + __sbHorzBounds.x, pt.y + __sbHorzBounds.y, __sbHorzBounds.width, __sbHorzBounds.height);
				}
				else
				{
					if (__sbVertBounds != null)
					{
						Point point = this.__getAbsoluteOffset();
						this.invalidate(point.x + __sbVertBounds.x, point.y + __sbVertBounds.y, __sbVertBounds.width, __sbVertBounds.height);
					}
				}
				// Posted only when the value actually changed, as id 601 with type 5, the
				// adjustment-value-changed id and TRACK type of java.awt.event.AdjustmentEvent.
				AdjustmentEvent adjustmentEvent = new AdjustmentEvent(adj, 601, 5, value);
				this.postEvent(adjustmentEvent);
			}
		}

		public override Graphics getGraphics()
		{
			// The interior rectangle, inset 2 pixels on each side of the current bounds, is passed
			// to __excludeRect before the graphics is handed out; the single-threaded variant
			// below does the same.
			Graphics graphics = base.getGraphics();
			((Win32TkMultiThreadGraphics)graphics).__excludeRect(2, 2, __bounds.width - 4, __bounds.height - 4);
			return graphics;
		}

		public override Graphics getSingleThreadedGraphics()
		{
			Graphics singleThreadedGraphics = base.getSingleThreadedGraphics();
			((Win32TkGraphics)singleThreadedGraphics).__excludeRect(2, 2, __bounds.width - 4, __bounds.height - 4);
			return singleThreadedGraphics;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void __setValues(int orientation, int value, int min, int max, int vis, int block)
		{
			// Any non-zero orientation picks the vertical bar, and the same test is used by the
			// two increment setters below.
			ExtScrollBar extScrollBar = (orientation != 0) ? __sbVert : __sbHorz;
			extScrollBar.setValues(value, vis, min, max);
			extScrollBar.setPageIncrement(block);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void __setUnitIncrement(int orientation, int unit)
		{
			ExtScrollBar extScrollBar = (orientation != 0) ? __sbVert : __sbHorz;
			extScrollBar.setLineIncrement(unit);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void __setBlockIncrement(int orientation, int block)
		{
			ExtScrollBar extScrollBar = (orientation != 0) ? __sbVert : __sbHorz;
			extScrollBar.setPageIncrement(block);
		}

		[JavaFlags(4098)]
		internal virtual bool restorePaintRgn(int hdc)
		{
			// Selects the saved region back into the DC and releases its pool entry. The field is
			// then cleared so the entry cannot be released twice. The result is false only when
			// SelectObject returned 1.
			bool result = SafeWin32Calls.SelectObject(hdc, rgnPaint.hRegion) == 1;
			Win32Region.DeleteRegion(rgnPaint);
			rgnPaint = null;
			return !result;
		}

		public override void print(Graphics g)
		{
			global::com.ms.vjsharp.util.PermissionObjects.SafePrintingPermission.Demand();
			// A graphics without a usable DC (0) prints nothing.
			int hdc = __getDCfromGraphics(g);
			if (hdc == 0)
			{
				return;
			}
			int value = SafeWin32Calls.SetTextAlign(hdc, 0);
			// A copy of __bounds is passed because __paintMe scales the rectangle in place on some
			// devices; the text alignment is set to 0 for the paint and restored afterwards.
			__paintMe(hdc, new Rectangle(__bounds));
			SafeWin32Calls.SetTextAlign(hdc, value);
		}
	}
}
