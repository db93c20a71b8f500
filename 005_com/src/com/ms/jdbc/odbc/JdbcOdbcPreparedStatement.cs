/*
 * Wraps one SQL text in a prepared ODBC statement, binds values to its numbered parameters and
 * runs it through the static JdbcOdbc calls. The constructor asks the handle in __hStmt how many
 * parameters it has, sizes __paramList from that count and prepares the text. Each set method
 * packs its value into a small typed array or struct. It then either allocates a fresh binding
 * through __registerInParam or, once a parameter already has a handle in __paramList, overwrites
 * the bound value with SetParamValue. execute and executeUpdate lock the shared connection,
 * re-prepare and run the statement, then map the return code and probe the handle for a result set
 * or an update count.
 */
namespace com.ms.jdbc.odbc{
	using System;
	using global::com.ms.vjsharp;
	using global::com.ms.vjsharp.cor;
	using global::com.ms.vjsharp.lang;
	using java.io;
	using java.math;
	using java.sql;

	[JavaInterfaces("1;java/sql/PreparedStatement;")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class JdbcOdbcPreparedStatement : global::com.ms.jdbc.odbc.JdbcOdbcStatement, java.sql.PreparedStatement{
		/// <summary>
		/// Tracks each parameter's handle, output flag and type info. It stays null if the
		/// parameter count query fails, and close() sets it back to null.
		/// </summary>
		[JavaFlags(4098)]
		internal JdbcOdbcParameterList __paramList;
		/// <summary>
		/// SQL text that execute and executeUpdate re-prepare before every run. It is set only when
		/// the parameter count query succeeds, so a null here skips the re-prepare.
		/// </summary>
		[JavaFlags(4098)]
		internal string __sql;
		/// <summary>
		/// Sentinel length that marks a null binding. setNull passes it, and __registerInParam then
		/// lets a zero or negative handle through without throwing.
		/// </summary>
		[JavaFlags(4122)]
		internal const int JO_SIZE_NULL = -1616;

		/// <summary>
		/// The base constructor runs first, so __hStmt is available for the parameter count query.
		/// Preparation happens last, after the count is known.
		/// </summary>
		[JavaFlags(4098)]
		internal JdbcOdbcPreparedStatement(string sql, global::com.ms.jdbc.odbc.JdbcOdbcConnection con, int handle) : base(con, handle){

			this.__paramList = null;
			this.__sql = null;

			// The one-element array carries the count back from NumParams. Its element starts at
			// 0, so a call that writes nothing sizes the list at zero.
			int paramCount = 1 ;
			if (paramCount < 0) {
				throw new java.lang.NegativeArraySizeException() ;
			}
			System.Int32[] ParamCount = new int[paramCount];
			;
			ParamCount[0] = 0;
			int[] tmpParamCount = ParamCount;
			int[] numParams = tmpParamCount;
			int ret = global::com.ms.jdbc.odbc.JdbcOdbc.NumParams(this.__hStmt, numParams);
			// Only a zero return accepts the count. Otherwise both fields stay null, and later
			// parameter setters have no list to use.
			if(ret == 0)
			{
				this.__paramList = new global::com.ms.jdbc.odbc.JdbcOdbcParameterList(tmpParamCount[0]);
				this.__sql = sql;
			}


			ret = global::com.ms.jdbc.odbc.JdbcOdbc.Prepare(this.__hStmt, this.__sql);
		}

		/// <summary>
		/// Frees the bound parameter buffers before base.close() runs. The field is then nulled, so
		/// a repeated close skips the release.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public override void  close(){
			if (this.__paramList != null)
			{
				this.__paramList.releaseAll(this.__hStmt);
				this.__paramList = null;
			}
			base.close();
		}

		/// <summary>
		/// Hands the handle to UnBindAndFreeParams with no buffers and a zero count. __paramList
		/// itself is left as it is.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  clearParameters(){
			global::com.ms.jdbc.odbc.JdbcOdbc.UnBindAndFreeParams(this.__hStmt, null, null, 0);
		}

		/// <summary>
		/// Returns true when the executed statement exposes result columns. Otherwise it returns
		/// false, after calling getMoreResults when there is no update count either.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual bool  execute(){
			// Locking on the shared connection object serializes the re-prepare and the execute
			// with other statements on that connection. The return code is examined only after the
			// lock is released.
			object __lockObj = this.__connection ;
			System.Threading.Monitor.Enter(__lockObj);
			int ret;

