// Stand-in for java.awt.AWTEvent, Event, AWTEventMulticaster and EventQueue of the J# class library.
// AWTEvent keeps the source and id it is given, since getSource and getID must return them.
using System;
using java.awt.@event;

namespace java.awt
{
    [Serializable]
    public abstract class AWTEvent
    {
        protected object source;

        private int __id;

        public AWTEvent(object source, int id)
        {
            this.source = source;
            this.__id = id;
        }

        public virtual int getID()
        {
            return __id;
        }

        public virtual object getSource()
        {
            return source;
        }

        internal void __setSource(object newSource)
        {
        }

        public virtual string paramString()
        {
            return null;
        }
    }

    [Serializable]
    public class Event
    {
        public object target;

        public int x;

        public int y;

        internal static Event __create1_0Event(AWTEvent evt)
        {
            return null;
        }
    }

    public class AWTEventMulticaster
    {
        /// <summary>
        /// Each add and remove here gives null whatever it is passed, while
        /// java.awt.AWTEventMulticaster's add returns the other listener when one is null and
        /// otherwise one that calls both.
        /// </summary>
        public static ActionListener add(ActionListener a, ActionListener b)
        {
            return null;
        }

        public static ActionListener remove(ActionListener a, ActionListener b)
        {
            return null;
        }

        public static AdjustmentListener add(AdjustmentListener a, AdjustmentListener b)
        {
            return null;
        }

        public static AdjustmentListener remove(AdjustmentListener a, AdjustmentListener b)
        {
            return null;
        }

        public static ContainerListener add(ContainerListener a, ContainerListener b)
        {
            return null;
        }

        public static ContainerListener remove(ContainerListener a, ContainerListener b)
        {
            return null;
        }

        public static ItemListener add(ItemListener a, ItemListener b)
        {
            return null;
        }

        public static ItemListener remove(ItemListener a, ItemListener b)
        {
            return null;
        }

        public static WindowListener add(WindowListener a, WindowListener b)
        {
            return null;
        }

        public static WindowListener remove(WindowListener a, WindowListener b)
        {
            return null;
        }
    }

    public class EventQueue
    {
        /// <summary>
        /// This stub drops the event, where java.awt.EventQueue holds it for dispatch.
        /// </summary>
        public virtual void postEvent(AWTEvent e)
        {
        }
    }
}
