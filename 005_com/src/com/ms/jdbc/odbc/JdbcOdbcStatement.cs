/*
 * Runs SQL text directly on one native statement handle and exposes the results, row counts and
 * statement attributes through the java.sql.Statement calls. Each execute method locks the owning
 * connection and calls __preExecute before handing the SQL to JdbcOdbc.ExecDirect. __preExecute
 * resets the end-of-results flag, clears warnings, rejects a closed connection and closes any
 * earlier result set. At most one result set is tracked in __activeResultSet: registerResultSet
 * sets it, getMoreResults detaches it, and __clearResultSet and close close it. close frees and
 * zeroes the handle, which makes later close calls do nothing.
 */
namespace com.ms.jdbc.odbc
{
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;java/sql/Statement;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    public class JdbcOdbcStatement : JdbcOdbcWarningHelper, java.sql.Statement
    {
        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        internal int __hStmt;
        /// <summary>
        /// The result set currently reading from this statement, or null.
        /// </summary>
        private JdbcOdbcResultSet __activeResultSet;
        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        internal JdbcOdbcConnection __connection;
        /// <summary>
        /// Set when MoreResults returns 100, which makes getResultSet return null until the next
        /// execute clears it in __preExecute.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        internal bool __noMoreResults;
        [global::com.ms.vjsharp.cor.JavaFlags(4114)]
        internal JdbcOdbcResultSet registerResultSet(JdbcOdbcResultSet rs)
        { this.__activeResultSet = rs; return rs; }

        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        internal JdbcOdbcStatement(JdbcOdbcConnection con, int handle)
        {
            __activeResultSet = null;
            __connection = null;
            __noMoreResults = false;
            // The permission demand runs before the connection or handle is stored; if it throws,
            // no statement object is built.
            global::com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();
            __connection = con;
            __hStmt = handle;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual void cancel()
        {
            int val = JdbcOdbc.Cancel(__hStmt);
            if (val != 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public override void clearWarnings()
        { base.clearWarnings(); }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual void close()
        {
            var __synclockobject = this;
            lock (__synclockobject)
            {
                // A zero handle means the statement is already closed, so repeated close calls do
                // nothing.
                if (__hStmt != 0)
                {
                    if (__activeResultSet != null)
                    {
                        // The result set is closed and forgotten before the native cursor is
                        // closed and the handle is freed. CloseResultSet only runs here when a
                        // result set was active.
                        __activeResultSet.close();
                        __activeResultSet = null;
                        JdbcOdbc.CloseResultSet(__hStmt);
                    }
                    int val = JdbcOdbc.FreeHandle(3, __hStmt);
                    // The handle is cleared before the status is checked, so even a failed free
                    // leaves this object closed.
                    __hStmt = 0;
                    if (val != 0)
                        throw JdbcOdbc.CreateException(this, 3, __hStmt);
                }
            }
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual bool execute(string sql)
        {
            int val = 0;
            // The lock is on the connection, not the statement, so statements sharing a connection
            // never run __preExecute and ExecDirect at the same time. The status is only examined
            // after the lock is released.
            object __synclockobject = __connection;
            lock (__synclockobject)
            {
                __preExecute();
                val = JdbcOdbc.ExecDirect(__hStmt, sql);
            }
            // A status of 100 or 0 goes on quietly. A status of 1 builds an exception through
            // CreateException but does not throw it. Any other status throws.
            if (val == 100)
            { }
            else if (val == 1)
                JdbcOdbc.CreateException(this, 3, __hStmt);
            else if (val != 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            int[] cols = new int[1];
            // The status of NumResultCols is not checked. The method returns true only when the
            // executed SQL produced at least one column.
            val = JdbcOdbc.NumResultCols(__hStmt, cols);
            return cols[0] > 0;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual global::java.sql.ResultSet executeQuery(string sql)
        {
            int val = 0;
            object __synclockobject = __connection;
            lock (__synclockobject)
            {
                __preExecute();
                val = JdbcOdbc.ExecDirect(__hStmt, sql);
            }
            // The status handling differs from execute: only -1 throws, and any other unlisted
            // status, for example 2, returns null instead of a result set.
            if (val == 100)
            { }
            else if (val == 1)
                JdbcOdbc.CreateException(this, 3, __hStmt);
            else if (val == -1)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            else if (val != 0)
                return null;
            return JdbcOdbcResultSet.__createResultSet(this);
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual int executeUpdate(string sql)
        {
            int val = 0;
            object __synclockobject = __connection;
            lock (__synclockobject)
            {
                __preExecute();
                val = JdbcOdbc.ExecDirect(__hStmt, sql);
            }
            if (val == 100)
            { }
            else if (val == 1)
                JdbcOdbc.CreateException(this, 3, __hStmt);
            else if (val != 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            int[] cols = new int[1];
            val = JdbcOdbc.NumResultCols(__hStmt, cols);
            // SQL that produces columns is rejected with resource 10394 instead of returning a
            // count.
            if (cols[0] > 0)
                throw new global::java.sql.SQLException(global::com.ms.vjsharp.VJSlibString.getString(10394));
            // The cols array is reused to receive the affected-row count.
            val = JdbcOdbc.RowCount(__hStmt, cols);
            if (val != 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            int row = cols[0];
            return row;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual int getMaxFieldSize()
        {
            int[] val = new int[1];
            // Attribute code 3 is the same one that setMaxFieldSize writes.
            int result = JdbcOdbc.GetStatementAttr(__hStmt, 3, val, (int[])null);
            if (result != 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            return val[0];
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual int getMaxRows()
        {
            int[] rows = new int[1];
            int val = JdbcOdbc.GetStatementAttr(__hStmt, 1, rows, (int[])null);
            if (val != 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            return rows[0];
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual bool getMoreResults()
        {
            // The previous result set is not closed here. Its handle and statement link are zeroed
            // so it no longer reaches this statement, and the statement forgets it.
            if (__activeResultSet != null)
            {
                __activeResultSet.__hStmt = 0;
                __activeResultSet.__stmtObj = null;
                __activeResultSet = null;
            }
            int val = JdbcOdbc.MoreResults(__hStmt);
            // A status of 100 means there are no further results, and the flag set here makes
            // getResultSet return null. A status of 1 builds an exception without throwing it and
            // still reports true.
            if (val == 100)
            {
                __noMoreResults = true;
                return false;
            }
            else if (val == 1)
            {
                JdbcOdbc.CreateException(this, 3, __hStmt);
                return true;
            }
            else if (val != 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            return true;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual int getQueryTimeout()
        {
            int[] timeout = new int[1];
            int val = JdbcOdbc.GetStatementAttr(__hStmt, 0, timeout, (int[])null);
            if (val != 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            return timeout[0];
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual global::java.sql.ResultSet getResultSet()
        {
            // Only one result set at a time: asking again while one is active throws resource
            // 10395.
            if (__activeResultSet != null)
                throw new global::java.sql.SQLException(global::com.ms.vjsharp.VJSlibString.getString(10395));
            int[] cols = new int[1];
            JdbcOdbc.NumResultCols(__hStmt, cols);
            // Returns null when the current result has no columns or when an earlier
            // getMoreResults reached the end.
            if (cols[0] <= 0 || __noMoreResults)
                return null;
            else
                return JdbcOdbcResultSet.__createResultSet(this);
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual int getUpdateCount()
        {
            int[] items = new int[1];
            int val = JdbcOdbc.RowCount(__hStmt, items);
            // A nonzero status is not thrown: an exception is built and -1 is returned.
            if (val != 0)
            {
                JdbcOdbc.CreateException(this, 3, __hStmt);
                return -1;
            }
            else
                return items[0];
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public override global::java.sql.SQLWarning getWarnings()
        { return base.getWarnings(); }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual void setCursorName(string name)
        {
            // A null name is rejected before the native call, which receives the name's length
            // explicitly.
            if (name == null)
                throw new global::java.sql.SQLException(global::com.ms.vjsharp.VJSlibString.getString(10595));
            int val = JdbcOdbc.SetCursorName(__hStmt, name, global::com.ms.vjsharp.lang.StringImpl.length(name));
            if (val != 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual void setEscapeProcessing(bool enable)
        {
            int noScan;
            // The native value is the inverse of the flag: enabling escape processing writes 0,
            // and disabling it writes 1.
            if (enable)
                noScan = 0;
            else
                noScan = 1;
            int value = noScan;
            int val = JdbcOdbc.SetStatementAttr(__hStmt, 2, value, -6);
            if (val != 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual void setMaxFieldSize(int maxFieldSize)
        {
            // The value is passed unchanged; only the native status decides whether it is
            // rejected.
            int val = JdbcOdbc.SetStatementAttr(__hStmt, 3, maxFieldSize, -6);
            if (val != 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual void setMaxRows(int maxRows)
        {
            // Attribute code 1 is the one getMaxRows reads back.
            int val = JdbcOdbc.SetStatementAttr(__hStmt, 1, maxRows, -6);
            if (val != 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual void setQueryTimeout(int queryTimeout)
        {
            // Attribute code 0 is the one getQueryTimeout reads back.
            int val = JdbcOdbc.SetStatementAttr(__hStmt, 0, queryTimeout, -6);
            if (val != 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual void __clearResultSet()
        {
            // An SQLException from closing the old result set is swallowed so the next execute can
            // still proceed.
            if (__activeResultSet != null)
            {
                try
                {
                    __activeResultSet.close();
                }
                catch (global::java.sql.SQLException)
                {
                }
                __activeResultSet = null;
            }
            // Also closes the connection's metadata statement, then always closes the native
            // cursor, even when no result set was active.
            if (__connection != null)
                __connection.__closeDBMDStatement();
            JdbcOdbc.CloseResultSet(__hStmt);
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")][global::com.ms.vjsharp.cor.JavaFlags(20)]
        public void __preExecute()
        {
            // The order matters: the flag and warnings are reset first, a closed connection is
            // rejected with resource 10396 before anything touches the handle, and only then are
            // earlier results cleared.
            __noMoreResults = false;
            base.clearWarnings();
            if (__connection.isClosed())
                throw new global::java.sql.SQLException(global::com.ms.vjsharp.VJSlibString.getString(10396));
            __clearResultSet();
        }
    }
}
