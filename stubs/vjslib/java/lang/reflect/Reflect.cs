// Stand-in for java.lang.reflect.Member, Modifier and Method of the J# class library. The
// Modifier constants take the values that the JavaFlags attributes of the given files show
// (public 0x8001, private 0x8002, protected 0x04, public static 0x8009, private static final
// 0x101A, private transient 0x8082); the other members return defaults.
using System;
using System.Reflection;

namespace java.lang.reflect
{
    public interface Member
    {
    }

    public class Modifier
    {
        public const int PUBLIC = 0x01;
        public const int PRIVATE = 0x02;
        public const int PROTECTED = 0x04;
        public const int STATIC = 0x08;
        public const int FINAL = 0x10;
        public const int TRANSIENT = 0x80;

        public static bool isPublic(int mod)
        {
            return false;
        }

        public static bool isPrivate(int mod)
        {
            return false;
        }

        public static bool isProtected(int mod)
        {
            return false;
        }

        public static string toString(int mod)
        {
            return null;
        }
    }

    public class Method
    {
        public Method(MethodInfo method)
        {
        }

        public static object retrieveValueAsObject(object value)
        {
            return null;
        }

        public static bool getJavaFlags(ref bool isInternal, int[] flags, MemberInfo member, bool checkInternal)
        {
            return false;
        }

        public static string getActualName(string name)
        {
            return null;
        }

        internal MethodInfo __getCorMethod()
        {
            return null;
        }

        public Class getDeclaringClass()
        {
            return null;
        }

        public Class[] getExceptionTypes()
        {
            return null;
        }

        public string getName()
        {
            return null;
        }

        public Class[] getParameterTypes()
        {
            return null;
        }

        public Class getReturnType()
        {
            return null;
        }
    }
}
