/*
 * An ObjectStreamException subtype with no behavior of its own: each constructor passes its
 * arguments to the base class, and the serialization constructor lets .NET deserialization rebuild
 * an instance.
 */
using System;
namespace java.io
{
	[Serializable]
	public class NotSerializableException:ObjectStreamException
	{
		private const long serialVersionUID = 2906642554793891381L;

		public NotSerializableException():base()
		{
		}

		public NotSerializableException(System.String msg):base(msg)
		{
		}

		public NotSerializableException(System.String s, System.Exception inner):base(s, inner)
		{
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public NotSerializableException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
	}
}
