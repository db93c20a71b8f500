/*
 * A base filter that runs image pixels through a per-pixel filterRGB supplied by a subclass.
 * Incoming rows in any colour model are converted one at a time to default RGB, passed to
 * filterRGBPixels, and forwarded with ColorModel.getRGBdefault(). When canFilterIndexColorModel is
 * set, setColorModel instead filters an IndexColorModel's palette once and records the
 * substitution. Later pixels in that model then pass through unchanged under the new model.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using java.awt;
using java.awt.@event;
using java.awt.image;
using java.awt.peer;
using java.io;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;
namespace java.awt.image {
    public abstract partial class RGBImageFilter : ImageFilter {
        public RGBImageFilter() {
            canFilterIndexColorModel = false;
            newmodel = null;
            origmodel = null;
            __frpCalled = false;
        }
        public abstract int filterRGB(int x, int y, int rgb);
        /// <summary>
        /// Walks rows y to y+h-1 and columns x to x+w-1. index holds each row's start and moves by
        /// scansize per row, so pixel (col,row) sits at index + col - x. Setting __frpCalled tells
        /// setPixels that this base method ran.
        /// </summary>
        public virtual void filterRGBPixels(int x, int y, int w, int h, int[] pixels, int offset, int scansize) {
            int index = offset;
            for (int row = y; row < h + y; row++) {
                for (int col = x; col < w + x; col++) {
                    pixels[index + col - x] = filterRGB(col, row, pixels[index + col - x]);
                }
                index += scansize;
            }
            __frpCalled = true;
        }
        /// <summary>
        /// Palette filtering applies only when the model is an IndexColorModel and
        /// canFilterIndexColorModel is true. The filtered model then replaces the original
        /// downstream.
        /// </summary>
        public override void setColorModel(ColorModel model) {
            bool flag = true;
            if ((byte)((((object)model is IndexColorModel) ? 1 : 0) & ((canFilterIndexColorModel == flag) ? 1 : 0)) != 0) {
                substituteColorModel(model, filterIndexColorModel((IndexColorModel)model));
                base.setColorModel(newmodel);
            }
            else {
                base.setColorModel(model);
            }
        }
        /// <summary>
        /// Pixels already in the substituted palette model skip the per-pixel work and go out with
        /// newmodel. Otherwise each row is expanded to default RGB and filtered; &amp; 255 turns a
        /// signed byte such as -1 into index 255. A row is sent on only if filterRGBPixels set
        /// __frpCalled, so an override that never calls the base method leaves its rows unsent.
        /// </summary>
        public override void setPixels(int x, int y, int w, int h, ColorModel model, sbyte[] pixel, int offset, int scansize) {
            bool flag = true;
            if (origmodel != null && (object)model is IndexColorModel && (canFilterIndexColorModel == flag && ObjectImpl.equals(model, origmodel))) {
                base.setPixels(x, y, w, h, newmodel, pixel, offset, scansize);
                return;
            }
            int index = offset;
            int size = w;
            if (size < 0) {
                throw new NegativeArraySizeException();
            }
            int[] rgb = new int[size];
            int row = 0;
            while (row < h) {
                for (int col = 0; col < w; col++) {
                    rgb[col] = model.getRGB((int)pixel[index + col] & 255);
                }
                index += scansize;
                filterRGBPixels(x, y + row, w, 1, rgb, 0, w);
                if (__frpCalled) {
                    __frpCalled = false;
                    base.setPixels(x, y + row, w, 1, ColorModel.getRGBdefault(), rgb, 0, w);
                }
                row++;
            }
        }
        /// <summary>
        /// Same flow as the byte version, except the int pixel values go to getRGB unmasked.
        /// </summary>
        public override void setPixels(int x, int y, int w, int h, ColorModel model, int[] pixel, int offset, int scansize) {
            bool flag = true;
            if (origmodel != null && (object)model is IndexColorModel && (canFilterIndexColorModel == flag && ObjectImpl.equals(model, origmodel))) {
                base.setPixels(x, y, w, h, newmodel, pixel, offset, scansize);
                return;
            }
            int index = offset;
            int size = w;
            if (size < 0) {
                throw new NegativeArraySizeException();
            }
            int[] rgb = new int[size];
            int row = 0;
            while (row < h) {
                for (int col = 0; col < w; col++) {
                    rgb[col] = model.getRGB(pixel[index + col]);
                }
                index += scansize;
                filterRGBPixels(x, y + row, w, 1, rgb, 0, w);
                if (__frpCalled) {
                    __frpCalled = false;
                    base.setPixels(x, y + row, w, 1, ColorModel.getRGBdefault(), rgb, 0, w);
                }
                row++;
            }
        }
        public virtual void substituteColorModel(ColorModel ocm, ColorModel newcm) {
            origmodel = ocm;
            newmodel = newcm;
        }
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public bool canFilterIndexColorModel;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public ColorModel newmodel;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public ColorModel origmodel;
        /// <summary>
        /// Handshake flag between filterRGBPixels and setPixels, cleared after each forwarded row.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4098)]
        internal bool __frpCalled;
    }
}
