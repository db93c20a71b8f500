/*
 * Edits a Color property through a small panel showing a swatch, the color's red, green and blue
 * values as text, and a drop-down of color names. Choosing a name goes through itemStateChanged to
 * setValue. setValue stores the color and brings the drop-down and text field into line with it.
 * It then repaints so paint can recolor the swatch, and notifies registered
 * PropertyChangeListeners. The listener list is guarded by this object's monitor, which the
 * synchronized add and remove methods share with firePropertyChange.
 */
using System;
using java.beans;
using java.awt;
using java.lang;
using java.awt.@event;

namespace com.ms.vjsharp.beans.editors
{
	/// <summary>One of the default PropertyEditors.</summary>
	[Serializable]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[global::com.ms.vjsharp.cor.JavaInterfaces("3;java/beans/PropertyEditor;java/awt/event/TextListener;java/awt/event/ItemListener;")]
	public class ColorEditor : Panel, PropertyEditor, TextListener, ItemListener
	{
		/// <summary>
		/// Reported as the event source; the constructor sets it to this editor.
		/// </summary>
		private System.Object source;
		
		private java.util.Vector listeners;

#region field value
		/// <summary>
		/// Current color; null until setValue is first called, and paint passes it straight to the
		/// swatch.
		/// </summary>
		private Color value;
#endregion
		
		private Canvas cv;
		
		private TextField tf;
		
		private Choice ch;
		
		public ColorEditor()
		{
			this.source = this;
			
			listeners = new java.util.Vector();
			
			Panel panel = new Panel();
			
			cv = new Canvas();
			
			tf = new TextField();
			
			ch = new Choice();
			
			
			panel.setBackground(Color.black);  // Canvas border
			
			this.setLayout(null);
			
			panel.setLayout(null);
			
			
			panel.add(cv);  // in panel for borders
			
			this.add(panel);
			
			this.add(tf);
			
			this.add(ch);
			
			this.setBounds(0, 0, 264, 40);
			
			// The 44x24 panel holds the 40x20 canvas at offset (2,2), leaving a 2-pixel black
			// frame on every side: 2 + 40 + 2 = 44 and 2 + 20 + 2 = 24.
			panel.setBounds(5, 2, 44, 24);
			
			cv.setBounds(2, 2, 40, 20);
			
			// The text field spans x 54 to 154 and the choice spans 159 to 259, each starting 5
			// pixels after the previous control, inside the 264-pixel width.
			tf.setBounds(54, 0, 100, 30);
			
			ch.setBounds(159, 0, 100, 30);
			
			// Fourteen entries: constant 1952 comes first, and __getColorName also returns it for
			// unnamed colors; constants 1542 to 1554 follow.
			ch.add(VJSlibConsts.getString(1952));
			ch.add(VJSlibConsts.getString(1542));
			ch.add(VJSlibConsts.getString(1543));
			ch.add(VJSlibConsts.getString(1544));
			ch.add(VJSlibConsts.getString(1545));
			ch.add(VJSlibConsts.getString(1546));
			ch.add(VJSlibConsts.getString(1547));
			ch.add(VJSlibConsts.getString(1548));
			ch.add(VJSlibConsts.getString(1549));
			ch.add(VJSlibConsts.getString(1550));
			ch.add(VJSlibConsts.getString(1551));
			ch.add(VJSlibConsts.getString(1552));
			ch.add(VJSlibConsts.getString(1553));
			ch.add(VJSlibConsts.getString(1554));
			
			tf.addTextListener(this);
			ch.addItemListener(this);
		}
		
		/// <summary>
		/// Maps the chosen name back to a Color; a name that matches none of the compared strings,
		/// such as the first entry, leaves the current value as it is.
		/// </summary>
		public virtual void  itemStateChanged(ItemEvent evt)
		{
			System.String name = (System.String) evt.getItem();
			
			Color value = null;
			if (name.Equals(VJSlibConsts.getString(1575)))
				value = Color.white;
			else if (name.Equals(VJSlibConsts.getString(1576)))
				value = Color.lightGray;
			else if (name.Equals(VJSlibConsts.getString(1577)))
				value = Color.gray;
			else if (name.Equals(VJSlibConsts.getString(1578)))
				value = Color.darkGray;
			else if (name.Equals(VJSlibConsts.getString(1579)))
				value = Color.black;
			else if (name.Equals(VJSlibConsts.getString(1580)))
				value = Color.red;
			else if (name.Equals(VJSlibConsts.getString(1581)))
				value = Color.pink;
			else if (name.Equals(VJSlibConsts.getString(1582)))
				value = Color.orange;
			else if (name.Equals(VJSlibConsts.getString(1583)))
				value = Color.yellow;
			else if (name.Equals(VJSlibConsts.getString(1584)))
				value = Color.green;
			else if (name.Equals(VJSlibConsts.getString(1585)))
				value = Color.magenta;
			else if (name.Equals(VJSlibConsts.getString(1586)))
				value = Color.cyan;
			else if (name.Equals(VJSlibConsts.getString(1587)))
				value = Color.blue;
				
			
			if (value != null)
				setValue(value);  // also does repaints
		}
		
		/// <summary>
		/// Only recolors the swatch canvas and draws nothing itself, so the swatch follows value
		/// whenever a repaint reaches this method.
		/// </summary>
		public override void  paint(Graphics g)
		{
			cv.setBackground(value);
		}
		
