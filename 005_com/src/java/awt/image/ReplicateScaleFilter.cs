/*
 * Scales an image by repeating or dropping whole source pixels and rows, with no blending.
 * setDimensions must run before setPixels. It settles the output size and fills srccols and
 * srcrows with the number of output copies for each source column and row. Each setPixels call
 * then expands its block of source rows into a new buffer and sends it on at the output row where
 * those rows land.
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
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace java.awt.image {
    public class ReplicateScaleFilter : ImageFilter {
        /// <summary>
        /// A negative width or height is derived from the source size later, in setDimensions.
        /// </summary>
        public ReplicateScaleFilter(int width, int height) {
            destHeight = height;
            destWidth = width;
        }
        /// <summary>
        /// If both are negative, the source size is kept. If only one is negative, the aspect ratio
        /// is kept using integer division: source 200x100 with height 50 gives width 200*50/100 =
        /// 100. The base receives the final size before the per-column and per-row counts are
        /// built.
        /// </summary>
        public override void setDimensions(int w, int h) {
            srcWidth = w;
            srcHeight = h;
            if (destWidth < 0 && destHeight < 0) {
                destWidth = srcWidth;
                destHeight = srcHeight;
            }
            else if (destWidth < 0 && destHeight >= 0) {
                destWidth = srcWidth * destHeight / srcHeight;
            }
            else if (destWidth >= 0 && destHeight < 0) {
                destHeight = srcHeight * destWidth / srcWidth;
            }
            base.setDimensions(destWidth, destHeight);
            srccols = __scaleScanLine(srcWidth, destWidth);
            srcrows = __scaleScanLine(srcHeight, destHeight);
        }
        /// <summary>
        /// Counts the output rows for source rows y to y+h-1 and returns when nothing would be
        /// produced. destY sums the counts of all earlier rows, so it is the output row where this
        /// block starts. For each source row with a nonzero count, one output line is built by
        /// repeating each pixel srccols times, then copied srcrows times into dest. Output always
        /// starts at column 0. The scansize passed on is destWidth when the block spans the full
        /// source width and 0 otherwise.
        /// </summary>
        public override void setPixels(int x, int y, int w, int h, ColorModel model, sbyte[] pixels, int off, int scansize) {
            int destRows = 0;
            int end = y + h;
            for (int row = y; row < end; row++) {
                destRows += srcrows[row];
            }
            if (destWidth < 1 || destRows < 1) {
                return;
            }
            int size = destWidth * destRows;
            if (size < 0) {
                throw new NegativeArraySizeException();
            }
            sbyte[] dest = new sbyte[size];
            int destY = 0;
            int srcRow = y;
            int row2 = 0;
            while (row2 < srcRow) {
                destY += srcrows[row2];
                row2++;
            }
            sbyte[] line;
            size = destWidth;
            if (size < 0) {
                throw new NegativeArraySizeException();
            }
            outpixbuf = line = new sbyte[size];
            int lineIndex = 0;
            srcRow = y;
            for (int destOffset = 0; lineIndex < h; lineIndex++, srcRow++, off += scansize) {
                if (srcrows[srcRow] > 0) {
                    int srcX = 0;
                    int destX = 0;
                    int srcIndex = off;
                    while (srcX < w) {
                        for (int n = 0; n < srccols[srcX]; n++) {
                            line[destX] = pixels[srcIndex];
                            destX++;
                        }
                        srcX++;
                        srcIndex++;
                    }
                    for (int n = 0; n < srcrows[srcRow]; n++) {
                        java.lang.System.arraycopy(line, 0, dest, destOffset, destWidth);
                        destOffset += destWidth;
                    }
                }
            }
            base.setPixels(0, destY, destWidth, destRows, model, dest, 0, ((srcWidth != w) ? 0 : destWidth));
        }
        /// <summary>
        /// Same algorithm as the byte version, for int pixels.
        /// </summary>
        public override void setPixels(int x, int y, int w, int h, ColorModel model, int[] pixels, int off, int scansize) {
            int destRows = 0;
            int end = y + h;
            for (int row = y; row < end; row++) {
                destRows += srcrows[row];
            }
            if (destWidth < 1 || destRows < 1) {
                return;
            }
            int size = destWidth * destRows;
            if (size < 0) {
                throw new NegativeArraySizeException();
            }
            int[] dest = new int[size];
            int[] line;
            size = destWidth;
            if (size < 0) {
                throw new NegativeArraySizeException();
            }
            outpixbuf = line = new int[size];
            int destY = 0;
            int srcRow = y;
            int row2 = 0;
            while (row2 < srcRow) {
                destY += srcrows[row2];
                row2++;
            }
            int lineIndex = 0;
            srcRow = y;
            int destOffset = 0;
            while (lineIndex < h) {
                if (srcrows[srcRow] > 0) {
                    int srcX = 0;
                    int destX = 0;
                    int srcIndex = off;
                    while (srcX < w) {
                        for (int n = 0; n < srccols[srcX]; n++) {
                            line[destX] = pixels[srcIndex];
                            destX++;
                        }
                        srcX++;
                        srcIndex++;
                    }
                    for (int n = 0; n < srcrows[srcRow]; n++) {
                        java.lang.System.arraycopy(line, 0, dest, destOffset, destWidth);
                        destOffset += destWidth;
                    }
                }
                lineIndex++;
                srcRow++;
                off += scansize;
            }
            base.setPixels(0, destY, destWidth, destRows, model, dest, 0, ((srcWidth != w) ? 0 : destWidth));
        }
        public override void setProperties(java.util.Hashtable props) {
            base.setProperties(props);
        }
        /// <summary>
        /// Spreads tgtSize output cells over srcSize inputs using an error term. Each entry gets
        /// the base ratio, and error &gt; 0 adds one when enlarging or removes one when shrinking.
        /// From 4 to 6: ratio 1, step 4, overflowStep -4, giving counts 1,2,1,2. From 6 to 4: ratio
        /// is reset to 1, step 4, overflowStep -8, giving counts 1,0,1,1,0,1. From 2 to 5: ratio 2,
        /// remainder 1, giving counts 2,3.
        /// </summary>
        private static int[] __scaleScanLine(int srcSize, int tgtSize) {
            int size = srcSize;
            if (size < 0) {
                throw new NegativeArraySizeException();
            }
            int[] counts = new int[size];
            int index = 0;
            int ratio = tgtSize / srcSize;
            // With ratio at most 1, the remainder is the size difference; above 1, it is what is
            // left after the whole multiples.
            int remainder = (ratio <= 1) ? java.lang.Math.abs(srcSize - tgtSize) : (tgtSize - srcSize * ratio);
            int step = 2 * remainder;
            int overflowStep = 2 * (remainder - srcSize);
            bool enlarge = (byte)((srcSize < tgtSize) ? 1 : 0) != 0;
            if (!enlarge)
            {
                ratio = 1;
            }
            int error = step - srcSize;
            while (index < srcSize) {
                counts[index] = ratio;
                if (error > 0) {
                    error += overflowStep;
                    counts[index] = ((!enlarge) ? (counts[index] - 1) : (counts[index] + 1));
                }
                else {
                    error += step;
                }
                index++;
            }
            return counts;
        }
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public int destHeight;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public int destWidth;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public int srcHeight;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public int srcWidth;
        /// <summary>
        /// Holds the line buffer most recently allocated by setPixels.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public object outpixbuf;
        /// <summary>
        /// Output copies per source column, from __scaleScanLine.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public int[] srccols;
        /// <summary>
        /// Output copies per source row, also from __scaleScanLine.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public int[] srcrows;
    }
}
