// Stand-in for VJSKeyMapping, ShortcutEnumerator and __EventDispatcher of the J# class library
// (com.ms.vjsharp.windowing): plain members with default results.
using System;

namespace com.ms.vjsharp.windowing
{
    public class VJSKeyMapping
    {
        public static int[] keyCodeMap;

        public static int __mapKeyCharFromAwtToWin32(char keyChar)
        {
            return 0;
        }
    }

    public class ShortcutEnumerator : java.util.Enumeration
    {
        public ShortcutEnumerator(java.util.Vector list, int size)
        {
        }

        public int getSize()
        {
            return 0;
        }

        public bool hasMoreElements()
        {
            return false;
        }

        public object nextElement()
        {
            return null;
        }
    }

    public class __EventDispatcher
    {
        public static java.lang.Thread eventDispatcherThread;
    }
}
