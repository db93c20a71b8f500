/*
 * Wraps a runtime System.Delegate so Java-style code can use it. A constructor either builds the
 * system delegate through the createDelegateHelper hook or takes one directly. The name-based
 * constructor also caches the bound target and method. The static combine and remove methods
 * settle null arguments, then call the virtual instance versions; in this class those refuse to
 * combine and compare one target/method pair. dynamicInvoke routes non-null arguments through the
 * dynamicInvokeHelper hook, and invokeHelper unwraps InvocationTargetException so callers see the
 * target's own exception.
 */
namespace com.ms.lang
{
	
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;System/ICloneable;")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	public abstract partial class Delegate : System.ICloneable
	{
		/// <summary>
		/// Every invoke, getMethod, getTarget and Equals call goes through this field, so each of
		/// them throws NullReferenceException while it is null.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public System.Delegate __sysDelegate = null;
		/// <summary>
		/// This field and __methodTarget are filled only by the name-based constructor; the
		/// constructor taking a System.Delegate leaves both null.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public System.Object __objTarget = null;
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public java.lang.reflect.Method __methodTarget = null;
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public Delegate(System.Object objTarget, System.String strMethodName, System.String strMethodSignature)
		{
			// The null check runs before the hook, so createDelegateHelper never receives a null
			// target; strMethodSignature is not read here.
			if (objTarget == null)
				throw new java.lang.NullPointerException(global::com.ms.vjsharp.VJSlibString.getString(10127));
			// Target and method are read back from the delegate the hook returned, not from the
			// arguments, so they reflect what was actually bound.
			this.__sysDelegate = this.createDelegateHelper(objTarget, strMethodName);
			this.__objTarget = this.__sysDelegate.Target;
			this.__methodTarget = new java.lang.reflect.Method(this.__sysDelegate.Method);
		}
		
		/// <summary>
		/// ObjectImpl.clone runs first for its clone check; if it throws CloneNotSupportedException
		/// the result is null instead of a copy. The copy is shallow and shares __sysDelegate until
		/// the caller replaces it.
		/// </summary>
		public virtual System.Object MemberwiseClone()
		{
			try
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			catch (java.lang.CloneNotSupportedException e)
			{
				return null;
			}
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x19)]
		public static global::com.ms.lang.Delegate combine(global::com.ms.lang.Delegate delA, global::com.ms.lang.Delegate delB)
		{
			// If either side is null the other is returned unchanged, so combine(null, null) gives
			// null.
			if (delA == null)
				return delB;
			if (delB == null)
				return delA;
			// The two wrapper classes must be identical, not merely related; the instance combine
			// then decides whether combining is possible.
			if ((System.Object) global::com.ms.vjsharp.lang.ObjectImpl.getClass(delA) != (System.Object) global::com.ms.vjsharp.lang.ObjectImpl.getClass(delB))
				throw new java.lang.IllegalArgumentException(global::com.ms.vjsharp.VJSlibString.getString(10128));
			return delA.combine(delB);
		}
		
		/// <summary>
		/// Folds left to right: for [a, b, c] it computes combine(combine(a, b), c). A null entry
		/// passes through the pairwise null rules, so [null, b] gives b; a null or empty array
		/// gives null.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(0x19)]
		public static global::com.ms.lang.Delegate combine(global::com.ms.lang.Delegate[] rgDelegates)
		{
			if (rgDelegates == null || rgDelegates.Length == 0)
				return null;
			global::com.ms.lang.Delegate combinedDelegate = rgDelegates[0];
			for (int i = 1; i < rgDelegates.Length; i++)
				combinedDelegate = global::com.ms.lang.Delegate.combine(combinedDelegate, rgDelegates[i]);
			return combinedDelegate;
		}
		
