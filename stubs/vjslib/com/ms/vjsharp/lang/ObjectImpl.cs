// Stand-in for com.ms.vjsharp.lang.ObjectImpl of the J# class library: the static helpers that
// give any .NET object the java.lang.Object methods (clone, toString, getClass, wait, notify ...).
using System.Threading;

namespace com.ms.vjsharp.lang
{
    public sealed class ObjectImpl
    {
        public static object clone(object obj)
        {
            return null;
        }

        public static string jloToString(object obj)
        {
            return null;
        }

        public static string toString(object obj)
        {
            return obj.ToString();
        }

        public static java.lang.Class getClass(object obj)
        {
            return null;
        }

        public static bool equals(object obj, object other)
        {
            return object.Equals(obj, other);
        }

        public static int hashCode(object obj)
        {
            return obj.GetHashCode();
        }

        public static void notifyAll(object obj)
        {
            Monitor.PulseAll(obj);
        }

        public static void wait(object obj, long timeout)
        {
            Monitor.Wait(obj, (int)timeout);
        }
    }
}
