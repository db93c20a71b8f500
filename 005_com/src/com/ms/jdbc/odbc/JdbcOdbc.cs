/*
 * Supplies the JDBC-over-ODBC driver with its ODBC vocabulary and its bridge to native code. It
 * holds integer constants for handle kinds, return codes, attribute and info ids, SQL and C data
 * types and capability bit flags, plus extern declarations into the vjsnativ library. Internal
 * wrappers accept Java-side types such as java.lang.StringBuffer and the SQL_*_STRUCT classes and
 * convert them to StringBuilder or helper structs. They then call a private Native* entry point
 * and, for struct arguments, hand the helper back to the caller's object afterward. Handles travel
 * as plain ints, and single-element arrays act as out slots for counts, lengths, indicators and
 * new handles. CreateException turns a handle's diagnostic records into SQLWarnings and one
 * SQLException, and small helpers map JDBC type codes to conversion ids and masks, reverse byte
 * arrays and convert between wide and ANSI text with a size-then-fill pair of native calls.
 */
namespace com.ms.jdbc.odbc {
    using System;

    using java.sql;

    [global::com.ms.vjsharp.cor.JavaFlags(4130)]
    internal partial class JdbcOdbc {
        /// <summary>
        /// Upper bound for name buffers, 256. CreateException allocates its two diagnostic buffers
        /// with the literal 256 rather than this constant, so changing one does not change the
        /// other.
        /// </summary>
        public const int NAME_LENGTH_MAX = 256;
        /// <summary>
        /// Driver version is major 1, minor 0. Both are const, so code compiled against this class
        /// has the numbers inlined and keeps the old values until it is recompiled.
        /// </summary>
        public const int DRIVER_MAJOR_VERSION = 1;
        public const int DRIVER_MINOR_VERSION = 0;
        /// <summary>
        /// Driver name as a static read-only string. Being readonly rather than const, it can only
        /// be assigned during type initialization, and callers read it at run time instead of
        /// baking it in.
        /// </summary>
        public static readonly string DRIVER_NAME;
        /// <summary>
        /// Handle kinds 1 to 4. A kind always travels with the handle it describes: as the type
        /// argument of GetNumDiags and GetDiagRecord (and so of CreateException) and as handleType
        /// for FreeHandle and EndTran. The kind and the handle must match.
        /// </summary>
        public const int SQL_HANDLE_ENV = 1;
        public const int SQL_HANDLE_DBC = 2;
        public const int SQL_HANDLE_STMT = 3;
        public const int SQL_HANDLE_DESC = 4;
        /// <summary>
        /// Boolean and default markers. SQL_DEFAULT (99) has the same value as SQL_C_DEFAULT and
        /// SQL_NEED_DATA, so its meaning depends on which argument slot it is read from or passed
        /// in.
        /// </summary>
        public const int SQL_FALSE = 0;
        public const int SQL_TRUE = 1;
        public const int SQL_DEFAULT = 99;
        /// <summary>
        /// Nullability codes 0 and 1. The same two values fit the nullable argument of
        /// SpecialColumns.
        /// </summary>
        public const int SQL_NO_NULLS = 0;
        public const int SQL_NULLABLE = 1;
        /// <summary>
        /// Negative marker that lies outside the 0..18 range of the SQL_COLUMN_* ids that follow,
        /// so it cannot be mistaken for one of them.
        /// </summary>
        public const int SQL_COLUMN_NUMBER_UNKNOWN = -2;
        /// <summary>
        /// Column attribute ids 0 to 18 for the attribute argument of GetColAttribute. Several
        /// SQL_DESC_* names below reuse these numbers for the same concept (SQL_DESC_TYPE_NAME and
        /// SQL_COLUMN_TYPE_NAME are both 14), so the two families can be used interchangeably where
        /// the values match.
        /// </summary>
        public const int SQL_COLUMN_COUNT = 0;
        public const int SQL_COLUMN_NAME = 1;
        public const int SQL_COLUMN_TYPE = 2;
        public const int SQL_COLUMN_LENGTH = 3;
        public const int SQL_COLUMN_PRECISION = 4;
        public const int SQL_COLUMN_SCALE = 5;
        public const int SQL_COLUMN_DISPLAY_SIZE = 6;
        public const int SQL_COLUMN_NULLABLE = 7;
        public const int SQL_COLUMN_UNSIGNED = 8;
        public const int SQL_COLUMN_MONEY = 9;
        public const int SQL_COLUMN_UPDATABLE = 10;
        public const int SQL_COLUMN_AUTO_INCREMENT = 11;
        public const int SQL_COLUMN_CASE_SENSITIVE = 12;
        public const int SQL_COLUMN_SEARCHABLE = 13;
        public const int SQL_COLUMN_TYPE_NAME = 14;
        public const int SQL_COLUMN_TABLE_NAME = 15;
        public const int SQL_COLUMN_OWNER_NAME = 16;
        public const int SQL_COLUMN_QUALIFIER_NAME = 17;
        public const int SQL_COLUMN_LABEL = 18;
        /// <summary>
        /// Descriptor field ids in the 1001..1013 block. This block is kept apart from the 2..35
        /// range used by the shorter SQL_DESC_* ids further down, so the two ranges do not overlap.
        /// </summary>
        public const int SQL_DESC_COUNT = 1001;
        public const int SQL_DESC_TYPE = 1002;
        public const int SQL_DESC_LENGTH = 1003;
        public const int SQL_DESC_OCTET_LENGTH_PTR = 1004;
        public const int SQL_DESC_PRECISION = 1005;
        public const int SQL_DESC_SCALE = 1006;
        public const int SQL_DESC_DATETIME_INTERVAL_CODE = 1007;
        public const int SQL_DESC_NULLABLE = 1008;
        public const int SQL_DESC_INDICATOR_PTR = 1009;
        public const int SQL_DESC_DATA_PTR = 1010;
        public const int SQL_DESC_NAME = 1011;
        public const int SQL_DESC_UNNAMED = 1012;
        public const int SQL_DESC_OCTET_LENGTH = 1013;
        /// <summary>
        /// SQL_DESC_ALLOC_TYPE (1099) is the field id. SQL_DESC_ALLOC_AUTO and SQL_DESC_ALLOC_USER
        /// are the two values that field can report, not field ids, even though AUTO equals 1 like
        /// SQL_HANDLE_ENV.
        /// </summary>
        public const int SQL_DESC_ALLOC_TYPE = 1099;
        public const int SQL_DESC_ALLOC_AUTO = 1;
        public const int SQL_DESC_ALLOC_USER = 2;
        /// <summary>
        /// Descriptor field ids below 1000. Values 2, 6, 8, 9, 10 and 11 to 18 coincide with the
        /// SQL_COLUMN_* ids for the matching concepts: concise type/type, display size, unsigned,
        /// fixed-precision/money, updatable, auto-unique/auto-increment, case sensitivity,
        /// searchable, type name, table name, schema/owner, catalog/qualifier and label. Either
        /// name therefore selects the same attribute.
        /// </summary>
        public const int SQL_DESC_ARRAY_SIZE = 20;
        public const int SQL_DESC_ARRAY_STATUS_PTR = 21;
        public const int SQL_DESC_AUTO_UNIQUE_VALUE = 11;
        public const int SQL_DESC_BASE_COLUMN_NAME = 22;
        public const int SQL_DESC_BASE_TABLE_NAME = 23;
        public const int SQL_DESC_BIND_OFFSET_PTR = 24;
        public const int SQL_DESC_BIND_TYPE = 25;
        public const int SQL_DESC_CASE_SENSITIVE = 12;
        public const int SQL_DESC_CATALOG_NAME = 17;
        public const int SQL_DESC_CONCISE_TYPE = 2;
        public const int SQL_DESC_DATETIME_INTERVAL_PRECISION = 26;
        public const int SQL_DESC_DISPLAY_SIZE = 6;
        public const int SQL_DESC_FIXED_PREC_SCALE = 9;
        public const int SQL_DESC_LABEL = 18;
        public const int SQL_DESC_LITERAL_PREFIX = 27;
        public const int SQL_DESC_LITERAL_SUFFIX = 28;
        public const int SQL_DESC_LOCAL_TYPE_NAME = 29;
        public const int SQL_DESC_MAXIMUM_SCALE = 30;
        public const int SQL_DESC_MINIMUM_SCALE = 31;
        public const int SQL_DESC_NUM_PREC_RADIX = 32;
        public const int SQL_DESC_PARAMETER_TYPE = 33;
        public const int SQL_DESC_ROWS_PROCESSED_PTR = 34;
        public const int SQL_DESC_ROWVER = 35;
        public const int SQL_DESC_SCHEMA_NAME = 16;
        public const int SQL_DESC_SEARCHABLE = 13;
        public const int SQL_DESC_TYPE_NAME = 14;
        public const int SQL_DESC_TABLE_NAME = 15;
        public const int SQL_DESC_UNSIGNED = 8;
        public const int SQL_DESC_UPDATABLE = 10;
        /// <summary>
        /// Indicator value -1 marks NULL data. It also equals SQL_ERROR and SQL_LONGVARCHAR, so -1
        /// means NULL, failure or a type only according to the slot it came from. Compare
        /// length/indicator slots such as sqlInd[0] against this name, and return codes against
        /// SQL_ERROR.
        /// </summary>
        public const int SQL_NULL_DATA = -1;
        /// <summary>
        /// Return codes. CreateException accepts only SQL_SUCCESS (0) and SQL_SUCCESS_WITH_INFO (1)
        /// from GetDiagRecord, so SQL_NO_DATA (100) ends its loop exactly as an error would.
        /// </summary>
        public const int SQL_SUCCESS = 0;
        public const int SQL_SUCCESS_WITH_INFO = 1;
        public const int SQL_NO_DATA = 100; // 0x64
        /// <summary>
        /// SQL_STILL_EXECUTING (2) and SQL_NEED_DATA (99) are positive like the success codes, so a
        /// bare rc &gt;= 0 test would count them as success. Compare against the specific names
        /// when they matter.
        /// </summary>
        public const int SQL_STILL_EXECUTING = 2;
        public const int SQL_NEED_DATA = 99; // 0x63
        /// <summary>
        /// Environment attribute id that selects the ODBC behaviour version.
        /// </summary>
        public const int SQL_ATTR_ODBC_VERSION = 200;
        /// <summary>
        /// Length marker -3 meaning the string is null-terminated, so the callee measures it
        /// itself. SQL_NTSL is the same marker typed as long for long length arguments. The value
        /// -3 is shared with SQL_VARBINARY and SQL_C_... types are unrelated, so context decides
        /// its meaning.
        /// </summary>
        public const int SQL_NTS = -3;
        public const long SQL_NTSL = -3L;
        /// <summary>
        /// These are the two negative return codes, so rc &lt; 0 catches both SQL_ERROR (-1) and
        /// SQL_INVALID_HANDLE (-2). The success and special return codes above are all zero or
        /// positive.
        /// </summary>
        public const int SQL_ERROR = -1;
        public const int SQL_INVALID_HANDLE = -2;
        /// <summary>
        /// Length hints -4 to -8. They tell an attribute call that the value is a pointer or a
        /// fixed-size integer rather than a string with a byte length, and fit the StringLength
        /// argument of SetStatementAttr or strLen of SetConnectAttr when the value is numeric.
        /// </summary>
        public const int SQL_IS_POINTER = -4;
        public const int SQL_IS_UINTEGER = -5;
        public const int SQL_IS_INTEGER = -6;
        public const int SQL_IS_USMALLINT = -7;
        public const int SQL_IS_SMALLINT = -8;
        /// <summary>
        /// Connection option ids 101 to 112 under their older names. The SQL_ATTR_* names that
        /// follow reuse the same numbers; for example, SQL_AUTOCOMMIT and SQL_ATTR_AUTOCOMMIT are
        /// both 102. Either form can be given to SetConnectAttr or GetConnectAttr.
        /// </summary>
        public const int SQL_ACCESS_MODE = 101;
        public const int SQL_AUTOCOMMIT = 102;
        public const int SQL_LOGIN_TIMEOUT = 103;
        public const int SQL_OPT_TRACE = 104;
        public const int SQL_OPT_TRACEFILE = 105;
        public const int SQL_TRANSLATE_DLL = 106;
        public const int SQL_TRANSLATE_OPTION = 107;
        public const int SQL_TXN_ISOLATION = 108;
        public const int SQL_CURRENT_QUALIFIER = 109;
        public const int SQL_ODBC_CURSORS = 110;
        public const int SQL_QUIET_MODE = 111;
        public const int SQL_PACKET_SIZE = 112;
        public const int SQL_ATTR_ACCESS_MODE = 101;
        public const int SQL_ATTR_AUTOCOMMIT = 102;
        /// <summary>
        /// Connection timeout is 113, the one id in this group with no older alias.
        /// </summary>
        public const int SQL_ATTR_CONNECTION_TIMEOUT = 113;
        public const int SQL_ATTR_CURRENT_CATALOG = 109;
        /// <summary>
        /// Access-mode result values 0..2, not attribute ids despite the SQL_ATTR_ prefix. Because
        /// 0 equals SQL_ATTR_QUERY_TIMEOUT, passing SQL_ATTR_READONLY where an attribute id is
        /// expected would address the query timeout.
        /// </summary>
        public const int SQL_ATTR_READONLY = 0;
        public const int SQL_ATTR_WRITE = 1;
        public const int SQL_ATTR_READWRITE_UNKNOWN = 2;
        public const int SQL_ATTR_TXN_ISOLATION = 108;
        /// <summary>
        /// Values for the autocommit attribute (102). The default is on, value 1, the same number
        /// as SQL_AUTOCOMMIT_ON.
        /// </summary>
        public const int SQL_AUTOCOMMIT_OFF = 0;
        public const int SQL_AUTOCOMMIT_ON = 1;
        public const int SQL_AUTOCOMMIT_DEFAULT = 1;
        /// <summary>
        /// Searchability levels 0..2 as reported for a column's searchable attribute
        /// (SQL_COLUMN_SEARCHABLE, 13).
        /// </summary>
        public const int SQL_PRED_NONE = 0;
        public const int SQL_PRED_CHAR = 1;
        public const int SQL_PRED_BASIC = 2;
        /// <summary>
        /// Isolation levels as single bits 1, 2, 4 and 8, each under two names. They equal
        /// java.sql.Connection's TRANSACTION_READ_UNCOMMITTED, READ_COMMITTED, REPEATABLE_READ and
        /// SERIALIZABLE values. A JDBC level can therefore be passed to SQL_ATTR_TXN_ISOLATION
        /// unchanged, and tested against a SQL_TXN_ISOLATION_OPTION mask with level &amp; mask.
        /// </summary>
        public const int SQL_TXN_READ_UNCOMMITTED = 1;
        public const int SQL_TRANSACTION_READ_UNCOMMITTED = 1;
        public const int SQL_TXN_READ_COMMITTED = 2;
        public const int SQL_TRANSACTION_READ_COMMITTED = 2;
        public const int SQL_TXN_REPEATABLE_READ = 4;
        public const int SQL_TRANSACTION_REPEATABLE_READ = 4;
        public const int SQL_TXN_SERIALIZABLE = 8;
        public const int SQL_TRANSACTION_SERIALIZABLE = 8;
        /// <summary>
        /// Values for the access-mode attribute (101). Read/write is the default, 0.
        /// </summary>
        public const int SQL_MODE_READ_WRITE = 0;
        public const int SQL_MODE_READ_ONLY = 1;
        public const int SQL_MODE_DEFAULT = 0;
        /// <summary>
        /// Statement option ids 0 to 14 under older names. From SQL_ATTR_ASYNC_ENABLE on, the
        /// SQL_ATTR_* names repeat these numbers (SQL_QUERY_TIMEOUT and SQL_ATTR_QUERY_TIMEOUT are
        /// both 0) and add ids 15 to 27. Any of them goes in the Attribute argument of
        /// SetStatementAttr or the attr argument of GetStatementAttr.
        /// </summary>
        public const int SQL_QUERY_TIMEOUT = 0;
        public const int SQL_MAX_ROWS = 1;
        public const int SQL_NOSCAN = 2;
        public const int SQL_MAX_LENGTH = 3;
        public const int SQL_ASYNC_ENABLE = 4;
        public const int SQL_BIND_TYPE = 5;
        public const int SQL_CURSOR_TYPE = 6;
        public const int SQL_CONCURRENCY = 7;
        public const int SQL_KEYSET_SIZE = 8;
        public const int SQL_ROWSET_SIZE = 9;
        public const int SQL_SIMULATE_CURSOR = 10;
        public const int SQL_RETRIEVE_DATA = 11;
        public const int SQL_USE_BOOKMARKS = 12;
        public const int SQL_GET_BOOKMARK = 13;
        public const int SQL_ROW_NUMBER = 14;
        public const int SQL_ATTR_ASYNC_ENABLE = 4;
        public const int SQL_ATTR_CONCURRENCY = 7;
        public const int SQL_ATTR_CURSOR_TYPE = 6;
        public const int SQL_ATTR_ENABLE_AUTO_IPD = 15;
        public const int SQL_ATTR_FETCH_BOOKMARK_PTR = 16;
        public const int SQL_ATTR_KEYSET_SIZE = 8;
        public const int SQL_ATTR_MAX_LENGTH = 3;
        public const int SQL_ATTR_MAX_ROWS = 1;
        public const int SQL_ATTR_NOSCAN = 2;
        public const int SQL_ATTR_PARAM_BIND_OFFSET_PTR = 17;
        public const int SQL_ATTR_PARAM_BIND_TYPE = 18;
        public const int SQL_ATTR_PARAM_OPERATION_PTR = 19;
        public const int SQL_ATTR_PARAM_STATUS_PTR = 20;
        public const int SQL_ATTR_PARAMS_PROCESSED_PTR = 21;
        public const int SQL_ATTR_PARAMSET_SIZE = 22;
        public const int SQL_ATTR_QUERY_TIMEOUT = 0;
        public const int SQL_ATTR_RETRIEVE_DATA = 11;
        public const int SQL_ATTR_ROW_BIND_OFFSET_PTR = 23;
        public const int SQL_ATTR_ROW_BIND_TYPE = 5;
        public const int SQL_ATTR_ROW_NUMBER = 14;
        public const int SQL_ATTR_ROW_OPERATION_PTR = 24;
        public const int SQL_ATTR_ROW_STATUS_PTR = 25;
        public const int SQL_ATTR_ROWS_FETCHED_PTR = 26;
        public const int SQL_ATTR_ROW_ARRAY_SIZE = 27;
        public const int SQL_ATTR_SIMULATE_CURSOR = 10;
        public const int SQL_ATTR_USE_BOOKMARKS = 12;
        /// <summary>
        /// Two attribute ids far above the 0..27 statement block, so they cannot collide with the
        /// older statement options.
        /// </summary>
        public const int SQL_ATTR_AUTO_IPD = 10001;
        public const int SQL_ATTR_METADATA_ID = 10014;
        /// <summary>
        /// Completion types for EndTran's commit argument: 0 commits and 1 rolls back. A
        /// boolean-looking 1 here means rollback, the opposite of how SQL_TRUE reads.
        /// </summary>
        public const int SQL_COMMIT = 0;
        public const int SQL_ROLLBACK = 1;
        /// <summary>
        /// Info type ids for GetInfo's infType argument. Many appear under an older and a newer
        /// name with one number: SQL_QUALIFIER_NAME_SEPARATOR and SQL_CATALOG_NAME_SEPARATOR are
        /// both 41, and SQL_OWNER_TERM and SQL_SCHEMA_TERM are both 39. Text answers go through the
        /// StringBuffer overload of GetInfo and numeric or bitmask answers through the int[]
        /// overload.
        /// </summary>
        public const int SQL_QUALIFIER_NAME_SEPARATOR = 41;
        public const int SQL_QUALIFIER_TERM = 42;
        public const int SQL_ACCESSIBLE_PROCEDURES = 20;
        public const int SQL_ACCESSIBLE_TABLES = 19;
        /// <summary>
        /// SQL_MAX_ROW_SIZE_INCLUDES_LONG is an info id (103) that happens to equal
        /// SQL_LOGIN_TIMEOUT, a connection option. These numbers only mean something together with
        /// the call they are passed to.
        /// </summary>
        public const int SQL_MAX_ROW_SIZE_INCLUDES_LONG = 103;
        public const int SQL_CATALOG_NAME_SEPARATOR = 41;
        public const int SQL_CATALOG_TERM = 42;
        public const int SQL_DBMS_NAME = 17;
        public const int SQL_DBMS_VER = 18;
        public const int SQL_DEFAULT_TXN_ISOLATION = 26;
        public const int SQL_DRIVER_NAME = 6;
        public const int SQL_DRIVER_VER = 7;
        public const int SQL_SPECIAL_CHARACTERS = 94;
        public const int SQL_IDENTIFIER_QUOTE_CHAR = 29;
        public const int SQL_MAX_BINARY_LITERAL_LEN = 112;
        public const int SQL_MAX_CATALOG_NAME_LEN = 34;
        public const int SQL_MAX_CHAR_LITERAL_LEN = 108;
        public const int SQL_MAX_COLUMN_NAME_LEN = 30;
        public const int SQL_MAX_COLUMNS_IN_GROUP_BY = 97;
        public const int SQL_MAX_COLUMNS_IN_INDEX = 98;
        public const int SQL_MAX_COLUMNS_IN_ORDER_BY = 99;
        public const int SQL_MAX_COLUMNS_IN_SELECT = 100;
        public const int SQL_MAX_COLUMNS_IN_TABLE = 101;
        /// <summary>
        /// Zero is a valid info id here (maximum driver connections), so 0 cannot serve as a "no
        /// info type" sentinel.
        /// </summary>
        public const int SQL_MAX_DRIVER_CONNECTIONS = 0;
        public const int SQL_MAX_CURSOR_NAME_LEN = 31;
        public const int SQL_MAX_INDEX_SIZE = 102;
        public const int SQL_MAX_PROCEDURE_NAME_LEN = 33;
        public const int SQL_MAX_SCHEMA_NAME_LEN = 32;
        public const int SQL_MAX_STATEMENT_LEN = 105;
        public const int SQL_MAX_CONCURRENT_ACTIVITIES = 1;
        public const int SQL_DATA_SOURCE_NAME = 2;
        public const int SQL_MAX_TABLE_NAME_LEN = 35;
        public const int SQL_MAX_TABLES_IN_SELECT = 106;
        public const int SQL_MAX_USER_NAME_LEN = 107;
        public const int SQL_MAX_ROW_SIZE = 104;
        public const int SQL_TABLE_TERM = 45;
        public const int SQL_PROCEDURE_TERM = 40;
        public const int SQL_OWNER_TERM = 39;
        public const int SQL_SCHEMA_TERM = 39;
        public const int SQL_SEARCH_PATTERN_ESCAPE = 14;
        public const int SQL_KEYWORDS = 89;
        public const int SQL_USER_NAME = 47;
        public const int SQL_DATABASE_NAME = 16;
        public const int SQL_QUALIFIER_LOCATION = 114;
        public const int SQL_CATALOG_LOCATION = 114;
        public const int SQL_DATA_SOURCE_READ_ONLY = 25;
        public const int SQL_CONCAT_NULL_BEHAVIOR = 22;
        public const int SQL_NULL_COLLATION = 85;
        public const int SQL_IDENTIFIER_CASE = 28;
        public const int SQL_QUOTED_IDENTIFIER_CASE = 93;
        public const int SQL_ALTER_TABLE = 86;
        public const int SQL_SQL_CONFORMANCE = 118;
        public const int SQL_QUALIFIER_USAGE = 92;
        public const int SQL_CATALOG_USAGE = 92;
        public const int SQL_COLUMN_ALIAS = 87;
        public const int SQL_CONVERT_FUNCTIONS = 48;
        public const int SQL_SUBQUERIES = 95;
        public const int SQL_TXN_CAPABLE = 46;
        public const int SQL_CORRELATION_NAME = 74;
        public const int SQL_EXPRESSIONS_IN_ORDERBY = 27;
        public const int SQL_OJ_CAPABILITIES = 115;
        public const int SQL_GROUP_BY = 88;
        public const int SQL_INTEGRITY = 73;
        public const int SQL_LIKE_ESCAPE_CLAUSE = 113;
        public const int SQL_MULT_RESULT_SETS = 36;
        public const int SQL_MULTIPLE_ACTIVE_TXN = 37;
        public const int SQL_NON_NULLABLE_COLUMNS = 75;
        public const int SQL_CURSOR_COMMIT_BEHAVIOR = 23;
        public const int SQL_CURSOR_ROLLBACK_BEHAVIOR = 24;
        public const int SQL_ORDER_BY_COLUMNS_IN_SELECT = 90;
        public const int SQL_POS_OPERATIONS = 79;
        public const int SQL_OWNER_USAGE = 91;
        public const int SQL_SCHEMA_USAGE = 91;
        public const int SQL_PROCEDURES = 21;
        public const int SQL_UNION = 96;
        public const int SQL_FILE_USAGE = 84;
        public const int SQL_STRING_FUNCTIONS = 50;
        public const int SQL_NUMERIC_FUNCTIONS = 49;
        public const int SQL_SYSTEM_FUNCTIONS = 51;
        public const int SQL_TIMEDATE_FUNCTIONS = 52;
        /// <summary>
        /// Info id whose result is a bitmask. SQL_CA1_SELECT_FOR_UPDATE (32768, bit 15) further
        /// down is one bit of that mask.
        /// </summary>
        public const int SQL_DYNAMIC_CURSOR_ATTRIBUTES1 = 144;
        public const int SQL_TXN_ISOLATION_OPTION = 72;
        /// <summary>
        /// Conversion info ids 53 to 71, one per source type, returned by GetCvtTypeID. Querying
        /// GetInfo with one of them gives a mask built from the SQL_CVT_* bits, and
        /// GetCvtTypeBitMask supplies the bit for the target type.
        /// </summary>
        public const int SQL_CONVERT_BIGINT = 53;
        public const int SQL_CONVERT_BINARY = 54;
        public const int SQL_CONVERT_BIT = 55;
        public const int SQL_CONVERT_CHAR = 56;
        public const int SQL_CONVERT_DATE = 57;
        public const int SQL_CONVERT_DECIMAL = 58;
        public const int SQL_CONVERT_DOUBLE = 59;
        public const int SQL_CONVERT_FLOAT = 60;
        public const int SQL_CONVERT_INTEGER = 61;
        public const int SQL_CONVERT_LONGVARCHAR = 62;
        public const int SQL_CONVERT_NUMERIC = 63;
        public const int SQL_CONVERT_REAL = 64;
        public const int SQL_CONVERT_SMALLINT = 65;
        public const int SQL_CONVERT_TIME = 66;
        public const int SQL_CONVERT_TIMESTAMP = 67;
        public const int SQL_CONVERT_TINYINT = 68;
        public const int SQL_CONVERT_VARBINARY = 69;
        public const int SQL_CONVERT_VARCHAR = 70;
        public const int SQL_CONVERT_LONGVARBINARY = 71;
        /// <summary>
        /// Conformance info ids, followed by the three levels 0..2 that the SQL conformance query
        /// reports.
        /// </summary>
        public const int SQL_ODBC_SQL_CONFORMANCE = 15;
        public const int SQL_DRIVER_ODBC_VER = 77;
        public const int SQL_OSC_MINIMUM = 0;
        public const int SQL_OSC_CORE = 1;
        public const int SQL_OSC_EXTENDED = 2;
        public const int SQL_CA1_SELECT_FOR_UPDATE = 32768;
        /// <summary>
        /// Result values for location, concat-null, null-collation and identifier-case queries.
        /// These are plain enumerations, not bits: SQL_NC_END is 4 and SQL_IC_SENSITIVE is 3, so
        /// compare them with == rather than &amp;.
        /// </summary>
        public const int SQL_QL_START = 1;
        public const int SQL_QL_END = 2;
        public const int SQL_CB_NULL = 0;
        public const int SQL_CB_NON_NULL = 1;
        public const int SQL_NC_START = 2;
        public const int SQL_NC_END = 4;
        public const int SQL_NC_HIGH = 0;
        public const int SQL_NC_LOW = 1;
        public const int SQL_IC_UPPER = 1;
        public const int SQL_IC_LOWER = 2;
        public const int SQL_IC_SENSITIVE = 3;
        public const int SQL_IC_MIXED = 4;
        /// <summary>
        /// Alter-table capability bits from 32 (bit 5) up to 524288 (bit 19). Each is a distinct
        /// power of two, so several can be tested in one mask; bits 0..4 have no name here.
        /// </summary>
        public const int SQL_AT_ADD_COLUMN_SINGLE = 32;
        public const int SQL_AT_ADD_COLUMN_DEFAULT = 64;
        public const int SQL_AT_ADD_COLUMN_COLLATION = 128;
        public const int SQL_AT_SET_COLUMN_DEFAULT = 256;
        public const int SQL_AT_DROP_COLUMN_DEFAULT = 512;
        public const int SQL_AT_DROP_COLUMN_CASCADE = 1024;
        public const int SQL_AT_DROP_COLUMN_RESTRICT = 2048;
        public const int SQL_AT_ADD_TABLE_CONSTRAINT = 4096;
        public const int SQL_AT_DROP_TABLE_CONSTRAINT_CASCADE = 8192;
        public const int SQL_AT_DROP_TABLE_CONSTRAINT_RESTRICT = 16384;
        public const int SQL_AT_CONSTRAINT_NAME_DEFINITION = 32768;
        public const int SQL_AT_CONSTRAINT_INITIALLY_DEFERRED = 65536;
        public const int SQL_AT_CONSTRAINT_INITIALLY_IMMEDIATE = 131072;
        public const int SQL_AT_CONSTRAINT_DEFERRABLE = 262144;
        public const int SQL_AT_CONSTRAINT_NON_DEFERRABLE = 524288;
        /// <summary>
        /// SQL-92 conformance bits 1, 2, 4 and 8.
        /// </summary>
        public const int SQL_SC_SQL92_ENTRY = 1;
        public const int SQL_SC_FIPS127_2_TRANSITIONAL = 2;
        public const int SQL_SC_SQL92_INTERMEDIATE = 4;
        public const int SQL_SC_SQL92_FULL = 8;
        /// <summary>
        /// Usage bits for qualifiers (QU) and their catalog (CU) aliases, with identical values
        /// 1..16. A mask from SQL_QUALIFIER_USAGE or SQL_CATALOG_USAGE (both 92) can be tested with
        /// either family.
        /// </summary>
        public const int SQL_QU_DML_STATEMENTS = 1;
        public const int SQL_QU_PROCEDURE_INVOCATION = 2;
        public const int SQL_QU_TABLE_DEFINITION = 4;
        public const int SQL_QU_INDEX_DEFINITION = 8;
        public const int SQL_QU_PRIVILEGE_DEFINITION = 16;
        public const int SQL_CU_DML_STATEMENTS = 1;
        public const int SQL_CU_PROCEDURE_INVOCATION = 2;
        public const int SQL_CU_TABLE_DEFINITION = 4;
        public const int SQL_CU_INDEX_DEFINITION = 8;
        public const int SQL_CU_PRIVILEGE_DEFINITION = 16;
        /// <summary>
        /// Bits for the convert-functions info id: CONVERT is 1 and CAST is 2.
        /// </summary>
        public const int SQL_FN_CVT_CONVERT = 1;
        public const int SQL_FN_CVT_CAST = 2;
        /// <summary>
        /// Target-type bits from 1 (bit 0) to 8388608 (bit 23) for conversion masks.
        /// GetCvtTypeBitMask produces bits 0 through 18; the interval and wide-character bits above
        /// that have no JDBC mapping there.
        /// </summary>
        public const int SQL_CVT_CHAR = 1;
        public const int SQL_CVT_NUMERIC = 2;
        public const int SQL_CVT_DECIMAL = 4;
        public const int SQL_CVT_INTEGER = 8;
        public const int SQL_CVT_SMALLINT = 16; // 0x10
        public const int SQL_CVT_FLOAT = 32; // 0x20
        public const int SQL_CVT_REAL = 64; // 0x40
        public const int SQL_CVT_DOUBLE = 128; // 0x80
        public const int SQL_CVT_VARCHAR = 256; // 0x100
        public const int SQL_CVT_LONGVARCHAR = 512; // 0x200
        public const int SQL_CVT_BINARY = 1024; // 0x400
        public const int SQL_CVT_VARBINARY = 2048; // 0x800
        public const int SQL_CVT_BIT = 4096; // 0x1000
        public const int SQL_CVT_TINYINT = 8192; // 0x2000
        public const int SQL_CVT_BIGINT = 16384; // 0x4000
        public const int SQL_CVT_DATE = 32768; // 0x8000
        public const int SQL_CVT_TIME = 65536; // 0x10000
        public const int SQL_CVT_TIMESTAMP = 131072; // 0x20000
        public const int SQL_CVT_LONGVARBINARY = 262144; // 0x40000
        public const int SQL_CVT_INTERVAL_YEAR_MONTH = 524288; // 0x80000
        public const int SQL_CVT_INTERVAL_DAY_TIME = 1048576; // 0x100000
        public const int SQL_CVT_WCHAR = 2097152; // 0x200000
        public const int SQL_CVT_WLONGVARCHAR = 4194304; // 0x400000
        public const int SQL_CVT_WVARCHAR = 8388608; // 0x800000
        /// <summary>
        /// Subquery capability bits 1..16.
        /// </summary>
        public const int SQL_SQ_COMPARISON = 1;
        public const int SQL_SQ_EXISTS = 2;
        public const int SQL_SQ_IN = 4;
        public const int SQL_SQ_QUANTIFIED = 8;
        public const int SQL_SQ_CORRELATED_SUBQUERIES = 16; // 0x10
        /// <summary>
        /// Transaction capability levels 0..4, plain enumerations compared with ==.
        /// </summary>
        public const int SQL_TC_NONE = 0;
        public const int SQL_TC_DML = 1;
        public const int SQL_TC_ALL = 2;
        public const int SQL_TC_DDL_COMMIT = 3;
        public const int SQL_TC_DDL_IGNORE = 4;
        /// <summary>
        /// Correlation-name support levels 0..2.
        /// </summary>
        public const int SQL_CN_NONE = 0;
        public const int SQL_CN_DIFFERENT = 1;
        public const int SQL_CN_ANY = 2;
        /// <summary>
        /// Outer-join capability bits 1 to 64.
        /// </summary>
        public const int SQL_OJ_LEFT = 1;
        public const int SQL_OJ_RIGHT = 2;
        public const int SQL_OJ_FULL = 4;
        public const int SQL_OJ_NESTED = 8;
        public const int SQL_OJ_NOT_ORDERED = 16; // 0x10
        public const int SQL_OJ_INNER = 32; // 0x20
        public const int SQL_OJ_ALL_COMPARISON_OPS = 64; // 0x40
        /// <summary>
        /// Group-by relation values 0..4, enumerations rather than bits.
        /// </summary>
        public const int SQL_GB_NOT_SUPPORTED = 0;
        public const int SQL_GB_GROUP_BY_EQUALS_SELECT = 1;
        public const int SQL_GB_GROUP_BY_CONTAINS_SELECT = 2;
        public const int SQL_GB_NO_RELATION = 3;
        public const int SQL_GB_COLLATE = 4;
        /// <summary>
        /// Non-nullable column support (NNC) and cursor commit/rollback behaviour (delete, close,
        /// preserve). The earlier SQL_CB_NULL/SQL_CB_NON_NULL share 0 and 1 with
        /// SQL_CB_DELETE/SQL_CB_CLOSE, so the SQL_CB_ prefix alone does not say which query a value
        /// came from.
        /// </summary>
        public const int SQL_NNC_NULL = 0;
        public const int SQL_NNC_NON_NULL = 1;
        public const int SQL_CB_DELETE = 0;
        public const int SQL_CB_CLOSE = 1;
        public const int SQL_CB_PRESERVE = 2;
        /// <summary>
        /// Positioned-operation bits 1..16.
        /// </summary>
        public const int SQL_POS_POSITION = 1;
        public const int SQL_POS_REFRESH = 2;
        public const int SQL_POS_UPDATE = 4;
        public const int SQL_POS_DELETE = 8;
        public const int SQL_POS_ADD = 16; // 0x10
        /// <summary>
        /// Owner (OU) and schema (SU) usage bits with identical values. They match SQL_OWNER_USAGE
        /// and SQL_SCHEMA_USAGE, which are both 91.
        /// </summary>
        public const int SQL_OU_DML_STATEMENTS = 1;
        public const int SQL_OU_PROCEDURE_INVOCATION = 2;
        public const int SQL_OU_TABLE_DEFINITION = 4;
        public const int SQL_OU_INDEX_DEFINITION = 8;
        public const int SQL_OU_PRIVILEGE_DEFINITION = 16;
        public const int SQL_SU_DML_STATEMENTS = 1;
        public const int SQL_SU_PROCEDURE_INVOCATION = 2;
        public const int SQL_SU_TABLE_DEFINITION = 4;
        public const int SQL_SU_INDEX_DEFINITION = 8;
        public const int SQL_SU_PRIVILEGE_DEFINITION = 16;
        /// <summary>
        /// UNION support bits, then file-usage levels in which qualifier and catalog both mean 2.
        /// </summary>
        public const int SQL_U_UNION = 1;
        public const int SQL_U_UNION_ALL = 2;
        public const int SQL_FILE_NOT_SUPPORTED = 0;
        public const int SQL_FILE_TABLE = 1;
        public const int SQL_FILE_QUALIFIER = 2;
        public const int SQL_FILE_CATALOG = 2;
        /// <summary>
        /// String-function bits, 24 of them, from 1 (bit 0) to 8388608 (bit 23). strFnBitsToStr
        /// takes a mask of these together with the __strFnNames table.
        /// </summary>
        public const int SQL_FN_STR_CONCAT = 1;
        public const int SQL_FN_STR_INSERT = 2;
        public const int SQL_FN_STR_LEFT = 4;
        public const int SQL_FN_STR_LTRIM = 8;
        public const int SQL_FN_STR_LENGTH = 16; // 0x10
        public const int SQL_FN_STR_LOCATE = 32; // 0x20
        public const int SQL_FN_STR_LCASE = 64; // 0x40
        public const int SQL_FN_STR_REPEAT = 128; // 0x80
        public const int SQL_FN_STR_REPLACE = 256; // 0x100
        public const int SQL_FN_STR_RIGHT = 512; // 0x200
        public const int SQL_FN_STR_RTRIM = 1024; // 0x400
        public const int SQL_FN_STR_SUBSTRING = 2048; // 0x800
        public const int SQL_FN_STR_UCASE = 4096; // 0x1000
        public const int SQL_FN_STR_ASCII = 8192; // 0x2000
        public const int SQL_FN_STR_CHAR = 16384; // 0x4000
        public const int SQL_FN_STR_DIFFERENCE = 32768; // 0x8000
        public const int SQL_FN_STR_LOCATE_2 = 65536; // 0x10000
        public const int SQL_FN_STR_SOUNDEX = 131072; // 0x20000
        public const int SQL_FN_STR_SPACE = 262144; // 0x40000
        public const int SQL_FN_STR_BIT_LENGTH = 524288; // 0x80000
        public const int SQL_FN_STR_CHAR_LENGTH = 1048576; // 0x100000
        public const int SQL_FN_STR_CHARACTER_LENGTH = 2097152; // 0x200000
        public const int SQL_FN_STR_OCTET_LENGTH = 4194304; // 0x400000
        public const int SQL_FN_STR_POSITION = 8388608; // 0x800000
        /// <summary>
        /// Numeric-function bits, 24 of them, from bit 0 (ABS) to bit 23 (TRUNCATE). They pair with
        /// numFnBitsToStr and __numFnNames.
        /// </summary>
        public const int SQL_FN_NUM_ABS = 1;
        public const int SQL_FN_NUM_ACOS = 2;
        public const int SQL_FN_NUM_ASIN = 4;
        public const int SQL_FN_NUM_ATAN = 8;
        public const int SQL_FN_NUM_ATAN2 = 16; // 0x10
        public const int SQL_FN_NUM_CEILING = 32; // 0x20
        public const int SQL_FN_NUM_COS = 64; // 0x40
        public const int SQL_FN_NUM_COT = 128; // 0x80
        public const int SQL_FN_NUM_EXP = 256; // 0x100
        public const int SQL_FN_NUM_FLOOR = 512; // 0x200
        public const int SQL_FN_NUM_LOG = 1024; // 0x400
        public const int SQL_FN_NUM_MOD = 2048; // 0x800
        public const int SQL_FN_NUM_SIGN = 4096; // 0x1000
        public const int SQL_FN_NUM_SIN = 8192; // 0x2000
        public const int SQL_FN_NUM_SQRT = 16384; // 0x4000
        public const int SQL_FN_NUM_TAN = 32768; // 0x8000
        public const int SQL_FN_NUM_PI = 65536; // 0x10000
        public const int SQL_FN_NUM_RAND = 131072; // 0x20000
        public const int SQL_FN_NUM_DEGREES = 262144; // 0x40000
        public const int SQL_FN_NUM_LOG10 = 524288; // 0x80000
        public const int SQL_FN_NUM_POWER = 1048576; // 0x100000
        public const int SQL_FN_NUM_RADIANS = 2097152; // 0x200000
        public const int SQL_FN_NUM_ROUND = 4194304; // 0x400000
        public const int SQL_FN_NUM_TRUNCATE = 8388608; // 0x800000
        /// <summary>
        /// System-function bits 1, 2 and 4, for sysFnBitsToStr.
        /// </summary>
        public const int SQL_FN_SYS_USERNAME = 1;
        public const int SQL_FN_SYS_DBNAME = 2;
        public const int SQL_FN_SYS_IFNULL = 4;
        /// <summary>
        /// Time/date-function bits, 21 of them, from bit 0 (NOW) to bit 20 (EXTRACT). They pair
        /// with tdFnBitsToStr.
        /// </summary>
        public const int SQL_FN_TD_NOW = 1;
        public const int SQL_FN_TD_CURDATE = 2;
        public const int SQL_FN_TD_DAYOFMONTH = 4;
        public const int SQL_FN_TD_DAYOFWEEK = 8;
        public const int SQL_FN_TD_DAYOFYEAR = 16; // 0x10
        public const int SQL_FN_TD_MONTH = 32; // 0x20
        public const int SQL_FN_TD_QUARTER = 64; // 0x40
        public const int SQL_FN_TD_WEEK = 128; // 0x80
        public const int SQL_FN_TD_YEAR = 256; // 0x100
        public const int SQL_FN_TD_CURTIME = 512; // 0x200
        public const int SQL_FN_TD_HOUR = 1024; // 0x400
        public const int SQL_FN_TD_MINUTE = 2048; // 0x800
        public const int SQL_FN_TD_SECOND = 4096; // 0x1000
        public const int SQL_FN_TD_TIMESTAMPADD = 8192; // 0x2000
        public const int SQL_FN_TD_TIMESTAMPDIFF = 16384; // 0x4000
        public const int SQL_FN_TD_DAYNAME = 32768; // 0x8000
        public const int SQL_FN_TD_MONTHNAME = 65536; // 0x10000
        public const int SQL_FN_TD_CURRENT_DATE = 131072; // 0x20000
        public const int SQL_FN_TD_CURRENT_TIME = 262144; // 0x40000
        public const int SQL_FN_TD_CURRENT_TIMESTAMP = 524288; // 0x80000
        public const int SQL_FN_TD_EXTRACT = 1048576; // 0x100000
        /// <summary>
        /// Argument values for Statistics. The unique argument selects unique indexes only (0) or
        /// all of them (1), and the reserved argument chooses quick (0) or ensured (1).
        /// </summary>
        public const int SQL_INDEX_UNIQUE = 0;
        public const int SQL_INDEX_ALL = 1;
        public const int SQL_QUICK = 0;
        public const int SQL_ENSURE = 1;
        /// <summary>
        /// Argument values for SpecialColumns: idType BEST_ROWID (1) or ROWVER (2), and scope 0..2.
        /// SQL_ROWVER is 2 while SQL_DESC_ROWVER is 35, because they are different kinds of id.
        /// </summary>
        public const int SQL_BEST_ROWID = 1;
        public const int SQL_ROWVER = 2;
        public const int SQL_SCOPE_CURROW = 0;
        public const int SQL_SCOPE_TRANSACTION = 1;
        public const int SQL_SCOPE_SESSION = 2;
        /// <summary>
        /// Read-only pattern strings for catalog, schema and table-type arguments such as those of
        /// Tables. Like DRIVER_NAME, they are fixed during type initialization.
        /// </summary>
        public static readonly string SQL_ALL_CATALOGS;
        public static readonly string SQL_ALL_SCHEMAS;
        public static readonly string SQL_ALL_TABLE_TYPES;
        /// <summary>
        /// Zero for GetTypeInfo's dataType, asking for every type. It also equals SQL_UNKNOWN_TYPE.
        /// </summary>
        public const int SQL_ALL_TYPES = 0;
        /// <summary>
        /// Values for the no-scan statement option (2). Scanning stays on by default, value 0.
        /// </summary>
        public const int SQL_NOSCAN_OFF = 0;
        public const int SQL_NOSCAN_ON = 1;
        public const int SQL_NOSCAN_DEFAULT = 0;
        /// <summary>
        /// SQL type codes. Most equal the java.sql.Types code for the same type (CHAR 1, NUMERIC 2
        /// through VARCHAR 12, and LONGVARCHAR -1 down to BIT -7). That is why GetCvtTypeID can
        /// switch on JDBC codes using the same numbers.
        /// </summary>
        public const int SQL_UNKNOWN_TYPE = 0;
        public const int SQL_CHAR = 1;
        public const int SQL_NUMERIC = 2;
        public const int SQL_DECIMAL = 3;
        public const int SQL_INTEGER = 4;
        public const int SQL_SMALLINT = 5;
        public const int SQL_FLOAT = 6;
        public const int SQL_REAL = 7;
        public const int SQL_DOUBLE = 8;
        /// <summary>
        /// The older date and time codes collide: SQL_DATE and SQL_DATETIME are both 9, and
        /// SQL_TIME and SQL_INTERVAL are both 10, so 9 and 10 are ambiguous without context. The
        /// 91..93 codes below are distinct and equal java.sql.Types DATE, TIME and TIMESTAMP.
        /// </summary>
        public const int SQL_DATETIME = 9;
        public const int SQL_VARCHAR = 12;
        public const int SQL_DATE = 9;
        public const int SQL_INTERVAL = 10;
        public const int SQL_TIME = 10;
        public const int SQL_TIMESTAMP = 11;
        public const int SQL_LONGVARCHAR = -1;
        public const int SQL_BINARY = -2;
        public const int SQL_VARBINARY = -3;
        public const int SQL_LONGVARBINARY = -4;
        public const int SQL_BIGINT = -5;
        public const int SQL_TINYINT = -6;
        public const int SQL_BIT = -7;
        public const int SQL_GUID = -11;
        public const int SQL_TYPE_DATE = 91;
        public const int SQL_TYPE_TIME = 92;
        public const int SQL_TYPE_TIMESTAMP = 93;
        /// <summary>
        /// Offsets used to derive signed and unsigned C types: signed = base + (-20) and unsigned =
        /// base + (-22). For example, SQL_C_LONG 4 gives SQL_C_SLONG -16 and SQL_C_ULONG -18, and
        /// SQL_BIGINT -5 gives SQL_C_SBIGINT -25 and SQL_C_UBIGINT -27.
        /// </summary>
        public const int SQL_SIGNED_OFFSET = -20;
        public const int SQL_UNSIGNED_OFFSET = -22;
        /// <summary>
        /// C buffer types for GetData's type argument, naming how a column value is laid out in the
        /// caller's buffer. The plain ones reuse the SQL type numbers, so SQL_C_CHAR 1 equals
        /// SQL_CHAR.
        /// </summary>
        public const int SQL_C_CHAR = 1;
        public const int SQL_C_LONG = 4;
        public const int SQL_C_SHORT = 5;
        public const int SQL_C_FLOAT = 7;
        public const int SQL_C_DOUBLE = 8;
        public const int SQL_C_NUMERIC = 2;
        public const int SQL_C_BINARY = -2;
        public const int SQL_C_BIT = -7;
        public const int SQL_C_DEFAULT = 99;
        public const int SQL_C_TINYINT = -6;
        /// <summary>
        /// Signed/unsigned variants derived from the offsets above: SSHORT is 5-20 = -15, USHORT
        /// 5-22 = -17, STINYINT -6-20 = -26 and UTINYINT -6-22 = -28. SQL_C_BOOKMARK is -18, the
        /// same value as SQL_C_ULONG.
        /// </summary>
        public const int SQL_C_SBIGINT = -25;
        public const int SQL_C_UBIGINT = -27;
        public const int SQL_C_SLONG = -16;
        public const int SQL_C_SSHORT = -15;
        public const int SQL_C_STINYINT = -26;
        public const int SQL_C_ULONG = -18;
        public const int SQL_C_USHORT = -17;
        public const int SQL_C_UTINYINT = -28;
        public const int SQL_C_BOOKMARK = -18;
        /// <summary>
        /// Date/time C types, older 9..11 and newer 91..93, mirroring the SQL date/time codes.
        /// </summary>
        public const int SQL_C_DATE = 9;
        public const int SQL_C_TIME = 10;
        public const int SQL_C_TIMESTAMP = 11;
        public const int SQL_C_TYPE_DATE = 91;
        public const int SQL_C_TYPE_TIME = 92;
        public const int SQL_C_TYPE_TIMESTAMP = 93;
        /// <summary>
        /// Parameter direction codes 0..5 as reported per procedure column. SQL_RESULT_COL (3)
        /// marks a result column, so output is 4 rather than 3.
        /// </summary>
        public const int SQL_PARAM_TYPE_UNKNOWN = 0;
        public const int SQL_PARAM_INPUT = 1;
        public const int SQL_PARAM_INPUT_OUTPUT = 2;
        public const int SQL_RESULT_COL = 3;
        public const int SQL_PARAM_OUTPUT = 4;
        public const int SQL_RETURN_VALUE = 5;
        /// <summary>
        /// Byte size, 16, of a numeric value's digit array.
        /// </summary>
        public const int SQL_MAX_NUMERIC_LEN = 16; // 0x10
        /// <summary>
        /// Name tables, one per function family. The four *FnBitsToStr methods hand each table,
        /// with a capability mask, to fnBitsToStr. Each table is read-only after type
        /// initialization.
        /// </summary>
        private static readonly string[] __strFnNames;
        private static readonly string[] __numFnNames;
        private static readonly string[] __sysFnNames;
        private static readonly string[] __tdFnNames;
        /// <summary>
        /// Chained as the next exception behind each exception that CreateException builds from
        /// diagnostics. It is static, so every caller of this class shares the same value.
        /// </summary>
        private static java.sql.SQLException __lastException;

