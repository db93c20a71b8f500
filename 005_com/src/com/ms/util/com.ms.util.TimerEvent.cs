/*
 * Data handed to timer listeners: the source object, a time value and the user id. Only code in
 * the same assembly can create it or change its time, and listeners read it through getters. When
 * created by Timer the time holds the period, and each tick overwrites it with the current
 * wall-clock time.
 */
namespace com.ms.util
{
	
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	public class TimerEvent
	{
		private System.Object __source;
		private long __time;
		private int __userID;
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x1002)]
		internal TimerEvent(System.Object source, long time, int userID)
		{
			this.__source = source;
			this.__time = time;
			this.__userID = userID;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x1002)]
		internal virtual void  setTime(long time)
		{
			this.__time = time;
		}
		
		public virtual System.Object getSource()
		{
			return this.__source;
		}
		
		public virtual long getTime()
		{
			return this.__time;
		}
		
		public virtual int getUserID()
		{
			return this.__userID;
		}
		
		public override System.String ToString()
		{
			// Builds the text from constant pieces around the source and the time; the user id is
			// not included.
			return new java.lang.StringBuffer().append(global::com.ms.vjsharp.VJSlibConsts.getString(2412)).append(this.__source).append(global::com.ms.vjsharp.VJSlibConsts.getString(2413)).append(this.__time).append(global::com.ms.vjsharp.VJSlibConsts.getString(937)).ToString();
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
