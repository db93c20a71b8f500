/*
 * Answers column metadata queries for one native statement handle by asking the JdbcOdbc layer for
 * a column attribute and turning the reply into a string, a number or a flag. Almost every method
 * passes the stored __hStmt, the caller's column number and a numeric attribute code to
 * JdbcOdbc.GetColAttribute. Text attributes get a StringBuffer and its capacity, numeric ones get
 * a one-element int array, and the unused out-parameter is null. The handle is set once in the
 * constructor and never changed here, so the object only works while that handle does. Failures
 * become SQLExceptions, mostly through JdbcOdbc.CreateException, but the schema, table and
 * nullability lookups build their own message from a string resource and the column number.
 */
namespace com.ms.jdbc.odbc
{
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;java/sql/ResultSetMetaData;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    public class JdbcOdbcResultSetMetadata : JdbcOdbcWarningHelper, java.sql.ResultSetMetaData
    {
        /// <summary>
        /// Native statement handle that every attribute request is sent against; this class never
        /// closes or replaces it.
        /// </summary>
        private int __hStmt;
        public JdbcOdbcResultSetMetadata(int hStmt)
        {
            __hStmt = 0;
            // The handle is stored as given, with no check against zero.
            __hStmt = hStmt;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual string getCatalogName(int column)
        {
            global::java.lang.StringBuffer sClass = new global::java.lang.StringBuffer(256);
            // The text is written into sClass, up to 256 characters. Only a return of exactly 0
            // counts as success here, so any other status, positive or negative, throws.
            int val = JdbcOdbc.GetColAttribute(__hStmt, column, 17, sClass, 256, (int[])null, (int[])null);
            if (val == 0)
                return sClass.ToString();
            else
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual int getColumnCount()
        {
            int[] NumCols = new int[1];
            // Column 0 with attribute code 1001 asks for a value covering the whole result rather
            // than one column. The null buffer and length -6 form a numeric request whose answer
            // lands in NumCols[0]. Only a negative status throws, so a positive one still returns
            // the count.
            int val = JdbcOdbc.GetColAttribute(__hStmt, 0, 1001, (java.lang.StringBuffer)null, -6, (int[])null, NumCols);
            if (val < 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            return NumCols[0];
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual int getColumnDisplaySize(int column)
        {
            int[] ColumnSize = new int[1];
            // Uses the same attribute code 6 as getPrecision, so both methods report the same
            // number for a given column.
            int val = JdbcOdbc.GetColAttribute(__hStmt, column, 6, (java.lang.StringBuffer)null, -6, (int[])null, ColumnSize);
            if (val < 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            return ColumnSize[0];
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual string getColumnLabel(int column)
        {
            global::java.lang.StringBuffer sbLabel = new global::java.lang.StringBuffer(256);
            int val = JdbcOdbc.GetColAttribute(__hStmt, column, 18, sbLabel, 256, (int[])null, (int[])null);
            // Unlike the numeric getters, which only reject negative statuses, the string getters
            // treat any nonzero status as failure.
            if (val != 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            return sbLabel.ToString();
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual string getColumnName(int column)
        {
            global::java.lang.StringBuffer sbName = new global::java.lang.StringBuffer(256);
            // Asks for code 1011, not the code 18 used by getColumnLabel, so a column's name and
            // label can differ.
            int val = JdbcOdbc.GetColAttribute(__hStmt, column, 1011, sbName, 256, (int[])null, (int[])null);
            if (val != 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            return sbName.ToString();
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual int getColumnType(int column)
        {
            int[] dataType = new int[1];
            // Seeded before the call, so if the native layer leaves the slot untouched,
            // getJDBCType receives 10000 rather than 0.
            dataType[0] = 10000;
            int val = JdbcOdbc.GetColAttribute(__hStmt, column, 2, (java.lang.StringBuffer)null, -6, (int[])null, dataType);
            if (val < 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            // The native type code is translated by JdbcOdbcTypeMapping before it is returned, so
            // callers see the mapped value, not the raw one.
            return JdbcOdbcTypeMapping.getJDBCType(dataType[0]);
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual string getColumnTypeName(int column)
        {
            // The buffer capacity and the length passed to the native call are both 128 here, half
            // the size used by the other text getters. Keep the two in step if either changes.
            int cchNameMax = 128;
            global::java.lang.StringBuffer sbName = new global::java.lang.StringBuffer(128);
            int val = JdbcOdbc.GetColAttribute(__hStmt, column, 14, sbName, cchNameMax, (int[])null, (int[])null);
            if (val != 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            return sbName.ToString();
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual int getPrecision(int column)
        {
            int[] DataSize = new int[1];
            int val = JdbcOdbc.GetColAttribute(__hStmt, column, 6, (java.lang.StringBuffer)null, -6, (int[])null, DataSize);
            if (val < 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            return DataSize[0];
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual int getScale(int column)
        {
            int[] scale = new int[1];
            // Scale comes from a separate JdbcOdbc.GetScale call, and only a status of exactly -1
            // throws. Any other status returns whatever is in scale[0].
            int val = JdbcOdbc.GetScale(__hStmt, column, scale);
            if (val == -1)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            return scale[0];
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual string getSchemaName(int column)
        {
            global::java.lang.StringBuffer sbSchema = new global::java.lang.StringBuffer(256);
            int val = JdbcOdbc.GetColAttribute(__hStmt, column, 16, sbSchema, 256, (int[])null, (int[])null);
            // Failure does not go through CreateException. It throws a new SQLException whose
            // message is resource 10550 given the column number as text, for example "3" for
            // column 3.
            if (val != 0)
                throw new global::java.sql.SQLException(global::com.ms.vjsharp.VJSlibString.getString(10550, (object) global::java.lang.Integer.toString(column)));
            else
                return sbSchema.ToString();
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual string getTableName(int column)
        {
            global::java.lang.StringBuffer sbTable = new global::java.lang.StringBuffer(256);
            int val = JdbcOdbc.GetColAttribute(__hStmt, column, 15, sbTable, 256, (int[])null, (int[])null);
            // Same pattern as getSchemaName, but with message resource 10551.
            if (val != 0)
                throw new global::java.sql.SQLException(global::com.ms.vjsharp.VJSlibString.getString(10551, (object) global::java.lang.Integer.toString(column)));
            else
                return sbTable.ToString();
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual bool isAutoIncrement(int column)
        {
            int[] AutoIncrement = new int[1];
            int val = JdbcOdbc.GetColAttribute(__hStmt, column, 11, (java.lang.StringBuffer)null, -6, (int[])null, AutoIncrement);
            if (val < 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            // Only a value of exactly 1 gives true; 0 or any other value gives false.
            if (AutoIncrement[0] == 1)
                return true;
            else
                return false;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual bool isCaseSensitive(int column)
        {
            int[] CaseSensitive = new int[1];
            int val = JdbcOdbc.GetColAttribute(__hStmt, column, 12, (java.lang.StringBuffer)null, -6, (int[])null, CaseSensitive);
            if (val < 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            // Same rule as isAutoIncrement: only 1 means case sensitive.
            if (CaseSensitive[0] == 1)
                return true;
            else
                return false;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual bool isCurrency(int column)
        {
            int[] Money = new int[1];
            int val = JdbcOdbc.GetColAttribute(__hStmt, column, 9, (java.lang.StringBuffer)null, -6, (int[])null, Money);
            if (val < 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            // Only 1 marks a currency column.
            if (Money[0] == 1)
                return true;
            else
                return false;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual bool isDefinitelyWritable(int column)
        {
            int[] Updateable = new int[1];
            // isDefinitelyWritable, isReadOnly and isWritable all read attribute code 10. The
            // first and last test for 1 and isReadOnly tests for 0, so a value of 2 makes all
            // three return false.
            int val = JdbcOdbc.GetColAttribute(__hStmt, column, 10, (java.lang.StringBuffer)null, -6, (int[])null, Updateable);
            if (val < 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            if (Updateable[0] == 1)
                return true;
            else
                return false;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual int isNullable(int column)
        {
            int[] Nullable = new int[1];
            int val = JdbcOdbc.GetColAttribute(__hStmt, column, 1008, (java.lang.StringBuffer)null, -6, (int[])null, Nullable);
            // A failed lookup throws a message built from resource 10552 and the column number,
            // not from CreateException.
            if (val < 0)
                throw new global::java.sql.SQLException(global::com.ms.vjsharp.VJSlibString.getString(10552, (object) global::java.lang.Integer.toString(column)));
            // Values 0 and 1 pass through unchanged; anything else, for example 2 or -1, becomes
            // 2.
            if (Nullable[0] == 0)
                return 0;
            else if (Nullable[0] == 1)
                return 1;
            else
                return 2;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual bool isReadOnly(int column)
        {
            int[] Updateable = new int[1];
            int val = JdbcOdbc.GetColAttribute(__hStmt, column, 10, (java.lang.StringBuffer)null, -6, (int[])null, Updateable);
            if (val < 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            if (Updateable[0] == 0)
                return true;
            else
                return false;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual bool isSearchable(int column)
        {
            int[] Searchable = new int[1];
            int val = JdbcOdbc.GetColAttribute(__hStmt, column, 13, (java.lang.StringBuffer)null, -6, (int[])null, Searchable);
            if (val < 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            // The test is the reverse of the other flags: only 0 gives false, so any nonzero code,
            // for example 3, reports searchable.
            if (Searchable[0] == 0)
                return false;
            else
                return true;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual bool isSigned(int column)
        {
            int[] Unsigned = new int[1];
            int val = JdbcOdbc.GetColAttribute(__hStmt, column, 8, (java.lang.StringBuffer)null, -6, (int[])null, Unsigned);
            if (val < 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            // The slot holds an unsigned flag, so the result is its negation: 1 gives false, and
            // any other value gives true.
            if (Unsigned[0] == 1)
                return false;
            else
                return true;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        public virtual bool isWritable(int column)
        {
            int[] Updateable = new int[1];
            int val = JdbcOdbc.GetColAttribute(__hStmt, column, 10, (java.lang.StringBuffer)null, -6, (int[])null, Updateable);
            if (val < 0)
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
            if (Updateable[0] == 1)
                return true;
            else
                return false;
        }
    }
}
