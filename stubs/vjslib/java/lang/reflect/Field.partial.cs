// Stand-in for the part of java.lang.reflect.Field of the J# class library that the given
// partial class Field (005_com/src/java/lang/reflect/Field.cs) calls but does not hold.
using System;

namespace java.lang.reflect
{
    public sealed partial class Field
    {
        private void __setValue(object obj, object value)
        {
        }

        private static Type getCaller(string currentCaller)
        {
            return null;
        }
    }
}
