/*
 * Unchecked Java-style exception for delegates that cannot be combined into a multicast delegate;
 * its constructors only pass a message, a cause or serialization data on to RuntimeException.
 */
namespace com.ms.lang
{
	
	[System.Serializable]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	public class MulticastNotSupportedException:java.lang.RuntimeException
	{
		/// <summary>
		/// Java serialization version identifier; keeping it unchanged keeps the declared class
		/// version stable.
		/// </summary>
		private const long serialVersionUID = - 1144857043243482548L;
		
		public MulticastNotSupportedException():base()
		{
		}
		
		public MulticastNotSupportedException(System.String strInfo):base(strInfo)
		{
		}
		
		public MulticastNotSupportedException(System.String s, System.Exception inner):base(s, inner)
		{
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public MulticastNotSupportedException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
	}
}
