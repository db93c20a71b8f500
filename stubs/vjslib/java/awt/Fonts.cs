// Stand-in for java.awt.Font and FontMetrics of the J# class library: default bodies only.
using System;

namespace java.awt
{
    [Serializable]
    public class Font
    {
        /// <summary>
        /// BOLD and ITALIC are both 0 here; java.awt.Font has BOLD 1 and ITALIC 2.
        /// </summary>
        public const int BOLD = 0;

        public const int ITALIC = 0;

        public virtual object getPeer()
        {
            return null;
        }

        public virtual int getSize()
        {
            return 0;
        }
    }

    [Serializable]
    public abstract class FontMetrics
    {
        public virtual int charWidth(char ch)
        {
            return 0;
        }

        public virtual int getHeight()
        {
            return 0;
        }

        public virtual int getLeading()
        {
            return 0;
        }

        public virtual int getMaxAscent()
        {
            return 0;
        }

        public virtual int getMaxDescent()
        {
            return 0;
        }
    }
}