			try
			{
				__preExecute();
				if(this.__sql != null)
				{
					ret = global::com.ms.jdbc.odbc.JdbcOdbc.Prepare(this.__hStmt, this.__sql);
				}
				ret = global::com.ms.jdbc.odbc.JdbcOdbc.Execute(this.__hStmt);
			}
			finally
			{
				System.Threading.Monitor.Exit(__lockObj);
			}
			// A return of 100 passes silently and 1 builds an exception without throwing it. Any
			// other nonzero code throws, so only 0, 1 and 100 reach the result-set probe.
			if(ret == 100)
			{}
			else if(ret == 1)
			{
				global::com.ms.jdbc.odbc.JdbcOdbc.CreateException(this, 3, this.__hStmt);
			}
			else if(ret != 0)
			{
				throw global::com.ms.jdbc.odbc.JdbcOdbc.CreateException(this, 3, this.__hStmt);
			}
			bool check;
			// A positive column count means a result set, and execute returns true without
			// touching the update count.
			if(global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement.isResultsetAvailable(this.__hStmt))
			{
				check = true;
			}
			else
			{
				if(!global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement.isUpdateCountAvailable(this.__hStmt))
					getMoreResults();
				check = false;
			}
			return check;
		}

		/// <summary>
		/// The SQL text is fixed at construction, so every overload that takes new SQL always
		/// throws.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public override bool  execute(string sql){
			throw new java.sql.SQLException(VJSlibString.getString(10385));
		}

		/// <summary>
		/// Runs execute() and wraps the statement in a result set whatever execute returned, so a
		/// statement without result columns still yields a result set object.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual java.sql.ResultSet  executeQuery(){
			this.execute();
			return global::com.ms.jdbc.odbc.JdbcOdbcResultSet.__createResultSet(this);
		}

		[JavaThrownExceptions("1;java/sql/SQLException;")]public override java.sql.ResultSet  executeQuery(string sql){
			throw new java.sql.SQLException(VJSlibString.getString(10386));
		}

		/// <summary>
		/// Runs the same locked prepare-and-execute sequence as execute() and returns the driver's
		/// row count. For example, an update touching 3 rows returns 3.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual int  executeUpdate(){
			object __lockObj = this.__connection ;
			System.Threading.Monitor.Enter(__lockObj);
			int ret;

			try
			{
				__preExecute();
				if(this.__sql != null)
				{
					ret = global::com.ms.jdbc.odbc.JdbcOdbc.Prepare(this.__hStmt, this.__sql);
				}
				ret = global::com.ms.jdbc.odbc.JdbcOdbc.Execute(this.__hStmt);
			}
			finally
			{
				System.Threading.Monitor.Exit(__lockObj);
			}
			if(ret == 100)
			{}
			else if(ret == 1)
			{
				global::com.ms.jdbc.odbc.JdbcOdbc.CreateException(this, 3, this.__hStmt);
			}
			else if(ret != 0)
			{
				throw global::com.ms.jdbc.odbc.JdbcOdbc.CreateException(this, 3, this.__hStmt);
			}
			int paramCount = 1 ;
			if (paramCount < 0) {
				throw new java.lang.NegativeArraySizeException() ;
			}
			System.Int32[] RowCount = new int[paramCount];
			;
			RowCount[0] = 0;
			int[] tmpRowCount = RowCount;
			// The row count is read after the lock is released. Its return code is overwritten
			// into ret but not checked.
			ret = global::com.ms.jdbc.odbc.JdbcOdbc.RowCount(this.__hStmt, tmpRowCount);
			// A negative count with no result columns is treated as a missing update count.
			if(tmpRowCount[0] < 0 && !global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement.isResultsetAvailable(this.__hStmt))
			{
				// With no parameters, or no parameter list at all, a missing count is an error.
				// Otherwise getMoreResults is tried, and the negative count is still returned.
				if(this.__paramList == null || this.__paramList.getSize() < 1)
				{
					throw new java.sql.SQLException(VJSlibString.getString(10594));
				}
				getMoreResults();
			}
			int check = tmpRowCount[0];
			return check;
		}

		/// <summary>
		/// Reports whether the last execution produced result columns. Only the column count
		/// decides this, not the call's return code.
		/// </summary>
		[JavaFlags(26)]private static bool  isResultsetAvailable(int hStmt){
			int paramCount = 1 ;
			if (paramCount < 0) {
				throw new java.lang.NegativeArraySizeException() ;
			}
			System.Int32[] NumCols = new int[paramCount];
			;
			NumCols[0] = 0;
			int[] tmpNumCols = NumCols;
			int ret = global::com.ms.jdbc.odbc.JdbcOdbc.NumResultCols(hStmt, tmpNumCols);
			// The element starts at 0, so a call that reports nothing yields false.
			if(tmpNumCols[0] > 0)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Reports whether the driver holds a non-negative row count for the handle.
		/// </summary>
		[JavaFlags(26)]private static bool  isUpdateCountAvailable(int hStmt){
			int paramCount = 1 ;
			if (paramCount < 0) {
				throw new java.lang.NegativeArraySizeException() ;
			}
			System.Int32[] RowCount = new int[paramCount];
			;
			RowCount[0] = 0;
			int[] tmpRowCount = RowCount;
			int ret = global::com.ms.jdbc.odbc.JdbcOdbc.RowCount(hStmt, tmpRowCount);
			// Zero counts as available. Because the element starts at 0, a call that writes
			// nothing also reports true.
			if(tmpRowCount[0] >= 0)
				return true;
			else
				return false;
		}

		[JavaThrownExceptions("1;java/sql/SQLException;")]public override int  executeUpdate(string sql){
			throw new java.sql.SQLException(VJSlibString.getString(10387));
		}

		/// <summary>
		/// A null stream returns without binding anything, so the parameter keeps its earlier
		/// value. This setter always goes through __registerInParam, never through SetParamValue.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setAsciiStream(int parameterIndex, java.io.InputStream x, int length){
			global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement self;
			self = this;
			if(x == null)
				return ;

			// The buffer is one byte longer than the stream length. For example, length 10 gives
			// an 11-byte buffer, and all 11 bytes are registered as the length.
			int paramCount = length + 1 ;
			if (paramCount < 0) {
				throw new java.lang.NegativeArraySizeException() ;
			}
			System.SByte[] data = new sbyte[paramCount];
			;
			try
			{
				// One read call fills at most length bytes. Its count is not used, so unread bytes
				// stay zero, and an IOException is swallowed with the buffer bound anyway.
				if(x.read(data, 0, length) != length);
			}
			catch(java.io.IOException e)
			{}

			// A false result from the parameter list leaves the parameter unbound with no error.
			if(!__initParam(parameterIndex, true))
				return ;
			self.__registerInParam(parameterIndex, -1, 1, (object)data, data.Length);
		}

		/// <summary>
		/// Sends a decimal as an unsigned little-endian integer of its digits, plus sign, scale and
		/// precision.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setBigDecimal(int parameterIndex, java.math.BigDecimal x){
			global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement self;
			self = this;
			// Only a negative scale is raised to 0, which rounds nothing (mode 3 is ROUND_FLOOR in
			// java.math); a fraction keeps its digits, so 12.7 is sent as 127 with scale 1.
			x = x.setScale(java.lang.Math.max(x.scale(), 0), 3);
			// Scale and sign are captured before the value is shifted and made positive. For
			// example, -12.7 gives scale 1 and sign -1, then magnitude 127.
			int scale = x.scale();
			int sign = x.signum();
			x = x.movePointRight(scale);
			x = x.abs();

			int paramCount = 16 ;
			if (paramCount < 0) {
				throw new java.lang.NegativeArraySizeException() ;
			}
			System.SByte[] data = new sbyte[paramCount];
			;
			// toByteArray gives big-endian two's complement bytes. For example, 127 gives one
			// byte, while 128 gives two bytes, 0x00 then 0x80, because of the sign bit.
			System.SByte[] temp = x.toBigInteger().toByteArray();
			// Precision is the digit count of the shifted magnitude. For example, 127 gives 3.
			int precision = StringImpl.length(x.ToString());

			if (!__initParam(parameterIndex, true))
				return;
			JdbcOdbc.reverseByteArray(temp);
			// Reversing makes the bytes little-endian, so 128 becomes 0x80 then 0x00. Magnitudes
			// shorter than 16 bytes are zero-padded into the 16-byte buffer, and longer ones are
			// sent as their own array.
			if(data.Length > temp.Length)
				java.lang.System.arraycopy((object)temp, 0, (object)data, 0, temp.Length);
			else
				data = temp;

			// The value is passed as precision, scale, a zero length and the sign. The byte count
			// of the magnitude is recorded separately just below.
			self.__registerInParam(parameterIndex, 2, 2, (object)data, precision, scale, 0, sign);
			__paramList.setNumericInfo(parameterIndex, scale, precision, temp.Length);
		}

		/// <summary>
		/// Reads the stream into a buffer of exactly length bytes, so length 0 binds an empty
		/// array. A short read or an IOException leaves zero bytes in the unread part.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setBinaryStream(int parameterIndex, java.io.InputStream x, int length){
			global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement self;
			self = this;
			if(x == null)
				return ;

			int paramCount = length ;
			if (paramCount < 0) {
				throw new java.lang.NegativeArraySizeException() ;
			}
			System.SByte[] data = new sbyte[paramCount];
			;
			try
			{
				if(x.read(data, 0, length) != length);
			}
			catch(java.io.IOException e)
			{}
			if(!__initParam(parameterIndex, true))
				return ;

			// A handle of 0 means the parameter has never been bound, so a fresh binding is
			// allocated. A nonzero handle has its value overwritten in place.
			if(__paramList.getHParam(parameterIndex) == 0)
				self.__registerInParam(parameterIndex, -4, -2, (object)data, data.Length);
			else
				JdbcOdbc.SetParamValue(__paramList.getHParam(parameterIndex), data, data.Length, -4, null);
		}

		/// <summary>
		/// The boolean travels as a 16-bit 1 or 0, bound with type code 5 on both paths.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setBoolean(int parameterIndex, bool x){
			global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement self;
			self = this;
			int paramCount = 1 ;
			if (paramCount < 0) {
				throw new java.lang.NegativeArraySizeException() ;
			}
			System.Int16[] data = new short[paramCount];
			;
			data[0] = x?((short)1):((short)0);

			if(!__initParam(parameterIndex, false))
				return ;
			if(__paramList.getHParam(parameterIndex) == 0)
				self.__registerInParam(parameterIndex, 5, 5, (object)data, 0);
			else
				JdbcOdbc.SetParamValue(__paramList.getHParam(parameterIndex), data, -1, 5, null);
		}

		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setByte(int parameterIndex, sbyte x){
			global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement self;
			self = this;
			int paramCount = 1 ;
			if (paramCount < 0) {
				throw new java.lang.NegativeArraySizeException() ;
			}
			System.Int16[] __temp = new short[paramCount];
			System.Int16[] data = __temp;

			// The signed byte is widened into a short. The first bind and a rebind use different
			// code pairs, -6/-28 and -6 respectively.
			data[0] = x;
			if(!__initParam(parameterIndex, false))
				return ;
			if(__paramList.getHParam(parameterIndex) == 0)
				self.__registerInParam(parameterIndex, -6, -28, (object)data, 0);
			else
				JdbcOdbc.SetParamValue(__paramList.getHParam(parameterIndex), data, -1, -28, null);
		}

		/// <summary>
		/// The array is bound as is, with its own length. A null array fails at x.Length.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setBytes(int parameterIndex, sbyte[] x){
			global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement self;
			self = this;
			if(!__initParam(parameterIndex, true))
				return ;
			if(__paramList.getHParam(parameterIndex) == 0)
				self.__registerInParam(parameterIndex, -2, -2, (object)x, x.Length);
			else
				JdbcOdbc.SetParamValue(__paramList.getHParam(parameterIndex), x, x.Length, -2, null);
		}

		/// <summary>
		/// The date is converted to a struct on each path, so a rebind builds a new struct rather
		/// than reusing the first one.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setDate(int parameterIndex, java.sql.Date x){
			global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement self;
			self = this;
			if(!__initParam(parameterIndex, false))
				return ;
			if(__paramList.getHParam(parameterIndex) == 0)
				self.__registerInParam(parameterIndex, 9, 9, (object)JdbcOdbcTypeMapping.DateToStruct(x), 0);
			else
				JdbcOdbc.SetParamValue(__paramList.getHParam(parameterIndex), JdbcOdbcTypeMapping.DateToStruct(x), -1, 9, null);
		}

		/// <summary>
		/// The double is wrapped in a one-element array, because the binding calls take arrays.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setDouble(int parameterIndex, double x){
			global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement self;
			self = this;
			int paramCount = 1 ;
			if (paramCount < 0) {
				throw new java.lang.NegativeArraySizeException() ;
			}
			System.Double[] data = new double[paramCount];
			;
			data[0] = x;

			if(!__initParam(parameterIndex, false))
				return ;
			if(__paramList.getHParam(parameterIndex) == 0)
				self.__registerInParam(parameterIndex, 8, 8, (object)data, 0);
			else
				JdbcOdbc.SetParamValue(__paramList.getHParam(parameterIndex), data, -1, 8, null);
		}

		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setFloat(int parameterIndex, float x){
			global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement self;
			self = this;
			int paramCount = 1 ;
			if (paramCount < 0) {
				throw new java.lang.NegativeArraySizeException() ;
			}
			System.Double[] data = new double[paramCount];
			;
			// The float is widened into a double array before binding. The SQL type comes from the
			// mapping of code 6.
			data[0] = x;

			if(!__initParam(parameterIndex, false))
				return ;

			if(__paramList.getHParam(parameterIndex) == 0)
				self.__registerInParam(parameterIndex, JdbcOdbcTypeMapping.getSqlType(6), JdbcOdbcTypeMapping.getSqlType(6), (object)data, 0);
			else
				JdbcOdbc.SetParamValue(__paramList.getHParam(parameterIndex), data, -1, JdbcOdbcTypeMapping.getSqlType(6), null);
		}

		/// <summary>
		/// The int is bound as a one-element int array under code 4.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setInt(int parameterIndex, int x){
			global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement self;
			self = this;
			int paramCount = 1 ;
			if (paramCount < 0) {
				throw new java.lang.NegativeArraySizeException() ;
			}
			System.Int32[] data = new int[paramCount];
			;
			data[0] = x;
			if(!__initParam(parameterIndex, false))
				return ;

			if(__paramList.getHParam(parameterIndex) == 0)
				self.__registerInParam(parameterIndex, 4, 4, (object)data, 0);
			else
				JdbcOdbc.SetParamValue(__paramList.getHParam(parameterIndex), data, -1, 4, null);
		}

		/// <summary>
		/// The long is bound as a one-element long array. The first bind uses C type -25, and a
		/// rebind passes -5.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setLong(int parameterIndex, long x){
			global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement self;
			self = this;
			int paramCount = 1 ;
			if (paramCount < 0) {
				throw new java.lang.NegativeArraySizeException() ;
			}
			System.Int64[] data = new long[paramCount];
			;
			data[0] = x;
			if(!__initParam(parameterIndex, false))
				return ;
			if(__paramList.getHParam(parameterIndex) == 0)
				self.__registerInParam(parameterIndex, -5, -25, (object)data, 0);
			else
				JdbcOdbc.SetParamValue(__paramList.getHParam(parameterIndex), data, -1, -5, null);
		}

		/// <summary>
		/// Always registers through __registerInParam, with a null value and the JO_SIZE_NULL
		/// length. The SQL and C types are looked up from jdbcType.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setNull(int parameterIndex, int jdbcType){
			global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement self;
			self = this;
			if(!__initParam(parameterIndex, true))
				return ;
			self.__registerInParam(parameterIndex, JdbcOdbcTypeMapping.getSqlType(jdbcType), JdbcOdbcTypeMapping.getSqlCType(jdbcType), (object)null, JO_SIZE_NULL);
		}

		/// <summary>
		/// Dispatches on targetJdbcType to the typed setters, and scale is not used. A value whose
		/// class does not match the chosen case fails its cast before anything is bound.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setObject(int parameterIndex, object x, int targetJdbcType, int scale){
			switch(targetJdbcType)
			{
				case -7:
				{
					setBoolean(parameterIndex, ((java.lang.Boolean)x).booleanValue());
					break;
				}

				case -6:
				{
					setByte(parameterIndex, ((java.lang.Number)x).byteValue());
					break;
				}

				case 5:
				{
					setShort(parameterIndex, ((java.lang.Number)x).shortValue());
					break;
				}

				case 4:
				{
					setInt(parameterIndex, ((java.lang.Number)x).intValue());
					break;
				}

				case -5:
				{
					setLong(parameterIndex, ((java.lang.Number)x).longValue());
					break;
				}

				case 6:
				case 7:
				{
					setFloat(parameterIndex, ((java.lang.Number)x).floatValue());
					break;
				}

				case 8:
				{
					setDouble(parameterIndex, ((java.lang.Number)x).doubleValue());
					break;
				}

				case 2:
				case 3:
				{
					setBigDecimal(parameterIndex, (java.math.BigDecimal)x);
					break;
				}

				// Three character codes share one path. A char array or a string becomes a string
				// for setString, and any other object raises an SQLException naming it.
				case 1:
				case 12:
				case -1:
				{
					string val;
					if(x is char[])
					{
						val = StringImpl.createString((char[])x);
					}
					else if(x is System.String)
					{
						val = VJSConvert.ObjectToString(x);
					}
					else
					{
						throw new java.sql.SQLException(VJSlibString.getString(10547, (System.Object)x)) ;
					}
					setString(parameterIndex, val);
					break;
				}

				case 91:
				{
					setDate(parameterIndex, (java.sql.Date)x);
					break;
				}

				case 92:
				{
					setTime(parameterIndex, (java.sql.Time)x);
					break;
				}

				case 93:
				{
					setTimestamp(parameterIndex, (java.sql.Timestamp)x);
					break;
				}

				case -2:
				case -3:
				case -4:
				{
					// Any of the three binary codes binds only a byte array. Other objects are
					// ignored, and nothing is bound.
					if(x is sbyte[])
						setBytes(parameterIndex, (sbyte[])x);
					break;
				}

				// Code 0 binds a null as setNull with type 1111, while an explicit 1111 is
				// rejected just below.
				case 0:
				{
					setNull(parameterIndex, 1111);
					break;
				}

				case 1111:
				{
					throw new java.sql.SQLException(VJSlibString.getString(10388));
				}

				default:
				{
					throw new java.sql.SQLException(VJSlibString.getString(10389));
				}

			}

			return ;
		}

		/// <summary>
		/// Forwards with scale 0, which the four-argument overload ignores anyway.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setObject(int parameterIndex, object x, int targetJdbcType){
			setObject(parameterIndex, x, targetJdbcType, 0);
		}

		/// <summary>
		/// Picks a setter from the runtime class of x. An object of any other class, null included,
		/// is ignored and nothing is bound.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setObject(int parameterIndex, object x){
			if(x is java.lang.Integer)
			{
				setInt(parameterIndex, ((java.lang.Integer)x).intValue());
			}
			else if(x is java.lang.Long)
			{
				setLong(parameterIndex, ((java.lang.Long)x).longValue());
			}
			else if(x is java.lang.Double)
			{
				setDouble(parameterIndex, ((java.lang.Double)x).doubleValue());
			}
			else if(x is java.lang.Float)
			{
				setFloat(parameterIndex, ((java.lang.Float)x).floatValue());
			}
			else if(x is java.math.BigDecimal)
			{
				setBigDecimal(parameterIndex, (java.math.BigDecimal)x);
			}
			else if(x is java.lang.Boolean)
			{
				setBoolean(parameterIndex, ((java.lang.Boolean)x).booleanValue());
			}
			else if(x is java.lang.Byte)
			{
				setByte(parameterIndex, ((java.lang.Byte)x).byteValue());
			}
			else if(x is System.String)
			{
				setString(parameterIndex, VJSConvert.ObjectToString(x));
			}
			else if(x is char[])
			{
				setString(parameterIndex, StringImpl.createString((char[])x));
			}
			else if(x is sbyte[])
			{
				setBytes(parameterIndex, (sbyte[])x);
			}
			else if(x is java.sql.Date)
			{
				setDate(parameterIndex, (java.sql.Date)x);
			}
			else if(x is java.sql.Time)
			{
				setTime(parameterIndex, (java.sql.Time)x);
			}
			else if(x is java.sql.Timestamp)
			{
				setTimestamp(parameterIndex, (java.sql.Timestamp)x);
			}

			return ;
		}

		/// <summary>
		/// The first bind registers code 5 with C type -15, and a rebind passes 5.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setShort(int parameterIndex, short x){
			global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement self;
			self = this;
			int paramCount = 1 ;
			if (paramCount < 0) {
				throw new java.lang.NegativeArraySizeException() ;
			}
			System.Int16[] __temp = new short[paramCount];
			System.Int16[] data = __temp;
			data[0] = x;
			;

			if(!__initParam(parameterIndex, false))
				return ;
			if(__paramList.getHParam(parameterIndex) == 0)
				self.__registerInParam(parameterIndex, 5, -15, (object)data, 0);
			else
				JdbcOdbc.SetParamValue(__paramList.getHParam(parameterIndex), data, -1, 5, null);

		}

		/// <summary>
		/// A null or empty string is bound as a null of type 12, so an empty string reaches the
		/// database as NULL.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setString(int parameterIndex, string x){
			global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement self;
			self = this;
			if((x == null) || StringImpl.equals("", x))
				setNull(parameterIndex, 12);
			else
			{
				System.SByte[] data = global::com.ms.jdbc.odbc.JdbcOdbc.__WCtoANSI(x);

				if(!__initParam(parameterIndex, true))
					return ;
				// The first bind registers one byte less than the converted buffer, and a rebind
				// passes the full buffer length.
				if(__paramList.getHParam(parameterIndex) == 0)
					self.__registerInParam(parameterIndex, 1, 1, (object)data, data.Length - 1);
				else
					JdbcOdbc.SetParamValue(__paramList.getHParam(parameterIndex), data, data.Length, 1, null);
			}
		}

		/// <summary>
		/// The first bind uses code 92, and a rebind passes 10. Both take the struct from
		/// TimeToStruct.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setTime(int parameterIndex, java.sql.Time x){
			global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement self;
			self = this;
			if(!__initParam(parameterIndex, false))
				return ;
			if(__paramList.getHParam(parameterIndex) == 0)
				self.__registerInParam(parameterIndex, 92, 92, (object)JdbcOdbcTypeMapping.TimeToStruct(x), 0);
			else
				JdbcOdbc.SetParamValue(__paramList.getHParam(parameterIndex), JdbcOdbcTypeMapping.TimeToStruct(x), -1, 10, null);
		}

		/// <summary>
		/// The timestamp struct is built once and bound with a fixed length of 16 on both paths.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setTimestamp(int parameterIndex, java.sql.Timestamp x){
			global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement self;
			self = this;
			if(!__initParam(parameterIndex, false))
				return ;
			global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT data = JdbcOdbcTypeMapping.TimestampToStruct(x);
			if(__paramList.getHParam(parameterIndex) == 0)
				self.__registerInParam(parameterIndex, 93, 93, (object)data, 16);
			else
				JdbcOdbc.SetParamValue(__paramList.getHParam(parameterIndex), data, 16, 93, null);
		}

		/// <summary>
		/// Reads length bytes into a buffer two bytes longer and turns the bytes into a string. It
		/// converts that string to ANSI bytes and registers their full length as a character
		/// parameter.
		/// </summary>
		[JavaThrownExceptions("1;java/sql/SQLException;")]public virtual void  setUnicodeStream(int parameterIndex, java.io.InputStream x, int length){
			global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement self;
			self = this;
			if(x == null)
				return ;

			int paramCount = length + 2 ;
			if (paramCount < 0) {
				throw new java.lang.NegativeArraySizeException() ;
			}
			System.SByte[] data = new sbyte[paramCount];
			;
			try
			{
				if(x.read(data, 0, length) != length);
			}
			catch(java.io.IOException e)
			{}

			System.SByte[] temp = global::com.ms.jdbc.odbc.JdbcOdbc.__WCtoANSI(StringImpl.createString(data));
			if(!__initParam(parameterIndex, true))
				return ;
			self.__registerInParam(parameterIndex, -1, 1, (object)temp, temp.Length);
		}

		/// <summary>
		/// Delegates to the parameter list. Every setter returns silently when this is false.
		/// </summary>
		[JavaFlags(4)]public virtual bool  __initParam(int paramIdx, bool releaseBuf){
			return this.__paramList.initParam(paramIdx, releaseBuf);
		}

		/// <summary>
		/// Short form for types with no scale or sign. The length serves as both precision and
		/// length.
		/// </summary>
		[JavaFlags(18)]
		[JavaThrownExceptions("1;java/sql/SQLException;")]private void  __registerInParam(int paramIdx, int sqlType, int sqlCType, object value, int length){

			this.__registerInParam(paramIdx, sqlType, sqlCType, value, length, 0, length, 0);
		}

		/// <summary>
		/// Allocates the native binding for a parameter that has no handle yet, then records the
		/// handle and type info in __paramList. When a handle already exists, nothing is allocated
		/// and only the info is recorded again.
		/// </summary>
		[JavaFlags(18)]
		[JavaThrownExceptions("1;java/sql/SQLException;")]private void  __registerInParam(int paramIdx, int sqlType, int sqlCType, object value, int precision, int scale, int length, int sign){
			int paramCount = 9 ;
			if (paramCount < 0) {
				throw new java.lang.NegativeArraySizeException() ;
			}
			// The nine slots hold index, direction, C type, SQL type, precision, scale, length and
			// sign. Slot 8 is never set here and stays 0.
			System.Int32[] info = new int[paramCount];
			;
			info[0] = paramIdx;
			// An output parameter gets direction 2, and every other parameter gets 1.
			info[1] = this.__paramList.isOutput(paramIdx)?2:1;
			info[2] = sqlCType;
			info[3] = sqlType;
			info[4] = precision;
			info[5] = scale;
			info[6] = length;
			info[7] = sign;
			int hPar;
			hPar = this.__paramList.getHParam(paramIdx);
			if(hPar == 0)
			{
				switch(sqlType)
				{
					case 12:
					case 1:
					case - 1:
					{
						if((value is System.SByte[]))
						{
							// For byte arrays both branches of the test give length, so precision
							// becomes the byte length passed in.
							int lenAdj = (length != global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement.JO_SIZE_NULL)?length:length;
							info[4] = lenAdj;
							hPar = global::com.ms.jdbc.odbc.JdbcOdbc.AllocAndBindProcParam(this.__hStmt, info, (sbyte[])value, lenAdj);
						}
						else
						{
							// For other values precision becomes the length of their string form,
							// unless this is a null binding, which keeps JO_SIZE_NULL.
							int lenAdj = (length != global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement.JO_SIZE_NULL)?(StringImpl.length(VJSConvert.ObjectToString(value))):length;
							info[4] = lenAdj;
							hPar = global::com.ms.jdbc.odbc.JdbcOdbc.AllocAndBindProcParam(this.__hStmt, info, VJSConvert.ObjectToString(value), lenAdj);
						}
						break;
					}

					case -6:
					{
						hPar = global::com.ms.jdbc.odbc.JdbcOdbc.AllocAndBindProcParam(this.__hStmt, info, (short[])value, length);
						break;
					}

					case -2:
					case -3:
					case -4:
					{
						hPar = global::com.ms.jdbc.odbc.JdbcOdbc.AllocAndBindProcParam(this.__hStmt, info, (sbyte[])value, length);
						break;
					}

					case 2:
					case 3:
					{
						hPar = global::com.ms.jdbc.odbc.JdbcOdbc.AllocAndBindProcParam(this.__hStmt, info, (sbyte[])value, length);
						break;
					}

					case 4:
					{
						hPar = global::com.ms.jdbc.odbc.JdbcOdbc.AllocAndBindProcParam(this.__hStmt, info, (int[])value, length);
						break;
					}

					case 6:
					case 7:
					{
						hPar = global::com.ms.jdbc.odbc.JdbcOdbc.AllocAndBindProcParam(this.__hStmt, info, (float[])value, length);
						break;
					}

					case 8:
					{
						hPar = global::com.ms.jdbc.odbc.JdbcOdbc.AllocAndBindProcParam(this.__hStmt, info, (double[])value, length);
						break;
					}

					case 9:
					{
						hPar = global::com.ms.jdbc.odbc.JdbcOdbc.AllocAndBindProcParam(this.__hStmt, info, (global::com.ms.vjsharp.win32.SQL_DATE_STRUCT)value, length);
						break;
					}

					case 92:
					case 10:
					{
						hPar = global::com.ms.jdbc.odbc.JdbcOdbc.AllocAndBindProcParam(this.__hStmt, info, (global::com.ms.vjsharp.win32.SQL_TIME_STRUCT)value, length);
						break;
					}

					case 93:
					case 11:
					{
						hPar = global::com.ms.jdbc.odbc.JdbcOdbc.AllocAndBindProcParam(this.__hStmt, info, (global::com.ms.vjsharp.win32.SQL_TIMESTAMP_STRUCT)value, length);
						break;
					}

					case - 5:
					{
						hPar = global::com.ms.jdbc.odbc.JdbcOdbc.AllocAndBindProcParam(this.__hStmt, info, (long[])value, length);
						break;
					}

					case 5:
					{
						hPar = global::com.ms.jdbc.odbc.JdbcOdbc.AllocAndBindProcParam(this.__hStmt, info, (short[])value, length);
						break;
					}

					case - 7:
					{
						hPar = global::com.ms.jdbc.odbc.JdbcOdbc.AllocAndBindProcParam(this.__hStmt, info, (sbyte[])value, length);
						break;
					}

					// Code -11 allocates nothing, so hPar stays 0, and the check below throws
					// unless the length is the null marker.
					case -11:
					{
						break;
					}

					// Code 99 allocates a binding with no buffer.
					case 99:
					{
						hPar = global::com.ms.jdbc.odbc.JdbcOdbc.AllocAndBindProcParam(this.__hStmt, info, (sbyte[])null, length);
						break;
					}

					default:
					{
						// An unlisted SQL type is rejected before any allocation, with the type
						// number in the message.
						throw new java.lang.IllegalArgumentException(VJSlibString.getString(10548, (object)java.lang.Integer.toString(sqlType))) ;
					}

				}
			}

			// A missing handle is an error except for null bindings. This is why setNull can
			// succeed when no buffer is allocated.
			if(hPar <= 0 && length != global::com.ms.jdbc.odbc.JdbcOdbcPreparedStatement.JO_SIZE_NULL)
				throw global::com.ms.jdbc.odbc.JdbcOdbc.CreateException(this, 3, this.__hStmt);

			// The handle is stored so later setters take the SetParamValue path. The recorded
			// length comes from info[6], which the character cases leave unchanged.
			this.__paramList.setInfo(paramIdx, hPar, sqlType, 1, info[6], info[8]);
		}
	}
}
