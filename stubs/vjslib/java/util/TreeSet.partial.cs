// Stand-in for the part of java.util.TreeSet of the J# class library that the given file lacks:
// the backing tree map and its update link.
using System;

namespace java.util
{
    public partial class TreeSet
    {
        object ICloneable.Clone()
        {
            return MemberwiseClone();
        }

        private TreeSet.TreeSetImpl __treeSet;
        private TreeSet.__Update __update;

        [Serializable]
        private class TreeSetImpl : AbstractTreeMapImpl
        {
            internal TreeSetImpl(TreeSet owner)
            {
            }

            internal TreeSetImpl(TreeSet owner, Comparator comp) : base(comp)
            {
            }
        }

        [Serializable]
        private class __Update : AbstractTreeMapImpl.Update
        {
            internal __Update(TreeSet owner)
            {
            }

            public virtual int getModificationCount()
            {
                return 0;
            }
        }
    }
}
