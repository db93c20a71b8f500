/*
 * Defines a socket exception type whose constructors pass their message, inner exception or
 * serialization data straight to SocketException and add no state of their own.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using System.Runtime.Serialization;

namespace java.net
{	
	/// <summary>
	/// Thrown to indicate that the route to a host cannot be found.
	/// </summary>
	[Serializable]
	public class NoRouteToHostException: SocketException
	{
		/// <summary>
		/// With no explicit base call, this runs SocketException's parameterless constructor, so no
		/// message is supplied.
		/// </summary>
		public NoRouteToHostException()
		{
		}

		public NoRouteToHostException(System.String s) : base (s)
		{
		}

		public NoRouteToHostException(System.String s, System.Exception inner) : base (s, inner)
		{
		}

		[JavaFlags(0x4)]
		public NoRouteToHostException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
		}

		#region Private Members
		private const long serialVersionUID = -1897550894873493790L;
		#endregion //Private Members
	}
}
