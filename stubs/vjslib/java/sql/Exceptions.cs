// Stand-in for the exceptions of java.sql in the J# class library (SQLException, SQLWarning);
// members return defaults.
using System;

namespace java.sql
{
    [Serializable]
    public class SQLException : java.lang.Exception
    {
        public SQLException(string reason) : base(reason)
        {
        }

        /// <summary>
        /// Drops SQLState and vendorCode, unlike java.sql, which keeps both for getSQLState and
        /// getErrorCode.
        /// </summary>
        public SQLException(string reason, string SQLState, int vendorCode) : base(reason)
        {
        }

        public virtual string getSQLState()
        {
            return null;
        }

        public virtual void setNextException(SQLException ex)
        {
        }
    }

    [Serializable]
    public class SQLWarning : SQLException
    {
        public SQLWarning(string reason, string SQLstate, int vendorCode) : base(reason, SQLstate, vendorCode)
        {
        }

        public virtual void setNextWarning(SQLWarning w)
        {
        }
    }
}
