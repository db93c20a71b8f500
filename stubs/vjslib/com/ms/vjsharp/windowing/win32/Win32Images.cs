// Stand-in for the image classes of the J# windowing layer (com.ms.vjsharp.windowing.win32):
// plain members with default results, no decoding.
using System;

namespace com.ms.vjsharp.windowing.win32
{
    public class Win32Image : java.awt.Image
    {
        public Win32Image(int width, int height, int bitsPerPixel, java.awt.Component targetComponent)
        {
        }
    }

    public class Win32ImageConsumer
    {
        internal void __setDIBBuffer(sbyte[] data, int left, int top, int width, int height, java.awt.image.ColorModel cm, global::com.ms.vjsharp.win32.BITMAPINFO256 bmi)
        {
        }
    }

    public class Win32ImageData
    {
        internal DataHeader __dataHeader;

        internal Win32ImageData(string filename, Win32ImageProducer producer)
        {
        }

        internal Win32ImageData(sbyte[] buffer, int offset, int count, Win32ImageProducer producer)
        {
        }

        internal Win32ImageData(int width, int height, int bitsPerPixel, Win32ImageProducer producer)
        {
        }

        internal static global::com.ms.vjsharp.win32.BITMAPINFO256 getBitmapInfo(java.awt.image.IndexColorModel cm, int bitsPerPixel, int width, int height)
        {
            return null;
        }

        public Win32ImageFrameData getWin32ImageFrameData(int frameNo)
        {
            return null;
        }

        public void decode()
        {
        }

        public void stopDecode()
        {
        }

        // The header that Win32ImageData.__dataHeader holds: the frames, properties and colour
        // model of the decoded image.
        internal class DataHeader
        {
            internal System.Collections.ArrayList frames;
            internal java.util.Hashtable properties;
            internal java.awt.image.ColorModel cm;
        }
    }

    public class Win32ImageFrameData
    {
        internal sbyte[] frameByteData;
        internal int left;
        internal int top;
        internal int width;
        internal int height;
        internal java.awt.image.ColorModel cm;
        internal global::com.ms.vjsharp.win32.BITMAPINFO256 bmi;
    }

    public class Win32ImageDecoder
    {
        public static void __startProduction(Win32ImageData imageData)
        {
        }
    }
}
