// Stand-in for com.ms.vjsharp.struct of the J# class library (written com.ms.vjsharp.@struct):
// the interface of the @dll.struct wrapper classes and the marshalling helpers they call.
using System;
using System.Text;

namespace com.ms.vjsharp.@struct
{
    public interface IJavaStruct
    {
        void copyToJavaStruct(object _new_data);

        object getUrtStruct();

        IntPtr getAddr();
    }

    public sealed class JavaStructMarshalHelper
    {
        public static object ptrToStruct(java.lang.Class cls, IntPtr ptr)
        {
            return null;
        }

        public static string marshalToSystemString(string s)
        {
            return s;
        }

        public static string marshalToJavaString(string s)
        {
            return s;
        }

        public static StringBuilder marshalToSystemStringBuilder(java.lang.StringBuffer sb)
        {
            return null;
        }

        public static IntPtr marshalStringToIntPtr(string s)
        {
            return IntPtr.Zero;
        }

        public static string marshalIntPtrToString(IntPtr ptr)
        {
            return null;
        }
    }
}
