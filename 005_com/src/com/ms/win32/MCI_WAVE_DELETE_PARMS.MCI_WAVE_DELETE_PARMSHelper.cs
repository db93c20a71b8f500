/*
 * Describes the native layout of a three-field record, dwCallback, dwFrom and dwTo, each a 4-byte
 * integer. The enclosing MCI_WAVE_DELETE_PARMS fills this object from its public fields and passes
 * it to native code.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.win32;
namespace com.ms.win32
{
	public partial class MCI_WAVE_DELETE_PARMS
	{
	/// <summary>
	/// Pack=1 with three I4 fields gives 12 bytes: dwCallback at offset 0, dwFrom at 4, dwTo at 8.
	/// </summary>
	[JavaFlags(32809)]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name=("FullTrust"))]
	[PermissionSetAttribute(SecurityAction.LinkDemand, Name=("FullTrust"))]
	public class MCI_WAVE_DELETE_PARMSHelper
	{
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MarshalAs(UnmanagedType.I4)]
		public int dwCallback;
		
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MarshalAs(UnmanagedType.I4)]
		public int dwFrom;
		
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MarshalAs(UnmanagedType.I4)]
		public int dwTo;
		
		/// <summary>
		/// Returns a shallow copy from base.MemberwiseClone; ObjectImpl.clone runs first and its
		/// return value is not used.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
	}
}
