/*
 * Declares an abstract base with an empty public constructor and the usual clone and text
 * overrides. It is marked CannotUse, and its link and inheritance demands require full trust of
 * callers and subclasses.
 */
namespace com.ms.util.InputMethod
{
	using System;
	using global::com.ms.vjsharp.cor;

	[CompatError(CompatErrorType.CannotUse)]
	[
	System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"),
	System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	abstract public class InputMethodMessage
	{
		public InputMethodMessage()
		{
		}

		/// <summary>
		/// ObjectImpl.clone runs before the shallow copy, so its checks come first.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptionsAttribute("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
