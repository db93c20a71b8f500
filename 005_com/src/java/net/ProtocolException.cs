/*
 * Defines the IOException thrown for errors in an underlying protocol; each constructor hands its
 * message, inner exception or serialization data unchanged to the base class.
 */
using System;
using System.Runtime.Serialization;
using com.ms.vjsharp.cor;
namespace java.net
{
	
	/// <summary> 
	/// Thrown when there is an error in the underlying protocol -
	/// </summary>
    [Serializable]
	public class ProtocolException:java.io.IOException
	{
		private const long serialVersionUID = -6098449442062388080L;

		public ProtocolException():base()
		{
		}
		public ProtocolException(System.String s):base(s)
		{
		}

        public ProtocolException(System.String s, System.Exception inner)
            : base(s, inner)
        {
        }

        /// <summary>
        /// Deserialization constructor, called by the runtime when a serialized instance is
        /// rebuilt.
        /// </summary>
        [JavaFlags(4)]
        public ProtocolException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


	}
}
