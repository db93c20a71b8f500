/*
 * Implements the JDBC Driver interface for URLs that begin with jdbc:odbc:, and routes connection
 * requests to JdbcOdbcConnection. The first instance built gets one native environment handle from
 * JdbcOdbc.GetEnvironmentHandle and keeps it in a static field. Every later instance and every
 * connect call share that handle. connect checks the URL prefix without regard to case, strips it,
 * and passes the rest, the properties and the handle to JdbcOdbcConnection.__odbcConnect. An
 * internal helper turns a delimited property description string into DriverPropertyInfo entries.
 */
using com.ms.vjsharp.util;


using System;
using java.sql;
using java.util;

namespace com.ms.jdbc.odbc
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;java/sql/Driver;")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class JdbcOdbcDriver : java.sql.Driver
	{
		private const int MAJOR_VERSION = 1;
		private const int MINOR_VERSION = 0;
		private const int CONNECT_STRING_LEN_MAX = 24000;
		private static readonly System.String __urlPrefix = "jdbc:odbc:";
		/// <summary>
		/// Environment handle shared by all instances. Zero means it has not been obtained yet, and
		/// connect refuses to continue unless the value is positive.
		/// </summary>
		private static int __hEnv;
		
		public JdbcOdbcDriver()
		{
			// The full-trust demand runs before any native call, so a caller without it fails
			// before the handle is requested.
			PermissionObjects.UnrestrictedSet.Demand();
			// Only the first successful construction fetches the handle; later constructors reuse
			// the static value.
			if (__hEnv == 0)
			{
				// A one-element array serves as the out-parameter for the native call.
				int[] __hEnvArr = new int[1];
				__hEnvArr[0] = 0;
				int __retcode = JdbcOdbc.GetEnvironmentHandle(__hEnvArr);
				// A nonzero return code and a handle that is not positive both count as failure.
				// __hEnv stays zero in that case, so the next constructor tries again.
				if (__retcode != 0 || __hEnvArr[0] <= 0)
					throw new java.lang.RuntimeException(global::com.ms.vjsharp.VJSlibString.getString(10382));
				__hEnv = __hEnvArr[0];
			}
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		public virtual DriverPropertyInfo[] getPropertyInfo(System.String url, Properties info)
		{
			return null;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		public virtual bool acceptsURL(System.String url)
		{
			// Lowercases with the invariant culture, so JDBC:ODBC:x and jdbc:odbc:x both match the
			// prefix.
			return global::com.ms.vjsharp.lang.StringImpl.startsWith(url.ToLower(System.Globalization.CultureInfo.InvariantCulture),__urlPrefix);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		public virtual Connection connect(System.String url, Properties info)
		{
			PermissionObjects.UnrestrictedSet.Demand();
			// Under the Driver contract, returning null for a null or foreign URL lets
			// DriverManager try other drivers.
			if (url == null || !global::com.ms.vjsharp.lang.StringImpl.startsWith(url.ToLower(System.Globalization.CultureInfo.InvariantCulture), __urlPrefix))
				return null;
			// Cuts from the original url rather than the lowercased copy, so the remainder keeps
			// its case: jdbc:odbc:MyDsn gives MyDsn.
			System.String myURL = global::com.ms.vjsharp.lang.StringImpl.substring(url, global::com.ms.vjsharp.lang.StringImpl.length(__urlPrefix));

			// Zero here means no instance has obtained the environment handle yet, so an
			// SQLException naming the URL remainder is thrown.
			if (__hEnv > 0)
				return JdbcOdbcConnection.__odbcConnect(__hEnv, myURL, info);
			else
				throw new SQLException(global::com.ms.vjsharp.VJSlibString.getString(10545, myURL));
		}
		
		public virtual int getMajorVersion()
		{
			return MAJOR_VERSION;
		}
		
		public virtual int getMinorVersion()
		{
			return MINOR_VERSION;
		}
		
		public virtual bool jdbcCompliant()
		{
			return true;
		}
		
		/// <summary>
		/// Parses propString into one DriverPropertyInfo per token, and returns null when the
		/// string has no tokens.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4122)]
		internal static DriverPropertyInfo[] __createProperties(java.lang.StringBuffer propString, Properties props, bool serverNotRequired)
		{
			StringTokenizer tokenizer = new StringTokenizer(propString.ToString(), global::com.ms.vjsharp.VJSlibConsts.getString(1870));
			// The token count is taken first to size both arrays; the tokens themselves are pulled
			// one at a time inside the loop.
			System.String[] tokens = new System.String[tokenizer.countTokens()];
			                    
			if (tokens.Length == 0)
				return null;                
			
			DriverPropertyInfo[] dpis = new DriverPropertyInfo[tokens.Length];
			
			for (int i = 0; i < tokens.Length; i++)
			{
				tokens[i] = tokenizer.nextToken();
				dpis[i] = new DriverPropertyInfo(null, null);
				
				// A token that starts with the first marker is optional and loses that leading
				// character. A token that starts with the second marker is optional only when
				// serverNotRequired is true, and it keeps its text. Any other token is required.
				if (global::com.ms.vjsharp.lang.StringImpl.startsWith(tokens[i], global::com.ms.vjsharp.VJSlibConsts.getString(1871)))
				{
					dpis[i].@required = false;
					tokens[i] = global::com.ms.vjsharp.lang.StringImpl.substring(tokens[i], 1);
				}
				else if (global::com.ms.vjsharp.lang.StringImpl.startsWith(tokens[i], global::com.ms.vjsharp.VJSlibConsts.getString(1872)) && serverNotRequired != false)
				{
					dpis[i].@required = false;
				}
				else
					dpis[i].@required = true;
					
				// The name is the text before the first delimiter and the description is the text
				// between the two. The value is looked up in props with the description as the
				// key, and stays null when props lacks it.
				int leftOperator = global::com.ms.vjsharp.lang.StringImpl.indexOf(tokens[i], global::com.ms.vjsharp.VJSlibConsts.getString(1873));
				int rightOperator = global::com.ms.vjsharp.lang.StringImpl.indexOf(tokens[i], global::com.ms.vjsharp.VJSlibConsts.getString(1874));
                                
				dpis[i].name = global::com.ms.vjsharp.lang.StringImpl.substring(tokens[i], 0, leftOperator);
				dpis[i].description = global::com.ms.vjsharp.lang.StringImpl.substring(tokens[i], leftOperator + 1, rightOperator);
				dpis[i].value = props.getProperty(dpis[i].description, (System.String) null);
                                
				System.String valueList = global::com.ms.vjsharp.lang.StringImpl.substring(tokens[i], rightOperator + 1);
                        
				// A value list that starts with the marker and is longer than two characters keeps
				// the characters from index 1 up to two before the end; for example, length 7
				// keeps indices 1 to 4. A shorter list is replaced by a fixed constant.
				if (global::com.ms.vjsharp.lang.StringImpl.startsWith(valueList, global::com.ms.vjsharp.VJSlibConsts.getString(1875)))
				{
					if (global::com.ms.vjsharp.lang.StringImpl.length(valueList) > 2)
						valueList = global::com.ms.vjsharp.lang.StringImpl.substring(valueList, 1, global::com.ms.vjsharp.lang.StringImpl.length(valueList) - 2);
					else
						valueList = global::com.ms.vjsharp.VJSlibConsts.getString(1952);
				}
				// Each piece of the value list becomes one entry in choices, in order.
				StringTokenizer props2StrTok = new StringTokenizer(valueList, global::com.ms.vjsharp.VJSlibConsts.getString(1876));
				int noOfTokens = props2StrTok.countTokens();
				
				dpis[i].choices = new System.String[noOfTokens];
				for (int j = 0; j < noOfTokens; j++)
				{
					dpis[i].choices[j] = props2StrTok.nextToken();
				}
				
			    System.String k_choices = global::com.ms.vjsharp.VJSlibConsts.getString(1877);
				for (int j = 0; j < dpis[i].choices.Length; j++)
					k_choices += dpis[i].choices[j]+global::com.ms.vjsharp.VJSlibConsts.getString(1878);
			}
			return dpis;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			// Calls ObjectImpl.clone on this before returning the runtime's shallow copy. The
			// attribute declares that CloneNotSupportedException may be thrown.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
