/*
 * Declares the J# JDBC driver contract: acceptsURL screens a connection URL, connect opens a
 * Connection from it with Properties, and getPropertyInfo lists the properties that are still
 * needed.
 */
namespace java.sql
{

[com.ms.vjsharp.cor.JavaInterface()]
public interface Driver
{
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool acceptsURL(string url);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	Connection connect(string url, java.util.Properties info);
	int getMajorVersion();
	int getMinorVersion();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	DriverPropertyInfo[] getPropertyInfo(string url, java.util.Properties info);
	bool jdbcCompliant();
}
}