        #region PInvoke declarations
        /// <summary>
        /// Native declarations whose parameters need no conversion: ints, primitive arrays and
        /// [In][Out] out slots. A single-element array is the out parameter; CreateException, for
        /// example, reads the diagnostic count from numDiags[0] after this call.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetNumDiags", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int GetNumDiags(int type, int handle, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] max);

        /// <summary>
        /// The array is the output slot for the new environment handle, and the int result is a
        /// status code.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetEnvironmentHandle", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int GetEnvironmentHandle([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] handles);
        /// <summary>
        /// Two statement-allocation entry points with the same shape. Each takes a connection
        /// handle and uses hStmt[0] as the output slot, and they differ only in the native function
        /// they call.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetStatementHandle", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi)]
        internal static extern int GetStatementHandle(int hDbc, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] hStmt);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetStatementHandle2", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi)]
        internal static extern int GetStatementHandle2(int hDbc, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] hStmt);

        /// <summary>
        /// Frees a handle. handleType must be the SQL_HANDLE_* kind the handle was allocated as.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "FreeHandle", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int FreeHandle(int handleType, int handle);

        /// <summary>
        /// Sets a statement attribute from an int value. One of the SQL_IS_* hints or a length goes
        /// in StringLength.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "SetStatementAttr", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int SetStatementAttr(int StatementHandle, int Attribute, int ValuePtr, int StringLength);

        /// <summary>
        /// Reads a statement attribute, with value[0] as the value slot and strLen[0] as the length
        /// slot.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetStatementAttr", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int GetStatementAttr(int hStmt, int attr, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] value, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] strLen);

        /// <summary>
        /// Closes the statement's current result set. The handle itself is released separately
        /// through FreeHandle with SQL_HANDLE_STMT.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "CloseResultSet", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi)]
        internal static extern int CloseResultSet(int hStmt);

        /// <summary>
        /// Advances the statement to its next row and returns a status code.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "FetchNextRow", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi)]
        internal static extern int FetchNextRow(int hStmt);

        /// <summary>
        /// Reads column colIdx as C type "type" into buf, which is bufLen bytes long. sqlInd[0] is
        /// the length/indicator slot, where SQL_NULL_DATA marks NULL.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetData", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int GetData(int hStmt, int colIdx, int type, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] sbyte[] buf, int bufLen, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] sqlInd);

        /// <summary>
        /// Byte variant of the column read. It takes colLen as the buffer length instead of a C
        /// type code.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetBytes", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int GetBytes(int hStmt, int colIdx, int colLen, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] sbyte[] buf, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] sqlInd);

        /// <summary>
        /// Typed readers for one column. The value slot is element 0 of a one-element long, float
        /// or double array, and the int result is the status.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetLong", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi)]
        internal static extern int GetLong(int hStmt, int colIdx, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] long[] longVal);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetFloat", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi)]
        internal static extern int GetFloat(int hStmt, int colIdx, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] float[] floatVal);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetDouble", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi)]
        internal static extern int GetDouble(int hStmt, int colIdx, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] double[] doubleVal);

        /// <summary>
        /// Commits or rolls back. handleType is the kind of connectHandle (SQL_HANDLE_DBC or
        /// SQL_HANDLE_ENV), and commit takes SQL_COMMIT or SQL_ROLLBACK.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "EndTran", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi)]
        internal static extern int EndTran(int handleType, int connectHandle, int commit);

        /// <summary>
        /// Cancels work in progress on a statement handle.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "Cancel", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi)]
        internal static extern int Cancel(int hStmt);

        /// <summary>
        /// Scale of column colIdx, with scale[0] as the output slot.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetScale", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int GetScale(int hStmt, int colIdx, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] scale);

        /// <summary>
        /// Integer overload for numeric connection attributes such as autocommit, access mode or
        /// isolation. The string overload further down carries text-valued attributes.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "SetConnectAttr", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int SetConnectAttr(int hCon, int attr, int value, int strLen);

        /// <summary>
        /// valPtr[0] is the value slot, bufLen the buffer size and strLenPtr[0] the reported
        /// length.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetConnectAttr", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int GetConnectAttr(int hCon, int attr, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] valPtr, int bufLen, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] strLenPtr);

        /// <summary>
        /// Integer GetInfo for numeric and bitmask info types, with infValPtr[0] as the value slot.
        /// Masks such as the SQL_STRING_FUNCTIONS answer are what the *FnBitsToStr methods take.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetInfo", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int GetInfo(int hDbc, int infType, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] infValPtr, int bufLen, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] strLenPtr);

        /// <summary>
        /// Opens a result set describing data types. SQL_ALL_TYPES (0) requests all of them.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetTypeInfo", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int GetTypeInfo(int hStmt, int dataType);

        /// <summary>
        /// Result-shape queries. The column count lands in colCountPtr[0] and the affected-row
        /// count in RowCount's rowCountPtr[0].
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "NumResultCols", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int NumResultCols(int hStmt, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] colCountPtr);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "RowCount", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int RowCount(int hStmt, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] rowCountPtr);

        /// <summary>
        /// Advances to the next result of a statement that produced several.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "MoreResults", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int MoreResults(int hStmt);

        /// <summary>
        /// Parameter count of a prepared statement, in numParams[0]. Execute runs what Prepare set
        /// up on the same handle, so Prepare comes first.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "NumParams", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int NumParams(int hStmt, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] numParams);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "Execute", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int Execute(int hStmt);

        /// <summary>
        /// Raw copies of cbMem bytes between a native address held in an int and a managed sbyte
        /// array. The array must hold at least cbMem bytes.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJCopyMemoryI2A", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern void BJCopyMemoryI2A([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] sbyte[] pDest, int pSrc, int cbMem);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BJCopyMemoryA2I", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern void BJCopyMemoryA2I(int pDest, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] sbyte[] pSrc, int cbMem);

        /// <summary>
        /// Allocate-and-bind overloads for one procedure parameter, one per managed element type:
        /// sbyte, short, int, long, float and double. Each marshals its array as value with cbVal
        /// and passes data as an int array. The string and date/time forms go through the Native*
        /// declarations and their wrappers below.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "AllocAndBindProcParam", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int AllocAndBindProcParam(int hStmt, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] data, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] sbyte[] value, int cbVal);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "AllocAndBindProcParam", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int AllocAndBindProcParam(int hStmt, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] data, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] short[] value, int cbVal);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "AllocAndBindProcParam", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int AllocAndBindProcParam(int hStmt, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] data, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] value, int cbVal);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "AllocAndBindProcParam", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int AllocAndBindProcParam(int hStmt, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] data, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] long[] value, int cbVal);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "AllocAndBindProcParam", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int AllocAndBindProcParam(int hStmt, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] data, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] float[] value, int cbVal);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "AllocAndBindProcParam", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int AllocAndBindProcParam(int hStmt, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] data, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] double[] value, int cbVal);

        /// <summary>
        /// Value setters for a bound parameter identified by pParam, one overload per primitive
        /// array type. sqlType is a SQL type code and scale carries the scale.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "SetParamValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern void SetParamValue(int pParam, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] sbyte[] value, int cbValue, int sqlType, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] scale);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "SetParamValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern void SetParamValue(int pParam, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] short[] value, int cbValue, int sqlType, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] scale);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "SetParamValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern void SetParamValue(int pParam, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] value, int cbValue, int sqlType, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] scale);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "SetParamValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern void SetParamValue(int pParam, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] long[] value, int cbValue, int sqlType, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] scale);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "SetParamValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern void SetParamValue(int pParam, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] double[] value, int cbValue, int sqlType, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] scale);

        /// <summary>
        /// Out-parameter readers that copy the value identified by pParam into a primitive array of
        /// bufLen, read as sqlType.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetOutParamValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern void GetOutParamValue(int pParam, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] sbyte[] value, int bufLen, int sqlType);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetOutParamValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern void GetOutParamValue(int pParam, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] short[] value, int bufLen, int sqlType);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetOutParamValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern void GetOutParamValue(int pParam, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] value, int bufLen, int sqlType);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetOutParamValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern void GetOutParamValue(int pParam, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] long[] value, int bufLen, int sqlType);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetOutParamValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern void GetOutParamValue(int pParam, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] float[] value, int bufLen, int sqlType);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetOutParamValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern void GetOutParamValue(int pParam, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] double[] value, int bufLen, int sqlType);

        /// <summary>
        /// Reads a length/indicator value from the native location pStrLenInd, which can then be
        /// compared with SQL_NULL_DATA.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetStrLenInd", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int GetStrLenInd(int pStrLenInd);

        /// <summary>
        /// Frees a single parameter buffer. UnBindAndFreeParams below is given numParams along with
        /// the pParam and pLenInds arrays, so both arrays should hold that many entries.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "ReleaseParamBuf", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern void ReleaseParamBuf(int pParam);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "UnBindAndFreeParams", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern void UnBindAndFreeParams(int hStmt, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] pParam, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] pLenInds, int numParams);

        /// <summary>
        /// Converts ANSI bytes to wide characters. __ANSItoWC calls it first with a null target and
        /// length 0 to learn the size, then again with a real buffer, and treats the result as a
        /// character count.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "AnsiToWChar", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern int AnsiToWChar([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] sbyte[] tgt, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] sbyte[] src, int tgtLen);
        #endregion

        /// <summary>
        /// Private entry points whose parameters need conversion from Java-side types: strings,
        /// StringBuilders and the SQL_*_STRUCT helper structs. Each one is reached through an
        /// internal wrapper of the same name without the Native prefix. EditorBrowsable(Never)
        /// keeps them out of editor completion lists.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "AllocAndBindProcParam", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int NativeAllocAndBindProcParam(int hStmt, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] data, string value, int cbVal);

        /// <summary>
        /// Struct overloads of parameter binding. The wrappers obtain the helper struct from
        /// SQL_DATE_STRUCT, SQL_TIME_STRUCT or SQL_TIMESTAMP_STRUCT through getUrtStruct.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "AllocAndBindProcParam", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static extern int NativeAllocAndBindProcParam(int hStmt, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] data, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] global::com.ms.vjsharp.win32.SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper value, int cbVal);

        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "AllocAndBindProcParam", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static extern int NativeAllocAndBindProcParam(int hStmt, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] data, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] global::com.ms.vjsharp.win32.SQL_TIME_STRUCT.SQL_TIME_STRUCTHelper value, int cbVal);

        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "AllocAndBindProcParam", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static extern int NativeAllocAndBindProcParam(int hStmt, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] int[] data, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT.SQL_TIMESTAMP_STRUCTHelper value, int cbVal);

        /// <summary>
        /// Browse-style connection. The input string and its length go in, the output connection
        /// string is written to outConStr with ocsLen as its capacity, and strLen2ptr[0] is the
        /// length slot.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "BrowseConnect", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static extern int NativeBrowseConnect(int hEnv, string inConStr, int incsLen, System.Text.StringBuilder outConStr, int ocsLen, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] strLen2ptr);

        /// <summary>
        /// Catalog queries that open a result set on hStmt from string name arguments. The rows are
        /// then read with FetchNextRow and the column getters.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "ColumnPrivileges", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int NativeColumnPrivileges(int hStmt, string catName, string schName, string tabName, string colName);

        /// <summary>
        /// Runs SQL text directly, without a separate Prepare step.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "ExecDirect", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static extern int NativeExecDirect(int hDbc, string stmtText);

        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "ForeignKeys", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static extern int NativeForeignKeys(int hStmt, string pkCatName, string pkSchName, string pkTabName, string fkCatName, string fkSchName, string fkTabName);

        /// <summary>
        /// Column attribute read. Text results go into buf (capacity bufLen, length slot
        /// lenCopied[0]) and numeric results into numPtr[0]. The attribute argument takes a
        /// SQL_COLUMN_* or SQL_DESC_* id.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetColAttribute", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static extern int NativeGetColAttribute(int hStmt, int colIdx, int attribute, System.Text.StringBuilder buf, int bufLen, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] lenCopied, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] numPtr);

        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetColumns", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static extern int NativeGetColumns(int hStmt, string catName, string schemaName, string tabName, string colName);

        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetConnectAttr", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static extern int NativeGetConnectAttr(int hCon, int attr, System.Text.StringBuilder valPtr, int bufLen, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] strLenPtr);

        /// <summary>
        /// Opens a connection on environment hEnv with a url, user name and password. handles[] is
        /// the output slot for the new handle.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetConnectionHandle", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static extern int NativeGetConnectionHandle(int hEnv, string url, string uName, string pwd, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] handles);

        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetCursorName", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int NativeGetCursorName(int hStmt, System.Text.StringBuilder buf, int len);

        /// <summary>
        /// Date column reader that fills a SQL_DATE_STRUCT helper in place. GetTime and
        /// GetTimeStamp below follow the same shape.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetDate", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int NativeGetDate(int hStmt, int colIdx, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] global::com.ms.vjsharp.win32.SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper date);

        /// <summary>
        /// Reads diagnostic record recIdx of a handle. The SQL state and message text go into two
        /// StringBuilders with capacities ssLen and mtLen, and the native error number into
        /// nativeErrPtr[0].
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetDiagRecord", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static extern int NativeGetDiagRecord(int type, int handle, System.Text.StringBuilder sqlState, int ssLen, System.Text.StringBuilder msgText, int mtLen, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] nativeErrPtr, int recIdx);

        /// <summary>
        /// String form of GetInfo, for text-valued info types.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetInfo", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static extern int NativeGetInfo(int hDbc, int infType, System.Text.StringBuilder infValPtr, int bufLen, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] strLenPtr);

        /// <summary>
        /// Out-parameter readers into a StringBuilder or into a date/time helper struct.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetOutParamValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern void NativeGetOutParamValue(int pParam, System.Text.StringBuilder value, int bufLen, int sqlType);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetOutParamValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern void NativeGetOutParamValue(int pParam, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] global::com.ms.vjsharp.win32.SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper value, int bufLen, int sqlType);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetOutParamValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern void NativeGetOutParamValue(int pParam, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] global::com.ms.vjsharp.win32.SQL_TIME_STRUCT.SQL_TIME_STRUCTHelper value, int bufLen, int sqlType);

        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetOutParamValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static extern void NativeGetOutParamValue(int pParam, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT.SQL_TIMESTAMP_STRUCTHelper value, int bufLen, int sqlType);

        /// <summary>
        /// Reads column colIdx as text into buf, with colLen as the capacity and sqlInd[0] as the
        /// indicator slot.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetString", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int NativeGetString(int hStmt, int colIdx, int colLen, System.Text.StringBuilder buf, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] sqlInd);

        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetTime", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static extern int NativeGetTime(int hStmt, int colIdx, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] global::com.ms.vjsharp.win32.SQL_TIME_STRUCT.SQL_TIME_STRUCTHelper time);

        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "GetTimeStamp", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static extern int NativeGetTimeStamp(int hStmt, int colIdx, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT.SQL_TIMESTAMP_STRUCTHelper timeStamp);

        /// <summary>
        /// Translates SQL text into the driver's native form. txtLen1 is the input length, bufLen
        /// the output capacity and txtLen2Ptr[0] the produced length.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "NativeSql", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int NativeNativeSql(int hCon, string inStmtTxt, int txtLen1, System.Text.StringBuilder outStmtTxt, int bufLen, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] txtLen2Ptr);

        /// <summary>
        /// Prepares SQL on a statement handle for a later Execute.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "Prepare", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int NativePrepare(int hStmt, string sql);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "PrimaryKeys", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int NativePrimaryKeys(int hStmt, string catName, string schName, string tabName);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "ProcedureColumns", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int NativeProcedureColumns(int hStmt, string catName, string schName, string procName, string colName);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "Procedures", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int NativeProcedures(int hStmt, string catName, string schName, string procName);

        /// <summary>
        /// String forms for a connection attribute and a cursor name. strLen and len carry the
        /// string length or SQL_NTS.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "SetConnectAttr", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static extern int NativeSetConnectAttr(int hCon, int attr, string valPtr, int strLen);

        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "SetCursorName", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int NativeSetCursorName(int hStmt, string name, int len);

        /// <summary>
        /// Date/time parameter setters that take the helper structs.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "SetParamValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static extern void NativeSetParamValue(int pParam, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] global::com.ms.vjsharp.win32.SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper value, int cbValue, int sqlType, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] scale);

        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "SetParamValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern void NativeSetParamValue(int pParam, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] global::com.ms.vjsharp.win32.SQL_TIME_STRUCT.SQL_TIME_STRUCTHelper value, int cbValue, int sqlType, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] scale);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "SetParamValue", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern void NativeSetParamValue(int pParam, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT.SQL_TIMESTAMP_STRUCTHelper value, int cbValue, int sqlType, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] scale);

        /// <summary>
        /// SpecialColumns takes idType, scope and nullable as ints from the
        /// SQL_BEST_ROWID/SQL_ROWVER, SQL_SCOPE_* and SQL_NO_NULLS/SQL_NULLABLE groups. Statistics
        /// takes SQL_INDEX_* and SQL_QUICK/SQL_ENSURE.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "SpecialColumns", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int NativeSpecialColumns(int hStmt, int idType, string catName, string schName, string tabName, int scope, int nullable);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "Statistics", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        private static extern int NativeStatistics(int hStmt, string catName, string schName, string tabName, int unique, int reserved);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "TablePrivileges", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int NativeTablePrivileges(int hStmt, string catName, string schName, string tableName);

        /// <summary>
        /// Tables filters by catalog, schema, table name and table type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "Tables", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int NativeTables(int hStmt, string catName, string schName, string tabName, string tableType);

        /// <summary>
        /// Wide-to-ANSI conversion. __WCtoANSI calls it first with a null target and tgtLen 0 to
        /// learn the size.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(33034)]
        [global::System.Runtime.InteropServices.DllImport("vjsnativ", EntryPoint = "WCharToAnsi", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int NativeWCharToAnsi([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] sbyte[] tgt, string src, int tgtLen);

        /// <summary>
        /// Maps a java.sql.Types code to the SQL_CONVERT_* info id for that source type; for
        /// example, 12 (VARCHAR) gives 70 and 93 (TIMESTAMP) gives 67. Codes with no case, such as
        /// 0 or the older SQL_DATE value 9, return -1, so callers should test for -1 before using
        /// the result as an info id.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(25)]
        public static int GetCvtTypeID(int jdbcType) {
            // The case labels are JDBC codes. 91, 92 and 93 are the JDBC date, time and timestamp
            // codes, not the older SQL_DATE (9) or SQL_TIME (10).
            switch (jdbcType) {
            case -5:
            return SQL_CONVERT_BIGINT;
            
            case -2:
            return SQL_CONVERT_BINARY;
            
            case -7:
            return SQL_CONVERT_BIT;
            
            case 1:
            return SQL_CONVERT_CHAR;
            
            case 91:
            return SQL_CONVERT_DATE;
            
            case 3:
            return SQL_CONVERT_DECIMAL;
            
            case 8:
            return SQL_CONVERT_DOUBLE;
            
            case 6:
            return SQL_CONVERT_FLOAT;
            
            case 4:
            return SQL_CONVERT_INTEGER;
            
            case -4:
            return SQL_CONVERT_LONGVARBINARY;
            
            case -1:
            return SQL_CONVERT_LONGVARCHAR;
            
            case 2:
            return SQL_CONVERT_NUMERIC;
            
            case 7:
            return SQL_CONVERT_REAL;
            
            case 5:
            return SQL_CONVERT_SMALLINT;
            
            case 92:
            return SQL_CONVERT_TIME;
            
            case 93:
            return SQL_CONVERT_TIMESTAMP;
            
            case -6:
            return SQL_CONVERT_TINYINT;
            
            case -3:
            return SQL_CONVERT_VARBINARY;
            
            case 12:
            return SQL_CONVERT_VARCHAR;
            
            // Unknown type. -1 lies outside the 53..71 id range, so it cannot be confused with a
            // real conversion id.
            default:
            return -1;
            }
        }

        /// <summary>
        /// Maps a java.sql.Types code to its single SQL_CVT_* bit, for the same 19 codes
        /// GetCvtTypeID accepts; for example, 12 (VARCHAR) gives 256 and -5 (BIGINT) gives 16384.
        /// The result is meant for testing a conversion mask with &amp;.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(25)]
        public static int GetCvtTypeBitMask(int jdbcType) {
            switch (jdbcType) {
            case -5:
            return SQL_CVT_BIGINT;
            
            case -2:
            return SQL_CVT_BINARY;
            
            case -7:
            return SQL_CVT_BIT;
            
            case 1:
            return SQL_CVT_CHAR;
            
            case 91:
            return SQL_CVT_DATE;
            
            case 3:
            return SQL_CVT_DECIMAL;
            
            case 8:
            return SQL_CVT_DOUBLE;
            
            case 6:
            return SQL_CVT_FLOAT;
            
            case 4:
            return SQL_CVT_INTEGER;
            
            case -4:
            return SQL_CVT_LONGVARBINARY;
            
            case -1:
            return SQL_CVT_LONGVARCHAR;
            
            case 2:
            return SQL_CVT_NUMERIC;
            
            case 7:
            return SQL_CVT_REAL;
            
            case 5:
            return SQL_CVT_SMALLINT;
            
            case 92:
            return SQL_CVT_TIME;
            
            case 93:
            return SQL_CVT_TIMESTAMP;
            
            case -6:
            return SQL_CVT_TINYINT;
            
            case -3:
            return SQL_CVT_VARBINARY;
            
            case 12:
            return SQL_CVT_VARCHAR;
            
            // Unknown type returns -1, which has every bit set. ANDed into a mask without a check,
            // it would report every conversion as supported, so callers should test for -1 first.
            default:
            return -1;
            }
        }

        /// <summary>
        /// Each *FnBitsToStr method pairs a capability mask with its own name table and delegates
        /// to fnBitsToStr. The mask should come from the matching info type: SQL_STRING_FUNCTIONS,
        /// SQL_NUMERIC_FUNCTIONS, SQL_SYSTEM_FUNCTIONS or SQL_TIMEDATE_FUNCTIONS.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(25)]
        public static string strFnBitsToStr(int bitFlags) => fnBitsToStr(__strFnNames, bitFlags);

        [global::com.ms.vjsharp.cor.JavaFlags(25)]
        public static string numFnBitsToStr(int bitFlags) => fnBitsToStr(__numFnNames, bitFlags);

        [global::com.ms.vjsharp.cor.JavaFlags(25)]
        public static string sysFnBitsToStr(int bitFlags) => fnBitsToStr(__sysFnNames, bitFlags);

        [global::com.ms.vjsharp.cor.JavaFlags(25)]
        public static string tdFnBitsToStr(int bitFlags) => fnBitsToStr(__tdFnNames, bitFlags);

        /// <summary>
        /// Reverses the array in place by swapping from both ends toward the middle. For
        /// {1,2,3,4,5}, it swaps positions 0/4 and then 1/3, and stops when low and high both reach
        /// 2, giving {5,4,3,2,1}. Null returns at once, and for an empty or single-element array
        /// high never exceeds low, so the loop does not run.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4106)]
        internal static void reverseByteArray(sbyte[] bytes) {
            if (bytes == null) return;
            int low = 0;
            int high = (bytes.Length - 1);
            while (low < high) { sbyte temp;
            temp = bytes[low];
            bytes[low] = bytes[high];
            bytes[high] = temp;
            low++;
            // high += -1 is the decrement. The loop stops once the indices meet or cross, so an
            // odd length leaves the middle byte in place.
            high += -1; }
        }

        /// <summary>
        /// Builds an SQLException from the diagnostics of handle and pushes each record to whelper
        /// as an SQLWarning on the way. type must be the SQL_HANDLE_* kind of handle. A handle of
        /// zero or below skips the native calls and yields an exception holding only a resource
        /// message looked up by id.
        /// </summary>
        public static SQLException CreateException(JdbcOdbcWarningHelper whelper, int type, int handle) {
            if (handle <= 0) return new SQLException(global::com.ms.vjsharp.VJSlibString.getString(10380));
            // Both buffers start empty with capacity 256 and are reused for every record read
            // below. nativeError and numDiags are one-element out slots that hold 0 until written.
            java.lang.StringBuffer sqlState = new java.lang.StringBuffer(256);
            java.lang.StringBuffer msgText = new java.lang.StringBuffer(256);
            int[] nativeError = new int[1];
            int[] numDiags = new int[1];
            // Its return code is ignored. If numDiags[0] stays 0, the loop body never runs and the
            // exception is built from the empty buffers and native error 0.
            GetNumDiags(type, handle, numDiags);
            // Records are visited from the highest index down to 1. With numDiags[0] = 3, the
            // indices requested are 3, 2 and 1 in that order, so record 1 is the last one read.
            for (int start = numDiags[0]; start > 0; start--) {
            // Each record is read into the two shared 256-character buffers and into
            // nativeError[0], overwriting the previous record's slots.
            int rc = GetDiagRecord(type, handle, msgText, 256, sqlState, 256, nativeError, start);
            // Any result other than the two success codes, SQL_NO_DATA included, ends the loop
            // early. The records with lower indices are then neither read nor reported as
            // warnings.
            if (rc != SQL_SUCCESS && rc != SQL_SUCCESS_WITH_INFO) break;
            // A new SQLWarning is created per record from the current buffer contents. With a null
            // whelper, the warnings are created but not kept.
            SQLWarning curr = new SQLWarning(sqlState.ToString(), msgText.ToString(), nativeError[0]);
            if (whelper != null) whelper.__setWarning(curr);
            }
            // The returned exception uses whatever the buffers and nativeError[0] hold after the
            // loop, and __lastException is chained as its next exception.
            SQLException ret = new SQLException(sqlState.ToString(), msgText.ToString(), nativeError[0]);
            ret.setNextException(__lastException);
            return ret;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4122)]
        internal static sbyte[] __WCtoANSI(string srcInUC) {
            int size = WCharToAnsi(null, srcInUC, 0);
            sbyte[] ret;
            if (size == 0) { ret = new sbyte[0]; return ret; }
            ret = new sbyte[size];
            // If the fill reports a count different from ret.Length, an SQLException is thrown
            // instead of returning a partly filled array.
            if ((size = WCharToAnsi(ret, srcInUC, size)) != ret.Length) throw new SQLException("Unicode conversion semantics changed");
            return ret;
        }

        /// <summary>
        /// Converts ANSI bytes to a byte array of wide characters, two bytes per character. If the
        /// sizing call reports 5 characters, size is 10, the fill call is given 10 / 2 = 5, and its
        /// result times 2 must equal 10. Otherwise a RuntimeException carrying a resource message
        /// is thrown, and a size of 0 returns an empty array.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4122)]
        internal static sbyte[] __ANSItoWC(sbyte[] srcBytes) {
            int size = (AnsiToWChar(null, srcBytes, 0) * 2);
            sbyte[] ret;
            if (size == 0) { ret = new sbyte[0]; return ret; }
            ret = new sbyte[size];
            int sizeRet = (AnsiToWChar(ret, srcBytes, size / 2) * 2);
            if (size != sizeRet) throw new java.lang.RuntimeException(global::com.ms.vjsharp.VJSlibString.getString(10379));
            return ret;
        }

        
        #region Marshalling wrappers

        /// <summary>
        /// These internal methods accept Java-side types and forward to the private Native*
        /// declarations. StringBuffer arguments pass through
        /// JavaStructMarshalHelper.marshalToSystemStringBuilder, and SQL_*_STRUCT arguments through
        /// a helper from getUrtStruct that is returned to the object with copyToJavaStruct after
        /// the call. WCharToAnsi needs neither step and forwards its arguments as given.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("WCharToAnsi<PInvokeHelper>vjsnativ")]
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static int WCharToAnsi([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] sbyte[] tgt, string src, int tgtLen) => NativeWCharToAnsi(tgt, src, tgtLen);


        /// <summary>
        /// Date parameter setter. A null value passes a null helper and skips the copy-back.
        /// Otherwise the value's helper is sent to the native call and then handed back through
        /// copyToJavaStruct, so the Java-side object and the helper agree after the call.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("SetParamValue<PInvokeHelper>vjsnativ")]
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static void SetParamValue(int pParam, global::com.ms.vjsharp.win32.SQL_DATE_STRUCT value, int cbValue, int sqlType, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] scale) {
        // param and source are plain aliases of the arguments. The null test is made on value, and
        // source is dereferenced only when value is non-null.
        int param = pParam;
        global::com.ms.vjsharp.win32.SQL_DATE_STRUCT source = value;
        global::com.ms.vjsharp.win32.SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper helper = ((value == null) ? ((global::com.ms.vjsharp.win32.SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper)null) : ((global::com.ms.vjsharp.win32.SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper)source.getUrtStruct()));
        NativeSetParamValue(param, helper, cbValue, sqlType, scale);
        if (value != null) 
            value.copyToJavaStruct(helper);
        }


        /// <summary>
        /// Date out-parameter reader with the same null handling. With a non-null value, the helper
        /// goes to NativeGetOutParamValue and copyToJavaStruct then brings its contents into the
        /// caller's SQL_DATE_STRUCT; with null, nothing is copied back.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetOutParamValue<PInvokeHelper>vjsnativ")]
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static void GetOutParamValue(int pParam, global::com.ms.vjsharp.win32.SQL_DATE_STRUCT value, int bufLen, int sqlType) {
        int param = pParam;
        global::com.ms.vjsharp.win32.SQL_DATE_STRUCT source = value;
        global::com.ms.vjsharp.win32.SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper helper = ((value == null) ? ((global::com.ms.vjsharp.win32.SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper)null) : ((global::com.ms.vjsharp.win32.SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper)source.getUrtStruct()));
        NativeGetOutParamValue(param, helper, bufLen, sqlType);
        if (value != null) 
            value.copyToJavaStruct(helper);
        }




        /// <summary>
        /// Diagnostic-record wrapper used by CreateException. Both StringBuffers are turned into
        /// StringBuilders for the native call.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetDiagRecord<PInvokeHelper>vjsnativ")]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        internal static int GetDiagRecord(int type, int handle, java.lang.StringBuffer sqlState, int ssLen, java.lang.StringBuffer msgText, int mtLen, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] nativeErrPtr, int recIdx) => NativeGetDiagRecord(type, handle, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(sqlState), ssLen, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(msgText), mtLen, nativeErrPtr, recIdx);

        /// <summary>
        /// The connection string parts go straight through as strings, with handles[] as the out
        /// slot for the new handle.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetConnectionHandle<PInvokeHelper>vjsnativ")]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static int GetConnectionHandle(int hEnv, string url, string uName, string pwd, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] handles) => NativeGetConnectionHandle(hEnv, url, uName, pwd, handles);

        /// <summary>
        /// outConStr is turned into a StringBuilder for the native call, and strLen2ptr[0] is the
        /// slot for the reported length.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("BrowseConnect<PInvokeHelper>vjsnativ")]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static int BrowseConnect(int hEnv, string inConStr, int incsLen, java.lang.StringBuffer outConStr, int ocsLen, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] strLen2ptr) => NativeBrowseConnect(hEnv, inConStr, incsLen, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(outConStr), ocsLen, strLen2ptr);

        /// <summary>
        /// Direct execution passes the SQL text through unchanged as a string.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("ExecDirect<PInvokeHelper>vjsnativ")]
        internal static int ExecDirect(int hDbc, string stmtText) => NativeExecDirect(hDbc, stmtText);

        /// <summary>
        /// Column text reader. buf is turned into a StringBuilder, and sqlInd[0] is the indicator
        /// slot.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetString<PInvokeHelper>vjsnativ")]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static int GetString(int hStmt, int colIdx, int colLen, java.lang.StringBuffer buf, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] sqlInd) => NativeGetString(hStmt, colIdx, colLen, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(buf), sqlInd);

        /// <summary>
        /// Date column reader. It builds the helper from date (a null date gives a null helper),
        /// calls NativeGetDate, copies the helper back into date when date is non-null, and returns
        /// the native status unchanged.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetDate<PInvokeHelper>vjsnativ")]
        internal static int GetDate(int hStmt, int colIdx, global::com.ms.vjsharp.win32.SQL_DATE_STRUCT date) {
        int statement = hStmt;
        int column = colIdx;
        global::com.ms.vjsharp.win32.SQL_DATE_STRUCT source = date;
        global::com.ms.vjsharp.win32.SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper helper = ((date == null) ? ((global::com.ms.vjsharp.win32.SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper)null) : ((global::com.ms.vjsharp.win32.SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper)source.getUrtStruct()));
        // The status is held in result so the copy-back can run before it is returned.
        int result = NativeGetDate(statement, column, helper);
        if (date != null) 
            date.copyToJavaStruct(helper);
        return result;
        }

        /// <summary>
        /// Time column reader, following the same helper-and-copy-back sequence as GetDate.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetTime<PInvokeHelper>vjsnativ")]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static int GetTime(int hStmt, int colIdx, global::com.ms.vjsharp.win32.SQL_TIME_STRUCT time) {
        int statement = hStmt;
        int column = colIdx;
        global::com.ms.vjsharp.win32.SQL_TIME_STRUCT source = time;
        global::com.ms.vjsharp.win32.SQL_TIME_STRUCT.SQL_TIME_STRUCTHelper helper = ((time == null) ? ((global::com.ms.vjsharp.win32.SQL_TIME_STRUCT.SQL_TIME_STRUCTHelper)null) : ((global::com.ms.vjsharp.win32.SQL_TIME_STRUCT.SQL_TIME_STRUCTHelper)source.getUrtStruct()));
        int result = NativeGetTime(statement, column, helper);
        if (time != null) 
            time.copyToJavaStruct(helper);
        return result;
        }

        /// <summary>
        /// Timestamp column reader, following the same sequence. The copy-back runs whatever the
        /// status, so after a failing call timeStamp holds whatever the helper contains.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetTimeStamp<PInvokeHelper>vjsnativ")]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static int GetTimeStamp(int hStmt, int colIdx, global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT timeStamp) {
        int statement = hStmt;
        int column = colIdx;
        global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT source = timeStamp;
        global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT.SQL_TIMESTAMP_STRUCTHelper helper = ((timeStamp == null) ? ((global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT.SQL_TIMESTAMP_STRUCTHelper)null) : ((global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT.SQL_TIMESTAMP_STRUCTHelper)source.getUrtStruct()));
        int result = NativeGetTimeStamp(statement, column, helper);
        if (timeStamp != null) 
            timeStamp.copyToJavaStruct(helper);
        return result;
        }

        /// <summary>
        /// Reads the cursor name into buf through a StringBuilder, with len as the capacity.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetCursorName<PInvokeHelper>vjsnativ")]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static int GetCursorName(int hStmt, java.lang.StringBuffer buf, int len) => NativeGetCursorName(hStmt, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(buf), len);

        /// <summary>
        /// Sets the cursor name from a string, with len holding its length or SQL_NTS.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("SetCursorName<PInvokeHelper>vjsnativ")]
        internal static int SetCursorName(int hStmt, string name, int len) => NativeSetCursorName(hStmt, name, len);

        /// <summary>
        /// Column attribute wrapper. buf becomes a StringBuilder for text attributes, while
        /// lenCopied and numPtr pass through as out slots.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetColAttribute<PInvokeHelper>vjsnativ")]
        internal static int GetColAttribute(int hStmt, int colIdx, int attribute, java.lang.StringBuffer buf, int bufLen, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] lenCopied, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] numPtr) => NativeGetColAttribute(hStmt, colIdx, attribute, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(buf), bufLen, lenCopied, numPtr);

        /// <summary>
        /// String-valued connection attribute setter, passing the text as a string with its length
        /// or SQL_NTS.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("SetConnectAttr<PInvokeHelper>vjsnativ")]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static int SetConnectAttr(int hCon, int attr, string valPtr, int strLen) => NativeSetConnectAttr(hCon, attr, valPtr, strLen);

        /// <summary>
        /// String-valued connection attribute reader. valPtr becomes a StringBuilder and
        /// strLenPtr[0] is the length slot.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetConnectAttr<PInvokeHelper>vjsnativ")]
        internal static int GetConnectAttr(int hCon, int attr, java.lang.StringBuffer valPtr, int bufLen, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] strLenPtr) => NativeGetConnectAttr(hCon, attr, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(valPtr), bufLen, strLenPtr);

        /// <summary>
        /// SQL translation wrapper. The output buffer becomes a StringBuilder and txtLen2Ptr[0]
        /// reports the produced length.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("NativeSql<PInvokeHelper>vjsnativ")]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static int NativeSql(int hCon, string inStmtTxt, int txtLen1, java.lang.StringBuffer outStmtTxt, int bufLen, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] txtLen2Ptr) => NativeNativeSql(hCon, inStmtTxt, txtLen1, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(outStmtTxt), bufLen, txtLen2Ptr);

        /// <summary>
        /// String GetInfo wrapper for text-valued info types. Numeric info types use the int[]
        /// GetInfo declaration instead.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetInfo<PInvokeHelper>vjsnativ")]
        internal static int GetInfo(int hDbc, int infType, java.lang.StringBuffer infValPtr, int bufLen, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] strLenPtr) => NativeGetInfo(hDbc, infType, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(infValPtr), bufLen, strLenPtr);

        /// <summary>
        /// The catalog query wrappers from here on forward strings and ints unchanged, so they add
        /// no conversion of their own.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetColumns<PInvokeHelper>vjsnativ")]
        internal static int GetColumns(int hStmt, string catName, string schemaName, string tabName, string colName) => NativeGetColumns(hStmt, catName, schemaName, tabName, colName);

        /// <summary>
        /// Foreign keys take separate primary-key and foreign-key catalog, schema and table names.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("ForeignKeys<PInvokeHelper>vjsnativ")]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static int ForeignKeys(int hStmt, string pkCatName, string pkSchName, string pkTabName, string fkCatName, string fkSchName, string fkTabName) => NativeForeignKeys(hStmt, pkCatName, pkSchName, pkTabName, fkCatName, fkSchName, fkTabName);

        /// <summary>
        /// The unique and reserved arguments take SQL_INDEX_UNIQUE/SQL_INDEX_ALL and
        /// SQL_QUICK/SQL_ENSURE.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("Statistics<PInvokeHelper>vjsnativ")]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static int Statistics(int hStmt, string catName, string schName, string tabName, int unique, int reserved) => NativeStatistics(hStmt, catName, schName, tabName, unique, reserved);

        [global::com.ms.vjsharp.cor.PInvokeHelperName("PrimaryKeys<PInvokeHelper>vjsnativ")]
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static int PrimaryKeys(int hStmt, string catName, string schName, string tabName) => NativePrimaryKeys(hStmt, catName, schName, tabName);

        /// <summary>
        /// idType, scope and nullable take SQL_BEST_ROWID/SQL_ROWVER, SQL_SCOPE_* and
        /// SQL_NO_NULLS/SQL_NULLABLE values.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("SpecialColumns<PInvokeHelper>vjsnativ")]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static int SpecialColumns(int hStmt, int idType, string catName, string schName, string tabName, int scope, int nullable) => NativeSpecialColumns(hStmt, idType, catName, schName, tabName, scope, nullable);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("Tables<PInvokeHelper>vjsnativ")]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static int Tables(int hStmt, string catName, string schName, string tabName, string tableType) => NativeTables(hStmt, catName, schName, tabName, tableType);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("ColumnPrivileges<PInvokeHelper>vjsnativ")]
        internal static int ColumnPrivileges(int hStmt, string catName, string schName, string tabName, string colName) => NativeColumnPrivileges(hStmt, catName, schName, tabName, colName);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("ProcedureColumns<PInvokeHelper>vjsnativ")]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static int ProcedureColumns(int hStmt, string catName, string schName, string procName, string colName) => NativeProcedureColumns(hStmt, catName, schName, procName, colName);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("Procedures<PInvokeHelper>vjsnativ")]
        internal static int Procedures(int hStmt, string catName, string schName, string procName) => NativeProcedures(hStmt, catName, schName, procName);

        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("TablePrivileges<PInvokeHelper>vjsnativ")]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static int TablePrivileges(int hStmt, string catName, string schName, string tableName) => NativeTablePrivileges(hStmt, catName, schName, tableName);

        /// <summary>
        /// Prepares SQL text on the statement handle. Execute on the same handle then runs it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("Prepare<PInvokeHelper>vjsnativ")]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static int Prepare(int hStmt, string sql) => NativePrepare(hStmt, sql);

        /// <summary>
        /// String parameter binding, forwarded unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("AllocAndBindProcParam<PInvokeHelper>vjsnativ")]
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        internal static int AllocAndBindProcParam(int hStmt, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] data, string value, int cbVal) => NativeAllocAndBindProcParam(hStmt, data, value, cbVal);

        /// <summary>
        /// Date parameter binding. The value's helper is bound for the native call and copied back
        /// afterward, and the native status is returned; a null value binds a null helper and skips
        /// the copy-back.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("AllocAndBindProcParam<PInvokeHelper>vjsnativ")]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static int AllocAndBindProcParam(int hStmt, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] data, global::com.ms.vjsharp.win32.SQL_DATE_STRUCT value, int cbVal) {
        int statement = hStmt;
        int[] dataBuffer = data;
        global::com.ms.vjsharp.win32.SQL_DATE_STRUCT source = value;
        global::com.ms.vjsharp.win32.SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper helper = ((value == null) ? ((global::com.ms.vjsharp.win32.SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper)null) : ((global::com.ms.vjsharp.win32.SQL_DATE_STRUCT.SQL_DATE_STRUCTHelper)source.getUrtStruct()));
        int result = NativeAllocAndBindProcParam(statement, dataBuffer, helper, cbVal);
        if (value != null) 
            value.copyToJavaStruct(helper);
        return result;
        }

        /// <summary>
        /// Time parameter binding, with the same null handling, copy-back and returned status as
        /// the date form.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("AllocAndBindProcParam<PInvokeHelper>vjsnativ")]
        internal static int AllocAndBindProcParam(int hStmt, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] data, global::com.ms.vjsharp.win32.SQL_TIME_STRUCT value, int cbVal) {
        int statement = hStmt;
        int[] dataBuffer = data;
        global::com.ms.vjsharp.win32.SQL_TIME_STRUCT source = value;
        global::com.ms.vjsharp.win32.SQL_TIME_STRUCT.SQL_TIME_STRUCTHelper helper = ((value == null) ? ((global::com.ms.vjsharp.win32.SQL_TIME_STRUCT.SQL_TIME_STRUCTHelper)null) : ((global::com.ms.vjsharp.win32.SQL_TIME_STRUCT.SQL_TIME_STRUCTHelper)source.getUrtStruct()));
        int result = NativeAllocAndBindProcParam(statement, dataBuffer, helper, cbVal);
        if (value != null) 
            value.copyToJavaStruct(helper);
        return result;
        }

        /// <summary>
        /// Timestamp parameter binding, with the same null handling, copy-back and returned status
        /// as the date form.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("AllocAndBindProcParam<PInvokeHelper>vjsnativ")]
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static int AllocAndBindProcParam(int hStmt, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] data, global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT value, int cbVal) {
        int statement = hStmt;
        int[] dataBuffer = data;
        global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT source = value;
        global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT.SQL_TIMESTAMP_STRUCTHelper helper = ((value == null) ? ((global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT.SQL_TIMESTAMP_STRUCTHelper)null) : ((global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT.SQL_TIMESTAMP_STRUCTHelper)source.getUrtStruct()));
        int result = NativeAllocAndBindProcParam(statement, dataBuffer, helper, cbVal);
        if (value != null) 
            value.copyToJavaStruct(helper);
        return result;
        }

        /// <summary>
        /// Time parameter setter, mirroring the date setter's null handling and copy-back.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("SetParamValue<PInvokeHelper>vjsnativ")]
        internal static void SetParamValue(int pParam, global::com.ms.vjsharp.win32.SQL_TIME_STRUCT value, int cbValue, int sqlType, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] scale) {
        int param = pParam;
        global::com.ms.vjsharp.win32.SQL_TIME_STRUCT source = value;
        global::com.ms.vjsharp.win32.SQL_TIME_STRUCT.SQL_TIME_STRUCTHelper helper = ((value == null) ? ((global::com.ms.vjsharp.win32.SQL_TIME_STRUCT.SQL_TIME_STRUCTHelper)null) : ((global::com.ms.vjsharp.win32.SQL_TIME_STRUCT.SQL_TIME_STRUCTHelper)source.getUrtStruct()));
        NativeSetParamValue(param, helper, cbValue, sqlType, scale);
        if (value != null) 
            value.copyToJavaStruct(helper);
        }

        /// <summary>
        /// Timestamp parameter setter, mirroring the date setter's null handling and copy-back.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("SetParamValue<PInvokeHelper>vjsnativ")]
        internal static void SetParamValue(int pParam, global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT value, int cbValue, int sqlType, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] int[] scale) {
        int param = pParam;
        global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT source = value;
        global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT.SQL_TIMESTAMP_STRUCTHelper helper = ((value == null) ? ((global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT.SQL_TIMESTAMP_STRUCTHelper)null) : ((global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT.SQL_TIMESTAMP_STRUCTHelper)source.getUrtStruct()));
        NativeSetParamValue(param, helper, cbValue, sqlType, scale);
        if (value != null) 
            value.copyToJavaStruct(helper);
        }

        /// <summary>
        /// String out-parameter reader. value becomes a StringBuilder with bufLen as its capacity.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetOutParamValue<PInvokeHelper>vjsnativ")]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static void GetOutParamValue(int pParam, java.lang.StringBuffer value, int bufLen, int sqlType) => NativeGetOutParamValue(pParam, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(value), bufLen, sqlType);

        /// <summary>
        /// Time out-parameter reader, mirroring the date reader: the helper receives the value and
        /// is copied back when value is non-null.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetOutParamValue<PInvokeHelper>vjsnativ")]
        internal static void GetOutParamValue(int pParam, global::com.ms.vjsharp.win32.SQL_TIME_STRUCT value, int bufLen, int sqlType) {
        int param = pParam;
        global::com.ms.vjsharp.win32.SQL_TIME_STRUCT source = value;
        global::com.ms.vjsharp.win32.SQL_TIME_STRUCT.SQL_TIME_STRUCTHelper helper = ((value == null) ? ((global::com.ms.vjsharp.win32.SQL_TIME_STRUCT.SQL_TIME_STRUCTHelper)null) : ((global::com.ms.vjsharp.win32.SQL_TIME_STRUCT.SQL_TIME_STRUCTHelper)source.getUrtStruct()));
        NativeGetOutParamValue(param, helper, bufLen, sqlType);
        if (value != null) 
            value.copyToJavaStruct(helper);
        }

        /// <summary>
        /// Timestamp out-parameter reader, mirroring the date reader: the helper receives the value
        /// and is copied back when value is non-null.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetOutParamValue<PInvokeHelper>vjsnativ")]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.JavaFlags(4362)]
        internal static void GetOutParamValue(int pParam, global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT value, int bufLen, int sqlType) {
        int param = pParam;
        global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT source = value;
        global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT.SQL_TIMESTAMP_STRUCTHelper helper = ((value == null) ? ((global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT.SQL_TIMESTAMP_STRUCTHelper)null) : ((global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT.SQL_TIMESTAMP_STRUCTHelper)source.getUrtStruct()));
        NativeGetOutParamValue(param, helper, bufLen, sqlType);
        if (value != null) 
            value.copyToJavaStruct(helper);
        }

        #endregion
    }

}
