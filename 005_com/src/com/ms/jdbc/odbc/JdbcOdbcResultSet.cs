using System;
using System.Security.Permissions;
using java.sql;
using com.ms.vjsharp;
using com.ms.vjsharp.util;
using com.ms.vjsharp.win32;

namespace com.ms.jdbc.odbc
{
/// <summary> The class <CODE>JdbcOdbcResultSet</CODE> stores a
/// <CODE>Statement</CODE>'s ODBC result set.  This result set
/// contains a cursor that points is initialized to point before
/// the first row of the result set.
///
/// To access the data in a result set, a method first needs to
/// call the <CODE>next()</CODE> method to position the cursor on
/// the first row of the result set. The <CODE>next()</CODE>
/// method needs to be paired together with <CODE>fetch</CODE>
/// (<CODE>next()</CODE> must be called before any attempt to
/// fetch results.)
///
/// Once the the cursor to positioned on a result row, the
/// various getXXX methods can then be used to retrieve the data
/// in the row.  The getXXX methods retrieve column values for
/// the row that the cursor points to.  Each getXXX method
/// provides two ways for specifying the column value from which
/// the value will be retrieved.
///
/// Columns are specified in two diffirent ways.  First, by
/// there column names, and second by the column number.  A
/// column name is the name assigned to the column in the SQL
/// query that produced the ResultSet.  Column numbers run from
/// left to right starting at one.  Either, column names or
/// numbers can be used when specifying which column a getXXX
/// method should retrieve values from.
///
/// For maximum portability, the results returned should be read
/// in a left to right order and each column in the row should be
/// read only once.  Column numbers indicate the order in which
/// data must be read, so data of column numbers greater than one
/// can't be read until data of column number one has been
/// retrieved.  Failure to follow this access order can produce
/// unpredictable behavior, because some DBMSs only provide
/// limited buffering of the results of a single row.
///
/// </summary>
/// <seealso cref="JdbcOdbcStatement#executeQuery">
/// The method <CODE>executeQuery()</CODE> returns a JDBC ResultSet.
/// </seealso>
/// <seealso cref="JdbcOdbcStatement#getResultSet"> 
/// The method <CODE>getResultSet()</CODE> returns the current result as a JDBC ResultSet
/// </seealso> 
/// <seealso cref="JdbcOdbcStatement#getMoreResults">
/// The method getMoreResults moves to a Statement's next result.  It returns true if this result is a JDBC ResultSet.
/// </seealso>
[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
public class JdbcOdbcResultSet : JdbcOdbcWarningHelper, java.sql.ResultSet {
    /// <summary> Default maximum size for ODBC name data.
    ///
    /// The buffer allocated to hold cursor names is.
    /// SQL_MAX_CURSOR_NAME_LEN.
    /// </summary>
    public const int NAME_LENGTH_MAX = 256;
    public const int LABELSIZE_MAX = 256;
    /// <summary> Default maximum size for ODBC fixed length data
    ///
    /// This buffer should be large enough to hold all fixed length.
    ///
    /// data types in the ODBC CLI.
    /// </summary>
    public const int MAX_FIXEDLEN_DATA_SIZE = 4096;
    private const int NULL_DATA = - 111;


    /// <summary> the JDBC statement object that generated the result set</summary>
    internal java.sql.Statement __stmtObj;

    /// <summary> the handle of the ODBC statement object that generated the. 
    /// result set
    /// </summary>
    internal int __hStmt;

    /// <summary> indicates if the last value read was null</summary>
    internal bool __wasNull = false;

    private String[] __columnNames = null;

    private JdbcOdbcInputStream __stream = null;

    /// <summary> Constructor.
    ///
    /// </summary>
    /// <exception cref=""> SQLException
    /// </exception>
    internal JdbcOdbcResultSet(JdbcOdbcStatement stmtObj)
    {
        PermissionObjects.UnrestrictedSet.Demand();

        __stmtObj = stmtObj;
        // The statement handle is copied once. close() later sets it to zero, and onPtrMovement
        // treats zero as closed.
        __hStmt = stmtObj.__hStmt;

        // for performance do a one time query on the metadata.
        // the array will contain an index for every column.
        // so positions will be lined up correctlly without having.
        // to add one when accessing the array. position zero is
        // null
        int[] numcols = new int[1];
        // The count starts at zero. If the driver leaves it unchanged, the name array has one slot
        // (index 0) and every column index is rejected.
        numcols[0] = 0;
        JdbcOdbc.GetColAttribute(__hStmt, 0, 
			1001, null, 
			- 6, null, numcols);
        // The array has one slot more than there are columns, so a column number can be used as
        // the index directly. For example, 3 columns give length 4, with slots 1 to 3 filled and
        // slot 0 left null. The range checks in the stream getters rely on this length.
        __columnNames = new String[numcols[0] + 1];
            // 1 based

        // get column name information and cache it
        for (int i = 1; i <= numcols[0]; i++)
        {
            // Each column gets a fresh buffer of NAME_LENGTH_MAX, so a name from one column never
            // carries over into the next.
            java.lang.StringBuffer nameBuffer = new java.lang.StringBuffer(NAME_LENGTH_MAX);
            JdbcOdbc.GetColAttribute(__hStmt, 
				i, 1011, 
				nameBuffer, NAME_LENGTH_MAX, null, null);
            // Names are cached once here, so findColumn makes no driver calls.
            __columnNames[i] = nameBuffer.ToString();
        }
    }


    /// <summary> This method creates an Result Set and register it with the
    /// statement object (this will close any previous results
    /// associated with the statement.
    /// resuts.
    /// </summary>
    internal static JdbcOdbcResultSet __createResultSet(JdbcOdbcStatement
        stmtObj)
    {
        // The new result set is handed to the statement to register. The value returned comes from
        // registerResultSet, not directly from the constructor.
        return stmtObj.registerResultSet(new JdbcOdbcResultSet(stmtObj));
    }


    /// <summary> This method locate the column index for the specified
    /// column name.  Scanning is a linear search based on case
    /// insensitive compare (for performance reasons).
    /// column name string
    ///
    /// </summary>
    /// <exception cref=""> SQLException
    /// </exception>
    internal int __findColumn(String columnName)
    {
        // use a case insensitive compare (for performance reasons).
        // databases do not provides case sensitive names (I hope).
        for (int i = 1; i < __columnNames.Length; i++)
        {
            // The comparison is ordinal and ignores case, so "Name" and "NAME" match the same
            // column. When names repeat, the lowest column number wins. Slot 0 is skipped because
            // it is always null.
            if (__columnNames[i].Equals(columnName, StringComparison.OrdinalIgnoreCase))
                return i;
        }
        // An unknown name always throws. A name lookup never returns 0 or -1.
        throw new SQLException(
            VJSlibString.getString(10549, columnName));
    }

    /// <summary> The method <CODE>clearWarnings</CODE> clears all warnings
    /// reported.
    /// </summary>
    /// <exception cref=""> SQLException
    /// </exception>
    public override void clearWarnings()
    {
        base.clearWarnings();
    }

    /// <summary> The method <CODE>close</CODE> releases the JDBC
    /// <CODE>ResultSet's</CODE> database and JDBC resources immediately
    /// instead of waiting for this to happen when it is automatically
    /// closed.  It does not close the <CODE>Statement</CODE> object.
    /// </summary>
    /// <exception cref=""> SQLException
    /// </exception>
    public virtual void close()
    {
        // After close() the handle is zero, so every getter that calls onPtrMovement, and next(),
        // throws. Calling close() again does nothing.
        if (__hStmt != 0)
        {
            __hStmt = 0;
            __stmtObj = null;
        }
    }

    /// <summary> The method <CODE>findColumn</CODE> returns the column position
    /// for a given column name.
    ///
    /// </summary>
    /// <param name="columnName">
    /// </param>
    /// <returns> the position of the given column format: if the column
    /// isn't found
    /// </returns>
    /// <exception cref=""> SQLException when a database access error occurs.
    /// </exception>
    public virtual int findColumn(System.String columnName)
    {
        int ret = __findColumn(columnName);
        return ret;
    }

    /// <summary> Returns the column value as a stream of ASCII characters.</summary>
    public virtual java.io.InputStream getAsciiStream(int columnIndex)
    {
        // This must run before the range check so that any earlier stream is closed and wasNull is
        // reset, even when the index is rejected.
        onPtrMovement();

        // Valid indexes run from 1 to the number of columns, checked against the cached name array
        // rather than the driver.
        if (columnIndex < 1 || columnIndex >= __columnNames.Length)
            throw new SQLException(VJSlibString.getString(10390));

        // The second argument picks the stream kind: 0 here, 2 for binary and 1 for Unicode. Only
        // the most recent stream is kept, so the next read closes it.
        __stream = new JdbcOdbcInputStream(__hStmt, 0, columnIndex, __getType(columnIndex));
        return __stream;
    }

    public virtual java.io.InputStream getAsciiStream(String columnName)
    {
        java.io.InputStream ret = getAsciiStream(__findColumn(columnName));
        return ret;
    }

    /// <summary> Returns the column value as a decimal number with the given scale.</summary>
    public virtual java.math.BigDecimal getBigDecimal(int columnIndex, int scale)
    {
        onPtrMovement();

        // getString already sets wasNull for a null column. The explicit set below keeps the rule
        // visible for this path.
        String text = getString(columnIndex);
        if (text == null)
        {
            __wasNull = true;
            return null;
        }

        java.math.BigDecimal value = new java.math.BigDecimal(text);
        // Rounding mode 0 is BigDecimal.ROUND_UP, which rounds away from zero. For example, 2.341
        // with scale 2 becomes 2.35 and -2.341 becomes -2.35.
        value = value.setScale(scale, 0);
        return value;
    }

    public virtual java.math.BigDecimal getBigDecimal(String columnName, int scale)
    {
        java.math.BigDecimal ret = getBigDecimal(__findColumn(columnName), scale);
        return ret;
    }

    /// <summary> Returns the column value as a stream of raw bytes.</summary>
    public virtual java.io.InputStream getBinaryStream(int columnIndex)
    {
        onPtrMovement();

        if (columnIndex < 1 || columnIndex >= __columnNames.Length)
            throw new SQLException(VJSlibString.getString(10391));

        __stream = new JdbcOdbcInputStream(__hStmt, 2, columnIndex, __getType(columnIndex));
        return __stream;
    }

    public virtual java.io.InputStream getBinaryStream(String columnName)
    {
        java.io.InputStream ret = getBinaryStream(__findColumn(columnName));
        return ret;
    }

    public virtual bool getBoolean(int columnIndex)
    {
        onPtrMovement();

        long[] value = new long[1];
        value[0] = 0L;
        // Return code 1 means data came back with a warning, 0 means plain success, and NULL_DATA
        // means the column is null. Any other code throws.
        int rc = JdbcOdbc.GetLong(__hStmt, columnIndex, value);
        switch (rc)
        {
            case 1:
                // With this object as owner, the warning is recorded and can be read through
                // getWarnings. The value is still returned.
                JdbcOdbc.CreateException(this, 3, __hStmt);
                return value[0] != 0L;
            case 0:
                return value[0] != 0L;
            case NULL_DATA:
                __wasNull = true;
                // A null column reads as false. Callers must check wasNull() to tell it from a
                // real false.
                return false;
            default:
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
        }
    }

    public virtual bool getBoolean(String columnName)
    {
        bool ret = getBoolean(__findColumn(columnName));
        return ret;
    }

    public virtual sbyte getByte(int columnIndex)
    {
        onPtrMovement();

        long[] value = new long[1];
        value[0] = 0L;
        int rc = JdbcOdbc.GetLong(__hStmt, columnIndex, value);
        switch (rc)
        {
            case 1:
                JdbcOdbc.CreateException(this, 3, __hStmt);
                return (sbyte) value[0];
            case 0:
                return (sbyte) value[0];
            case NULL_DATA:
                __wasNull = true;
                return 0;
            default:
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
        }
    }

    public virtual sbyte getByte(String columnName)
    {
        sbyte ret = getByte(__findColumn(columnName));
        return ret;
    }

    /// <summary> Returns the column value as an array of bytes, reading
    /// it in chunks when the driver reports that the data was truncated.
    /// </summary>
    public virtual sbyte[] getBytes(int columnIndex)
    {
        onPtrMovement();

        int[] length = new int[1];
        length[0] = 0;
        int bufferSize;
        // The statement attribute, when positive, sets the first buffer size. Otherwise
        // MAX_FIXEDLEN_DATA_SIZE (4096) is used.
        int rc = JdbcOdbc.GetStatementAttr(__hStmt, 3, length, null);
        if (rc == 0 && length[0] > 0)
        {
            bufferSize = length[0];
            // The length is reset so the driver fills it with the column's own size, not the
            // attribute value.
            length[0] = 0;
        }
        else
            bufferSize = MAX_FIXEDLEN_DATA_SIZE;

        sbyte[] data = new sbyte[bufferSize];
        rc = JdbcOdbc.GetBytes(__hStmt, columnIndex, data.Length, data, length);
        // A reported length of -1 marks a null column, which is returned at once before any
        // chunked reading.
        if (length[0] == -1)
        {
            __wasNull = true;
            return null;
        }

        while (rc == 1)
        {
            // This exception has no owner. It is used here only to read the SQL state that decides
            // whether more data remains.
            SQLException warning = JdbcOdbc.CreateException(null, 3, __hStmt);
            // Reading stops unless the state matches the truncation state and the driver reported
            // a positive remaining length.
            if (!VJSlibConsts.getString(1885).Equals(warning.getSQLState()) || length[0] <= 0)
                break;

            sbyte[] chunk;
            // The chunk size is the data left past the first buffer, capped at one buffer. For
            // example, with a 4096-byte buffer, a reported length of 10000 leaves 5904, which is
            // capped to 4096, while a length of 6000 gives a 1904-byte chunk.
            if (length[0] - bufferSize > bufferSize)
                chunk = new sbyte[bufferSize];
            else
                chunk = new sbyte[length[0] - bufferSize];

            rc = JdbcOdbc.GetBytes(__hStmt, columnIndex, chunk.Length, chunk, length);
            // A chunk is appended only when the driver returned data, meaning code 0 or 1. Any
            // other code ends the loop with that code and falls through to the switch below.
            if (rc == 0 || rc == 1)
            {
                sbyte[] combined = new sbyte[data.Length + chunk.Length];
                Array.Copy(data, 0, combined, 0, data.Length);
                Array.Copy(chunk, 0, combined, data.Length, chunk.Length);
                data = combined;
            }
        }

        // When this condition does not hold, the array is cut to exactly length[0] bytes, the last
        // size the driver reported.
        if (!(data.Length > bufferSize && data.Length > length[0] && length[0] > 0))
        {
            sbyte[] trimmed = new sbyte[length[0]];
            Array.Copy(data, 0, trimmed, 0, length[0]);
            data = trimmed;
        }

        // A -1 length after the reads also maps to the null case in the switch.
        if (length[0] == -1)
            rc = NULL_DATA;

        switch (rc)
        {
            case 1:
                JdbcOdbc.CreateException(this, 3, __hStmt);
                return data;
            case 0:
                return data;
            case NULL_DATA:
                __wasNull = true;
                return null;
            default:
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
        }
    }

    public virtual sbyte[] getBytes(String columnName)
    {
        sbyte[] ret = getBytes(__findColumn(columnName));
        return ret;
    }

    /// <summary> Returns the name of the cursor used by this result set.</summary>
    public virtual String getCursorName()
    {
        // The buffer holds up to NAME_LENGTH_MAX characters. This method does not call
        // onPtrMovement, so it neither resets wasNull nor closes an open stream.
        java.lang.StringBuffer nameBuffer = new java.lang.StringBuffer(NAME_LENGTH_MAX);
        int rc = JdbcOdbc.GetCursorName(__hStmt, nameBuffer, NAME_LENGTH_MAX);
        if (rc != 0)
            throw JdbcOdbc.CreateException(this, 3, __hStmt);
        return nameBuffer.ToString();
    }

    public virtual java.sql.Date getDate(int columnIndex)
    {
        onPtrMovement();

        SQL_DATE_STRUCT value = new SQL_DATE_STRUCT();
        int rc = JdbcOdbc.GetDate(__hStmt, columnIndex, value);
        switch (rc)
        {
            case 1:
                JdbcOdbc.CreateException(this, 3, __hStmt);
                // The driver struct holds the full year and a one-based month, so they are
                // offset to the form the constructor expects.
                return new java.sql.Date((int) value.year - 1900, (int) value.month - 1, (int) value.day);
            case 0:
                return new java.sql.Date((int) value.year - 1900, (int) value.month - 1, (int) value.day);
            case NULL_DATA:
                __wasNull = true;
                return null;
            default:
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
        }
    }

    public virtual java.sql.Date getDate(String columnName)
    {
        java.sql.Date ret = getDate(__findColumn(columnName));
        return ret;
    }

    public virtual double getDouble(int columnIndex)
    {
        onPtrMovement();

        double[] value = new double[1];
        value[0] = 0d;
        int rc = JdbcOdbc.GetDouble(__hStmt, columnIndex, value);
        switch (rc)
        {
            case 1:
                JdbcOdbc.CreateException(this, 3, __hStmt);
                return value[0];
            case 0:
                return value[0];
            case NULL_DATA:
                __wasNull = true;
                return 0d;
            default:
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
        }
    }

    public virtual double getDouble(String columnName)
    {
        double ret = getDouble(__findColumn(columnName));
        return ret;
    }

    public virtual float getFloat(int columnIndex)
    {
        onPtrMovement();

        float[] value = new float[1];
        value[0] = 0f;
        int rc = JdbcOdbc.GetFloat(__hStmt, columnIndex, value);
        switch (rc)
        {
            case 1:
                JdbcOdbc.CreateException(this, 3, __hStmt);
                return value[0];
            case 0:
                return value[0];
            case NULL_DATA:
                __wasNull = true;
                return 0f;
            default:
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
        }
    }

    public virtual float getFloat(String columnName)
    {
        float ret = getFloat(__findColumn(columnName));
        return ret;
    }

    public virtual int getInt(int columnIndex)
    {
        onPtrMovement();

        long[] value = new long[1];
        value[0] = 0L;
        int rc = JdbcOdbc.GetLong(__hStmt, columnIndex, value);
        switch (rc)
        {
            case 1:
                JdbcOdbc.CreateException(this, 3, __hStmt);
                return (int) value[0];
            case 0:
                return (int) value[0];
            case NULL_DATA:
                __wasNull = true;
                return 0;
            default:
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
        }
    }

    public virtual int getInt(String columnName)
    {
        int ret = getInt(__findColumn(columnName));
        return ret;
    }

    public virtual long getLong(int columnIndex)
    {
        onPtrMovement();

        // The value is read through the double path and then converted with
        // Utilities.doubleToLong.
        double[] value = new double[1];
        value[0] = 0d;
        int rc = JdbcOdbc.GetDouble(__hStmt, columnIndex, value);
        switch (rc)
        {
            case 1:
                JdbcOdbc.CreateException(this, 3, __hStmt);
                return Utilities.doubleToLong(value[0]);
            case 0:
                return Utilities.doubleToLong(value[0]);
            case NULL_DATA:
                __wasNull = true;
                return 0L;
            default:
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
        }
    }

    public virtual long getLong(String columnName)
    {
        long ret = getLong(__findColumn(columnName));
        return ret;
    }

    public virtual java.sql.ResultSetMetaData getMetaData()
    {
        // Metadata is built from the handle on each call. After close() it receives a zero handle,
        // because this method does not check for it.
        return new JdbcOdbcResultSetMetadata(__hStmt);
    }

    /// <summary> Returns the column value as an object whose type
    /// matches the JDBC type of the column.
    /// </summary>
    public virtual Object getObject(int columnIndex)
    {
        onPtrMovement();

        // The driver's SQL type is mapped to a JDBC type. Any type not listed below returns null,
        // which cannot be told apart from a null column except through wasNull().
        int sqlType = __getType(columnIndex);
        switch (JdbcOdbcTypeMapping.getJDBCType(sqlType))
        {
            case -2: // BINARY
            case -3: // VARBINARY
            case -4: // LONGVARBINARY
                return getBytes(columnIndex);
            case -7: // BIT
                bool boolValue = getBoolean(columnIndex);
                // Primitive getters return false or 0 for a null column, so wasNull must be
                // checked before boxing, or the result would be a false or 0 object instead of
                // null.
                if (__wasNull) return null;
                return new java.lang.Boolean(boolValue);
            case -6: // TINYINT
                sbyte byteValue = getByte(columnIndex);
                if (__wasNull) return null;
                return new java.lang.Byte(byteValue);
            case 1:  // CHAR
            case 12: // VARCHAR
            case -1: // LONGVARCHAR
                return getString(columnIndex);
            case 91: // DATE
                return getDate(columnIndex);
            case -5: // BIGINT
                long longValue = getLong(columnIndex);
                if (__wasNull) return null;
                return new java.lang.Long(longValue);
            case 3: // DECIMAL
            case 2: // NUMERIC
                // Decimal and numeric values are always scaled to 0 here, so any fractional part
                // is rounded away from zero.
                return getBigDecimal(columnIndex, 0);
            case 8: // DOUBLE
                double doubleValue = getDouble(columnIndex);
                if (__wasNull) return null;
                return new java.lang.Double(doubleValue);
            case 6: // FLOAT
            case 7: // REAL
                float floatValue = getFloat(columnIndex);
                if (__wasNull) return null;
                return new java.lang.Float(floatValue);
            case 4: // INTEGER
                int intValue = getInt(columnIndex);
                if (__wasNull) return null;
                return new java.lang.Integer(intValue);
            case 5: // SMALLINT
                short shortValue = getShort(columnIndex);
                if (__wasNull) return null;
                return new java.lang.Short(shortValue);
            case 92: // TIME
                return getTime(columnIndex);
            case 93: // TIMESTAMP
                return getTimestamp(columnIndex);
            default:
                return null;
        }
    }

    public virtual Object getObject(String columnName)
    {
        Object ret = getObject(__findColumn(columnName));
        return ret;
    }

    public virtual short getShort(int columnIndex)
    {
        onPtrMovement();

        long[] value = new long[1];
        value[0] = 0L;
        int rc = JdbcOdbc.GetLong(__hStmt, columnIndex, value);
        switch (rc)
        {
            case 1:
                JdbcOdbc.CreateException(this, 3, __hStmt);
                return (short) value[0];
            case 0:
                return (short) value[0];
            case NULL_DATA:
                __wasNull = true;
                return 0;
            default:
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
        }
    }

    public virtual short getShort(String columnName)
    {
        short ret = getShort(__findColumn(columnName));
        return ret;
    }

    /// <summary> Returns the column value as a string, reading the rest
    /// of the data when the driver reports that it was truncated.
    /// </summary>
    public virtual String getString(int columnIndex)
    {
        onPtrMovement();

        java.lang.StringBuffer buffer = new java.lang.StringBuffer(MAX_FIXEDLEN_DATA_SIZE);
        int[] length = new int[1];
        length[0] = 0;
        // The first read uses a MAX_FIXEDLEN_DATA_SIZE buffer (4096). Longer text comes back with
        // code 1 and the truncation state.
        int rc = JdbcOdbc.GetString(__hStmt, columnIndex, MAX_FIXEDLEN_DATA_SIZE, buffer, length);
        while (rc == 1)
        {
            SQLException warning = JdbcOdbc.CreateException(null, 3, __hStmt);
            // The loop goes on only for the truncation state with a positive remaining length. Any
            // other warning stops the loop and is reported by the switch below.
            if (!VJSlibConsts.getString(1886).Equals(warning.getSQLState()) || length[0] <= 0)
                break;

            // The next buffer is sized one unit past the reported remaining length, leaving room
            // for the terminator that ODBC adds to character data.
            length[0] = length[0] + 1;
            java.lang.StringBuffer rest = new java.lang.StringBuffer(length[0]);
            rc = JdbcOdbc.GetString(__hStmt, columnIndex, length[0], rest, length);
            // Only data that was actually returned (code 0 or 1) is appended, in read order, so
            // the pieces join into the full value.
            if (rc == 0 || rc == 1)
                buffer.append(rest.ToString());
        }

        // A -1 length means the column is null, whatever code was returned.
        if (length[0] == -1)
            rc = NULL_DATA;

        switch (rc)
        {
            case 1:
                JdbcOdbc.CreateException(this, 3, __hStmt);
                return buffer.ToString();
            case 0:
                return buffer.ToString();
            case NULL_DATA:
                __wasNull = true;
                return null;
            default:
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
        }
    }

    public virtual String getString(String columnName)
    {
        String ret = getString(__findColumn(columnName));
        return ret;
    }

    public virtual java.sql.Time getTime(int columnIndex)
    {
        onPtrMovement();

        SQL_TIME_STRUCT value = new SQL_TIME_STRUCT();
        int rc = JdbcOdbc.GetTime(__hStmt, columnIndex, value);
        switch (rc)
        {
            case 1:
                JdbcOdbc.CreateException(this, 3, __hStmt);
                return new java.sql.Time((int) value.hour, (int) value.minute, (int) value.second);
            case 0:
                return new java.sql.Time((int) value.hour, (int) value.minute, (int) value.second);
            case NULL_DATA:
                __wasNull = true;
                return null;
            default:
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
        }
    }

    public virtual java.sql.Time getTime(String columnName)
    {
        java.sql.Time ret = getTime(__findColumn(columnName));
        return ret;
    }

    public virtual java.sql.Timestamp getTimestamp(int columnIndex)
    {
        onPtrMovement();

        SQL_TIMESTAMP_STRUCT value = new SQL_TIMESTAMP_STRUCT();
        int rc = JdbcOdbc.GetTimeStamp(__hStmt, columnIndex, value);
        switch (rc)
        {
            case 1:
                JdbcOdbc.CreateException(this, 3, __hStmt);
                // The fractional-second field is not read. Nanoseconds are always 0.
                return new java.sql.Timestamp((int) value.year - 1900, (int) value.month - 1, (int) value.day,
                    (int) value.hour, (int) value.minute, (int) value.second, 0);
            case 0:
                return new java.sql.Timestamp((int) value.year - 1900, (int) value.month - 1, (int) value.day,
                    (int) value.hour, (int) value.minute, (int) value.second, 0);
            case NULL_DATA:
                __wasNull = true;
                return null;
            default:
                throw JdbcOdbc.CreateException(this, 3, __hStmt);
        }
    }

    public virtual java.sql.Timestamp getTimestamp(String columnName)
    {
        java.sql.Timestamp ret = getTimestamp(__findColumn(columnName));
        return ret;
    }

    /// <summary> Returns the column value as a stream of Unicode characters.</summary>
    public virtual java.io.InputStream getUnicodeStream(int columnIndex)
    {
        onPtrMovement();

        if (columnIndex < 1 || columnIndex >= __columnNames.Length)
            throw new SQLException(VJSlibString.getString(10392));

        __stream = new JdbcOdbcInputStream(__hStmt, 1, columnIndex, __getType(columnIndex));
        return __stream;
    }

    public virtual java.io.InputStream getUnicodeStream(String columnName)
    {
        java.io.InputStream ret = getUnicodeStream(__findColumn(columnName));
        return ret;
    }

    public override java.sql.SQLWarning getWarnings()
    {
        return base.getWarnings();
    }

    /// <summary> Moves the cursor to the next row.  Returns false when
    /// there are no more rows.
    /// </summary>
    public virtual bool next()
    {
        // Moving the cursor closes any open stream and resets wasNull, and it throws if the result
        // set is closed.
        onPtrMovement();

        int rc = JdbcOdbc.FetchNextRow(__hStmt);
        // Warnings from the previous row are dropped after every fetch, including the last one
        // that finds no row.
        base.clearWarnings();
        if (rc == 1)
            JdbcOdbc.CreateException(this, 3, __hStmt);
        // Code 0 counts as a row, and so does code 1, whose warning is recorded. Any other code returns false.
        return rc == 0 || rc == 1;
    }

    public virtual bool wasNull()
    {
        return __wasNull;
    }


    /// <summary> This method should be called before reading data from the result set
    ///
    /// </summary>
    /// <exception cref=""> SQLException when cursor is null or already
    /// closed
    /// </exception>
    private void onPtrMovement()
    {
        // wasNull describes only the latest read. Each read starts from false, and only a null
        // column sets it back to true.
        __wasNull = false;

        // Only one stream can be open per result set. Any read or cursor move ends the stream
        // returned earlier.
        if (__stream != null)
            __stream.closeStream();

        // The stream is closed before this check, so even a call on a closed result set still
        // closes a leftover stream.
        if (__hStmt == 0)
            throw new SQLException(VJSlibString.getString(10393));
    }

    /// <summary> Returns the ODBC data type of the given column.</summary>
    public virtual int __getType(int columnIndex)
    {
        int[] type = new int[1];
        type[0] = 0;
        // This returns the column's SQL type. A failure throws with no owner, so nothing is added
        // to this object's warnings.
        int rc = JdbcOdbc.GetColAttribute(__hStmt, columnIndex, 2, null, - 6, null, type);
        if (rc == 0)
            return type[0];
        throw JdbcOdbc.CreateException(null, 3, __hStmt);
    }
}
}
