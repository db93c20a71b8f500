namespace com.ms.util
{
	
	/// <summary>
	/// Every member of this class, constructors included, throws MethodNotSupportedException, so no
	/// instance can be created or used on this platform; it exists only so ported code that names
	/// the type still compiles.
	/// </summary>
	[com.ms.vjsharp.cor.JavaInterfaces("1;java/lang/Runnable;")]
	[com.ms.vjsharp.cor.CompatError(com.ms.vjsharp.cor.CompatErrorType.CannotUse)]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class TaskManager : java.lang.Runnable
	{
		/// <summary>
		/// Throws before any state is set, regardless of the thread group passed.
		/// </summary>
		public TaskManager(java.lang.ThreadGroup threadGroup)
		{
			throw new com.ms.vjsharp.MethodNotSupportedException(com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		public TaskManager(java.lang.ThreadGroup threadGroup, bool runTasksAsDaemons)
		{
			throw new com.ms.vjsharp.MethodNotSupportedException(com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		/// <summary>
		/// Synchronized locks on the instance, but the body throws unconditionally, so the lock is
		/// held only for the throw.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual bool cancel(int id)
		{
			throw new com.ms.vjsharp.MethodNotSupportedException(com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		/// <summary>
		/// There is no shared global manager; callers get the exception instead of an instance.
		/// </summary>
		public static TaskManager global ( )
		{
			throw new com.ms.vjsharp.MethodNotSupportedException(com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		public virtual void  run()
		{
			throw new com.ms.vjsharp.MethodNotSupportedException(com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		public virtual int schedule(java.lang.Runnable runnable)
		{
			throw new com.ms.vjsharp.MethodNotSupportedException(com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		public virtual int schedule(java.lang.Runnable runnable, long when)
		{
			throw new com.ms.vjsharp.MethodNotSupportedException(com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		/// <summary>
		/// All schedule overloads throw; none returns a task id.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual int schedule(java.lang.Runnable runnable, long when, bool lightWeight)
		{
			throw new com.ms.vjsharp.MethodNotSupportedException(com.ms.vjsharp.VJSlibString.getString(10533));
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(0x408005)]
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[com.ms.vjsharp.cor.JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
