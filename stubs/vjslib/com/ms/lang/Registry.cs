// Stand-in for the com.ms.lang registry helpers of the J# class library that RegKey uses: its
// exception, its query result and its value enumerator.

namespace com.ms.lang
{
    public class RegKeyException : java.lang.Exception
    {
        public RegKeyException(string s) : base(s)
        {
        }
    }

    public class RegQueryInfo
    {
        public string theClass;
        public int subKeys;
        public int maxSubKeyLen;
        public int maxClassLen;
        public int values;
        public int maxValueNameLen;
        public int maxValueLen;
        public int securityDescriptor;
        public java.util.Date lastWriteTime;
    }

    public class RegKeyValueEnumerator
    {
        public RegKeyValueEnumerator(RegKey key)
        {
        }
    }
}
