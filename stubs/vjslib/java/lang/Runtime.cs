// Stand-in for java.lang.Runtime of the J# class library.
using System;

namespace java.lang
{
    public class Runtime
    {
        public static Runtime getRuntime()
        {
            return null;
        }

        public void gc()
        {
            GC.Collect();
        }
    }
}
