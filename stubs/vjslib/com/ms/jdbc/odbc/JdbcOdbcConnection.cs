// Stand-in for com.ms.jdbc.odbc.JdbcOdbcConnection of the J# class library: the ODBC connection
// that the driver opens and that statements and database metadata run on.

namespace com.ms.jdbc.odbc
{
    public class JdbcOdbcConnection
    {
        internal int __hDbc;

        internal static java.sql.Connection __odbcConnect(int hEnv, string url, java.util.Properties info)
        {
            return null;
        }

        internal JdbcOdbcStatement __createNewStmtForDBMD()
        {
            return null;
        }

        internal void __closeDBMDStatement()
        {
        }

        public bool isClosed()
        {
            return false;
        }
    }
}
