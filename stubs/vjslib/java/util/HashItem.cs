// Stand-in for java.util.HashItem and java.util.HashMapItem of the J# class library: the chain
// items of the given HashMap; members return defaults.
using System;

namespace java.util
{
    [Serializable]
    internal class HashItem
    {
        internal HashItem nextItem;

        internal HashItem(object key)
        {
        }

        public virtual object getKey()
        {
            return null;
        }

        public virtual object getValue()
        {
            return null;
        }

        public virtual object setValue(object value)
        {
            return null;
        }

        internal virtual bool isAlive()
        {
            return false;
        }
    }

    [Serializable]
    internal class HashMapItem : HashItem
    {
        internal HashMapItem(object key, object value) : base(key)
        {
        }
    }
}
