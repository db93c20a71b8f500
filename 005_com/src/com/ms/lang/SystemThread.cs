/*
 * Creates threads that all join one shared thread group and gives threads without a given name a
 * numbered default name. The group is the one of whichever thread first initialized the class.
 */
namespace com.ms.lang
{
    using java.lang;
    using System;
    using System.Security.Permissions;

    [
     // VULCAN BEGIN
     PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"),
     PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")
     // VULCAN END
    ]
    public class SystemThread : Thread
    {
        /// <summary>
        /// Captured once, at class initialization, from the current thread; getSystemThreadGroup
        /// returns this same group.
        /// </summary>
        private static java.lang.ThreadGroup __sysThreadGroup = Thread.currentThread().getThreadGroup();

        // Thread IDs
        private static int __threadID = 0;

        // Constructors

        public SystemThread() 
            : base(__sysThreadGroup, (Runnable) null, global::com.ms.vjsharp.VJSlibConsts.getString(1925) + __threadID)
        {
            // The counter rises after the base call, so the name uses the old value and the first
            // unnamed thread gets suffix 0. Named threads advance the counter too.
            __threadID++;
        }

        public SystemThread(String name) 
            : base(__sysThreadGroup, (Runnable) null, name)
        {
            __threadID++;
        }

        public SystemThread(Runnable target) 
            : base(__sysThreadGroup, target, global::com.ms.vjsharp.VJSlibConsts.getString(1926) + __threadID)
        {
            __threadID++;
        }

        public SystemThread(Runnable target, String name)
            : base(__sysThreadGroup, target, name)
        {
            __threadID++;
        }

        public static java.lang.ThreadGroup getSystemThreadGroup()
        {
            return __sysThreadGroup;
        }
    }
}
