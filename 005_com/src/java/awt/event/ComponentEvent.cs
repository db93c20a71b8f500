/*
 * An event for a component that was moved (100), resized (101), shown (102) or hidden (103); its
 * source is the component. paramString picks a VJSlibConsts string by id, and ids outside 100 to
 * 103 get a separate fallback string. For moved and resized, it also appends the component's x, y,
 * width and height, each after its own separator string.
 */
using System;
using com.ms.vjsharp;

namespace java.awt.@event
{
	[Serializable]
	public class ComponentEvent : AWTEvent
	{
		public const int COMPONENT_FIRST = 100;

		public const int COMPONENT_HIDDEN = 103;

		public const int COMPONENT_LAST = 103;

		public const int COMPONENT_MOVED = 100;

		public const int COMPONENT_RESIZED = 101;

		public const int COMPONENT_SHOWN = 102;

		public ComponentEvent(Component source, int id) : base(source, id)
		{
		}

		public virtual Component getComponent() => (Component)source;

		public override string paramString()
		{
			int id = getID();
			if (id != 103)
			{
				if (id != 100 && id != 101)
				{
					if (id == 102)
					{
						return VJSlibConsts.getString(1100);
					}

					return VJSlibConsts.getString(2545);
				}

				string text;
				if (id == 100)
				{
					text = VJSlibConsts.getString(1093);
				}
				else
				{
					text = VJSlibConsts.getString(1094);
				}

				// The bounds are read when paramString is called, not when the event was created.
				Rectangle bounds = getComponent().getBounds();
				text = new java.lang.StringBuffer().append(text).append(VJSlibConsts.getString(1095)).append(bounds.x).append(VJSlibConsts.getString(1096)).append(bounds.y).append(VJSlibConsts.getString(1097)).append(bounds.width).append(VJSlibConsts.getString(1098)).append(bounds.height).append(VJSlibConsts.getString(1099)).ToString();
				return text;
			}

			return VJSlibConsts.getString(1092);
		}
	}
}
