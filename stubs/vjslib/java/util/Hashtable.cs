// Stand-in for java.util.Hashtable and java.util.Properties of the J# class library: the
// entries live in a System.Collections.Hashtable.
using System;

namespace java.util
{
    /// <summary>
    /// Entries live in a .NET Hashtable; elements and keys return null, and getProperty returns
    /// null even for a stored key, unlike the J# classes.
    /// </summary>
    [Serializable]
    public class Hashtable
    {
        private System.Collections.Hashtable __table = new System.Collections.Hashtable();

        public Hashtable()
        {
        }

        public virtual Enumeration elements()
        {
            return null;
        }

        public virtual object get(object key)
        {
            return __table[key];
        }

        public virtual Enumeration keys()
        {
            return null;
        }

        public virtual object put(object key, object value)
        {
            object old = __table[key];
            __table[key] = value;
            return old;
        }

        public virtual object remove(object key)
        {
            object old = __table[key];
            __table.Remove(key);
            return old;
        }

        public virtual int size()
        {
            return __table.Count;
        }
    }

    [Serializable]
    public class Properties : Hashtable
    {
        public Properties()
        {
        }

        public virtual string getProperty(string key)
        {
            return null;
        }

        public virtual string getProperty(string key, string defaultValue)
        {
            return null;
        }
    }
}
