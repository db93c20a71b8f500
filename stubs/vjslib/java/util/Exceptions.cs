// Stand-in for the exceptions of java.util in the J# class library.
using System;

namespace java.util
{
    [Serializable]
    public class NoSuchElementException : java.lang.RuntimeException
    {
        public NoSuchElementException()
        {
        }
    }

    [Serializable]
    public class ConcurrentModificationException : java.lang.RuntimeException
    {
        public ConcurrentModificationException()
        {
        }
    }
}
