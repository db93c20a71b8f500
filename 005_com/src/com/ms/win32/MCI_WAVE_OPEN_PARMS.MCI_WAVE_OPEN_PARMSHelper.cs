/*
 * Describes the native layout of a six-field record: three 4-byte integers and three string fields
 * marshaled as pointers to strings in the platform's character set. The enclosing
 * MCI_WAVE_OPEN_PARMS fills this object from its public fields before passing it to native code.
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
	public partial class MCI_WAVE_OPEN_PARMS
	{
	/// <summary>
	/// Pack=1 leaves no padding: with 4-byte pointers the size is 24 bytes, and with 8-byte
	/// pointers it is 4+4+8+8+8+4 = 36 bytes.
	/// </summary>
	[JavaFlags(32809)]
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[PermissionSetAttribute(SecurityAction.LinkDemand, Name=("FullTrust"))]
	[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name=("FullTrust"))]
	public class MCI_WAVE_OPEN_PARMSHelper
	{
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MarshalAs(UnmanagedType.I4)]
		public int dwCallback;
		
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MarshalAs(UnmanagedType.I4)]
		public int wDeviceID;
		
		/// <summary>
		/// Field order here fixes native order, so lpstrDeviceType sits right after wDeviceID, at
		/// offset 8.
		/// </summary>
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MarshalAs(UnmanagedType.LPTStr)]
		public string lpstrDeviceType;
		
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MarshalAs(UnmanagedType.LPTStr)]
		public string lpstrElementName;
		
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MarshalAs(UnmanagedType.LPTStr)]
		public string lpstrAlias;
		
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MarshalAs(UnmanagedType.I4)]
		public int dwBufferSeconds;
		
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
