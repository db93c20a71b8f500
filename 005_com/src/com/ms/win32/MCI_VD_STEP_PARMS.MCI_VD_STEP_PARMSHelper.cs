/*
 * Describes the native layout of a two-field record, dwCallback then dwFrames, each marshaled as a
 * 4-byte integer. The enclosing MCI_VD_STEP_PARMS copies these values to and from its own public
 * fields and hands this object to native code.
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
	public partial class MCI_VD_STEP_PARMS
	{
	/// <summary>
	/// Pack=1 with two I4 fields gives a native size of 8 bytes: dwCallback at offset 0, dwFrames
	/// at offset 4.
	/// </summary>
	[JavaFlags(32809)]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[PermissionSetAttribute(SecurityAction.LinkDemand, Name=("FullTrust"))]
	[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name=("FullTrust"))]
	public class MCI_VD_STEP_PARMSHelper
	{
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MarshalAs(UnmanagedType.I4)]
		public int dwCallback;
		
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MarshalAs(UnmanagedType.I4)]
		public int dwFrames;
		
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
