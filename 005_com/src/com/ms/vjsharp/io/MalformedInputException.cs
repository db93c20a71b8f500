/*
 * An internal IOException subtype with no state of its own: every constructor passes its arguments
 * unchanged to IOException, which stores the message, the cause and any serialized data.
 */
using System;
using java.io;
namespace com.ms.vjsharp.io
{
	[Serializable]
	[global::com.ms.vjsharp.cor.JavaFlags(4130)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal class MalformedInputException:IOException
	{
		private const long serialVersionUID = - 8859059009857780545L;

		public MalformedInputException():base()
		{
		}

		public MalformedInputException(System.String msg):base(msg)
		{
		}

		public MalformedInputException(System.String s, System.Exception inner):base(s, inner)
		{
		}

		/// <summary>
		/// .NET deserialization calls a constructor with this signature to rebuild the exception
		/// from its stored data.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public MalformedInputException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
	}
}
