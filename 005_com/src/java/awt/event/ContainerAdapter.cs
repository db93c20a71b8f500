/*
 * Empty bodies for ContainerListener's componentAdded and componentRemoved, which
 * Container.processContainerEvent calls for ids 300 and 301; a subclass overrides only the one it
 * needs.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace java.awt.@event
{
	[JavaInterfaces("1;java/awt/event/ContainerListener;")]
	public abstract class ContainerAdapter : ContainerListener
	{
		public virtual void componentAdded(ContainerEvent evt)
		{
		}

		public virtual void componentRemoved(ContainerEvent evt)
		{
		}

		public ContainerAdapter()
		{
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone((object)this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString() => ObjectImpl.jloToString((object)this);
	}
}
