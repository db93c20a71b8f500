// Stand-in for the java.awt.event event classes of the J# class library (ActionEvent,
// AdjustmentEvent, ContainerEvent, FocusEvent, ItemEvent, KeyEvent, MouseEvent, PaintEvent,
// TextEvent): constructors pass source and id to the base; other members return defaults.
using System;

namespace java.awt.@event
{
    [Serializable]
    public class ActionEvent : AWTEvent
    {
        public ActionEvent(object source, int id, string command, int modifiers) : base(source, id)
        {
        }
    }

    [Serializable]
    public class AdjustmentEvent : AWTEvent
    {
        public AdjustmentEvent(Adjustable source, int id, int type, int value) : base(source, id)
        {
        }
    }

    [Serializable]
    public class ContainerEvent : ComponentEvent
    {
        public ContainerEvent(Component source, int id, Component child) : base(source, id)
        {
        }
    }

    [Serializable]
    public class FocusEvent : ComponentEvent
    {
        public FocusEvent(Component source, int id, bool temporary) : base(source, id)
        {
        }
    }

    [Serializable]
    public class ItemEvent : AWTEvent
    {
        // No given file constructs an ItemEvent; this only satisfies the base constructor.
        private ItemEvent() : base(null, 0)
        {
        }

        public virtual object getItem()
        {
            return null;
        }
    }

    [Serializable]
    public class KeyEvent : ComponentEvent
    {
        /// <summary>
        /// Win32WindowPeer's comment on postKeyEvent gives typed as 400.
        /// </summary>
        public const int KEY_TYPED = 400;

        // No given file constructs a KeyEvent; this only satisfies the base constructor.
        private KeyEvent() : base(null, 0)
        {
        }

        internal static string[] keyCharMap = null;

        public static string getKeyText(int keyCode)
        {
            return null;
        }

        public virtual char getKeyChar()
        {
            return default;
        }

        public virtual int getKeyCode()
        {
            return 0;
        }

        public virtual int getModifiers()
        {
            return 0;
        }

        internal bool __isConsumed()
        {
            return false;
        }

        internal bool __isKeyCharChanged()
        {
            return false;
        }

        internal int[] __getParams()
        {
            return null;
        }

        internal void __setParams(int[] parameters)
        {
        }

        internal void __setLastEvt(KeyEvent lastEvt)
        {
        }
    }

    [Serializable]
    public class MouseEvent : ComponentEvent
    {
        public MouseEvent(Component source, int id, long when, int modifiers, int x, int y, int clickCount, bool popupTrigger) : base(source, id)
        {
        }

        public virtual long getWhen()
        {
            return 0;
        }

        public virtual int getModifiers()
        {
            return 0;
        }

        public virtual int getX()
        {
            return 0;
        }

        public virtual int getY()
        {
            return 0;
        }
    }

    [Serializable]
    public class PaintEvent : ComponentEvent
    {
        public PaintEvent(Component source, int id, Rectangle updateRect) : base(source, id)
        {
        }
    }

    [Serializable]
    public class TextEvent : AWTEvent
    {
        public const int TEXT_VALUE_CHANGED = 0;

        public TextEvent(object source, int id) : base(source, id)
        {
        }
    }
}
