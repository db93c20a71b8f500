// Stand-in for the members of com.ms.util.IntRanges of the J# class library that its given part
// and its subclasses call, override or implement and that it does not hold.
using System;

namespace com.ms.util
{
    public partial class IntRanges
    {
        object ICloneable.Clone()
        {
            return MemberwiseClone();
        }

        public virtual void parse(string str, string delims)
        {
        }

        public virtual int getRangeStart(int idx)
        {
            return 0;
        }

        public virtual int getRangeEnd(int idx)
        {
            return 0;
        }
    }
}
