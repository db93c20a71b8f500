// Stand-in for the java.awt component classes of the J# class library (Frame, Dialog, Panel,
// ScrollPane, Canvas, Label, TextComponent, TextField, TextArea, Choice): the members that the
// given classes and Win32 peers use, with default bodies.
using System;
using java.awt.@event;

namespace java.awt
{
    [Serializable]
    public class Frame : Window
    {
    }

    [Serializable]
    public class Dialog : Window
    {
        internal string __title = null;

        public Dialog(Frame parent, string title, bool modal)
        {
        }

        /// <summary>
        /// Gives null and ignores the title passed to the constructor, where java.awt.Dialog
        /// returns that title.
        /// </summary>
        public virtual string getTitle()
        {
            return null;
        }
    }

    [Serializable]
    public class Panel : Container
    {
    }

    [Serializable]
    public class ScrollPane : Container
    {
        public virtual Adjustable getHAdjustable()
        {
            return null;
        }

        public virtual Adjustable getVAdjustable()
        {
            return null;
        }

        public virtual int getScrollbarDisplayPolicy()
        {
            return 0;
        }
    }

    [Serializable]
    public class Canvas : Component
    {
    }

    [Serializable]
    public class Label : Component
    {
        public virtual int getAlignment()
        {
            return 0;
        }

        public virtual string getText()
        {
            return null;
        }
    }

    [Serializable]
    public class TextComponent : Component
    {
    }

    [Serializable]
    public class TextField : TextComponent
    {
        public virtual void addTextListener(TextListener l)
        {
        }

        public virtual string getText()
        {
            return null;
        }

        public virtual void setText(string t)
        {
        }
    }

    [Serializable]
    public class TextArea : TextComponent
    {
        public const int SCROLLBARS_BOTH = 0;

        /// <summary>
        /// Horizontal-only, none and vertical-only are 1, 2 and 3 here, while java.awt.TextArea
        /// defines them as 2, 3 and 1.
        /// </summary>
        public const int SCROLLBARS_HORIZONTAL_ONLY = 1;

        public const int SCROLLBARS_NONE = 2;

        public const int SCROLLBARS_VERTICAL_ONLY = 3;

        public virtual int getScrollbarVisibility()
        {
            return 0;
        }
    }

    [Serializable]
    public class Choice : Component
    {
        public virtual void add(string item)
        {
        }

        public virtual void addItemListener(ItemListener l)
        {
        }

        public virtual string getSelectedItem()
        {
            return null;
        }

        public virtual void select(string str)
        {
        }
    }
}
