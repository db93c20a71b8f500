/*
 * Declares the J# form of the JDBC database metadata contract: integer code constants plus queries
 * a driver answers about its database's limits, naming rules, SQL support and catalog contents.
 * Callers get either a scalar answer (bool, int or string) or a ResultSet, whose rows they walk
 * with next() and read by column. The constants give meaning to numeric values found in those rows
 * and to some arguments. Every query except getDriverMajorVersion and getDriverMinorVersion
 * carries a JavaThrownExceptions attribute naming SQLException. That attribute stands in for a
 * Java throws clause, which C# cannot express.
 */
namespace java.sql
{

[com.ms.vjsharp.cor.JavaInterface()]
public interface DatabaseMetaData
{
	/// <summary>
	/// The bestRow prefix covers two groups. Unknown 0, NotPseudo 1 and Pseudo 2 say whether a
	/// best-row column is a pseudo column. Temporary 0, Transaction 1 and Session 2 say how long
	/// the row identifier stays valid, and they are the values for the scope argument of
	/// getBestRowIdentifier. The values repeat across the groups: 2 means both pseudo and session.
	/// A number can therefore be read only by knowing which column or argument it came from.
	/// </summary>
	public const int bestRowNotPseudo = 1;
	public const int bestRowPseudo = 2;
	public const int bestRowSession = 2;
	public const int bestRowTemporary = 0;
	public const int bestRowTransaction = 1;
	public const int bestRowUnknown = 0;
	/// <summary>
	/// These are nullability codes for column rows: NoNulls 0, Nullable 1, NullableUnknown 2. The
	/// type and procedure nullability codes further down use the same 0, 1, 2 numbering.
	/// </summary>
	public const int columnNoNulls = 0;
	public const int columnNullable = 1;
	public const int columnNullableUnknown = 2;
	/// <summary>
	/// The importedKey prefix holds two sets whose values do not overlap, so one switch can tell
	/// them apart. Cascade 0, Restrict 1, SetNull 2, NoAction 3 and SetDefault 4 describe what
	/// happens to a foreign key on update or delete of its parent. InitiallyDeferred 5,
	/// InitiallyImmediate 6 and NotDeferrable 7 describe when the constraint is checked. Both sets
	/// appear in rows from getImportedKeys, getExportedKeys and getCrossReference.
	/// </summary>
	public const int importedKeyCascade = 0;
	public const int importedKeyInitiallyDeferred = 5;
	public const int importedKeyInitiallyImmediate = 6;
	public const int importedKeyNoAction = 3;
	public const int importedKeyNotDeferrable = 7;
	public const int importedKeyRestrict = 1;
	public const int importedKeySetDefault = 4;
	public const int importedKeySetNull = 2;
	/// <summary>
	/// These are the kinds of rows from getProcedureColumns. The numeric order is not In, InOut,
	/// Out: Out is 4 while Result is 3 and Return is 5. Code must compare against each named
	/// constant rather than test a range.
	/// </summary>
	public const int procedureColumnIn = 1;
	public const int procedureColumnInOut = 2;
	public const int procedureColumnOut = 4;
	public const int procedureColumnResult = 3;
	public const int procedureColumnReturn = 5;
	public const int procedureColumnUnknown = 0;
	/// <summary>
	/// These are the nullability codes for procedure columns, numbered 0, 1, 2 like the column and
	/// type groups. procedureNullable shares the value 1 with procedureNoResult, which belongs to
	/// the separate result group.
	/// </summary>
	public const int procedureNoNulls = 0;
	/// <summary>
	/// procedureResultUnknown 0, procedureNoResult 1 and procedureReturnsResult 2 describe whether
	/// a procedure listed by getProcedures returns a value.
	/// </summary>
	public const int procedureNoResult = 1;
	public const int procedureNullable = 1;
	public const int procedureNullableUnknown = 2;
	public const int procedureResultUnknown = 0;
	public const int procedureReturnsResult = 2;
	/// <summary>
	/// Unlike every other constant here, these are short, which matches the short type column in
	/// getIndexInfo rows. Statistic 0 marks a row holding table statistics rather than describing
	/// an index. Clustered 1, Hashed 2 and Other 3 name index kinds.
	/// </summary>
	public const short tableIndexClustered = 1;
	public const short tableIndexHashed = 2;
	public const short tableIndexOther = 3;
	public const short tableIndexStatistic = 0;
	/// <summary>
	/// These are the nullability codes for getTypeInfo rows, with the same 0, 1, 2 numbering as
	/// columnNoNulls and the following constants.
	/// </summary>
	public const int typeNoNulls = 0;
	public const int typeNullable = 1;
	public const int typeNullableUnknown = 2;
	/// <summary>
	/// These codes say how far a type can be used in a WHERE clause, as reported in getTypeInfo
	/// rows. PredNone is 0, PredChar 1 (only with LIKE), PredBasic 2 (everything except LIKE) and
	/// Searchable 3 (all forms).
	/// </summary>
	public const int typePredBasic = 2;
	public const int typePredChar = 1;
	public const int typePredNone = 0;
	public const int typeSearchable = 3;
	/// <summary>
	/// These are the pseudo-column codes for getVersionColumns rows, numbered the same way as the
	/// bestRow pseudo group: Unknown 0, NotPseudo 1, Pseudo 2.
	/// </summary>
	public const int versionColumnNotPseudo = 1;
	public const int versionColumnPseudo = 2;
	public const int versionColumnUnknown = 0;
	/// <summary>
	/// The attribute string is a count followed by that many slash-separated Java type names, each
	/// ended by a semicolon. Here there is one entry, SQLException. Because C# has no checked
	/// exceptions, C# callers are not forced to catch it.
	/// </summary>
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool allProceduresAreCallable();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool allTablesAreSelectable();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool dataDefinitionCausesTransactionCommit();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool dataDefinitionIgnoredInTransactions();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool doesMaxRowSizeIncludeBlobs();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	ResultSet getBestRowIdentifier(string catalog, string schema, string table, int scope, bool nullable);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	ResultSet getCatalogs();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getCatalogSeparator();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getCatalogTerm();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	ResultSet getColumnPrivileges(string catalog, string schema, string table, string colNamePattern);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	ResultSet getColumns(string catalog, string schemaPattern, string tableNamePattern, string columnNamePattern);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	ResultSet getCrossReference(string primaryCatalog, string primarySchema, string primaryTable, string foreignCatalog, string foreignSchema, string foreignTable);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getDatabaseProductName();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getDatabaseProductVersion();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getDefaultTransactionIsolation();
	/// <summary>
	/// This method and getDriverMinorVersion carry no JavaThrownExceptions attribute, unlike the
	/// string getDriverVersion. Implementations of these two declare no checked exception.
	/// </summary>
	int getDriverMajorVersion();
	int getDriverMinorVersion();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getDriverName();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getDriverVersion();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	ResultSet getExportedKeys(string catalog, string schema, string table);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getExtraNameCharacters();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getIdentifierQuoteString();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	ResultSet getImportedKeys(string catalog, string schema, string table);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	ResultSet getIndexInfo(string catalog, string schema, string table, bool unique, bool approximate);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxBinaryLiteralLength();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxCatalogNameLength();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxCharLiteralLength();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxColumnNameLength();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxColumnsInGroupBy();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxColumnsInIndex();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxColumnsInOrderBy();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxColumnsInSelect();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxColumnsInTable();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxConnections();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxCursorNameLength();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxIndexLength();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxProcedureNameLength();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxRowSize();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxSchemaNameLength();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxStatementLength();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxStatements();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxTableNameLength();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxTablesInSelect();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	int getMaxUserNameLength();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getNumericFunctions();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	ResultSet getPrimaryKeys(string catalog, string schema, string table);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	ResultSet getProcedureColumns(string catalog, string schemaPattern, string procedureNamePattern, string columnNamePattern);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	ResultSet getProcedures(string catalog, string schemaPattern, string procedureNamePattern);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getProcedureTerm();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	ResultSet getSchemas();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getSchemaTerm();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getSearchStringEscape();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getSQLKeywords();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getStringFunctions();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getSystemFunctions();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	ResultSet getTablePrivileges(string catalog, string schemaPattern, string tableNamePattern);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	ResultSet getTables(string catalog, string schemaPattern, string tableNamePattern, string[] types);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	ResultSet getTableTypes();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getTimeDateFunctions();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	ResultSet getTypeInfo();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getURL();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	string getUserName();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	ResultSet getVersionColumns(string catalog, string schema, string table);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool isCatalogAtStart();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool isReadOnly();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool nullPlusNonNullIsNull();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool nullsAreSortedAtEnd();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool nullsAreSortedAtStart();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool nullsAreSortedHigh();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool nullsAreSortedLow();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool storesLowerCaseIdentifiers();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool storesLowerCaseQuotedIdentifiers();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool storesMixedCaseIdentifiers();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool storesMixedCaseQuotedIdentifiers();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool storesUpperCaseIdentifiers();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool storesUpperCaseQuotedIdentifiers();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsAlterTableWithAddColumn();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsAlterTableWithDropColumn();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsANSI92EntryLevelSQL();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsANSI92FullSQL();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsANSI92IntermediateSQL();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsCatalogsInDataManipulation();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsCatalogsInIndexDefinitions();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsCatalogsInPrivilegeDefinitions();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsCatalogsInProcedureCalls();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsCatalogsInTableDefinitions();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsColumnAliasing();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsConvert();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsConvert(int fromType, int toType);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsCoreSQLGrammar();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsCorrelatedSubqueries();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsDataDefinitionAndDataManipulationTransactions();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsDataManipulationTransactionsOnly();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsDifferentTableCorrelationNames();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsExpressionsInOrderBy();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsExtendedSQLGrammar();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsFullOuterJoins();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsGroupBy();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsGroupByBeyondSelect();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsGroupByUnrelated();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsIntegrityEnhancementFacility();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsLikeEscapeClause();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsLimitedOuterJoins();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsMinimumSQLGrammar();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsMixedCaseIdentifiers();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsMixedCaseQuotedIdentifiers();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsMultipleResultSets();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsMultipleTransactions();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsNonNullableColumns();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsOpenCursorsAcrossCommit();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsOpenCursorsAcrossRollback();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsOpenStatementsAcrossCommit();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsOpenStatementsAcrossRollback();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsOrderByUnrelated();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsOuterJoins();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsPositionedDelete();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsPositionedUpdate();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsSchemasInDataManipulation();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsSchemasInIndexDefinitions();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsSchemasInPrivilegeDefinitions();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsSchemasInProcedureCalls();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsSchemasInTableDefinitions();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsSelectForUpdate();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsStoredProcedures();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsSubqueriesInComparisons();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsSubqueriesInExists();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsSubqueriesInIns();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsSubqueriesInQuantifieds();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsTableCorrelationNames();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsTransactionIsolationLevel(int level);
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsTransactions();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsUnion();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool supportsUnionAll();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool usesLocalFilePerTable();
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
	bool usesLocalFiles();
}
}
