// Stand-in for java.util.AbstractCollection of the J# class library: the base of the given
// collection classes; its members return defaults.
using System;

namespace java.util
{
    /// <summary>
    /// Non-abstract members return false or null and do nothing, where the J# class works most of
    /// them out through iterator() and size().
    /// </summary>
    [Serializable]
    public abstract class AbstractCollection : Collection
    {
        public virtual bool add(object e)
        {
            return false;
        }

        public virtual bool addAll(Collection c)
        {
            return false;
        }

        public virtual void clear()
        {
        }

        public virtual bool contains(object e)
        {
            return false;
        }

        public virtual bool containsAll(Collection c)
        {
            return false;
        }

        public virtual bool isEmpty()
        {
            return false;
        }

        public abstract Iterator iterator();

        public virtual bool remove(object e)
        {
            return false;
        }

        public virtual bool removeAll(Collection c)
        {
            return false;
        }

        public virtual bool retainAll(Collection c)
        {
            return false;
        }

        public abstract int size();

        public virtual object[] toArray()
        {
            return null;
        }

        public virtual object[] toArray(object[] arr)
        {
            return null;
        }

        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
    }
}
