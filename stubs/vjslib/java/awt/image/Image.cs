// Stand-in for java.awt.image ColorModel, IndexColorModel, ImageConsumer, ImageProducer,
// ImageObserver and ImageFilter of the J# class library: default bodies only.
using System;

namespace java.awt.image
{
    public abstract class ColorModel
    {
        /// <summary>
        /// Gives null here, where java.awt.image.ColorModel returns the default 32-bit ARGB model.
        /// </summary>
        public static ColorModel getRGBdefault()
        {
            return null;
        }

        public virtual int getRGB(int pixel)
        {
            return 0;
        }

        public virtual int getRed(int pixel)
        {
            return 0;
        }

        public virtual int getGreen(int pixel)
        {
            return 0;
        }

        public virtual int getBlue(int pixel)
        {
            return 0;
        }
    }

    public class IndexColorModel : ColorModel
    {
    }

    public interface ImageConsumer
    {
        void imageComplete(int status);

        void setColorModel(ColorModel model);

        void setDimensions(int width, int height);

        void setHints(int hintflags);

        void setProperties(java.util.Hashtable props);
    }

    public interface ImageProducer
    {
        void addConsumer(ImageConsumer ic);

        bool isConsumer(ImageConsumer ic);

        void removeConsumer(ImageConsumer ic);

        void requestTopDownLeftRightResend(ImageConsumer ic);

        void startProduction(ImageConsumer ic);
    }

    public interface ImageObserver
    {
    }

    public class ImageFilter : ImageConsumer
    {
        /// <summary>
        /// The library's ImageFilter returns a copy bound to the given consumer and passes each
        /// call on to it; here nothing is returned or passed on.
        /// </summary>
        public virtual ImageConsumer getFilterInstance(ImageConsumer ic)
        {
            return null;
        }

        public virtual void imageComplete(int status)
        {
        }

        public virtual void setColorModel(ColorModel model)
        {
        }

        public virtual void setDimensions(int width, int height)
        {
        }

        public virtual void setHints(int hints)
        {
        }

        public virtual void setPixels(int x, int y, int w, int h, ColorModel model, sbyte[] pixels, int off, int scansize)
        {
        }

        public virtual void setPixels(int x, int y, int w, int h, ColorModel model, int[] pixels, int off, int scansize)
        {
        }

        public virtual void setProperties(java.util.Hashtable props)
        {
        }
    }
}
