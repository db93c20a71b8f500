/*
 * Checked exception for message digest failures. Each constructor only forwards its message, cause
 * or serialization data to java.lang.Exception.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace java.security
{
	[Serializable]
	public class DigestException : java.lang.Exception
	{
		private const long serialVersionUID = 5821450303093652515L;

		public DigestException()
		{
		}

		public DigestException(string msg) : base(msg)
		{
		}

		[JavaFlags(4)]
		public DigestException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public DigestException(string s, Exception inner) : base(s, inner)
		{
		}
	}
}
