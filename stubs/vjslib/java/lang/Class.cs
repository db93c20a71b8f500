// Stand-in for java.lang.Class of the J# class library: every member returns its type's default.
using System;

namespace java.lang
{
    public class Class
    {
        internal static Type __corObjectType;

        internal bool __isInternal;

        internal object[] __signers;

        internal Class(string name, Type corType, ClassLoader loader)
        {
        }

        public static Class FromType(Type type)
        {
            return null;
        }

        /// <summary>
        /// Returns null for every name; Java returns the loaded Class or throws
        /// ClassNotFoundException.
        /// </summary>
        public static Class forName(string className)
        {
            return null;
        }

        public static Type getJavaObjectType()
        {
            return null;
        }

        internal static string __mapToJavaTypeToken(string name)
        {
            return null;
        }

        public Type ToType()
        {
            return null;
        }

        public Class getComponentType()
        {
            return null;
        }

        public java.lang.reflect.Field[] getFields()
        {
            return null;
        }

        public java.lang.reflect.Method[] getMethods()
        {
            return null;
        }

        public int getModifiers()
        {
            return 0;
        }

        public string getName()
        {
            return null;
        }

        public Class getSuperclass()
        {
            return null;
        }

        public bool isArray()
        {
            return false;
        }

        public bool isAssignableFrom(Class cls)
        {
            return false;
        }

        public bool isInstance(object obj)
        {
            return false;
        }

        public bool isInterface()
        {
            return false;
        }

        public bool isPrimitive()
        {
            return false;
        }

        /// <summary>
        /// Returns null; Java creates an instance or throws.
        /// </summary>
        public object newInstance()
        {
            return null;
        }
    }
}
