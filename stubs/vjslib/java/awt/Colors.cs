// Stand-in for java.awt.Color and SystemColor of the J# class library: the named colours are
// null fields and the members return defaults.
using System;

namespace java.awt
{
    [Serializable]
    public class Color
    {
        /// <summary>
        /// Null in this stub, as are all named colours in this file, SystemColor's included, unlike
        /// java.awt.Color, where each is a fixed non-null colour.
        /// </summary>
        public static readonly Color black;

        public static readonly Color blue;

        public static readonly Color cyan;

        public static readonly Color darkGray;

        public static readonly Color gray;

        public static readonly Color green;

        public static readonly Color lightGray;

        public static readonly Color magenta;

        public static readonly Color orange;

        public static readonly Color pink;

        public static readonly Color red;

        public static readonly Color white;

        public static readonly Color yellow;

        public virtual int getRed()
        {
            return 0;
        }

        public virtual int getGreen()
        {
            return 0;
        }

        public virtual int getBlue()
        {
            return 0;
        }

        public virtual int getRGB()
        {
            return 0;
        }

        public virtual Color brighter()
        {
            return null;
        }
    }

    [Serializable]
    public sealed class SystemColor : Color
    {
        public static readonly SystemColor controlText;

        public static readonly SystemColor scrollbar;

        public static readonly SystemColor textHighlight;

        public static readonly SystemColor textHighlightText;

        public static readonly SystemColor textInactiveText;

        public static readonly SystemColor window;

        public static readonly SystemColor windowText;

        internal static void __updateSysColors()
        {
        }
    }
}