		/// <summary>
		/// Single-cast behaviour: combining two non-null instances of a class that does not
		/// override this always throws, naming the class in the message.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;com/ms/lang/MulticastNotSupportedException;")]
		public virtual global::com.ms.lang.Delegate combine(global::com.ms.lang.Delegate delTail)
		{
			throw new global::com.ms.lang.MulticastNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10603, global::com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName()));
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;java/lang/reflect/InvocationTargetException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x11)]
		public System.Object dynamicInvoke(System.Object[] args)
		{
			// A null argument array bypasses the helper and goes straight to the runtime
			// DynamicInvoke.
			if (args == null)
			{
				return this.__sysDelegate.DynamicInvoke((System.Object[]) args);
			}
			try
			{
				return this.dynamicInvokeHelper(args);
			}
			catch (System.IndexOutOfRangeException e)
			{
				// An IndexOutOfRangeException raised inside the helper is reported as
				// IllegalArgumentException with the same message.
				java.lang.IllegalArgumentException ex = new java.lang.IllegalArgumentException(e.Message);
				throw ex;
			}
		}
		
		public override bool Equals(System.Object objOther)
		{
			// Equal only to another com.ms.lang.Delegate whose wrapped system delegate is equal;
			// for multicast system delegates the runtime compares whole invocation lists.
			if ((objOther is global::com.ms.lang.Delegate && this.__sysDelegate.Equals((System.Object) ((global::com.ms.lang.Delegate) objOther).__sysDelegate)))
			{
				return true;
			}
			return false;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x11)]
		public java.lang.reflect.Method getMethod()
		{
			// For a multicast delegate the last invocation-list entry, the most recently combined
			// tail, supplies the result; a single delegate has a one-entry list.
			System.Delegate[] targets = this.__sysDelegate.GetInvocationList();
			return new java.lang.reflect.Method(targets[targets.Length - 1].Method);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x11)]
		public System.Object getTarget()
		{
			System.Delegate[] targets = this.__sysDelegate.GetInvocationList();
			return targets[targets.Length - 1].Target;
		}
		
		public override int GetHashCode()
		{
			// Hash of the cached target XOR the cached method's hash; both must be non-null here.
			return global::com.ms.vjsharp.lang.ObjectImpl.hashCode(this.__objTarget) ^ this.__methodTarget.GetHashCode();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x14)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/Throwable;")]
		public System.Object invokeHelper(System.Object[] args)
		{
			System.Object returnValue;
			try
			{
				// Goes through dynamicInvoke, so null arguments and IndexOutOfRangeException
				// handling apply here too.
				returnValue = this.dynamicInvoke(args);
			}
			catch (java.lang.reflect.InvocationTargetException e)
			{
				// Rethrows the exception the target method itself threw, not the reflection
				// wrapper.
				throw e.getTargetException();
			}
			return returnValue;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public virtual global::com.ms.lang.Delegate remove(global::com.ms.lang.Delegate delValue)
		{
			// The target is compared by reference and the method by Equals; a match leaves nothing
			// and returns null, otherwise this is returned unchanged. delValue must be non-null,
			// which the static overload ensures.
			if (delValue.__objTarget == this.__objTarget && delValue.__methodTarget.Equals((System.Object) this.__methodTarget))
			{
				return null;
			}
			else
				return this;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x19)]
		public static global::com.ms.lang.Delegate remove(global::com.ms.lang.Delegate delSource, global::com.ms.lang.Delegate delValue)
		{
			// A null source gives null; a null value leaves the source untouched.
			if (delSource == null)
				return null;
			if (delValue == null)
				return delSource;
			return (global::com.ms.lang.Delegate) delSource.remove(delValue);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public Delegate(System.Delegate sd)
		{
			// Only the system delegate is stored; __objTarget and __methodTarget stay null for
			// instances built this way.
			this.__sysDelegate = sd;
		}
		
		/// <summary>
		/// The base version returns null, so the name-based constructor needs an override that
		/// returns a bound delegate before it reads Target.
		/// </summary>
		public virtual System.Delegate createDelegateHelper(System.Object objTarget, System.String strMethodName)
		{
			return null;
		}
		
		/// <summary>
		/// Called by dynamicInvoke for every non-null argument array; the base version returns null
		/// without invoking anything.
		/// </summary>
		public virtual System.Object dynamicInvokeHelper(System.Object[] args)
		{
			return null;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.Delegate toSystemDelegate()
		{
			return this.__sysDelegate;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
