/*
 * An ObjectStreamException subtype that adds no fields or logic: its four constructors pass a
 * message, an inner exception or serialization data straight to the base class.
 */
using System;
namespace java.io
{
	[Serializable]
	public class NotActiveException:ObjectStreamException
	{
		private const long serialVersionUID = - 3893467273049808895L;

		public NotActiveException():base()
		{
		}

		public NotActiveException(System.String msg):base(msg)
		{
		}

		public NotActiveException(System.String s, System.Exception inner):base(s, inner)
		{
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public NotActiveException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
	}
}
