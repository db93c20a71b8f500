namespace java.lang
{
	/// <summary> Thrown when the virtual machine detects a circularity in the
	/// superclass hierarchy of a class being loaded.
	/// 
	/// </summary>
	/// <since>  JDK1.0
	/// </since>
	[global::System.Serializable]
	public class ClassCircularityError:LinkageError
	{
		/// <summary>
		/// Fixed serialization version identifier; keep it unchanged so serialized instances stay
		/// readable.
		/// </summary>
		private const long serialVersionUID = 1054362542914539689L;
		/// <summary>Constructs a ClassCircularityError with no detail message.
		/// </summary>
		public ClassCircularityError():base()
		{
		}
		
		/// <summary> Constructs a ClassCircularityError with the
		/// specified detail message.
		/// 
		/// </summary>
		/// <param name="s">the detail message.
		/// </param>
		public ClassCircularityError(global::System.String s):base(s)
		{
		}

		/// <since>1.4</since>
		public ClassCircularityError(global::System.String s, global::System.Exception inner):base(s, inner)
		{
		}
		/// <summary>
		/// Deserialization constructor required by the .NET serialization framework.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public ClassCircularityError(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
	}
}
