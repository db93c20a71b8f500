// Stand-in for the member of java.awt.image.RGBImageFilter of the J# class library that the
// given partial RGBImageFilter (005_com/src/java/awt/image/RGBImageFilter.cs) calls but does not
// hold: a default body only.
using System;

namespace java.awt.image
{
    public abstract partial class RGBImageFilter
    {
        public virtual IndexColorModel filterIndexColorModel(IndexColorModel icm)
        {
            return null;
        }
    }
}
