/*
 * Declares the writing side of rich error information: the interface GUID, source, description,
 * help file and help context are each set by a separate call on a native error object. Nothing
 * here reads those values back.
 */
using System;
namespace com.ms.com.ILWrappers
{
	
	
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("22F03340-547D-101B-8E65-08002B2BD119")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICreateErrorInfo
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetGUID([System.Runtime.InteropServices.In]ref System.Guid rguid);
		
		/// <summary>
		/// Strings travel as null-terminated UTF-16 copies made for the call; a null string is
		/// passed as a null pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetSource([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)][System.Runtime.InteropServices.In]string szSource);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetDescription([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)][System.Runtime.InteropServices.In]string szDescription);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetHelpFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)][System.Runtime.InteropServices.In]string szHelpFile);
		
		/// <summary>
		/// The help context is an unsigned 32-bit id within the file set by SetHelpFile.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetHelpContext([System.Runtime.InteropServices.In]uint dwHelpContext);
	}
}
