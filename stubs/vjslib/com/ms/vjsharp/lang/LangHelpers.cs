// Stand-in for the small language helpers of com.ms.vjsharp.lang in the J# class library: the
// helpers the J# compiler emits for synchronized blocks, casts, array methods, class literals
// and exception wrapping.
using System;
using System.Threading;

namespace com.ms.vjsharp.lang
{
    // Helpers for synchronized blocks and for the java.lang.Object methods of arrays.
    public sealed class aq
    {
        public static void Enter(object obj)
        {
            Monitor.Enter(obj);
        }

        public static object clone(object array)
        {
            return ((Array)array).Clone();
        }

        public static object Clone(object array)
        {
            return ((Array)array).Clone();
        }

        public static string toString(object array)
        {
            return null;
        }
    }

    // Helpers for casts to java.lang.String and java.lang.Comparable.
    public sealed class au
    {
        public static string genCastToString(object obj)
        {
            return (string)obj;
        }

        public static java.lang.Comparable genCastToComparable(object obj)
        {
            return (java.lang.Comparable)obj;
        }
    }

    public sealed class CastHelper
    {
        public static string genCastToString(object obj)
        {
            return (string)obj;
        }
    }

    public sealed class ObjectLock
    {
        public static void Enter(object obj)
        {
            Monitor.Enter(obj);
        }
    }

    public sealed class ArrayImpl
    {
        public static int hashCode(object array)
        {
            return 0;
        }
    }

    // The java.lang.Class object of a class literal (T.class).
    public sealed class ClassLiteral<T>
    {
        public static readonly java.lang.Class Value;
    }

    public sealed class ThrowableWrapper
    {
        public static java.lang.Throwable wrapThrowable(Exception e)
        {
            return null;
        }
    }
}
