// Stand-in for java.util.Vector of the J# class library: the elements live in a
// System.Collections.ArrayList.
using System;

namespace java.util
{
    /// <summary>
    /// Elements live in a .NET ArrayList; both capacity arguments are ignored and elements returns
    /// null, unlike the J# class.
    /// </summary>
    [Serializable]
    public class Vector
    {
        private System.Collections.ArrayList __list = new System.Collections.ArrayList();

        public Vector()
        {
        }

        public Vector(int initialCapacity, int capacityIncrement)
        {
        }

        public virtual bool add(object e)
        {
            __list.Add(e);
            return true;
        }

        public virtual void addElement(object e)
        {
            __list.Add(e);
        }

        public virtual bool contains(object e)
        {
            return __list.Contains(e);
        }

        public virtual void copyInto(object[] arr)
        {
            __list.CopyTo(arr);
        }

        public virtual object elementAt(int index)
        {
            return __list[index];
        }

        public virtual Enumeration elements()
        {
            return null;
        }

        public virtual int indexOf(object e)
        {
            return __list.IndexOf(e);
        }

        public virtual void insertElementAt(object e, int index)
        {
            __list.Insert(index, e);
        }

        public virtual void removeAllElements()
        {
            __list.Clear();
        }

        public virtual bool removeElement(object e)
        {
            bool found = __list.Contains(e);
            __list.Remove(e);
            return found;
        }

        public virtual void removeElementAt(int index)
        {
            __list.RemoveAt(index);
        }

        public virtual void setElementAt(object e, int index)
        {
            __list[index] = e;
        }

        public virtual int size()
        {
            return __list.Count;
        }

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
