/*
 * Static helpers for the windowing layer. A shared Hashtable maps a component to a container, and
 * getTopLevelWindow walks getParent links upward until it reaches a Window. The remaining members
 * pass straight through to Component's double-underscore members or to SystemColor. The public
 * @lock object is the monitor that Container holds while it reads or changes its child lists.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.awt;
using java.util;
using System.ComponentModel;
using Container = java.awt.Container;
using Component = java.awt.Component;

namespace com.ms.vjsharp.windowing
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(4146)]
	internal sealed class ComponentHierarchy
	{
		/// <summary>
		/// Keyed by component and valued by container. add overwrites any earlier entry for the
		/// same component, and getParent and remove return null when the component has no entry.
		/// </summary>
		[JavaFlags(4106)]
		internal static Hashtable PCMapping;

		/// <summary>
		/// Shared by every Container, so one hierarchy-wide monitor guards child-list reads and
		/// changes across all containers.
		/// </summary>
		public static object @lock;

		public static void add(Component cp, Container co) => PCMapping.put((object)cp, (object)co);

		public static Container getParent(Component cp) => (Container)PCMapping.get((object)cp);

		public static Container remove(Component cp) => (Container)PCMapping.remove((object)cp);

		/// <summary>
		/// Returns cp itself when it is a Window, otherwise its nearest Window ancestor. Returns
		/// null when cp is null or no ancestor is a Window.
		/// </summary>
		public static Window getTopLevelWindow(Component cp)
		{
			while (cp != null && !(cp is Window))
			{
				cp = cp.getParent();
			}

			return (Window)cp;
		}

		/// <summary>
		/// From here down, each member only forwards to a Component member or to
		/// SystemColor.__updateSysColors and adds no logic of its own.
		/// </summary>
		public static int getPopupCount(Component c)
		{
			return c.__popups.Count;
		}

		public static bool hasActionListeners(Component c)
		{
			return c.__hasActionListeners();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Color __getBackgroundForDisplay(Component c)
		{
			return c.__getBackgroundForDisplay();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Color __getForegroundForDisplay(Component c)
		{
			return c.__getForegroundForDisplay();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void __systemColorChanged()
		{
			SystemColor.__updateSysColors();
		}

		[JavaFlags(4098)]
		public ComponentHierarchy()
		{
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public object MemberwiseClone()
		{
			// The result of ObjectImpl.clone is discarded; the object returned is the shallow copy
			// from base.MemberwiseClone.
			ObjectImpl.clone((object)this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString() => ObjectImpl.jloToString((object)this);
	}
}
