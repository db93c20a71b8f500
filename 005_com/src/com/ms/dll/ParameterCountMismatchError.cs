/*
 * Defines the runtime error raised when a call receives a different number of arguments than
 * expected, with a localized message built from the two counts.
 */
using System;
using System.Runtime;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace com.ms.dll
{
	/// <summary>* This class is thrown if a method was called with the wrong number
	/// * of arguments.
	/// </summary>
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[Serializable]
	public class ParameterCountMismatchError : java.lang.RuntimeException
	{
		public ParameterCountMismatchError() : base()
		{
		}
		
		/// <summary>
		/// Both counts become decimal strings placed into a resource message; for example, expected
		/// 3 and passed 2 give the arguments "3" and "2".
		/// </summary>
		public ParameterCountMismatchError(int expected, int passed) : base(global::com.ms.vjsharp.VJSlibString.getString(10607, (System.Object) java.lang.Integer.toString(expected), (System.Object) java.lang.Integer.toString(passed)))
		{
		}
		
		public ParameterCountMismatchError(int expected, int passed, System.Exception inner):base(global::com.ms.vjsharp.VJSlibString.getString(10607, (System.Object) java.lang.Integer.toString(expected), (System.Object) java.lang.Integer.toString(passed)), inner)
		{
		}
		
		public ParameterCountMismatchError(System.String s, System.Exception inner):base(s, inner)
		{
		}
		
		/// <summary>
		/// Lets a formatter rebuild the error through the base class's serialization constructor.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public ParameterCountMismatchError(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}
		const long serialVersionUID = (long) (-7963211215392060322L);
	}
}
