// Stand-in for com.ms.dll.DllLib of the J# class library: native memory and struct helpers with
// default results; the ANSI/Unicode string reads use System.Runtime.InteropServices.Marshal.
using System;
using System.Runtime.InteropServices;

namespace com.ms.dll
{
    public sealed class DllLib
    {
        public static int sizeOf(object obj)
        {
            return 0;
        }

        public static int offsetOf(java.lang.Class cls, string fieldName)
        {
            return 0;
        }

        public static void copy(object src, int ofs, int ptr, int cb)
        {
        }

        public static object ptrToStruct(java.lang.Class cls, int ptr)
        {
            return null;
        }

        public static object ptrToStructInternal(java.lang.Class cls, int ptr)
        {
            return null;
        }

        public static string ptrToString(int ptr)
        {
            return null;
        }

        public static string ptrToStringAnsi(int ptr)
        {
            return Marshal.PtrToStringAnsi((IntPtr)ptr);
        }

        public static string ptrToStringUni(int ptr)
        {
            return Marshal.PtrToStringUni((IntPtr)ptr);
        }
    }
}
