/*
 * Answers java.sql.DatabaseMetaData questions for an ODBC connection by turning each one into a
 * single driver call on the connection held in __connection. Scalar answers come from
 * JdbcOdbc.GetInfo on the connection handle __hDbc, which writes into a StringBuffer or a
 * one-element int array. Text and integers are returned as read, and booleans come from comparing
 * the reply with a library string, a code or a bit. Result-set answers create a new statement
 * through __createNewStmtForDBMD, run one catalog function on its handle and wrap that statement
 * with JdbcOdbcResultSet.__createResultSet. Text, integer and result-set methods throw the
 * exception JdbcOdbc.CreateException builds for the failing handle, while each boolean query that
 * calls the driver answers false on any status other than the two success codes.
 */
namespace com.ms.jdbc.odbc
{
	
	/// <summary>
	/// Every public member maps one metadata question onto one driver call, so a new member should
	/// keep the same shape: query, switch on the returned status, then translate or wrap the reply.
	/// The two permission attributes demand full trust from code that links to these members and
	/// from any class that derives from this one. Nothing is cached between calls, so each answer
	/// reflects the driver at the moment it is asked.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;java/sql/DatabaseMetaData;")]
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	public class JdbcOdbcDatabaseMetaData:JdbcOdbcWarningHelper, java.sql.DatabaseMetaData
	{
		/// <summary>
		/// Asks for SQL_ACCESSIBLE_PROCEDURES as text and returns true only when the reply matches,
		/// ignoring case, the library string from VJSlibConsts slot 1852. A status other than
		/// SQL_SUCCESS or SQL_SUCCESS_WITH_INFO gives false rather than an exception, unlike the
		/// text and integer getters further down.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool allProceduresAreCallable()
		{
			
			// The reply is text, so a StringBuffer is the output target, and its contents after
			// the call are what gets compared; 4 is only the buffer's starting capacity, and the
			// limit GetInfo receives is the separate length argument.
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(4);
			int stringRetLen = 8;

			// This one-element int array is passed as GetInfo's last argument; the method never
			// reads it afterwards.
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			// The returned status decides the path: both success codes fall into the comparison,
			// and every other status leaves the switch and reaches the trailing return.
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_ACCESSIBLE_PROCEDURES, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					// string.Compare with ignoreCase true under the invariant culture returns 0
					// for text that differs only in letter case, so the answer does not depend on
					// the thread's current culture.
					if (string.Compare(global::com.ms.vjsharp.VJSlibConsts.getString(1852), stringRet.ToString(), true, System.Globalization.CultureInfo.InvariantCulture) == 0)
						return true;
					else 
						return false;
				
			}
		    // Reached only when GetInfo returned neither success code; the driver's error is not
		    // turned into an exception, so a caller cannot tell a failed query from a negative
		    // answer.
		    return false;
		}
		
		
		/// <summary>
		/// Same shape as allProceduresAreCallable but asks for SQL_ACCESSIBLE_TABLES and compares
		/// the text with library string 1853. True needs a case-insensitive exact match; any failed
		/// call gives false.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool allTablesAreSelectable()
		{
			
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(4);
			int stringRetLen = 8;

			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			// Only the info type and the comparison string differ from allProceduresAreCallable;
			// the buffer, the length argument and the unread last array are set up identically.
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_ACCESSIBLE_TABLES, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (string.Compare(global::com.ms.vjsharp.VJSlibConsts.getString(1853), stringRet.ToString(), true, System.Globalization.CultureInfo.InvariantCulture) == 0)
						return true;
					else 
						return false;
				
			}
		    // A failed GetInfo ends here, so a negative answer and a query that could not be made
		    // look the same to the caller.
		    return false;
		}
		
		
		/// <summary>
		/// Reads info type 46 as an integer and returns true only when the driver reports exactly
		/// 3. dataDefinitionIgnoredInTransactions,
		/// supportsDataDefinitionAndDataManipulationTransactions and
		/// supportsDataManipulationTransactionsOnly read the same info type and test for 4, 2 and
		/// 1, so for one driver reply at most one of these four returns true.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool dataDefinitionCausesTransactionCommit()
		{
			
			// For integer replies this one-element array is the output: GetInfo writes the value
			// into index 0. It starts at 0, so if the call leaves it untouched the comparison sees
			// 0.
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] cursorCommitBehaviorArray = reserved2;
			// The length argument 4 is the byte size of one C# int, the single slot the output
			// array offers.
			int cursorCommitBehaviorLen = 4;
			// A second one-element array goes in as the last argument and is never read by this
			// method.
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] columnTypeArray = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, 46, cursorCommitBehaviorArray, cursorCommitBehaviorLen, columnTypeArray))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					// Equality, not a bit test: the reply is treated as one code, so 3 gives true
					// and every other code, including 0, gives false.
					if (cursorCommitBehaviorArray[0] == 3)
						return true;
					else 
						return false;
				
			}
		    // Any status other than the two success codes ends here with false.
		    return false;
		}
		
		
		/// <summary>
		/// Reads info type 46 exactly as dataDefinitionCausesTransactionCommit does and returns
		/// true only for the code 4; a failed call returns false.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool dataDefinitionIgnoredInTransactions()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] cursorCommitBehaviorArray = reserved2;
			int cursorCommitBehaviorLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] columnTypeArray = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, 46, cursorCommitBehaviorArray, cursorCommitBehaviorLen, columnTypeArray))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					// Example: a reply of 4 makes this method true while the other three readers
					// of info type 46, which want 3, 2 and 1, all return false.
					if (cursorCommitBehaviorArray[0] == 4)
						return true;
					else 
						return false;
				
			}
		    return false;
		}
		
		
		/// <summary>
		/// Reads SQL_MAX_ROW_SIZE_INCLUDES_LONG as text and returns true when it equals library
		/// string 1854 ignoring case; failure gives false. The size itself is read separately by
		/// getMaxRowSize from SQL_MAX_ROW_SIZE.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool doesMaxRowSizeIncludeBlobs()
		{
			
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(4);
			int stringRetLen = 8;

			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MAX_ROW_SIZE_INCLUDES_LONG, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (string.Compare(global::com.ms.vjsharp.VJSlibConsts.getString(1854), stringRet.ToString(), true, System.Globalization.CultureInfo.InvariantCulture) == 0)
						return true;
					else 
						return false;
				
			}
		    return false;
		}
		
		
		/// <summary>
		/// Returns the driver's best-row-identifier columns for one table as a result set. The
		/// scope and nullable arguments are translated to ODBC values before SpecialColumns runs on
		/// a new statement, and on failure the exception is built from that statement's handle
		/// rather than from the connection's.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public java.sql.ResultSet getBestRowIdentifier(System.String catalog, System.String schema, System.String table, int scope, bool nullable)
		{
			
			// Each call gets its own statement from the connection, and the result set handed back
			// is built over that statement.
			JdbcOdbcStatement stmt = __connection.__createNewStmtForDBMD();
			
			// Starts at -1, so a scope other than 0, 1 or 2 reaches SpecialColumns as -1 and the
			// driver's status decides the outcome.
			int fColType = - 1;
			int odbcNullable;
			// true maps to SQL_NULLABLE and false to SQL_NO_NULLS; there is no third value.
			if (!nullable)
				odbcNullable = JdbcOdbc.SQL_NO_NULLS;
			else 
				odbcNullable = JdbcOdbc.SQL_NULLABLE;
			// Scope 0 is sent as the literal 0, while 1 and 2 map to the named transaction and
			// session scopes. Example: scope 2 sends SQL_SCOPE_SESSION, and scope 5 sends -1.
			if (scope == 0)
				fColType = 0;
			else if (scope == 1)
				fColType = JdbcOdbc.SQL_SCOPE_TRANSACTION;
			else if (scope == 2)
				fColType = JdbcOdbc.SQL_SCOPE_SESSION;
			
			// SQL_BEST_ROWID selects this variant of SpecialColumns; getVersionColumns calls the
			// same function with SQL_ROWVER and fixed scope and nullability instead.
			switch (JdbcOdbc.SpecialColumns(stmt.__hStmt, JdbcOdbc.SQL_BEST_ROWID, catalog, schema, table, fColType, odbcNullable))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					// Only a success status wraps the statement; the caller receives the result
					// set built over it.
					java.sql.ResultSet oRowIdentifierCols = JdbcOdbcResultSet.__createResultSet(stmt);
					return oRowIdentifierCols;
				
			}
			// Any other status throws the exception CreateException builds for the statement
			// handle, since the failure happened on the statement and not on the connection.
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_STMT, stmt.__hStmt);
		}
		
		
		/// <summary>
		/// Lists catalogs by calling Tables with SQL_ALL_CATALOGS in the catalog position and
		/// library string 1952 in the schema, table and type positions. On success the statement is
		/// returned wrapped; otherwise the statement-handle exception is thrown.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public java.sql.ResultSet getCatalogs()
		{
			
			JdbcOdbcStatement stmt = __connection.__createNewStmtForDBMD();
			
			// The argument order is catalog, schema, table, type, as getTables shows. getSchemas
			// and getTableTypes move the special value to the schema and type positions and put
			// the same filler string in the other three.
			switch (JdbcOdbc.Tables(stmt.__hStmt, JdbcOdbc.SQL_ALL_CATALOGS, global::com.ms.vjsharp.VJSlibConsts.getString(1952), global::com.ms.vjsharp.VJSlibConsts.getString(1952), global::com.ms.vjsharp.VJSlibConsts.getString(1952)))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					java.sql.ResultSet oCatalogs = JdbcOdbcResultSet.__createResultSet(stmt);
					return oCatalogs;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_STMT, stmt.__hStmt);
		}
		
		
		/// <summary>
		/// Returns the SQL_CATALOG_NAME_SEPARATOR text as read. A failed call throws the exception
		/// CreateException builds for the connection handle, so unlike the boolean queries the
		/// caller learns that the driver could not answer.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public string getCatalogSeparator()
		{
			// 256 is only the starting capacity of the StringBuffer; the limit GetInfo receives is
			// the separate length argument on the next line.
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(256);
			int stringRetLen = 512;

			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_CATALOG_NAME_SEPARATOR, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					// Whatever text GetInfo left in the buffer is returned as is, so an empty
					// reply comes back as an empty string rather than null.
					System.String oCatalogSeparator = stringRet.ToString();
					return oCatalogSeparator;
				
			}
			// The failure exception is built for SQL_HANDLE_DBC because only the connection handle
			// took part in this call.
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Returns SQL_CATALOG_TERM text from GetInfo unchanged, and throws the connection-handle
		/// exception on failure, in the same way as getCatalogSeparator.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public string getCatalogTerm()
		{
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(256);
			int stringRetLen = 512;

			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_CATALOG_TERM, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					System.String oCatalogTerm = stringRet.ToString();
					return oCatalogTerm;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Passes catalog, schema, table and column-name pattern straight to the ColumnPrivileges
		/// catalog function on a new statement, with no replacement for null arguments. On success
		/// the statement is returned wrapped; on failure the statement-handle exception is thrown.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public java.sql.ResultSet getColumnPrivileges(System.String catalog, System.String schema, System.String table, System.String colNamePattern)
		{
			
			JdbcOdbcStatement stmt = __connection.__createNewStmtForDBMD();
			
			switch (JdbcOdbc.ColumnPrivileges(stmt.__hStmt, catalog, schema, table, colNamePattern))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					java.sql.ResultSet oColPrivs = JdbcOdbcResultSet.__createResultSet(stmt);
					return oColPrivs;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_STMT, stmt.__hStmt);
		}
		
		
		/// <summary>
		/// Same statement-and-wrap path as getColumnPrivileges, calling GetColumns with the four
		/// arguments exactly as the caller gave them; any null is handed to JdbcOdbc.GetColumns
		/// unchanged.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public java.sql.ResultSet getColumns(System.String catalog, System.String schemaPattern, System.String tableNamePattern, System.String columnNamePattern)
		{
			JdbcOdbcStatement stmt = __connection.__createNewStmtForDBMD();
			
			switch (JdbcOdbc.GetColumns(stmt.__hStmt, catalog, schemaPattern, tableNamePattern, columnNamePattern))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					java.sql.ResultSet oColumns = JdbcOdbcResultSet.__createResultSet(stmt);
					return oColumns;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_STMT, stmt.__hStmt);
		}
		
		
		/// <summary>
		/// Calls ForeignKeys with both the primary-key table and the foreign-key table filled in
		/// from the caller, so the rows describe the keys linking those two tables. getExportedKeys
		/// and getImportedKeys use the same call with only one side coming from the caller.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public java.sql.ResultSet getCrossReference(System.String primaryCatalog, System.String primarySchema, System.String primaryTable, System.String foreignCatalog, System.String foreignSchema, System.String foreignTable)
		{
			
			JdbcOdbcStatement stmt = __connection.__createNewStmtForDBMD();
			
			// Arguments 2 to 4 are the primary-key side and 5 to 7 the foreign-key side, the
			// layout getExportedKeys and getImportedKeys also rely on.
			switch (JdbcOdbc.ForeignKeys(stmt.__hStmt, primaryCatalog, primarySchema, primaryTable, foreignCatalog, foreignSchema, foreignTable))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					java.sql.ResultSet oPrimaryForeignKeys = JdbcOdbcResultSet.__createResultSet(stmt);
					return oPrimaryForeignKeys;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_STMT, stmt.__hStmt);
		}
		
		
		/// <summary>
		/// Returns the SQL_DBMS_NAME reply unchanged, or throws the connection-handle exception
		/// when GetInfo fails.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public string getDatabaseProductName()
		{
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(256);
			int stringRetLen = 512;

			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_DBMS_NAME, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					System.String oDbmsName = stringRet.ToString();
					return oDbmsName;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Returns the SQL_DBMS_VER reply as text; nothing here parses it into numbers, so its
		/// format is whatever the driver supplies.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public string getDatabaseProductVersion()
		{
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(256);
			int stringRetLen = 512;

			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_DBMS_VER, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					System.String oDbmsVersion = stringRet.ToString();
					return oDbmsVersion;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Reads SQL_DEFAULT_TXN_ISOLATION as an integer bitmask and turns the first set bit,
		/// checked in the order read-uncommitted, read-committed, repeatable-read, serializable,
		/// into 1, 2, 4 or 8. A reply with none of those bits gives 0, and a failed call throws.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getDefaultTransactionIsolation()
		{
			int txnIsolation;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] txnIsolationArray = reserved2;
			int txnIsolationLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			// This array is only passed as the last argument and is never read.
			int[] txnIsolationArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_DEFAULT_TXN_ISOLATION, txnIsolationArray, txnIsolationLen, txnIsolationArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					// Order matters: the tests run from read-uncommitted upward and stop at the
					// first match. Example: a reply with both the SQL_TXN_READ_COMMITTED and
					// SQL_TXN_SERIALIZABLE bits set gives 2, not 8.
					if ((txnIsolationArray[0] & JdbcOdbc.SQL_TXN_READ_UNCOMMITTED) != 0)
						txnIsolation = 1;
					else if ((txnIsolationArray[0] & JdbcOdbc.SQL_TXN_READ_COMMITTED) != 0)
						txnIsolation = 2;
					else if ((txnIsolationArray[0] & JdbcOdbc.SQL_TXN_REPEATABLE_READ) != 0)
						txnIsolation = 4;
					else if ((txnIsolationArray[0] & JdbcOdbc.SQL_TXN_SERIALIZABLE) != 0)
						txnIsolation = 8;
					else 
						txnIsolation = 0;
					// The returned numbers are the same ones supportsTransactionIsolationLevel
					// accepts as its level argument, so the two methods must change together.
					return txnIsolation;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		/// <summary>
		/// A fixed value with no driver call: major version 1 here and minor version 0 in
		/// getDriverMinorVersion, the same pair getDriverVersion formats as text.
		/// </summary>
		virtual public int getDriverMajorVersion()
		{
			
			return 1;
		}
		
		
		/// <summary>
		/// Returns 0 without asking the driver; keep it in step with the literal 0 in
		/// getDriverVersion.
		/// </summary>
		virtual public int getDriverMinorVersion()
		{
			return 0;
		}
		
		
		/// <summary>
		/// Builds a composite name from JdbcOdbc.DRIVER_NAME, library string 1855, the ODBC
		/// driver's own SQL_DRIVER_NAME reply and library string 1856, in that order. If GetInfo
		/// fails the method throws the connection-handle exception instead of returning the fixed
		/// part alone.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public string getDriverName()
		{
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(256);
			int stringRetLen = 256;

			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_DRIVER_NAME, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					
					// Adding the StringBuffer to a string calls its ToString, so the driver's
					// reply is inserted as text between the two library strings.
					System.String oDriverName = JdbcOdbc.DRIVER_NAME + global::com.ms.vjsharp.VJSlibConsts.getString(1855) + stringRet + global::com.ms.vjsharp.VJSlibConsts.getString(1856);
					return oDriverName;
				
			}
			
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Formats the fixed version as text with no driver call, so it does not throw despite the
		/// declared SQLException.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public string getDriverVersion()
		{
			
			// The leading empty string makes every + a string concatenation, giving "1", then
			// library string 1857, then "0"; these digits must match getDriverMajorVersion and
			// getDriverMinorVersion.
			return "" + 1 + global::com.ms.vjsharp.VJSlibConsts.getString(1857) + 0;
		}
		
		
		/// <summary>
		/// Asks ForeignKeys for keys that reference the given table: the caller's triple fills the
		/// primary-key side and library string 1952 fills all three foreign-key arguments. Unlike
		/// getImportedKeys, null arguments are replaced first, so no null reaches the call.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public java.sql.ResultSet getExportedKeys(System.String catalog, System.String schema, System.String table)
		{
			
			// Each null is replaced independently by string 1952; non-null values, including empty
			// strings, pass through. Casting to System.Object makes == a reference test rather
			// than the string equality operator, which gives the same result for a null check.
			if ((System.Object) catalog == null)
				catalog = global::com.ms.vjsharp.VJSlibConsts.getString(1952);
			if ((System.Object) schema == null)
				schema = global::com.ms.vjsharp.VJSlibConsts.getString(1952);
			if ((System.Object) table == null)
				table = global::com.ms.vjsharp.VJSlibConsts.getString(1952);
			
			// The statement is created only after the substitutions, and like every result-set
			// method here a new one is made on each call.
			JdbcOdbcStatement stmt = __connection.__createNewStmtForDBMD();
			
			// The last three arguments are the foreign-key side and always get the filler string,
			// so only the primary-key side comes from the caller.
			switch (JdbcOdbc.ForeignKeys(stmt.__hStmt, catalog, schema, table, global::com.ms.vjsharp.VJSlibConsts.getString(1952), global::com.ms.vjsharp.VJSlibConsts.getString(1952), global::com.ms.vjsharp.VJSlibConsts.getString(1952)))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					java.sql.ResultSet oExportedKeys = JdbcOdbcResultSet.__createResultSet(stmt);
					return oExportedKeys;
				
			}
			// On failure the exception comes from the statement handle, matching the other
			// result-set methods.
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_STMT, stmt.__hStmt);
		}
		
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public string getExtraNameCharacters()
		{
			
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(256);
			int stringRetLen = 512;

			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_SPECIAL_CHARACTERS, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					System.String oSpecChars = stringRet.ToString();
					return oSpecChars;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public string getIdentifierQuoteString()
		{
			
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(256);
			int stringRetLen = 512;

			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_IDENTIFIER_QUOTE_CHAR, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					System.String oIdentQuotes = stringRet.ToString();
					return oIdentQuotes;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// The mirror of getExportedKeys: the caller's triple fills the foreign-key side and the
		/// primary-key side gets literal nulls. No null replacement is done, so a null argument
		/// from the caller is also handed to ForeignKeys as null.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public java.sql.ResultSet getImportedKeys(System.String catalog, System.String schema, System.String table)
		{
			
			JdbcOdbcStatement stmt = __connection.__createNewStmtForDBMD();
			
			// Positions 2 to 4 are the primary-key table and 5 to 7 the foreign-key table, the
			// same layout as getCrossReference.
			switch (JdbcOdbc.ForeignKeys(stmt.__hStmt, null, null, null, catalog, schema, table))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					java.sql.ResultSet oImportedKeys = JdbcOdbcResultSet.__createResultSet(stmt);
					return oImportedKeys;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_STMT, stmt.__hStmt);
		}
		
		
		/// <summary>
		/// Returns index and statistics rows for one table through the Statistics catalog function
		/// on a new statement. unique chooses between SQL_INDEX_UNIQUE and SQL_INDEX_ALL, and
		/// approximate between SQL_QUICK and SQL_ENSURE, so the four flag combinations send four
		/// distinct argument pairs.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public java.sql.ResultSet getIndexInfo(System.String catalog, System.String schema, System.String table, bool unique, bool approximate)
		{
			
			JdbcOdbcStatement stmt = __connection.__createNewStmtForDBMD();
			
			int odbcUnique;
			if (unique)
				odbcUnique = JdbcOdbc.SQL_INDEX_UNIQUE;
			else 
				odbcUnique = JdbcOdbc.SQL_INDEX_ALL;
			int odbcReserved;
			// Example: getIndexInfo(c, s, t, true, false) sends SQL_INDEX_UNIQUE with SQL_ENSURE,
			// and (false, true) sends SQL_INDEX_ALL with SQL_QUICK.
			if (approximate)
				odbcReserved = JdbcOdbc.SQL_QUICK;
			else 
				odbcReserved = JdbcOdbc.SQL_ENSURE;
			
			// The caller's catalog, schema and table reach Statistics unchanged, including any
			// null.
			switch (JdbcOdbc.Statistics(stmt.__hStmt, catalog, schema, table, odbcUnique, odbcReserved))
			{
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					java.sql.ResultSet oStats = JdbcOdbcResultSet.__createResultSet(stmt);
					return oStats;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_STMT, stmt.__hStmt);
		}
		
		
		/// <summary>
		/// Returns the integer the driver reports for SQL_MAX_BINARY_LITERAL_LEN unchanged; a reply
		/// of 0 is passed on as 0 and a failed call throws the connection-handle exception. The
		/// getMax methods that follow share this shape and differ only in the info type they read.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxBinaryLiteralLength()
		{
			
			int maxbinlen;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxbinlenArray = reserved2;
			int maxbinlenLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxbinlenArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MAX_BINARY_LITERAL_LEN, maxbinlenArray, maxbinlenLen, maxbinlenArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					// Only index 0 of the output array holds the reply, and its value is what the
					// method returns.
					maxbinlen = maxbinlenArray[0];
					return maxbinlen;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Reads SQL_MAX_CATALOG_NAME_LEN into one 4-byte int slot and returns it with no range
		/// check, so a zero or negative reply passes straight through.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxCatalogNameLength()
		{
			
			int maxcatalogname;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxcatalognameArray = reserved2;
			int maxcatalognameLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxcatalognameArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MAX_CATALOG_NAME_LEN, maxcatalognameArray, maxcatalognameLen, maxcatalognameArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					maxcatalogname = maxcatalognameArray[0];
					return maxcatalogname;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Returns SQL_MAX_CHAR_LITERAL_LEN from GetInfo; a failure throws rather than returning 0,
		/// so 0 always means the driver itself answered 0.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxCharLiteralLength()
		{
			
			int maxCharLit;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxCharLitArray = reserved2;
			int maxCharLitLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxCharLitArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MAX_CHAR_LITERAL_LEN, maxCharLitArray, maxCharLitLen, maxCharLitArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					maxCharLit = maxCharLitArray[0];
					return maxCharLit;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Returns SQL_MAX_COLUMN_NAME_LEN unchanged through the shared integer GetInfo path.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxColumnNameLength()
		{
			
			int maxcolumnname;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxcolumnnameArray = reserved2;
			int maxcolumnnameLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxcolumnnameArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MAX_COLUMN_NAME_LEN, maxcolumnnameArray, maxcolumnnameLen, maxcolumnnameArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					maxcolumnname = maxcolumnnameArray[0];
					return maxcolumnname;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Returns SQL_MAX_COLUMNS_IN_GROUP_BY as reported; the GROUP BY capability booleans below
		/// read a different info type, SQL_GROUP_BY.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxColumnsInGroupBy()
		{
			
			int maxcolumn;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxcolumnArray = reserved2;
			int maxcolumnLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxcolumnArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MAX_COLUMNS_IN_GROUP_BY, maxcolumnArray, maxcolumnLen, maxcolumnArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					maxcolumn = maxcolumnArray[0];
					return maxcolumn;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Returns SQL_MAX_COLUMNS_IN_INDEX as reported, or throws the connection-handle exception.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxColumnsInIndex()
		{
			
			int maxcolumn;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxcolumnArray = reserved2;
			int maxcolumnLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxcolumnArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MAX_COLUMNS_IN_INDEX, maxcolumnArray, maxcolumnLen, maxcolumnArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					maxcolumn = maxcolumnArray[0];
					return maxcolumn;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Returns SQL_MAX_COLUMNS_IN_ORDER_BY as reported; a failed call throws from the
		/// connection handle.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxColumnsInOrderBy()
		{
			
			int maxcolumn;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxcolumnArray = reserved2;
			int maxcolumnLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxcolumnArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MAX_COLUMNS_IN_ORDER_BY, maxcolumnArray, maxcolumnLen, maxcolumnArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					maxcolumn = maxcolumnArray[0];
					return maxcolumn;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Returns SQL_MAX_COLUMNS_IN_SELECT unchanged.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxColumnsInSelect()
		{
			
			int maxcolumn;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxcolumnArray = reserved2;
			int maxcolumnLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxcolumnArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MAX_COLUMNS_IN_SELECT, maxcolumnArray, maxcolumnLen, maxcolumnArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					maxcolumn = maxcolumnArray[0];
					return maxcolumn;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Returns SQL_MAX_COLUMNS_IN_TABLE unchanged.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxColumnsInTable()
		{
			
			int maxcolumn;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxcolumnArray = reserved2;
			int maxcolumnLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxcolumnArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MAX_COLUMNS_IN_TABLE, maxcolumnArray, maxcolumnLen, maxcolumnArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					maxcolumn = maxcolumnArray[0];
					return maxcolumn;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// The limit is read from SQL_ACTIVE_CONNECTIONS and returned without change.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxConnections()
		{
			
			int maxconn;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxconnArray = reserved2;
			int maxconnLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxconnArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_ACTIVE_CONNECTIONS, maxconnArray, maxconnLen, maxconnArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					maxconn = maxconnArray[0];
					return maxconn;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Returns SQL_MAX_CURSOR_NAME_LEN unchanged.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxCursorNameLength()
		{
			
			int maxCursor;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxCursorArray = reserved2;
			int maxCursorLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxCursorArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MAX_CURSOR_NAME_LEN, maxCursorArray, maxCursorLen, maxCursorArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					maxCursor = maxCursorArray[0];
					return maxCursor;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Reads SQL_MAX_INDEX_SIZE into a single 4-byte int slot and returns it as is.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxIndexLength()
		{
			
			int maxIndexLen;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxIndexLenArray = reserved2;
			int maxIndexLenLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxIndexLenArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MAX_INDEX_SIZE, maxIndexLenArray, maxIndexLenLen, maxIndexLenArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					maxIndexLen = maxIndexLenArray[0];
					return maxIndexLen;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Returns SQL_MAX_PROCEDURE_NAME_LEN unchanged.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxProcedureNameLength()
		{
			
			int maxProcName;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxProcNameArray = reserved2;
			int maxProcNameLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxProcNameArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MAX_PROCEDURE_NAME_LEN, maxProcNameArray, maxProcNameLen, maxProcNameArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					maxProcName = maxProcNameArray[0];
					return maxProcName;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Returns SQL_MAX_ROW_SIZE as reported; whether long columns count toward it is answered
		/// separately by doesMaxRowSizeIncludeBlobs.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxRowSize()
		{
			
			int maxRowSize;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxRowSizeArray = reserved2;
			int maxRowSizeLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxRowSizeArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MAX_ROW_SIZE, maxRowSizeArray, maxRowSizeLen, maxRowSizeArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					maxRowSize = maxRowSizeArray[0];
					return maxRowSize;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Returns SQL_MAX_SCHEMA_NAME_LEN unchanged.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxSchemaNameLength()
		{
			
			int maxSchemaName;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxSchemaNameArray = reserved2;
			int maxSchemaNameLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxSchemaNameArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MAX_SCHEMA_NAME_LEN, maxSchemaNameArray, maxSchemaNameLen, maxSchemaNameArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					maxSchemaName = maxSchemaNameArray[0];
					return maxSchemaName;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Returns SQL_MAX_STATEMENT_LEN unchanged.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxStatementLength()
		{
			
			int maxStatementLen;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxStatementLenArray = reserved2;
			int maxStatementLenLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxStatementLenArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MAX_STATEMENT_LEN, maxStatementLenArray, maxStatementLenLen, maxStatementLenArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					maxStatementLen = maxStatementLenArray[0];
					return maxStatementLen;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// The limit is read from SQL_ACTIVE_STATEMENTS, the statement counterpart of the info type
		/// getMaxConnections reads, and returned as is.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxStatements()
		{
			
			int maxStatements;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxStatementsArray = reserved2;
			int maxStatementsLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxStatementsArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_ACTIVE_STATEMENTS, maxStatementsArray, maxStatementsLen, maxStatementsArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					maxStatements = maxStatementsArray[0];
					return maxStatements;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Returns SQL_MAX_TABLE_NAME_LEN unchanged.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxTableNameLength()
		{
			
			int maxTableName;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxTableNameArray = reserved2;
			int maxTableNameLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxTableNameArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MAX_TABLE_NAME_LEN, maxTableNameArray, maxTableNameLen, maxTableNameArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					maxTableName = maxTableNameArray[0];
					return maxTableName;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Returns SQL_MAX_TABLES_IN_SELECT unchanged.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxTablesInSelect()
		{
			
			int maxTables;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxTablesArray = reserved2;
			int maxTablesLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxTablesArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MAX_TABLES_IN_SELECT, maxTablesArray, maxTablesLen, maxTablesArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					maxTables = maxTablesArray[0];
					return maxTables;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Returns SQL_MAX_USER_NAME_LEN unchanged, or throws the connection-handle exception on
		/// failure.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public int getMaxUserNameLength()
		{
			
			int maxUserName;
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] maxUserNameArray = reserved2;
			int maxUserNameLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] maxUserNameArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MAX_USER_NAME_LEN, maxUserNameArray, maxUserNameLen, maxUserNameArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					maxUserName = maxUserNameArray[0];
					return maxUserName;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Reads SQL_NUMERIC_FUNCTIONS as an integer bitmask and lets JdbcOdbc.numFnBitsToStr turn
		/// the set bits into the returned string. getStringFunctions, getSystemFunctions and
		/// getTimeDateFunctions follow the same path, each with its own info type and converter.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public string getNumericFunctions()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] EscapeFuncBitsArray = reserved2;
			int EscapeFuncBitsLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] EscapeFuncBitsArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_NUMERIC_FUNCTIONS, EscapeFuncBitsArray, EscapeFuncBitsLen, EscapeFuncBitsArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					// The raw mask stays inside this method; only the converted string is
					// returned, so changing the list format means changing numFnBitsToStr.
					System.String EscapeFunc = JdbcOdbc.numFnBitsToStr(EscapeFuncBitsArray[0]);
					return EscapeFunc;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Calls the PrimaryKeys catalog function with the caller's catalog, schema and table
		/// unchanged on a new statement, then returns it wrapped or throws from the statement
		/// handle.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public java.sql.ResultSet getPrimaryKeys(System.String catalog, System.String schema, System.String table)
		{
			
			JdbcOdbcStatement stmt = __connection.__createNewStmtForDBMD();
			
			switch (JdbcOdbc.PrimaryKeys(stmt.__hStmt, catalog, schema, table))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					java.sql.ResultSet oPrimaryKeys = JdbcOdbcResultSet.__createResultSet(stmt);
					return oPrimaryKeys;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_STMT, stmt.__hStmt);
		}
		
		
		/// <summary>
		/// Passes the catalog and three name patterns to ProcedureColumns unchanged; the pattern
		/// characters are interpreted by the driver, not here.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public java.sql.ResultSet getProcedureColumns(System.String catalog, System.String schemaPattern, System.String procedureNamePattern, System.String columnNamePattern)
		{
			
			JdbcOdbcStatement stmt = __connection.__createNewStmtForDBMD();
			
			switch (JdbcOdbc.ProcedureColumns(stmt.__hStmt, catalog, schemaPattern, procedureNamePattern, columnNamePattern))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					java.sql.ResultSet oProcedureColumns = JdbcOdbcResultSet.__createResultSet(stmt);
					return oProcedureColumns;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_STMT, stmt.__hStmt);
		}
		
		
		/// <summary>
		/// Passes catalog, schema pattern and procedure-name pattern to Procedures and wraps the
		/// statement on success.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public java.sql.ResultSet getProcedures(System.String catalog, System.String schemaPattern, System.String procedureNamePattern)
		{
			
			JdbcOdbcStatement stmt = __connection.__createNewStmtForDBMD();
			
			switch (JdbcOdbc.Procedures(stmt.__hStmt, catalog, schemaPattern, procedureNamePattern))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					java.sql.ResultSet oProcedures = JdbcOdbcResultSet.__createResultSet(stmt);
					return oProcedures;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_STMT, stmt.__hStmt);
		}
		
		
		/// <summary>
		/// Returns SQL_PROCEDURE_TERM text unchanged, or throws the connection-handle exception.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public string getProcedureTerm()
		{
			
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(256);
			int stringRetLen = 512;

			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_PROCEDURE_TERM, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					System.String oProcTerm = stringRet.ToString();
					return oProcTerm;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Lists schemas by calling Tables with SQL_ALL_SCHEMAS in the schema position and library
		/// string 1952 in the other three, then wraps the statement.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public java.sql.ResultSet getSchemas()
		{
			
			JdbcOdbcStatement stmt = __connection.__createNewStmtForDBMD();
			
			switch (JdbcOdbc.Tables(stmt.__hStmt, global::com.ms.vjsharp.VJSlibConsts.getString(1952), JdbcOdbc.SQL_ALL_SCHEMAS, global::com.ms.vjsharp.VJSlibConsts.getString(1952), global::com.ms.vjsharp.VJSlibConsts.getString(1952)))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					java.sql.ResultSet oSchemas = JdbcOdbcResultSet.__createResultSet(stmt);
					return oSchemas;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_STMT, stmt.__hStmt);
		}
		
		
		/// <summary>
		/// Returns SQL_SCHEMA_TERM text unchanged, or throws the connection-handle exception.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public string getSchemaTerm()
		{
			
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(256);
			int stringRetLen = 512;

			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_SCHEMA_TERM, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					System.String oSchemaTerm = stringRet.ToString();
					return oSchemaTerm;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Returns the SQL_SEARCH_PATTERN_ESCAPE text, which a caller can put before a pattern
		/// character in the name patterns that getColumns, getTables and the other pattern-taking
		/// methods pass on unchanged.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public string getSearchStringEscape()
		{
			
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(256);
			int stringRetLen = 512;

			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_SEARCH_PATTERN_ESCAPE, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					System.String oSrchStrEsc = stringRet.ToString();
					return oSrchStrEsc;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		/// <summary>
		/// Returns the SQL_KEYWORDS reply as one string, exactly as GetInfo leaves it in the
		/// buffer, with no splitting or filtering.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public string getSQLKeywords()
		{
			
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(256);
			int stringRetLen = 512;

			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_KEYWORDS, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					System.String oSQLKeywords = stringRet.ToString();
					return oSQLKeywords;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Same path as getNumericFunctions, but reads SQL_STRING_FUNCTIONS and converts the mask
		/// with strFnBitsToStr.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public string getStringFunctions()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] EscapeFuncBitsArray = reserved2;
			int EscapeFuncBitsLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] EscapeFuncBitsArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_STRING_FUNCTIONS, EscapeFuncBitsArray, EscapeFuncBitsLen, EscapeFuncBitsArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					System.String EscapeFunc = JdbcOdbc.strFnBitsToStr(EscapeFuncBitsArray[0]);
					return EscapeFunc;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Same path as getNumericFunctions, but reads SQL_SYSTEM_FUNCTIONS and converts the mask
		/// with sysFnBitsToStr.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public string getSystemFunctions()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] EscapeFuncBitsArray = reserved2;
			int EscapeFuncBitsLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] EscapeFuncBitsArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_SYSTEM_FUNCTIONS, EscapeFuncBitsArray, EscapeFuncBitsLen, EscapeFuncBitsArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					System.String EscapeFunc = JdbcOdbc.sysFnBitsToStr(EscapeFuncBitsArray[0]);
					return EscapeFunc;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Passes catalog, schema pattern and table pattern to TablePrivileges unchanged and
		/// returns the wrapped statement, or throws from the statement handle.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public java.sql.ResultSet getTablePrivileges(System.String catalog, System.String schemaPattern, System.String tableNamePattern)
		{
			
			JdbcOdbcStatement stmt = __connection.__createNewStmtForDBMD();
			
			switch (JdbcOdbc.TablePrivileges(stmt.__hStmt, catalog, schemaPattern, tableNamePattern))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					java.sql.ResultSet oPriv = JdbcOdbcResultSet.__createResultSet(stmt);
					return oPriv;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_STMT, stmt.__hStmt);
		}
		
		
		/// <summary>
		/// Lists tables that match the patterns, optionally restricted to table types. The types
		/// array is folded into one string, joined with library string 1858, before the Tables
		/// call; a null array sends library string 1952 in the type position instead.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public java.sql.ResultSet getTables(System.String catalog, System.String schemaPattern, System.String tableNamePattern, System.String[] types)
		{
			
			JdbcOdbcStatement stmt = __connection.__createNewStmtForDBMD();
			
			// The value sent when types is null, the same filler getCatalogs and getSchemas use.
			System.String pTableTypes = global::com.ms.vjsharp.VJSlibConsts.getString(1952);
			if (types != null)
			{
				// A non-null array must have at least one element, because element 0 is read
				// without a length check.
				pTableTypes = types[0];
				// Example: types {"TABLE", "VIEW"} becomes "TABLE" + separator + "VIEW", and a
				// one-element array is sent as that element alone. A null element after the first
				// adds only its separator, since C# concatenation treats null as empty.
				for (int i = 1; i < types.Length; i++)
					pTableTypes = pTableTypes + global::com.ms.vjsharp.VJSlibConsts.getString(1858) + types[i];
			}
			
			switch (JdbcOdbc.Tables(stmt.__hStmt, catalog, schemaPattern, tableNamePattern, pTableTypes))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					java.sql.ResultSet oTables = JdbcOdbcResultSet.__createResultSet(stmt);
					return oTables;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_STMT, stmt.__hStmt);
		}
		
		
		/// <summary>
		/// Lists the available table types by calling Tables with SQL_ALL_TABLE_TYPES in the type
		/// position and the filler string in the three name positions.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public java.sql.ResultSet getTableTypes()
		{
			
			JdbcOdbcStatement stmt = __connection.__createNewStmtForDBMD();
			
			switch (JdbcOdbc.Tables(stmt.__hStmt, global::com.ms.vjsharp.VJSlibConsts.getString(1952), global::com.ms.vjsharp.VJSlibConsts.getString(1952), global::com.ms.vjsharp.VJSlibConsts.getString(1952), JdbcOdbc.SQL_ALL_TABLE_TYPES))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					java.sql.ResultSet oTables = JdbcOdbcResultSet.__createResultSet(stmt);
					return oTables;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_STMT, stmt.__hStmt);
		}
		
		
		/// <summary>
		/// Converts the SQL_TIMEDATE_FUNCTIONS bitmask with tdFnBitsToStr, the same path as
		/// getNumericFunctions.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public string getTimeDateFunctions()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] EscapeFuncBitsArray = reserved2;
			int EscapeFuncBitsLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] EscapeFuncBitsArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_TIMEDATE_FUNCTIONS, EscapeFuncBitsArray, EscapeFuncBitsLen, EscapeFuncBitsArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					System.String EscapeFunc = JdbcOdbc.tdFnBitsToStr(EscapeFuncBitsArray[0]);
					return EscapeFunc;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Calls GetTypeInfo with SQL_ALL_TYPES on a new statement, so the result set holds every
		/// type the driver reports; the caller has no filter argument.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public java.sql.ResultSet getTypeInfo()
		{
			
			JdbcOdbcStatement stmt = __connection.__createNewStmtForDBMD();
			
			switch (JdbcOdbc.GetTypeInfo(stmt.__hStmt, JdbcOdbc.SQL_ALL_TYPES))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					java.sql.ResultSet oTypeInfo = JdbcOdbcResultSet.__createResultSet(stmt);
					return oTypeInfo;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_STMT, stmt.__hStmt);
		}
		
		
		/// <summary>
		/// Returns library string 1859 followed by the SQL_DATA_SOURCE_NAME reply, so the URL is
		/// rebuilt at call time from the data source name the driver reports.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public string getURL()
		{
			
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(256);
			int stringRetLen = 512;

			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_DATA_SOURCE_NAME, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					System.String oURL = global::com.ms.vjsharp.VJSlibConsts.getString(1859) + stringRet.ToString();
					return oURL;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <summary>
		/// Returns the SQL_USER_NAME reply unchanged, or throws the connection-handle exception.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public string getUserName()
		{
			
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(256);
			int stringRetLen = 512;

			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_USER_NAME, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					System.String oUserName = stringRet.ToString();
					return oUserName;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_DBC, __connection.__hDbc);
		}
		
		
		/// <seealso cref="com.ms.jdbc.odbc.JdbcOdbcDatabaseMetaData.getBestRowIdentifier">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public java.sql.ResultSet getVersionColumns(System.String catalog, System.String schema, System.String table)
		{
			
			// Returns the columns the driver reports for SQL_ROWVER, through the same
			// SpecialColumns call getBestRowIdentifier uses, on a new statement.
			JdbcOdbcStatement stmt = __connection.__createNewStmtForDBMD();
			
			// Scope and nullability are fixed at SQL_SCOPE_SESSION and SQL_NULLABLE here, unlike
			// getBestRowIdentifier, which derives both from its arguments.
			switch (JdbcOdbc.SpecialColumns(stmt.__hStmt, JdbcOdbc.SQL_ROWVER, catalog, schema, table, JdbcOdbc.SQL_SCOPE_SESSION, JdbcOdbc.SQL_NULLABLE))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					java.sql.ResultSet oVersioningCols = JdbcOdbcResultSet.__createResultSet(stmt);
					return oVersioningCols;
				
			}
			throw JdbcOdbc.CreateException(this, JdbcOdbc.SQL_HANDLE_STMT, stmt.__hStmt);
		}
		
		
		/// <summary>
		/// Reads SQL_CATALOG_LOCATION as an integer and returns true only for SQL_CL_START; any
		/// other code, or a failed call, gives false.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool isCatalogAtStart()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] positionArray = reserved2;
			int positionLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] positionArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_CATALOG_LOCATION, positionArray, positionLen, positionArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (positionArray[0] == JdbcOdbc.SQL_CL_START)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Reads SQL_DATA_SOURCE_READ_ONLY as text and compares it with library string 1860
		/// ignoring case. Because failure returns false, a driver that cannot answer is reported as
		/// not read-only.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool isReadOnly()
		{
			
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(4);
			int stringRetLen = 8;

			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_DATA_SOURCE_READ_ONLY, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (string.Compare(global::com.ms.vjsharp.VJSlibConsts.getString(1860), stringRet.ToString(), true, System.Globalization.CultureInfo.InvariantCulture) == 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Returns true when SQL_CONCAT_NULL_BEHAVIOR equals SQL_CB_NULL; every other code, and a
		/// failed call, gives false.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool nullPlusNonNullIsNull()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] nullBehaviorArray = reserved2;
			int nullBehaviorLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] nullBehaviorArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_CONCAT_NULL_BEHAVIOR, nullBehaviorArray, nullBehaviorLen, nullBehaviorArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (nullBehaviorArray[0] == JdbcOdbc.SQL_CB_NULL)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// The four nullsAreSorted methods all read SQL_NULL_COLLATION and each tests for one code,
		/// END here and START, HIGH and LOW in the next three, so for one reply at most one of them
		/// returns true.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool nullsAreSortedAtEnd()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] nullCollationArray = reserved2;
			int nullCollationLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] nullCollationArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_NULL_COLLATION, nullCollationArray, nullCollationLen, nullCollationArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (nullCollationArray[0] == JdbcOdbc.SQL_NC_END)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// True only for SQL_NC_START on the SQL_NULL_COLLATION reply.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool nullsAreSortedAtStart()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] nullCollationArray = reserved2;
			int nullCollationLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] nullCollationArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_NULL_COLLATION, nullCollationArray, nullCollationLen, nullCollationArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (nullCollationArray[0] == JdbcOdbc.SQL_NC_START)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// True only for SQL_NC_HIGH on the SQL_NULL_COLLATION reply.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool nullsAreSortedHigh()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] nullCollationArray = reserved2;
			int nullCollationLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] nullCollationArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_NULL_COLLATION, nullCollationArray, nullCollationLen, nullCollationArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (nullCollationArray[0] == JdbcOdbc.SQL_NC_HIGH)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// True only for SQL_NC_LOW on the SQL_NULL_COLLATION reply.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool nullsAreSortedLow()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] nullCollationArray = reserved2;
			int nullCollationLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] nullCollationArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_NULL_COLLATION, nullCollationArray, nullCollationLen, nullCollationArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (nullCollationArray[0] == JdbcOdbc.SQL_NC_LOW)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Reads SQL_IDENTIFIER_CASE and returns true only for SQL_IC_LOWER. The buffers are
		/// indexed through variables and the length 4 is written inline, but the call made is the
		/// same as in the other identifier-case methods.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool storesLowerCaseIdentifiers()
		{
			// placeHolder and reserved2 are both 0 and serve only as indexes into the one-element
			// arrays.
			int placeHolder = 0;
			int[] reserved = new int[1];
			reserved[placeHolder] = 0;
			int[] mixedcaserpt = reserved;
			int reserved2 = 0;
			int[] reserved3 = new int[1];
			reserved3[reserved2] = 0;
			int[] icaserptlen = reserved3;
			
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_IDENTIFIER_CASE, mixedcaserpt, 4, icaserptlen))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (mixedcaserpt[0] == JdbcOdbc.SQL_IC_LOWER)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Same test as storesLowerCaseIdentifiers but on SQL_QUOTED_IDENTIFIER_CASE, so the answer
		/// for quoted names can differ from the answer for unquoted ones.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool storesLowerCaseQuotedIdentifiers()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] mixedcaserptArray = reserved2;
			int mixedcaserptLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] mixedcaserptArray2 = reserved4;
			
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_QUOTED_IDENTIFIER_CASE, mixedcaserptArray, mixedcaserptLen, mixedcaserptArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (mixedcaserptArray[0] == JdbcOdbc.SQL_IC_LOWER)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// True only for SQL_IC_MIXED on SQL_IDENTIFIER_CASE. supportsMixedCaseIdentifiers makes
		/// the identical call and test, so the two agree for the same driver reply.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool storesMixedCaseIdentifiers()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] mixedcaserptArray = reserved2;
			int mixedcaserptLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] mixedcaserptArray2 = reserved4;
			
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_IDENTIFIER_CASE, mixedcaserptArray, mixedcaserptLen, mixedcaserptArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (mixedcaserptArray[0] == JdbcOdbc.SQL_IC_MIXED)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// True only for SQL_IC_MIXED on SQL_QUOTED_IDENTIFIER_CASE;
		/// supportsMixedCaseQuotedIdentifiers makes the identical call and test.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool storesMixedCaseQuotedIdentifiers()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] mixedcaserptArray = reserved2;
			int mixedcaserptLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] mixedcaserptArray2 = reserved4;
			
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_QUOTED_IDENTIFIER_CASE, mixedcaserptArray, mixedcaserptLen, mixedcaserptArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (mixedcaserptArray[0] == JdbcOdbc.SQL_IC_MIXED)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// True only for SQL_IC_UPPER on SQL_IDENTIFIER_CASE; the three unquoted stores methods
		/// test distinct codes, so at most one of them is true per reply.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool storesUpperCaseIdentifiers()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] mixedcaserptArray = reserved2;
			int mixedcaserptLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] mixedcaserptArray2 = reserved4;
			
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_IDENTIFIER_CASE, mixedcaserptArray, mixedcaserptLen, mixedcaserptArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (mixedcaserptArray[0] == JdbcOdbc.SQL_IC_UPPER)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// True only for SQL_IC_UPPER on SQL_QUOTED_IDENTIFIER_CASE.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool storesUpperCaseQuotedIdentifiers()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] mixedcaserptArray = reserved2;
			int mixedcaserptLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] mixedcaserptArray2 = reserved4;
			
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_QUOTED_IDENTIFIER_CASE, mixedcaserptArray, mixedcaserptLen, mixedcaserptArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (mixedcaserptArray[0] == JdbcOdbc.SQL_IC_UPPER)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests bit 32 of the SQL_ALTER_TABLE bitmask; supportsAlterTableWithDropColumn tests bit
		/// 512 of the same reply. Example: a reply of 544 (512 + 32) makes both true, while a reply
		/// of 32 makes only this one true.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsAlterTableWithAddColumn()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] alterTableSupportInfoArray = reserved2;
			int alterTableSupportInfoLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] alterTableSupportInfoArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_ALTER_TABLE, alterTableSupportInfoArray, alterTableSupportInfoLen, alterTableSupportInfoArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					// A bit test, not equality, so other bits set in the reply do not affect this
					// answer.
					if ((alterTableSupportInfoArray[0] & 32) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests bit 512 of the SQL_ALTER_TABLE bitmask; a failed call returns false.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsAlterTableWithDropColumn()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] alterTableSupportInfoArray = reserved2;
			int alterTableSupportInfoLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] alterTableSupportInfoArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_ALTER_TABLE, alterTableSupportInfoArray, alterTableSupportInfoLen, alterTableSupportInfoArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((alterTableSupportInfoArray[0] & 512) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Answers true without asking the driver, so it never reaches the driver and cannot fail.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsANSI92EntryLevelSQL()
		{
			
			return true;
		}
		
		
		/// <summary>
		/// Reads info type 118 as an integer and returns true only for exactly 8.
		/// supportsANSI92IntermediateSQL reads the same type and wants exactly 4, and because both
		/// use equality a reply of 8 makes this true and intermediate false.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsANSI92FullSQL()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] sqlLevelArray = reserved2;
			int sqlLevelLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] sqlLevelArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, 118, sqlLevelArray, sqlLevelLen, sqlLevelArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (sqlLevelArray[0] == 8)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Reads info type 118 and returns true only for exactly 4; see supportsANSI92FullSQL for
		/// the other code tested on the same reply.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsANSI92IntermediateSQL()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] sqlLevelArray = reserved2;
			int sqlLevelLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] sqlLevelArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, 118, sqlLevelArray, sqlLevelLen, sqlLevelArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (sqlLevelArray[0] == 4)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests the SQL_CU_DML_STATEMENTS bit of the SQL_CATALOG_USAGE mask. The five
		/// supportsCatalogsIn methods read the same mask and each tests one bit, so their answers
		/// are independent of one another.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsCatalogsInDataManipulation()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_CATALOG_USAGE, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((capabilityArray[0] & JdbcOdbc.SQL_CU_DML_STATEMENTS) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests the SQL_CU_INDEX_DEFINITION bit of SQL_CATALOG_USAGE.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsCatalogsInIndexDefinitions()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_CATALOG_USAGE, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((capabilityArray[0] & JdbcOdbc.SQL_CU_INDEX_DEFINITION) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests the SQL_CU_PRIVILEGE_DEFINITION bit of SQL_CATALOG_USAGE.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsCatalogsInPrivilegeDefinitions()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_CATALOG_USAGE, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((capabilityArray[0] & JdbcOdbc.SQL_CU_PRIVILEGE_DEFINITION) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests the SQL_CU_PROCEDURE_INVOCATION bit of SQL_CATALOG_USAGE.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsCatalogsInProcedureCalls()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_CATALOG_USAGE, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((capabilityArray[0] & JdbcOdbc.SQL_CU_PROCEDURE_INVOCATION) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests the SQL_CU_TABLE_DEFINITION bit of SQL_CATALOG_USAGE; a failed call gives false.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsCatalogsInTableDefinitions()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_CATALOG_USAGE, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((capabilityArray[0] & JdbcOdbc.SQL_CU_TABLE_DEFINITION) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Reads SQL_COLUMN_ALIAS as text and returns true when it equals library string 1861
		/// ignoring case.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsColumnAliasing()
		{
			
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(4);
			int stringRetLen = 8;
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_COLUMN_ALIAS, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (string.Compare(global::com.ms.vjsharp.VJSlibConsts.getString(1861), stringRet.ToString(), true, System.Globalization.CultureInfo.InvariantCulture) == 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests the SQL_FN_CVT_CONVERT bit of SQL_CONVERT_FUNCTIONS, which asks whether the
		/// conversion function exists at all; the two-argument overload asks about one source and
		/// target type pair.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsConvert()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] convertFunctionsArray = reserved2;
			int convertFunctionsLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] convertFunctionsArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_CONVERT_FUNCTIONS, convertFunctionsArray, convertFunctionsLen, convertFunctionsArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((convertFunctionsArray[0] & JdbcOdbc.SQL_FN_CVT_CONVERT) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Maps the source type to a GetInfo info type with GetCvtTypeID and the target type to a
		/// bit with GetCvtTypeBitMask, then reads the source type's mask from the driver and tests
		/// that bit. A negative value from either helper returns false before any driver call.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsConvert(int fromType, int toType)
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] fromTypeCapabilityArray = reserved2;
			int fromTypeCapabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] fromTypeCapabilityArray2 = reserved4;
			// The source type chooses which info type is queried, so different fromType values
			// read different driver masks.
			int fromApiID = JdbcOdbc.GetCvtTypeID(fromType);
			int toAndBit = JdbcOdbc.GetCvtTypeBitMask(toType);
			// if we don't get an API id, or an And bit, we know we don't support it
			if (fromApiID < 0 || toAndBit < 0)
				return false;
			else 
			{
				// fromApiID serves as the info type here, and the mask read for it lists target
				// types as bits.
				switch (JdbcOdbc.GetInfo(__connection.__hDbc, fromApiID, fromTypeCapabilityArray, fromTypeCapabilityLen, fromTypeCapabilityArray2))
				{
					
					case JdbcOdbc.SQL_SUCCESS: 
					case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
						// Example: if the mask read is 6 and toAndBit is 4, then 6 & 4 = 4 is
						// non-zero and the answer is true; with toAndBit 8 it is 0 and false.
						if ((fromTypeCapabilityArray[0] & toAndBit) != 0)
							return true;
						else 
							return false;
					
				}
				return false;
			}
		}
		
		
		/// <summary>
		/// Reads SQL_ODBC_SQL_CONFORMANCE and compares with &gt;= against SQL_OSC_CORE, treating
		/// the levels as ordered so any level numbered at or above core counts;
		/// supportsExtendedSQLGrammar instead needs equality with SQL_OSC_EXTENDED.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsCoreSQLGrammar()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] SQLConformanceArray = reserved2;
			int SQLConformanceLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] SQLConformanceArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_ODBC_SQL_CONFORMANCE, SQLConformanceArray, SQLConformanceLen, SQLConformanceArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (SQLConformanceArray[0] >= JdbcOdbc.SQL_OSC_CORE)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests the SQL_SQ_CORRELATED_SUBQUERIES bit of the SQL_SUBQUERIES mask; the
		/// supportsSubqueriesIn methods test other bits of the same reply.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsCorrelatedSubqueries()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_SUBQUERIES, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((capabilityArray[0] & JdbcOdbc.SQL_SQ_CORRELATED_SUBQUERIES) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Reads info type 46 and needs exactly 2; dataDefinitionCausesTransactionCommit lists the
		/// other codes tested on the same reply.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsDataDefinitionAndDataManipulationTransactions()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] cursorCommitBehaviorArray = reserved2;
			int cursorCommitBehaviorLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] cursorCommitBehaviorArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, 46, cursorCommitBehaviorArray, cursorCommitBehaviorLen, cursorCommitBehaviorArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (cursorCommitBehaviorArray[0] == 2)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Reads info type 46 and needs exactly 1; a failed call returns false like the other three
		/// readers of this type.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsDataManipulationTransactionsOnly()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] cursorCommitBehaviorArray = reserved2;
			int cursorCommitBehaviorLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] cursorCommitBehaviorArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, 46, cursorCommitBehaviorArray, cursorCommitBehaviorLen, cursorCommitBehaviorArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (cursorCommitBehaviorArray[0] == 1)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Needs SQL_CORRELATION_NAME to equal SQL_CN_DIFFERENT, a stricter test than
		/// supportsTableCorrelationNames, which accepts any code other than SQL_CN_NONE.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsDifferentTableCorrelationNames()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] correlationNameArray = reserved2;
			int correlationNameLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] correlationNameArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_CORRELATION_NAME, correlationNameArray, correlationNameLen, correlationNameArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (correlationNameArray[0] == JdbcOdbc.SQL_CN_DIFFERENT)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Reads SQL_EXPRESSIONS_IN_ORDERBY as text and returns true when it equals library string
		/// 1862 ignoring case.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsExpressionsInOrderBy()
		{
			
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(4);
			int stringRetLen = 8;
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_EXPRESSIONS_IN_ORDERBY, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (string.Compare(global::com.ms.vjsharp.VJSlibConsts.getString(1862), stringRet.ToString(), true, System.Globalization.CultureInfo.InvariantCulture) == 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// True only when SQL_ODBC_SQL_CONFORMANCE equals SQL_OSC_EXTENDED; a reply matching it
		/// also satisfies the &gt;= test in supportsCoreSQLGrammar when its code is at or above
		/// core.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsExtendedSQLGrammar()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] SQLConformanceArray = reserved2;
			int SQLConformanceLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] SQLConformanceArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_ODBC_SQL_CONFORMANCE, SQLConformanceArray, SQLConformanceLen, SQLConformanceArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (SQLConformanceArray[0] == JdbcOdbc.SQL_OSC_EXTENDED)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests the SQL_OJ_FULL bit of SQL_OJ_CAPABILITIES. supportsOuterJoins and
		/// supportsLimitedOuterJoins accept any non-zero mask, so a reply with only that bit set
		/// makes all three true.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsFullOuterJoins()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_OJ_CAPABILITIES, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((capabilityArray[0] & JdbcOdbc.SQL_OJ_FULL) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// True for any SQL_GROUP_BY code except SQL_GB_NOT_SUPPORTED; the next two methods test
		/// specific codes of the same reply.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsGroupBy()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] GROUP_BYCapabilitiesArray = reserved2;
			int GROUP_BYCapabilitiesLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] GROUP_BYCapabilitiesArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_GROUP_BY, GROUP_BYCapabilitiesArray, GROUP_BYCapabilitiesLen, GROUP_BYCapabilitiesArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (GROUP_BYCapabilitiesArray[0] != JdbcOdbc.SQL_GB_NOT_SUPPORTED)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// True only when SQL_GROUP_BY equals SQL_GB_GROUP_BY_CONTAINS_SELECT.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsGroupByBeyondSelect()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] GROUP_BYCapabilitiesArray = reserved2;
			int GROUP_BYCapabilitiesLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] GROUP_BYCapabilitiesArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_GROUP_BY, GROUP_BYCapabilitiesArray, GROUP_BYCapabilitiesLen, GROUP_BYCapabilitiesArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (GROUP_BYCapabilitiesArray[0] == JdbcOdbc.SQL_GB_GROUP_BY_CONTAINS_SELECT)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// True only when SQL_GROUP_BY equals the code 3; any code other than SQL_GB_NOT_SUPPORTED
		/// still makes supportsGroupBy true.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsGroupByUnrelated()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] GROUP_BYCapabilitiesArray = reserved2;
			int GROUP_BYCapabilitiesLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] GROUP_BYCapabilitiesArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_GROUP_BY, GROUP_BYCapabilitiesArray, GROUP_BYCapabilitiesLen, GROUP_BYCapabilitiesArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (GROUP_BYCapabilitiesArray[0] == 3)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary> Defines if we support the referential integrity enhancement
		/// facility
		/// </summary>
		/// <returns> <code>true</code>, if we do
		/// </returns>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsIntegrityEnhancementFacility()
		{
			
			// Reads info type 73 as text and compares it with library string 1863 ignoring case; a
			// failed call gives false, the same answer as a non-matching reply.
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(4);
			int stringRetLen = 8;
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, 73, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (string.Compare(global::com.ms.vjsharp.VJSlibConsts.getString(1863), stringRet.ToString(), true, System.Globalization.CultureInfo.InvariantCulture) == 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Reads SQL_LIKE_ESCAPE_CLAUSE as text and returns true when it equals library string 1864
		/// ignoring case.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsLikeEscapeClause()
		{
			
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(4);
			int stringRetLen = 8;
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_LIKE_ESCAPE_CLAUSE, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (string.Compare(global::com.ms.vjsharp.VJSlibConsts.getString(1864), stringRet.ToString(), true, System.Globalization.CultureInfo.InvariantCulture) == 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// True for any non-zero SQL_OJ_CAPABILITIES mask, the same test supportsOuterJoins makes,
		/// so the two agree for one driver reply.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsLimitedOuterJoins()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 8;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_OJ_CAPABILITIES, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (capabilityArray[0] != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Answers true without asking the driver, so it cannot fail.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsMinimumSQLGrammar()
		{
			
			return true;
		}
		
		
		/// <summary>
		/// Same call and test as storesMixedCaseIdentifiers: true only for SQL_IC_MIXED on
		/// SQL_IDENTIFIER_CASE.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsMixedCaseIdentifiers()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] MixedCaseIDArray = reserved2;
			int MixedCaseIDLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] MixedCaseIDArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_IDENTIFIER_CASE, MixedCaseIDArray, MixedCaseIDLen, MixedCaseIDArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (MixedCaseIDArray[0] == JdbcOdbc.SQL_IC_MIXED)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Same call and test as storesMixedCaseQuotedIdentifiers: true only for SQL_IC_MIXED on
		/// SQL_QUOTED_IDENTIFIER_CASE.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsMixedCaseQuotedIdentifiers()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] MixedCaseRptIDArray = reserved2;
			int MixedCaseRptIDLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] MixedCaseRptIDArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_QUOTED_IDENTIFIER_CASE, MixedCaseRptIDArray, MixedCaseRptIDLen, MixedCaseRptIDArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (MixedCaseRptIDArray[0] == JdbcOdbc.SQL_IC_MIXED)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Reads SQL_MULT_RESULT_SETS as text and returns true when it equals library string 1865
		/// ignoring case.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsMultipleResultSets()
		{
			
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(4);
			int stringRetLen = 8;
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MULT_RESULT_SETS, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (string.Compare(global::com.ms.vjsharp.VJSlibConsts.getString(1865), stringRet.ToString(), true, System.Globalization.CultureInfo.InvariantCulture) == 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Reads SQL_MULTIPLE_ACTIVE_TXN as text and returns true when it equals library string
		/// 1866 ignoring case.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsMultipleTransactions()
		{
			
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(4);
			int stringRetLen = 8;
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_MULTIPLE_ACTIVE_TXN, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (string.Compare(global::com.ms.vjsharp.VJSlibConsts.getString(1866), stringRet.ToString(), true, System.Globalization.CultureInfo.InvariantCulture) == 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// True only when SQL_NON_NULLABLE_COLUMNS equals SQL_NNC_NON_NULL; a failed call gives
		/// false.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsNonNullableColumns()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] columnNullableArray = reserved2;
			int columnNullableLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] columnNullableArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_NON_NULLABLE_COLUMNS, columnNullableArray, columnNullableLen, columnNullableArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (columnNullableArray[0] == JdbcOdbc.SQL_NNC_NON_NULL)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// True only when SQL_CURSOR_COMMIT_BEHAVIOR equals SQL_CB_PRESERVE;
		/// supportsOpenStatementsAcrossCommit reads the same reply with a looser test.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsOpenCursorsAcrossCommit()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] cursorCommitBehaviorArray = reserved2;
			int cursorCommitBehaviorLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] cursorCommitBehaviorArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_CURSOR_COMMIT_BEHAVIOR, cursorCommitBehaviorArray, cursorCommitBehaviorLen, cursorCommitBehaviorArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (cursorCommitBehaviorArray[0] == JdbcOdbc.SQL_CB_PRESERVE)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// True only when SQL_CURSOR_ROLLBACK_BEHAVIOR equals SQL_CB_PRESERVE.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsOpenCursorsAcrossRollback()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] cursorRollbackBehaviorArray = reserved2;
			int cursorRollbackBehaviorLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] cursorRollbackBehaviorArray2 = reserved4;
			
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_CURSOR_ROLLBACK_BEHAVIOR, cursorRollbackBehaviorArray, cursorRollbackBehaviorLen, cursorRollbackBehaviorArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (cursorRollbackBehaviorArray[0] == JdbcOdbc.SQL_CB_PRESERVE)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Reads the same SQL_CURSOR_COMMIT_BEHAVIOR reply as supportsOpenCursorsAcrossCommit but
		/// answers true for any code other than 0. Example: SQL_CB_PRESERVE satisfies both methods,
		/// while a non-zero code other than SQL_CB_PRESERVE satisfies only this one.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsOpenStatementsAcrossCommit()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] cursorCommitBehaviorArray = reserved2;
			int cursorCommitBehaviorLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] cursorCommitBehaviorArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_CURSOR_COMMIT_BEHAVIOR, cursorCommitBehaviorArray, cursorCommitBehaviorLen, cursorCommitBehaviorArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					// The branches are inverted compared with the methods above: 0 returns false
					// and everything else true, while a failed call still returns false through
					// the trailing return.
					if (cursorCommitBehaviorArray[0] == 0)
						return false;
					else 
						return true;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Same looser test as supportsOpenStatementsAcrossCommit, applied to
		/// SQL_CURSOR_ROLLBACK_BEHAVIOR: any non-zero code gives true.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsOpenStatementsAcrossRollback()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] cursorRollbackBehaviorArray = reserved2;
			int cursorRollbackBehaviorLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] cursorRollbackBehaviorArray2 = reserved4;
			
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_CURSOR_ROLLBACK_BEHAVIOR, cursorRollbackBehaviorArray, cursorRollbackBehaviorLen, cursorRollbackBehaviorArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (cursorRollbackBehaviorArray[0] == 0)
						return false;
					else 
						return true;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Reads SQL_ORDER_BY_COLUMNS_IN_SELECT as text and returns true when it equals library
		/// string 1867 ignoring case.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsOrderByUnrelated()
		{
			
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(4);
			int stringRetLen = 8;
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_ORDER_BY_COLUMNS_IN_SELECT, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (string.Compare(global::com.ms.vjsharp.VJSlibConsts.getString(1867), stringRet.ToString(), true, System.Globalization.CultureInfo.InvariantCulture) == 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// True for any non-zero SQL_OJ_CAPABILITIES mask; a reply of 0 or a failed call gives
		/// false.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsOuterJoins()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_OJ_CAPABILITIES, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (capabilityArray[0] != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Reads info type 79 as a bitmask and tests bit 8; supportsPositionedUpdate tests bit 4 of
		/// the same reply. Example: a reply of 12 (8 + 4) makes both true.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsPositionedDelete()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] scrollCapabilitiesArray = reserved2;
			int scrollCapabilitiesLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] scrollCapabilitiesArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, 79, scrollCapabilitiesArray, scrollCapabilitiesLen, scrollCapabilitiesArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((scrollCapabilitiesArray[0] & 8) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests bit 4 of the info type 79 mask; a reply of 8 alone makes this false while
		/// supportsPositionedDelete is true.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsPositionedUpdate()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] scrollCapabilitiesArray = reserved2;
			int scrollCapabilitiesLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] scrollCapabilitiesArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, 79, scrollCapabilitiesArray, scrollCapabilitiesLen, scrollCapabilitiesArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((scrollCapabilitiesArray[0] & 4) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests the SQL_SU_DML_STATEMENTS bit of SQL_SCHEMA_USAGE; the five supportsSchemasIn
		/// methods mirror the catalog-usage set, one bit each on a single reply.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsSchemasInDataManipulation()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_SCHEMA_USAGE, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((capabilityArray[0] & JdbcOdbc.SQL_SU_DML_STATEMENTS) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests the SQL_SU_INDEX_DEFINITION bit of SQL_SCHEMA_USAGE.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsSchemasInIndexDefinitions()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_SCHEMA_USAGE, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((capabilityArray[0] & JdbcOdbc.SQL_SU_INDEX_DEFINITION) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests the SQL_SU_PRIVILEGE_DEFINITION bit of SQL_SCHEMA_USAGE.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsSchemasInPrivilegeDefinitions()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_SCHEMA_USAGE, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((capabilityArray[0] & JdbcOdbc.SQL_SU_PRIVILEGE_DEFINITION) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests the SQL_SU_PROCEDURE_INVOCATION bit of SQL_SCHEMA_USAGE.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsSchemasInProcedureCalls()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_SCHEMA_USAGE, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((capabilityArray[0] & JdbcOdbc.SQL_SU_PROCEDURE_INVOCATION) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests the SQL_SU_TABLE_DEFINITION bit of SQL_SCHEMA_USAGE; a failed call gives false.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsSchemasInTableDefinitions()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_SCHEMA_USAGE, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((capabilityArray[0] & JdbcOdbc.SQL_SU_TABLE_DEFINITION) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Reads info type 144 as a bitmask and tests bit 32768. Example: a reply of 32769 gives
		/// true, and a reply of 32767 gives false because that bit is clear.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsSelectForUpdate()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] scrollCapabilitiesArray = reserved2;
			int scrollCapabilitiesLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] scrollCapabilitiesArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, 144, scrollCapabilitiesArray, scrollCapabilitiesLen, scrollCapabilitiesArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((scrollCapabilitiesArray[0] & 32768) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Reads SQL_PROCEDURES as text and returns true when it equals library string 1868
		/// ignoring case.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsStoredProcedures()
		{
			
			java.lang.StringBuffer stringRet = new java.lang.StringBuffer(4);
			int stringRetLen = 8;
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] reserved3 = reserved2;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_PROCEDURES, stringRet, stringRetLen, reserved3))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (string.Compare(global::com.ms.vjsharp.VJSlibConsts.getString(1868), stringRet.ToString(), true, System.Globalization.CultureInfo.InvariantCulture) == 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests the SQL_SQ_COMPARISON bit of the SQL_SUBQUERIES mask.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsSubqueriesInComparisons()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_SUBQUERIES, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((capabilityArray[0] & JdbcOdbc.SQL_SQ_COMPARISON) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests the SQL_SQ_EXISTS bit of the SQL_SUBQUERIES mask.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsSubqueriesInExists()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_SUBQUERIES, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((capabilityArray[0] & JdbcOdbc.SQL_SQ_EXISTS) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests the SQL_SQ_IN bit of the SQL_SUBQUERIES mask.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsSubqueriesInIns()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_SUBQUERIES, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((capabilityArray[0] & JdbcOdbc.SQL_SQ_IN) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests the SQL_SQ_QUANTIFIED bit of the SQL_SUBQUERIES mask; a failed call gives false.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsSubqueriesInQuantifieds()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_SUBQUERIES, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((capabilityArray[0] & JdbcOdbc.SQL_SQ_QUANTIFIED) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// True for any SQL_CORRELATION_NAME code except SQL_CN_NONE, so SQL_CN_DIFFERENT also
		/// counts here.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsTableCorrelationNames()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] correlationNameArray = reserved2;
			int correlationNameLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] correlationNameArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_CORRELATION_NAME, correlationNameArray, correlationNameLen, correlationNameArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (correlationNameArray[0] == JdbcOdbc.SQL_CN_NONE)
						return false;
					else 
						return true;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Reads the SQL_TXN_ISOLATION_OPTION bitmask once and checks the one bit that matches the
		/// requested level; the driver is queried before the level is examined, so an unknown level
		/// still costs a call.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsTransactionIsolationLevel(int level)
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] txnIsolationArray = reserved2;
			int txnIsolationLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] txnIsolationArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_TXN_ISOLATION_OPTION, txnIsolationArray, txnIsolationLen, txnIsolationArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					// level uses the same 1, 2, 4, 8 numbering that getDefaultTransactionIsolation
					// returns. Example: a mask with only the SQL_TXN_READ_COMMITTED bit gives true
					// for 2 and false for 1, 4 and 8, and any other level, such as 0, leaves the
					// switch and returns false.
					switch (level)
					{
						
						case 2: 
							if ((txnIsolationArray[0] & JdbcOdbc.SQL_TXN_READ_COMMITTED) != 0)
								return true;
							
							// break rather than return, so each unmatched case shares the single
							// return false after the switch.
							break;
						
						case 1: 
							if ((txnIsolationArray[0] & JdbcOdbc.SQL_TXN_READ_UNCOMMITTED) != 0)
								return true;
							
							break;
						
						case 4: 
							if ((txnIsolationArray[0] & JdbcOdbc.SQL_TXN_REPEATABLE_READ) != 0)
								return true;
							
							break;
						
						case 8: 
							if ((txnIsolationArray[0] & JdbcOdbc.SQL_TXN_SERIALIZABLE) != 0)
								return true;
							
							break;
						
					}
					return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Reads SQL_DEFAULT_TXN_ISOLATION, the value getDefaultTransactionIsolation also reads,
		/// and answers true for any non-zero reply. A failed call returns false here while
		/// getDefaultTransactionIsolation throws.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsTransactions()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] txnSupportInfoArray = reserved2;
			int txnSupportInfoLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] txnSupportInfoArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_DEFAULT_TXN_ISOLATION, txnSupportInfoArray, txnSupportInfoLen, txnSupportInfoArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (txnSupportInfoArray[0] == 0)
						return false;
					else 
						return true;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests the SQL_U_UNION bit of the SQL_UNION mask; supportsUnionAll tests SQL_U_UNION_ALL
		/// on the same reply, so each answer is independent of the other.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsUnion()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_UNION, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((capabilityArray[0] & JdbcOdbc.SQL_U_UNION) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// Tests the SQL_U_UNION_ALL bit of the SQL_UNION mask.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool supportsUnionAll()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] capabilityArray = reserved2;
			int capabilityLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] capabilityArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_UNION, capabilityArray, capabilityLen, capabilityArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if ((capabilityArray[0] & JdbcOdbc.SQL_U_UNION_ALL) != 0)
						return true;
					else 
						return false;
				
			}
			return false;
		}

		/// <summary>
		/// True only when SQL_FILE_USAGE equals SQL_FILE_TABLE; usesLocalFiles tests
		/// SQL_FILE_CATALOG on the same reply, so at most one of the two is true.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool usesLocalFilePerTable()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] localFilesPerTableArray = reserved2;
			int localFilesPerTableLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] localFilesPerTableArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_FILE_USAGE, localFilesPerTableArray, localFilesPerTableLen, localFilesPerTableArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (localFilesPerTableArray[0] == JdbcOdbc.SQL_FILE_TABLE)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		
		
		/// <summary>
		/// True only when SQL_FILE_USAGE equals SQL_FILE_CATALOG; a failed call gives false.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public bool usesLocalFiles()
		{
			
			int[] reserved2 = new int[1];
			reserved2[0] = 0;
			int[] localFilesArray = reserved2;
			int localFilesLen = 4;
			int[] reserved4 = new int[1];
			reserved4[0] = 0;
			int[] localFilesArray2 = reserved4;
			switch (JdbcOdbc.GetInfo(__connection.__hDbc, JdbcOdbc.SQL_FILE_USAGE, localFilesArray, localFilesLen, localFilesArray2))
			{
				
				case JdbcOdbc.SQL_SUCCESS: 
				case JdbcOdbc.SQL_SUCCESS_WITH_INFO: 
					if (localFilesArray[0] == JdbcOdbc.SQL_FILE_CATALOG)
						return true;
					else 
						return false;
				
			}
			return false;
		}
		/// <summary>
		/// The only state: each driver call goes through this connection, reading __hDbc for
		/// GetInfo or creating a statement for catalog calls, and nothing is cached, so each call
		/// sees the handle as it is at that moment.
		/// </summary>
		private JdbcOdbcConnection __connection;
        /// <summary>
        /// Internal, so instances can only be created by code in the same assembly. The connection
        /// is stored without a null check, so a null argument fails only at the first metadata
        /// call, when __connection is dereferenced.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal JdbcOdbcDatabaseMetaData(JdbcOdbcConnection connection)
		{
			__connection = connection;
		}
	}
}
