/*
 * Adds multicast behaviour by letting the runtime manage invocation lists. combine and remove
 * build a new System.Delegate with Delegate.Combine or Delegate.Remove. wrapSystemDelegate turns
 * each result into a wrapper by cloning this instance and swapping in the new system delegate, and
 * getInvocationList wraps each entry the same way, so every wrapper keeps this subclass type.
 * Runtime combine errors are turned into the Java-style exceptions.
 */
namespace com.ms.lang
{
	
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	public abstract class MulticastDelegate : global::com.ms.lang.Delegate
	{
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public MulticastDelegate(System.Object objTarget, System.String strMethodName, System.String strMethodSignature) : base(objTarget, strMethodName, strMethodSignature)
		{
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public MulticastDelegate(System.Delegate sd) : base(sd)
		{
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override global::com.ms.lang.Delegate combine(global::com.ms.lang.Delegate delTail)
		{
			global::com.ms.lang.MulticastDelegate __dummyThisReference = this;
			// The static combine already checked the wrapper classes; this check requires the
			// wrapped runtime delegate types to be identical as well.
			if ((System.Object) this.__sysDelegate.GetType() != (System.Object) delTail.__sysDelegate.GetType())
				throw new java.lang.IllegalArgumentException();
			System.Delegate combinedSysDelegate = global::com.ms.lang.MulticastDelegate.combineHelper(this.__sysDelegate, delTail.__sysDelegate);
			return __dummyThisReference.wrapSystemDelegate(combinedSysDelegate);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override global::com.ms.lang.Delegate remove(global::com.ms.lang.Delegate delValue)
		{
			global::com.ms.lang.MulticastDelegate __dummyThisReference = this;
			// A null value removes nothing and returns this instance itself, not a copy.
			if (delValue == null)
				return this;
			// The runtime removes the last occurrence of delValue's invocation list; if nothing
			// remains the result is null and so is the returned wrapper.
			System.Delegate newSys = System.Delegate.Remove(this.__sysDelegate, delValue.__sysDelegate);
			return __dummyThisReference.wrapSystemDelegate(newSys);
		}
		
		public override global::com.ms.lang.Delegate[] getInvocationList()
		{
			global::com.ms.lang.MulticastDelegate __dummyThisReference = this;
			System.Delegate[] invokeList = this.__sysDelegate.GetInvocationList();
			int length = invokeList.Length;
			if (length >= 0)
			{
			}
			else
				throw new java.lang.NegativeArraySizeException();
			// One wrapper per runtime entry, kept in invocation order.
			global::com.ms.lang.Delegate[] sdarray = new global::com.ms.lang.Delegate[length];
			for (int n = 0; n < invokeList.Length; n++)
				sdarray[n] = __dummyThisReference.wrapSystemDelegate(invokeList[n]);
			return sdarray;
		}
		
		public override bool Equals(System.Object objOther)
		{
			return base.Equals(objOther);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x14)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/Throwable;")]
		public void  invokeHelperMulticast(System.Object[] args)
		{
			// Any return value is discarded.
			this.invokeHelper(args);
		}
		
		private global::com.ms.lang.Delegate wrapSystemDelegate(System.Delegate sd)
		{
			if (sd == null)
				return null;
			// A shallow copy keeps the runtime class of this; copied fields such as __objTarget
			// and __methodTarget keep this instance's values rather than values taken from sd.
			global::com.ms.lang.Delegate newDelegate = (global::com.ms.lang.Delegate) ((global::com.ms.lang.Delegate) this).MemberwiseClone();
			newDelegate.__sysDelegate = sd;
			return newDelegate;
		}
		
		private static System.Delegate combineHelper(System.Delegate dela, System.Delegate delb)
		{
			System.Delegate combinedSysDelegate = null;
			try
			{
				// Combine failures are translated: an ArgumentException becomes
				// IllegalArgumentException and a runtime multicast refusal becomes the local
				// MulticastNotSupportedException.
				combinedSysDelegate = System.Delegate.Combine(dela, delb);
			}
			catch (System.ArgumentException e)
			{
				throw new java.lang.IllegalArgumentException(global::com.ms.vjsharp.VJSlibString.getString(10129));
			}
			catch (System.MulticastNotSupportedException e)
			{
				throw new global::com.ms.lang.MulticastNotSupportedException();
			}
			return combinedSysDelegate;
		}
	}
}
