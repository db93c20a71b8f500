namespace java.lang
{
	/// <summary> 
	/// Thrown to indicate that the <code>clone</code> method in class
	/// <code>Object</code> has been called to clone an object, but that 
	/// the object's class does not implement the <code>Cloneable</code>
	/// interface. 
	/// <p>
	/// Applications that override the <code>clone</code> method can also 
	/// throw this exception to indicate that an object could not or 
	/// should not be cloned.
	/// 
	/// </summary>
	/// <seealso cref="java.lang.Cloneable">
	/// </seealso>
	/// <seealso cref="java.lang.Object#clone">
	/// </seealso>
	/// <since>  JDK1.0
	/// </since>
	[global::System.Serializable]
	public class CloneNotSupportedException:Exception
	{
		/// <summary>
		/// Fixed serialization version identifier; keep it stable for serialized compatibility.
		/// </summary>
		private const long serialVersionUID = 5195511250079656443L;
		/// <summary> Constructs a <code>CloneNotSupportedException</code> with no detail
		/// message.
		/// </summary>
		public CloneNotSupportedException():base()
		{
		}
		
		/// <summary> Constructs a <code>CloneNotSupportedException</code> with the
		/// specified detail message.
		/// 
		/// </summary>
		/// <param name="s">the detail message.
		/// </param>
		public CloneNotSupportedException(global::System.String s):base(s)
		{
		}

        /// <since>1.4</since>
		public CloneNotSupportedException(global::System.String s, global::System.Exception inner):base(s, inner)
		{
		}
		/// <summary>
		/// Deserialization constructor required by the .NET serialization framework for this
		/// exception type.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public CloneNotSupportedException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
	}
}
