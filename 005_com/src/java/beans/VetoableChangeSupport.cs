namespace java.beans
{
	using System;

	/// <summary>
	/// Listeners are kept in insertion order, and a listener added twice is notified twice.
	/// </summary>
	[Serializable()]
	[com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
	public class VetoableChangeSupport : System.Object, java.io.Serializable
	{
		/// <summary>*
		/// The bean for which this object will be managing VetoableChange
		/// listeners.
		/// </summary>
		/// <remarks>
		/// *
		/// The bean for which this object will be managing VetoableChange
		/// listeners.
		/// </remarks>
		private object source;

		/// <summary>* The current collection of listeners</summary>
		private java.util.Vector listeners;

		/// <summary>
		/// A null source is stored as given and becomes the source of every event fired.
		/// </summary>
		public VetoableChangeSupport(object source)
		{
			this.source = source;
			listeners = new java.util.Vector();
		}

		public virtual void addVetoableChangeListener(VetoableChangeListener listener)
		{
			lock (this)
			{
				listeners.addElement(listener);
			}
		}

		public virtual void removeVetoableChangeListener(VetoableChangeListener listener)
		{
			lock (this)
			{
				listeners.removeElement(listener);
			}
		}

		/// <summary>*
		/// Fires the specified property change to all the listeners asking each one
		/// to vote.  It may throw a PropertyChange exception that will be passed
		/// to the caller.  At that point it is caller's responsibility to clean
		/// up and roll back to a known state. If we reach the end of the list
		/// and no one throws a PropertyChange exception, we assume the callers
		/// are happy with the update and return normally.
		/// </summary>
		/// <remarks>
		/// *
		/// Fires the specified property change to all the listeners asking each one
		/// to vote.  It may throw a PropertyChange exception that will be passed
		/// to the caller.  At that point it is caller's responsibility to clean
		/// up and roll back to a known state. If we reach the end of the list
		/// and no one throws a PropertyChange exception, we assume the callers
		/// are happy with the update and return normally.
		/// </remarks>
		/// <exception cref="java.beans.PropertyVetoException">
		/// </exception>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/beans/PropertyVetoException;")]
		public virtual void fireVetoableChange(string propertyName, object oldValue, object newValue)
		{
			// quick check to ignore noop changes
			if (oldValue == null || (!com.ms.vjsharp.lang.ObjectImpl.equals(oldValue, newValue)))
			{
				PropertyChangeEvent evt = new PropertyChangeEvent(source, propertyName, oldValue, newValue);
				// Since no one could change listeners after a thread finished getting
				// a pointer to the listeners, save the list of listeners locally to
				// do the loop and notification.
				java.util.Vector targets;
				lock (this)
				{
					// Copying under the lock lets listeners add or remove themselves during
					// notification without disturbing this loop; the copy is shallow, so it shares
					// the listener objects.
					targets = (java.util.Vector) listeners.MemberwiseClone();
				}
				int cnt = targets.size();
				for (int i = 0; i < cnt; i++)
				{
					VetoableChangeListener target = (VetoableChangeListener) targets.elementAt(i);
					try
					{
						target.vetoableChange(evt);
					}
					catch (PropertyVetoException)
					{
						// veto! send everyone that voted a revert and pass on the veto
						PropertyChangeEvent revertEvent = new PropertyChangeEvent(source, propertyName, newValue, oldValue);
						// The revert goes to every listener in the snapshot, including those after
						// the vetoing one that never saw the original change.
						for (int rcnt = 0; rcnt < cnt; rcnt++)
						{
							VetoableChangeListener revert = (VetoableChangeListener) targets.elementAt(rcnt);
							try
							{
								// A veto of the revert is swallowed so that every listener still
								// gets it and the original veto is the one rethrown.
								revert.vetoableChange(revertEvent);
							}
							catch (PropertyVetoException)
							{
							}
						}
						// Pass on the veto.
						throw;
					}
				}
			}
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
