// Stand-in for the serialization types of java.io in the J# class library (Serializable,
// ObjectInputStream, ObjectOutputStream); members return defaults.
using System;

namespace java.io
{
    public interface Serializable
    {
    }

    public class ObjectInputStream
    {
        public ObjectInputStream(InputStream @in)
        {
        }

        public virtual void defaultReadObject()
        {
        }

        public virtual object readObject()
        {
            return null;
        }
    }

    public class ObjectOutputStream
    {
        public virtual void defaultWriteObject()
        {
        }
    }
}
