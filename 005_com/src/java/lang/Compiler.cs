namespace java.lang
{
	/// <summary> The Compiler class is provided to support java environments
	/// where "ahead-of-time" or "just-in-time" compilers are to be used.
	/// 
	/// The Compiler class provide methods to enable or disable compilation,
	/// compile classes and execute special commands.
	/// If the underlying environment does not support a compiler, the methods in
	/// this class will simply either do nothing or always return false.
	/// 
	/// </summary>
	/// <since>  JDK1.0
	/// 
	/// </since>
	[com.ms.vjsharp.cor.CompatError(com.ms.vjsharp.cor.CompatErrorType.CannotUse)]
	public sealed class Compiler
	{

		/// <summary> Examines the argument type and performs a compiler operation.
		/// </summary>
		public static global::System.Object command(global::System.Object o)
		{
			// No compiler is available, so every command yields null regardless of the argument.
			return null;
		}

		/// <summary> Compiles the specified class.  
		/// 
		/// </summary>
		/// <param name="c">a Class.
		/// 
		/// </param>
		/// <returns> true if the compilation succeeded; false if the 
		/// compilation failed or if the compiler is disabled.
		/// </returns>
		public static bool compileClass(Class c)
		{
			// Always reports failure, as the disabled-compiler contract allows.
			return false;
		}

		/// <summary> Compiles all the classes whose names match the specified string. 
		/// All packages below the package that matches the specified 
		/// string will be compiled. 
		/// 
		/// </summary>
		/// <param name="s">a String.
		/// 
		/// </param>
		/// <returns> true if the compilation succeeded;
		/// false if the compilation failed;
		/// false if the compiler is disabled.
		/// </returns>
		public static bool compileClasses(global::System.String s)
		{
			// Always false, whatever name pattern is given.
			return false;
		}

		/// <summary> Disables the compiler.
		/// 
		/// </summary>
		public static void  disable()
		{
		}

		/// <summary> Enables the compiler.
		/// 
		/// </summary>
		public static void  enable()
		{
		}
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), com.ms.vjsharp.cor.JavaFlags(4227077)]
		public global::System.Object MemberwiseClone()
		{
			// Performs the Java clone check before the shallow copy is made.
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override global::System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