		public virtual System.Object getValue()
		{
			return value;
		}
		
		/// <summary>
		/// val must be a non-null Color: the cast rejects other types, and a null reaches
		/// __getColorName, which calls Equals on it. Listeners are notified on every call, even
		/// when the color is unchanged.
		/// </summary>
		public virtual void  setValue(System.Object val)
		{
			ColorEditor self = this;
			
			value = (Color) val;
			System.String colorName = ch.getSelectedItem();
			System.String accurateName = self.__getColorName(value);
			// Compares by reference against constant 1952, then by content; either way the choice
			// is moved to the name __getColorName picks, which is constant 1952 for any color
			// outside the thirteen named ones.
			if ((System.Object) colorName == (System.Object) VJSlibConsts.getString(1952) || !colorName.Equals(accurateName))
				ch.select(accurateName);
			// For Color.orange, whose components are 255, 200 and 0, this joins those three
			// numbers with constant 1588.
			System.String text = value.getRed() + VJSlibConsts.getString(1588) + value.getGreen() + VJSlibConsts.getString(1588) + value.getBlue();
			if (!tf.getText().Equals(text))
				tf.setText(text);
			repaint();
			
			firePropertyChange();
		}
		
		public virtual System.String getAsText()
		{
			// Any non-Color value, null included, gives constant 1570; otherwise the components
			// are joined by constant 1568.
			System.Object value_i = getValue();
			if (value_i is Color)
			{
				Color color = (Color) value_i;
				System.String text = color.getRed() + VJSlibConsts.getString(1568) + color.getGreen() + VJSlibConsts.getString(1568) + color.getBlue();
				return text;
			}
			else
				return VJSlibConsts.getString(1570);
		}
		
		
		public virtual System.String[] getTags()
		{
			return null;
		}
		
		public virtual Component getCustomEditor()
		{
			return this;
		}
		
		public virtual bool supportsCustomEditor()
		{
			return true;
		}
		
		public virtual bool isPaintable()
		{
			return true;
		}
		
		public virtual void  paintValue(Graphics g, Rectangle box)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public override void  addPropertyChangeListener(PropertyChangeListener listener)
		{
			listeners.addElement(listener);
		}
		
		public virtual void  firePropertyChange()
		{
			// The event carries only the source, with no property name and no old or new value.
			PropertyChangeEvent evt = new PropertyChangeEvent(source, null, null, null);
                
		    System.Object ThisLock;
		    ThisLock = this;
		    System.Threading.Monitor.Enter(ThisLock);
		    java.util.Vector targets;
		    try
		    {
		        // The listener vector is cloned under the same lock that the synchronized add and
		        // remove methods take, and each listener is called after the lock is released.
		        targets = (java.util.Vector) this.listeners.MemberwiseClone();
		    }
		    finally
		    {
		        System.Threading.Monitor.Exit(ThisLock);
		    }
			
			int count = targets.size();
			for (int i = 0; i < count; i++)
			{
				PropertyChangeListener obToFire = (PropertyChangeListener) targets.elementAt(i);
				obToFire.propertyChange(evt);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public override void  removePropertyChangeListener(PropertyChangeListener listener)
		{
			listeners.removeElement(listener);
		}
		
		public virtual System.String getJavaInitializationString()
		{
			// Builds constant 1571, then, when a value is set, the three components separated by
			// constant 1572, then constant 1574; with no value only the two outer constants
			// remain.
			System.Text.StringBuilder ret = new System.Text.StringBuilder(VJSlibConsts.getString(1571));
			if (value != null)
				ret.Append(value.getRed() + VJSlibConsts.getString(1572) + value.getGreen() + VJSlibConsts.getString(1572) + value.getBlue());
			ret.Append(VJSlibConsts.getString(1574));
			return ret.ToString();
		}
		
		/// <summary>
		/// Needs an exact Equals match with one of thirteen standard colors; anything else,
		/// including a near match, returns constant 1952.
		/// </summary>
		private System.String __getColorName(Color value)
		{
			System.String colorName = VJSlibConsts.getString(1952);
			if (value.Equals(Color.white))
				colorName = VJSlibConsts.getString(1555);
			else if (value.Equals(Color.lightGray))
				colorName = VJSlibConsts.getString(1556);
			else if (value.Equals(Color.gray))
				colorName = VJSlibConsts.getString(1557);
			else if (value.Equals(Color.darkGray))
				colorName = VJSlibConsts.getString(1558);
			else if (value.Equals(Color.black))
				colorName = VJSlibConsts.getString(1559);
			else if (value.Equals(Color.red))
				colorName = VJSlibConsts.getString(1560);
			else if (value.Equals(Color.pink))
				colorName = VJSlibConsts.getString(1561);
			else if (value.Equals(Color.orange))
				colorName = VJSlibConsts.getString(1562);
			else if (value.Equals(Color.yellow))
				colorName = VJSlibConsts.getString(1563);
			else if (value.Equals(Color.green))
				colorName = VJSlibConsts.getString(1564);
			else if (value.Equals(Color.magenta))
				colorName = VJSlibConsts.getString(1565);
			else if (value.Equals(Color.cyan))
				colorName = VJSlibConsts.getString(1566);
			else if (value.Equals(Color.blue))
				colorName = VJSlibConsts.getString(1567);
			
			return colorName;
		}
	}
}
