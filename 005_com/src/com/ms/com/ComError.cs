using System;
using System.Runtime.Serialization;
using com.ms.vjsharp;
using com.ms.dll;
using System.Security.Permissions;

namespace com.ms.com
{
	/// <summary>
	/// Derives from the Java out-of-memory error type, so catch blocks written for that type also
	/// catch this one.
	/// </summary>
	[Serializable]	[PermissionSet(SecurityAction.InheritanceDemand,Name="FullTrust")]	[PermissionSet(SecurityAction.LinkDemand,Name="FullTrust")]	public class ComError : java.lang.OutOfMemoryError
	{
		
		private const long serialVersionUID = 9108338709442875555L;
		
		/// <summary> Constructs a <code>ComError</code> with no specified detail message.
		/// </summary>
		public ComError() : base()
		{
			
		}
		
		/// <summary> Constructs a <code>ComError</code> with the specified
		/// detail message.
		/// </summary>
		/// <param name="s">the detail message.
		/// </param>
		public ComError(System.String s) : base(s)
		{
			
		}
		
		/// <summary> Constructs a <code>ComError</code> with the specified
		/// detail message and inner exception.
		/// </summary>
		/// <param name="s">the detail message.
		/// </param>
		public ComError(System.String s, System.Exception inner) : base(s, inner)
		{
			
		}
		
		/// <summary>
		/// Deserialization constructor. There are no extra fields, so everything is restored by the
		/// base class.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public ComError(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
