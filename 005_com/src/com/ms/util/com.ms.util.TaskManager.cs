/*
 * A Runnable task scheduler in name only: the constructors, the static global accessor, cancel,
 * run and every schedule overload throw MethodNotSupportedException with the same message. Because
 * both constructors throw, no instance can be created, and the class attribute marks it as not
 * usable. The Timer constructors that take a TaskManager throw the same way, so no scheduling path
 * exists here.
 */
namespace com.ms.util
{
	
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;java/lang/Runnable;")]
	[global::com.ms.vjsharp.cor.CompatError(global::com.ms.vjsharp.cor.CompatErrorType.CannotUse)]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class TaskManager : java.lang.Runnable
	{
		public TaskManager(java.lang.ThreadGroup threadGroup)
		{
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		public TaskManager(java.lang.ThreadGroup threadGroup, bool runTasksAsDaemons)
		{
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		/// <summary>
		/// The Synchronized attribute only takes the instance lock before the throw; there is no
		/// state to protect.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual bool cancel(int id)
		{
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		/// <summary>
		/// The static accessor also throws, so there is no shared instance to obtain.
		/// </summary>
		public static TaskManager global ( )
		{
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		public virtual void  run()
		{
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		public virtual int schedule(java.lang.Runnable runnable)
		{
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		public virtual int schedule(java.lang.Runnable runnable, long when)
		{
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual int schedule(java.lang.Runnable runnable, long when, bool lightWeight)
		{
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
		public virtual System.Object MemberwiseClone()
		{
			// ObjectImpl.clone runs first so its check can throw CloneNotSupportedException before
			// the shallow copy is made.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
