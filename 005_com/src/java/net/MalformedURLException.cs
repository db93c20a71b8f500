using System;
using com.ms.vjsharp.cor;
using System.Runtime.Serialization;

namespace java.net
{
	/// <summary>
	/// Thrown to indicate that a malformed URL has occurred. Either no legal protocol could be found in a specification string or the string could not be parsed.
	/// </summary>
	[Serializable]
	public class MalformedURLException : java.io.IOException
	{
		/// <summary>
		/// Creates the exception with no detail message.
		/// </summary>
		public MalformedURLException() 
			: base() 
		{
		}

		/// <summary>
		/// Creates the exception with the given detail message.
		/// </summary>
		public MalformedURLException(System.String s) 
			: base(s) 
		{
		}

		/// <summary>
		/// Keeps the underlying cause so the original .NET error is not lost.
		/// </summary>
		public MalformedURLException(System.String s, System.Exception inner) 
			: base(s, inner) 
		{
		}

		/// <summary>
		/// Needed so the exception can be rebuilt when it is deserialized.
		/// </summary>
		[JavaFlags(0x4)]
		public MalformedURLException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context) 
		{
		}

		#region Private Members
		private const long serialVersionUID = -182787522200415866L;
		#endregion //Private Members
	}
}
