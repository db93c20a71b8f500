// Stand-in for the com.ms.com.JCW helpers of the J# class library that no given file holds
// (__IUnknown_Helper, __IStorage_Helper): static wrapper lookups with default results.
using System;

namespace com.ms.com.JCW
{
    public class __IUnknown_Helper
    {
        public static IUnknown AttemptQI(object obj)
        {
            return null;
        }

        public static bool IsInstanceOf(object obj)
        {
            return false;
        }

        public static object getCOMInterface(object obj)
        {
            return null;
        }
    }

    public class __IStorage_Helper
    {
        public static global::com.ms.com.ILWrappers.IStorage getCOMInterface(object obj)
        {
            return null;
        }

        public static IStorage getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IStorage obj)
        {
            return null;
        }
    }
}
