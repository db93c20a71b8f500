using System;
using System.Runtime.Serialization;
using com.ms.vjsharp.cor;

namespace java.net
{
	
	/// <summary> A <code>SocketException</code> is thrown when there is an error
	/// in the underlying protocol, such as a TCP error.
	/// </summary>
    [Serializable]
    public class SocketException:java.io.IOException
	{
		/// <summary>
		/// A fixed serialVersionUID keeps serialized forms compatible with the Java class of the
		/// same name.
		/// </summary>
		private const long serialVersionUID = -5935874303556886934L;

		public SocketException():base()
		{
		}
		public SocketException(System.String s):base(s)
		{
		}

        public SocketException(System.String s, Exception inner)
            : base(s, inner)
        {
        }

        /// <summary>
        /// Serialization constructor, used when this exception is serialized and restored.
        /// </summary>
        [JavaFlags(4)]
        public SocketException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
	}
}
