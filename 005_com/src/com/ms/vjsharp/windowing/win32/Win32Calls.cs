/*
 * Declares an internal, non-browsable class whose only members are an empty constructor and
 * Java-style clone and string conversion that delegate to ObjectImpl.
 */
using System;
using System.Security;
using java.awt;
using java.lang;
using SystemColors = System.Drawing.SystemColors;
using java.net;
using java.util;
using System.Security.Permissions;
using Object = System.Object;

namespace com.ms.vjsharp.windowing.win32
{
	[global::com.ms.vjsharp.cor.JavaFlags(4130), System.Security.SuppressUnmanagedCodeSecurity(), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	internal class  Win32Calls
	{
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		public Win32Calls()
		{
		}

		/// <summary>
		/// Calls ObjectImpl.clone on this object before returning the base shallow copy.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object  MemberwiseClone()
			{global::com.ms.vjsharp.lang.ObjectImpl.clone(this);return base.MemberwiseClone();}
		/// <summary>
		/// Uses ObjectImpl.jloToString for the text.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
			{return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);}
	}
}
