// Stand-in for java.lang.SecurityManager of the J# class library: every check does nothing.
using System;

namespace java.lang
{
    public class SecurityManager
    {
        public virtual void checkAccept(string host, int port)
        {
        }

        public virtual void checkConnect(string host, int port)
        {
        }

        public virtual void checkCreateClassLoader()
        {
        }

        public virtual void checkDelete(string file)
        {
        }

        public virtual void checkListen(int port)
        {
        }

        public virtual void checkMulticast(java.net.InetAddress maddr)
        {
        }

        public virtual void checkMulticast(java.net.InetAddress maddr, sbyte ttl)
        {
        }

        public virtual void checkPropertyAccess(string key)
        {
        }

        public virtual void checkRead(string file)
        {
        }

        public virtual void checkRead(java.io.FileDescriptor fd)
        {
        }

        public virtual void checkSecurityAccess(string target)
        {
        }

        public virtual void checkSetFactory()
        {
        }

        /// <summary>
        /// Always false here; Java's returns true when the caller may show an unwarned top-level
        /// window.
        /// </summary>
        public virtual bool checkTopLevelWindow(object window)
        {
            return false;
        }

        public virtual void checkWrite(string file)
        {
        }
    }
}
