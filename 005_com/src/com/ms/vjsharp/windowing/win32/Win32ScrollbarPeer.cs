/*
 * Implements the Win32 peer for an AWT Scrollbar by keeping its own copy of value, visible amount,
 * range and increments and drawing them with an ExtScrollBar. Key presses and the scroll helpers
 * change __value with clamping, then postAdjEvent sets the Scrollbar's value and posts an
 * AdjustmentEvent. setValues copies outside changes into the ExtScrollBar and invalidates only
 * when something differs. Painting on screen and when printing selects the background brush into a
 * DC and restores the old one afterwards.
 */
using System.ComponentModel;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using java.awt;
using java.awt.@event;
using java.awt.peer;
namespace com.ms.vjsharp.windowing.win32
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[JavaInterfaces("1;java/awt/peer/ScrollbarPeer;")]
	[JavaFlags(4130)]
	internal class Win32ScrollbarPeer : VJSComponentPeer, ScrollbarPeer
	{
		private int __blockIncrement;

		private int __unitIncrement;

		private int __value;

		private int __orientation;

		private int __visible;

		private int __min;

		private int __max;

		private ExtScrollBar sb;

		[JavaFlags(4098)]
		internal bool __thumbTrack;

		private bool __mouseDown;

		public Win32ScrollbarPeer(Scrollbar target) : base(target)
		{
			__thumbTrack = false;
			__orientation = target.getOrientation();
			sb = new ExtScrollBar(this);
			sb.setOrientation(__orientation);
		}

		public override Dimension getPreferredSize()
		{
			Dimension dimension = new Dimension(0, 0);
			// Horizontal bars prefer 50x15 and vertical ones 15x50; any other orientation gets
			// 0x0.
			if (__orientation == 0)
			{
				dimension.width = 50;
				dimension.height = 15;
			}
			else
			{
				if (__orientation == 1)
				{
					dimension.width = 15;
					dimension.height = 50;
				}
			}
			return dimension;
		}

		public override void setBackground(Color c)
		{
			// A null color is ignored, so the peer and the ExtScrollBar keep their current
			// background.
			if (c != null)
			{
				base.setBackground(c);
				sb.setBackground(c);
			}
		}

		public virtual void setLineIncrement(int increment)
		{
			// A negative step becomes 1, but zero is kept. The page step below follows the same
			// rule.
			if (increment < 0)
			{
				__unitIncrement = 1;
			}
			else
			{
				__unitIncrement = increment;
			}
			sb.setLineIncrement(__unitIncrement);
		}

		public virtual void setPageIncrement(int increment)
		{
			if (increment < 0)
			{
				__blockIncrement = 1;
			}
			else
			{
				__blockIncrement = increment;
			}
			sb.setPageIncrement(__blockIncrement);
		}

		public virtual void setValues(int value, int visible, int minimum, int maximum)
		{
			// When all four values already match, nothing is copied or repainted.
			if (__value != value || __visible != visible || __min != minimum || __max != maximum)
			{
				__value = value;
				__visible = visible;
				__min = minimum;
				__max = maximum;
				sb.setValues(__value, __visible, __min, __max);
				invalidate();
			}
		}

		[JavaFlags(4098)]
		internal virtual bool processSbValue(int rv)
		{
			// Maps ExtScrollBar result codes to adjustment types: 0 posts a unit decrement, 1 a
			// unit increment, 2 a block decrement and 3 a block increment, each with the current
			// __value. Code 4 only turns on thumb tracking, and 5 returns true without an event.
			switch (rv)
			{
				case 0:
					postAdjEvent(2, __value);
					return true;
				case 1:
					postAdjEvent(1, __value);
					return true;
				case 2:
					postAdjEvent(3, __value);
					return true;
				case 3:
					postAdjEvent(4, __value);
					return true;
				case 4:
					__thumbTrack = true;
					return false;
				case 5:
					return true;
				default:
					return false;
			}
		}

		[JavaFlags(4098)]
		internal virtual void __scrollUp()
		{
			int type = 2;
			// Steps only while the value is above the minimum and clamps the result to min.
			// Example: min 0, value 1, unit 5 gives 0.
			if (__value > __min)
			{
				__value -= __unitIncrement;
				if (__value < __min)
				{
					__value = __min;
				}
				postAdjEvent(type, __value);
			}
		}

		[JavaFlags(4098)]
		internal virtual void __scrollDown()
		{
			int type = 1;
			// Moves down only while the visible range ends before max and clamps the result to
			// max minus visible. Example: max 100, visible 10, value 89, unit 5 gives 90.
			if (__value + __visible < __max)
			{
				__value += __unitIncrement;
				if (__value + __visible > __max)
				{
					__value = __max - __visible;
				}
				postAdjEvent(type, __value);
			}
		}

		[JavaFlags(4098)]
		internal virtual void __pageUp()
		{
			int type = 3;
			// The event is posted only if the clamped value moved. Example: min 0, value 5, block
			// 10 gives 0 and posts; a value already at 0 posts nothing.
			int oldValue = __value;
			__value -= __blockIncrement;
			if (__value < __min)
			{
				__value = __min;
			}
			if (__value != oldValue)
			{
				postAdjEvent(type, __value);
			}
		}

		[JavaFlags(4098)]
		internal virtual void __pageDown()
		{
			int type = 4;
			// The value is clamped so the visible range ends at max. Example: max 100, visible 10,
			// value 85, block 10 gives 95, clamped to 90.
			int oldValue = __value;
			__value += __blockIncrement;
			if (__value + __visible > __max)
			{
				__value = __max - __visible;
			}
			if (__value != oldValue)
			{
				postAdjEvent(type, __value);
			}
		}

		[JavaFlags(4098)]
		internal virtual void postAdjEvent(int type, int adjValue)
		{
			((Scrollbar)this.targetComponent).setValue(adjValue);
			// The Scrollbar's value is set before the event is posted, so listeners read the new
			// value; 601 is the adjustment-value-changed event id.
			AdjustmentEvent adjustmentEvent = new AdjustmentEvent((Adjustable)this.targetComponent, 601, type, adjValue);
			this.postEvent(adjustmentEvent);
		}

		[JavaFlags(4)]
		public override void __dispose()
		{
			// The ExtScrollBar is disposed before the base peer.
			sb.__dispose();
			base.__dispose();
		}

		[JavaFlags(4098)]
		internal override void handleKeyEvent(KeyEvent e)
		{
			// Only key-pressed events (id 401) act. Down and right step forward, up and left step
			// back, and Page Down, Page Up, Home and End follow.
			if (e.getID() == 401)
			{
				switch (e.getKeyCode())
				{
					case 40:
					case 39:
					{
						this.__scrollDown();
						break;
					}
					case 38:
					case 37:
					{
						this.__scrollUp();
						break;
					}
					case 34:
					{
						this.__pageDown();
						break;
					}
					case 33:
					{
						this.__pageUp();
						break;
					}
					case 36:
					{
						// Home goes to __min. End goes to max minus visible.
						if (__value != __min)
						{
							__value = __min;
							this.postAdjEvent(5, __value);
						}
						break;
					}
					case 35:
					{
						if (__value != __max - __visible)
						{
							__value = __max - __visible;
							this.postAdjEvent(5, __value);
						}
						break;
					}
				}
				// Runs after every key press, handled or not, so the ExtScrollBar and the screen
				// always match __value.
				sb.setValues(__value, __visible, __min, __max);
				this.paintScrollbar();
			}
		}

		[JavaFlags(4098)]
		internal virtual void paintScrollbar()
		{
			int dC;
			// Without a DC (0) nothing is painted, and nothing has to be released.
			if ((dC = this.getDC()) == 0)
			{
				return;
			}
			int value = SafeWin32Calls.SelectObject(dC, this.getBackgroundBrush());
			Rectangle rect = new Rectangle(0, 0, __bounds.width, __bounds.height);
			// The bar fills the whole client area from 0,0, drawn with the current tracking and
			// enabled state.
			sb.paintScrollBar(dC, rect, __thumbTrack, __bEnabled);
			SafeWin32Calls.SelectObject(dC, value);
			this.releaseDC(dC);
		}

		public override void print(Graphics g)
		{
			global::com.ms.vjsharp.util.PermissionObjects.SafePrintingPermission.Demand();
			int hdc = __getDCfromGraphics(g);
			if (hdc == 0)
			{
				return;
			}
			// Font, text alignment and brush are each saved before painting and put back
			// afterwards, so the printer DC is left as it was found.
			int value = this.__selectComponentFont(g);
			int value2 = SafeWin32Calls.SetTextAlign(hdc, 0);
			int value3 = SafeWin32Calls.SelectObject(hdc, this.getBackgroundBrush());
			Rectangle rect = new Rectangle(0, 0, __bounds.width, __bounds.height);
			sb.paintScrollBar(hdc, rect, __thumbTrack, __bEnabled);
			SafeWin32Calls.SetTextAlign(hdc, value2);
			SafeWin32Calls.SelectObject(hdc, value3);
			this.__restoreFontInDC(hdc, value);
		}

		/// <summary>
		/// Changes to the foreground color and the font need no work here, so both hooks are empty.
		/// </summary>
		[JavaFlags(4098)]
		internal virtual void __onForeGroundColorChanged()
		{
		}

		[JavaFlags(4)]
		public override void __onFontChanged()
		{
		}
	}
}
