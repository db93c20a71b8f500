/*
 * Wraps an exception thrown by code invoked through reflection, keeping it as the target exception
 * and, through the Throwable constructors, as the .NET inner exception. The target is also written
 * to and read back from serialization data under the key mTargetException, so it survives a round
 * trip.
 */
namespace java.lang.reflect
{
	using System = global::System;
	
	[System.Serializable()]
	public class InvocationTargetException : Exception
	{
		
		[com.ms.vjsharp.cor.JavaFlags(Modifier.PROTECTED)]
		public InvocationTargetException()
		{
		}
		
		public InvocationTargetException(Throwable exc) : this(exc, null)
		{
		}
		
		public InvocationTargetException(Throwable exc, System.String msg) : base(msg, ((System.Exception)(exc)))
		{
			mTargetException = exc;
		}
		
		/// <summary>
		/// Only a Throwable inner exception becomes the target; any other exception type leaves
		/// getTargetException returning null.
		/// </summary>
		public InvocationTargetException(System.String s, System.Exception inner) : base(s, inner)
		{
			if (inner is Throwable)
			{
				mTargetException = ((Throwable)(inner));
			}
		}
		
		public  virtual Throwable getTargetException()
		{
			return mTargetException;
		}
		
		public  override void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("mTargetException", mTargetException);
		}
		
		[com.ms.vjsharp.cor.JavaFlags(Modifier.PROTECTED)]
		public InvocationTargetException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			mTargetException = ((Throwable)(info.GetValue("mTargetException", new Throwable().GetType())));
		}
		
		private  Throwable mTargetException;
		private const long serialVersionUID = -3644841207076926139L;
	}
}
