// Stand-in for java.awt.Dimension, Point and Insets of the J# class library: plain holders of
// the public fields that the given files read, set by the constructors.
using System;

namespace java.awt
{
    [Serializable]
    public class Dimension
    {
        public int width;

        public int height;

        public Dimension()
        {
        }

        public Dimension(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public Dimension(Dimension d)
        {
            this.width = d.width;
            this.height = d.height;
        }
    }

    [Serializable]
    public class Point
    {
        public int x;

        public int y;

        public Point()
        {
        }

        public Point(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }

    [Serializable]
    public class Insets
    {
        public int top;

        public int left;

        public int bottom;

        public int right;

        public Insets(int top, int left, int bottom, int right)
        {
            this.top = top;
            this.left = left;
            this.bottom = bottom;
            this.right = right;
        }
    }
}
