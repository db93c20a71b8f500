/*
 * Declares the J# form of a JDBC precompiled statement. It extends Statement with parameter
 * setters and execute methods that take no SQL text, because the statement text was fixed when the
 * object was created. Callers bind each placeholder with a set call and then run executeQuery,
 * executeUpdate or execute. Bound values stay in place for later runs until they are overwritten
 * or cleared with clearParameters. Every member records SQLException as its Java throws clause.
 */
namespace java.sql
{

[com.ms.vjsharp.cor.JavaInterface]
[com.ms.vjsharp.cor.JavaInterfaces("1;java/sql/Statement;")]
public interface PreparedStatement: Statement
{
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void clearParameters();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool execute();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	ResultSet executeQuery();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int executeUpdate();
	/// <summary>
	/// parameterIndex counts placeholders from 1. length gives how many bytes are read from the
	/// stream for this parameter, and the same holds for the binary and Unicode stream setters.
	/// </summary>
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setAsciiStream(int parameterIndex, java.io.InputStream x, int length);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setBigDecimal(int parameterIndex, java.math.BigDecimal x);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setBinaryStream(int parameterIndex, java.io.InputStream x, int length);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setBoolean(int parameterIndex, bool x);
	/// <summary>
	/// The value is sbyte because a Java byte is signed, so it ranges from -128 to 127.
	/// </summary>
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setByte(int parameterIndex, sbyte x);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setBytes(int parameterIndex, sbyte[] x);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setDate(int parameterIndex, Date x);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setDouble(int parameterIndex, double x);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setFloat(int parameterIndex, float x);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setInt(int parameterIndex, int x);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setLong(int parameterIndex, long x);
	/// <summary>
	/// sqlType supplies the JDBC SQL type code of the column. A null value carries no type of its
	/// own from which the parameter type could be taken.
	/// </summary>
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setNull(int parameterIndex, int sqlType);
	/// <summary>
	/// For numeric and decimal target types, scale gives the number of digits after the decimal
	/// point. The overload without a target type lets the object's own class decide the SQL type.
	/// </summary>
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setObject(int parameterIndex, object x, int targetSqlType, int scale);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setObject(int parameterIndex, object x, int targetSqlType);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setObject(int parameterIndex, object x);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setShort(int parameterIndex, short x);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setString(int parameterIndex, string x);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setTime(int parameterIndex, Time x);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setTimestamp(int parameterIndex, Timestamp x);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	void setUnicodeStream(int parameterIndex, java.io.InputStream x, int length);
}
}
