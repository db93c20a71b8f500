// Stand-in for java.lang.Thread and java.lang.ThreadGroup of the J# class library.
using System;

namespace java.lang
{
    public class Thread
    {
        internal Throwable __throwableWhenStopping;

        public Thread(ThreadGroup group, Runnable target, string name)
        {
        }

        /// <summary>
        /// Returns null; Java always gives the calling thread.
        /// </summary>
        public static Thread currentThread()
        {
            return null;
        }

        public ThreadGroup getThreadGroup()
        {
            return null;
        }

        public bool isAlive()
        {
            return false;
        }

        public void interrupt()
        {
        }

        public void join()
        {
        }

        public void stop()
        {
        }

        public void startMTA()
        {
        }
    }

    public class ThreadGroup
    {
    }
}
