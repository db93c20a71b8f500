/*
 * Supplies empty bodies for all four ComponentListener callbacks, so a subclass overrides only the
 * ones it uses. Being abstract, it is used only through subclasses. MemberwiseClone and ToString
 * forward to ObjectImpl helpers.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace java.awt.@event
{
	[JavaInterfaces("1;java/awt/event/ComponentListener;")]
	public abstract class ComponentAdapter : ComponentListener
	{
		public virtual void componentHidden(ComponentEvent evt)
		{
		}

		public virtual void componentMoved(ComponentEvent evt)
		{
		}

		public virtual void componentResized(ComponentEvent evt)
		{
		}

		public virtual void componentShown(ComponentEvent evt)
		{
		}

		public ComponentAdapter()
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
