// Stand-in for the members of com.ms.lang.Delegate and RegKey of the J# class library that their
// given parts call, override or implement and do not hold.
using System;

namespace com.ms.lang
{
    public abstract partial class Delegate
    {
        object ICloneable.Clone()
        {
            return MemberwiseClone();
        }

        public virtual Delegate[] getInvocationList()
        {
            return null;
        }
    }

    public partial class RegKey
    {
        private static sbyte[] __intToByteArray(int value)
        {
            return null;
        }
    }
}
