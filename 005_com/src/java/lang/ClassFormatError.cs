namespace java.lang
{
	/// <summary> Thrown when the Java Virtual Machine attempts to read a class
	/// file and determines that the file is malformed or otherwise cannot
	/// be interpreted as a class file.
	/// 
	/// </summary>
	/// <since>  JDK1.0
	/// </since>
	[global::System.Serializable]
	public class ClassFormatError:LinkageError
	{
		/// <summary>
		/// Fixed serialization version identifier; the negative value is part of the serialized
		/// form and must not change.
		/// </summary>
		private const long serialVersionUID = - 8420114879011949195L;
		
		/// <summary> Constructs a ClassFormatError with no detail message.
		/// 
		/// </summary>
		public ClassFormatError():base()
		{
		}
		
		/// <summary> Constructs a ClassFormatError with the
		/// specified detail message. 
		/// 
		/// </summary>
		/// <param name="s">the detail message.
		/// </param>
		public ClassFormatError(global::System.String s):base(s)
		{
		}

		/// <since>1.4</since>
		public ClassFormatError(global::System.String s, global::System.Exception inner):base(s, inner)
		{
		}
		/// <summary>
		/// Deserialization constructor required by the .NET serialization framework.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public ClassFormatError(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
	}
}
