// Stand-in for the parts of the partial classes of the J# windowing layer
// (com.ms.vjsharp.windowing.win32) that the given files declare but do not contain: the members
// they call on themselves, with default results.
using System;

namespace com.ms.vjsharp.windowing.win32
{
    partial class Win32LightweightContainerPeer
    {
        internal void __invalidateNativeChildrenInSiblingsBelowZ(VJSComponentPeer peer, java.awt.Rectangle r)
        {
        }
    }

    partial class Win32TextComponentPeer
    {
        partial class RichEdit
        {
            internal void sendMouseMessages(Win32Message m)
            {
            }

            internal void wmTimer(Win32Message m)
            {
            }

            internal void setBackground(int rgb)
            {
            }

            internal void setForeground(int rgb)
            {
            }

            internal void __setBounds(int x, int y, int width, int height)
            {
            }
        }
    }

    partial class Win32ImageProducer
    {
        internal void __startAnimatorThread(java.awt.image.ImageConsumer ic)
        {
        }

        internal bool __deliverPixelsToConsumer(java.awt.image.ImageConsumer ic, bool isConvertedTo8Bit, int y, int h, Win32ImageFrameData frame)
        {
            return false;
        }

        internal void notifyDimensions(System.Collections.ArrayList consumerList, int w, int h)
        {
        }

        internal void notifyColorModel(System.Collections.ArrayList consumerList, java.awt.image.ColorModel cm, global::com.ms.vjsharp.win32.BITMAPINFO256 bmi)
        {
        }

        internal void notifyHints(System.Collections.ArrayList consumerList, int hflags)
        {
        }

        internal void notifyProperties(System.Collections.ArrayList consumerList, java.util.Hashtable props)
        {
        }

        internal void notifyFrameBits(System.Collections.ArrayList consumerList, int frameNo, int w, int h)
        {
        }

        internal void notifyError(System.Collections.ArrayList consumerList)
        {
        }
    }

    partial class Win32DitherFor256Color
    {
        private static void DithScan32to8(sbyte[] dst, int dstp, int[] src, int srcp, int x, int xl, int y, Error[] curErr, Error[] nextErr)
        {
        }

        private static int rgb555(int red, int green, int blue)
        {
            return 0;
        }

        private void createInverseMap(int hPalette)
        {
        }
    }

    partial class fontCacheHelper
    {
        internal void add(GDIObject obj)
        {
        }
    }
}
