/*
 * Keeps a chain of SQLWarning objects for subclasses: __setWarning pushes a warning onto the
 * front, getWarnings returns the newest one, and clearWarnings drops the whole chain.
 */
using com.ms.vjsharp.cor;
using java.sql;
namespace com.ms.jdbc.odbc
{
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	public abstract class JdbcOdbcWarningHelper
	{
		private SQLWarning __warning = null;
		
		[JavaFlags(4098)]
		internal virtual void __setWarning(SQLWarning warning)
		{
			// Links the new warning to the current head before replacing it, so the newest warning
			// comes first; a null argument throws here.
			warning.setNextWarning(this.__warning);
			this.__warning = warning;
		}
		
		[JavaThrownExceptions("1;java/sql/SQLException;"), JavaFlags(4098)]
		public virtual SQLWarning getWarnings()
		{
			return this.__warning;
		}
		
		[JavaThrownExceptions("1;java/sql/SQLException;"), JavaFlags(4098)]
		public virtual void clearWarnings()
		{
			this.__warning = null;
		}
	}
}
