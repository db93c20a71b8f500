/*
 * Declares the J# form of a JDBC result cursor: a row pointer that starts before the first row and
 * moves forward with next(), which returns false once the rows run out. On the current row, each
 * get method reads one column, either by 1-based index or by column name, and converts it to the
 * requested type. findColumn maps a name to the index the int overloads take. Every member records
 * SQLException as its Java throws clause.
 */
namespace java.sql
{

[com.ms.vjsharp.cor.JavaInterface()]
public interface ResultSet
{
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void clearWarnings();
	/// <summary>
	/// Closing releases the result's resources, and no further reads are valid afterwards.
	/// </summary>
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void close();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int findColumn(string columnName);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	java.io.InputStream getAsciiStream(int columnIndex);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	java.io.InputStream getAsciiStream(string columnName);
	/// <summary>
	/// scale gives the number of digits kept after the decimal point in the returned BigDecimal.
	/// </summary>
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	java.math.BigDecimal getBigDecimal(int columnIndex, int scale);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	java.math.BigDecimal getBigDecimal(string columnName, int scale);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	java.io.InputStream getBinaryStream(int columnIndex);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	java.io.InputStream getBinaryStream(string columnName);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool getBoolean(int columnIndex);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool getBoolean(string columnName);
	/// <summary>
	/// The result is signed, from -128 to 127, matching Java's byte.
	/// </summary>
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	sbyte getByte(int columnIndex);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	sbyte getByte(string columnName);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	sbyte[] getBytes(int columnIndex);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	sbyte[] getBytes(string columnName);
	/// <summary>
	/// The cursor name is what a positioned UPDATE or DELETE refers to, where
	/// supportsPositionedUpdate or supportsPositionedDelete allows it.
	/// </summary>
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getCursorName();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	Date getDate(int columnIndex);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	Date getDate(string columnName);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	double getDouble(int columnIndex);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	double getDouble(string columnName);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	float getFloat(int columnIndex);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	float getFloat(string columnName);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getInt(int columnIndex);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getInt(string columnName);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	long getLong(int columnIndex);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	long getLong(string columnName);
	/// <summary>
	/// The metadata describes the columns of this result, such as their count, names and types, and
	/// so supplies the valid index range for the get methods.
	/// </summary>
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	ResultSetMetaData getMetaData();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	object getObject(int columnIndex);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	object getObject(string columnName);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	short getShort(int columnIndex);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	short getShort(string columnName);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getString(int columnIndex);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getString(string columnName);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	Time getTime(int columnIndex);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	Time getTime(string columnName);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	Timestamp getTimestamp(int columnIndex);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	Timestamp getTimestamp(string columnName);
	/// <summary>
	/// Under JDBC, a stream from this method or from the ascii and binary stream getters must be
	/// read fully before the next column is read.
	/// </summary>
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	java.io.InputStream getUnicodeStream(int columnIndex);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	java.io.InputStream getUnicodeStream(string columnName);
	/// <summary>
	/// Warnings form a chain that keeps growing until clearWarnings is called.
	/// </summary>
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	SQLWarning getWarnings();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool next();
	/// <summary>
	/// Primitive getters cannot return null, so a NULL column comes back as, for example, 0 from
	/// getInt. Calling wasNull right after that read is the only way to tell that NULL apart from a
	/// real 0.
	/// </summary>
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool wasNull();
}
}
