/*
 * Holds one shared static Class reference for each primitive type and for void. The fields start
 * as null, and no code in this class assigns them.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using com.ms.vjsharp.lang;

namespace java.lang
{
	/// <summary>
	/// PrimitiveClassUtil holds the Class objects of the primitive types.
	/// </summary>

	[com.ms.vjsharp.cor.JavaFlags(4130)]
	internal class PrimitiveClassUtil
	{
		[com.ms.vjsharp.cor.JavaFlags(4106)]
		internal static Class BooleanClass;
		[com.ms.vjsharp.cor.JavaFlags(4106)]
		internal static Class ByteClass;
		[com.ms.vjsharp.cor.JavaFlags(4106)]
		internal static Class CharClass;
		[com.ms.vjsharp.cor.JavaFlags(4106)]
		internal static Class ShortClass;
		[com.ms.vjsharp.cor.JavaFlags(4106)]
		internal static Class IntegerClass;
		[com.ms.vjsharp.cor.JavaFlags(4106)]
		internal static Class LongClass;
		[com.ms.vjsharp.cor.JavaFlags(4106)]
		internal static Class FloatClass;
		[com.ms.vjsharp.cor.JavaFlags(4106)]
		internal static Class DoubleClass;
		[com.ms.vjsharp.cor.JavaFlags(4106)]
		internal static Class VoidClass;

		/// <summary>
		/// Instances carry no state; the fields are read through the type.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4098)]
		public PrimitiveClassUtil()
		{
		}

		/// <summary>
		/// ObjectImpl.clone runs before base.MemberwiseClone makes the shallow copy.
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual global::System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override global::System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
