// Stand-in for java.util.Random of the J# class library: numbers come from a System.Random.
using System;
using System.Runtime.Serialization;

namespace java.util
{
    /// <summary>
    /// Draws from System.Random, so seeded sequences differ from Java's, and nextBytes leaves the
    /// array unchanged.
    /// </summary>
    [Serializable]
    public class Random
    {
        private System.Random __random = new System.Random();

        public Random()
        {
        }

        public Random(long seed)
        {
            __random = new System.Random((int) seed);
        }

        public Random(SerializationInfo info, StreamingContext context)
        {
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }

        public virtual void nextBytes(sbyte[] bytes)
        {
        }

        public virtual int nextInt()
        {
            return __random.Next();
        }

        public virtual int nextInt(int n)
        {
            return __random.Next(n);
        }
    }
}
