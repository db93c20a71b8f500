// Stand-in for the members of com.ms.jdbc.odbc.JdbcOdbc and JdbcOdbcInputStream of the J# class
// library that their given parts call and do not hold.

namespace com.ms.jdbc.odbc
{
    internal partial class JdbcOdbc
    {
        public const int SQL_ACTIVE_CONNECTIONS = 0;
        public const int SQL_ACTIVE_STATEMENTS = 0;
        public const int SQL_CL_START = 0;

        private static string fnBitsToStr(string[] names, int bitFlags)
        {
            return null;
        }
    }

    public partial class JdbcOdbcInputStream
    {
        private bool readMore()
        {
            return false;
        }
    }
}
