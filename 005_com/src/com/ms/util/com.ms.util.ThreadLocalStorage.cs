/*
 * Gives each thread its own value. The constructor allocates a named thread data slot, set and get
 * store and read the calling thread's value in it, and release frees the slot by name. The name
 * comes from one fixed constant, so a second instance cannot be constructed while the name is
 * still allocated: AllocateNamedDataSlot throws if the name already exists.
 */
namespace com.ms.util
{
	
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	public class ThreadLocalStorage
	{
		private System.LocalDataStoreSlot __slot = null;
		
		
		public ThreadLocalStorage()
		{
			this.__slot = System.Threading.Thread.AllocateNamedDataSlot(global::com.ms.vjsharp.VJSlibConsts.getString(1952));
		}
		
		public virtual System.Object get()
		{
			// On a thread that never called set this returns null.
			return System.Threading.Thread.GetData(this.__slot);
		}
		
		public virtual void  release()
		{
			// Frees the slot by its name rather than through __slot, which makes the name
			// available to a new instance; __slot itself is not cleared.
			System.Threading.Thread.FreeNamedDataSlot(global::com.ms.vjsharp.VJSlibConsts.getString(1952));
		}
		
		public virtual void  set(System.Object obj)
		{
			System.Threading.Thread.SetData(this.__slot, obj);
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
		public virtual System.Object MemberwiseClone()
		{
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
