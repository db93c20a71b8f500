using System.Runtime.Serialization;
using com.ms.vjsharp;


namespace java.lang
{
	/// <summary> Thrown when an application tries to load in a class through its
	/// string name using the forName method in class 
	/// <code>Class</code> but no definition for the class with the specified
	/// name could be found.
	/// 
	/// </summary>
	/// <seealso cref="java.lang.Class">
	/// </seealso>
	/// <since>  JDK1.0
	/// </since>
	[global::System.Serializable]
	public class ClassNotFoundException:Exception
	{
		/// <summary>
		/// Fixed serialization version identifier; changing it breaks deserialization of earlier
		/// instances.
		/// </summary>
		private const long serialVersionUID = 9176873029745254542L;

		/// <summary> Constructs a <code>ClassNotFoundException</code> with no detail message.
		/// </summary>
		public ClassNotFoundException():base()
		{
		}
		
		/// <summary> Constructs a <code>ClassNotFoundException</code> with the
		/// specified detail message.
		/// 
		/// </summary>
		/// <param name="s">the detail message.
		/// </param>
		public ClassNotFoundException(global::System.String s):base(s)
		{
		}

        /// <since>1.4</since>
		public ClassNotFoundException(global::System.String s, global::System.Exception inner):base(s, inner)
		{
		}
		/// <summary>
		/// Deserialization constructor required by the .NET serialization framework for this
		/// serializable exception.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public ClassNotFoundException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
	}
}
