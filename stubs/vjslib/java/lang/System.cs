// Stand-in for java.lang.System of the J# class library: arraycopy, gc and currentTimeMillis use
// the one .NET call that does their work; the rest return defaults.
using System;

namespace java.lang
{
    public class System
    {
        public static java.io.PrintStream err;

        public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
        {
            Array.Copy((Array)src, srcPos, (Array)dest, destPos, length);
        }

        public static long currentTimeMillis()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        public static void gc()
        {
            GC.Collect();
        }

        public static string getProperty(string key)
        {
            return null;
        }

        public static string getProperty(string key, string def)
        {
            return null;
        }

        public static SecurityManager getSecurityManager()
        {
            return null;
        }
    }
}
