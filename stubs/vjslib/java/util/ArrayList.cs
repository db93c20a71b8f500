// Stand-in for java.util.ArrayList of the J# class library: the elements live in a
// System.Collections.ArrayList; members without a matching .NET call return defaults.
using System;

namespace java.util
{
    /// <summary>
    /// Elements live in a .NET ArrayList, but addAll, containsAll, removeAll and retainAll return
    /// false without acting, and iterator, listIterator and subList return null, unlike the J#
    /// class.
    /// </summary>
    [Serializable]
    public class ArrayList : List
    {
        private System.Collections.ArrayList __list = new System.Collections.ArrayList();

        public ArrayList()
        {
        }

        public virtual bool add(object e)
        {
            __list.Add(e);
            return true;
        }

        public virtual void add(int ix, object e)
        {
            __list.Insert(ix, e);
        }

        public virtual bool addAll(Collection c)
        {
            return false;
        }

        public virtual bool addAll(int ix, Collection c)
        {
            return false;
        }

        public virtual void clear()
        {
            __list.Clear();
        }

        public virtual bool contains(object e)
        {
            return __list.Contains(e);
        }

        public virtual bool containsAll(Collection c)
        {
            return false;
        }

        public virtual object get(int ix)
        {
            return __list[ix];
        }

        public virtual int indexOf(object e)
        {
            return __list.IndexOf(e);
        }

        public virtual bool isEmpty()
        {
            return __list.Count == 0;
        }

        public virtual Iterator iterator()
        {
            return null;
        }

        public virtual int lastIndexOf(object e)
        {
            return __list.LastIndexOf(e);
        }

        public virtual ListIterator listIterator()
        {
            return null;
        }

        public virtual ListIterator listIterator(int ix)
        {
            return null;
        }

        public virtual bool remove(object e)
        {
            bool found = __list.Contains(e);
            __list.Remove(e);
            return found;
        }

        public virtual object remove(int ix)
        {
            object old = __list[ix];
            __list.RemoveAt(ix);
            return old;
        }

        public virtual bool removeAll(Collection c)
        {
            return false;
        }

        public virtual bool retainAll(Collection c)
        {
            return false;
        }

        public virtual object set(int ix, object e)
        {
            object old = __list[ix];
            __list[ix] = e;
            return old;
        }

        public virtual int size()
        {
            return __list.Count;
        }

        public virtual List subList(int fromIx, int toIx)
        {
            return null;
        }

        public virtual object[] toArray()
        {
            return __list.ToArray();
        }

        /// <summary>
        /// This copies into arr only, so an array shorter than the list makes CopyTo throw, where
        /// the J# method allocates a new array.
        /// </summary>
        public virtual object[] toArray(object[] arr)
        {
            __list.CopyTo(arr);
            return arr;
        }

        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
    }
}
