// Stand-in for the part of java.util.AbstractTreeMapImpl of the J# class library that the given
// file lacks: its fields, the key bounds, createTreeItem and the Update interface.
using System;

namespace java.util
{
    internal abstract partial class AbstractTreeMapImpl
    {
        object ICloneable.Clone()
        {
            return MemberwiseClone();
        }

        internal static readonly object MIN_KEY = null;
        internal static readonly object MAX_KEY = null;

        private Comparator __comp;
        private Set __entrySet;
        private Set __keySet;
        private Collection __values;
        private ArrayList __list;
        private TItem NIL;
        private TItem __first;
        private int __count;
        private int __modCount;

        internal virtual Map.Entry createTreeItem(object k, object v)
        {
            return null;
        }

        internal interface Update
        {
            int getModificationCount();
        }
    }
}
