namespace java.lang
{
	/// <summary> Thrown to indicate that the code has attempted to cast an object
	/// to a subclass of which it is not an instance.
	/// 
	/// </summary>
	/// <seealso cref="java.lang.Class">
	/// </seealso>
	/// <since>  JDK1.0
	/// </since>
	[global::System.Serializable]
	public class ClassCastException:RuntimeException
	{
		/// <summary>
		/// Fixed serialization version identifier; changing it breaks compatibility with previously
		/// serialized instances.
		/// </summary>
		private const long serialVersionUID = 4114204565275222181L;
		
		/// <summary> Constructs a <code>ClassCastException</code> with no detail message.
		/// </summary>
		public ClassCastException():base()
		{
		}
		
		/// <summary> Constructs a <code>ClassCastException</code> with the
		/// specified detail message.
		/// 
		/// </summary>
		/// <param name="s">the detail message.
		/// </param>
		public ClassCastException(global::System.String s):base(s)
		{
		}

		/// <since>1.4</since>
		public ClassCastException(global::System.String s, global::System.Exception inner):base(s, inner)
		{
		}
		/// <summary>
		/// Deserialization constructor required by the .NET serialization framework for this
		/// serializable exception.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public ClassCastException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static Throwable cst(global::System.Object o)
		{
			// Stays null when the object is none of the recognised kinds, so callers must handle a
			// null result.
			Throwable t = null;
			if (o is ClassCastException)
				t = ((ClassCastException) o);
			else if (o is global::System.InvalidCastException)
			{
				// A .NET InvalidCastException is wrapped so Java code sees a ClassCastException
				// carrying the original as its inner exception.
				global::System.Exception ex = (global::System.Exception) o;
				t = new ClassCastException(ex.Message, ex);
				t.__updateException(ex);
			}
			else if (o is global::System.Threading.ThreadAbortException)
			{
				// On a thread abort, the pending throwable is taken only if it is a
				// ClassCastException, and it is cleared so it is returned once.
				Thread th = Thread.currentThread();
				t = th.__throwableWhenStopping;
				if (t is ClassCastException)
					th.__throwableWhenStopping = null;
				else
					t = null;
			}
			return t;
		}
	}
}
