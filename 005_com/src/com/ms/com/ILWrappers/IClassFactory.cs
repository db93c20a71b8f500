/*
 * Declares the factory that creates instances of a COM class and can keep its server loaded; each
 * LockServer(true) is balanced by a LockServer(false).
 */
using System;
namespace com.ms.com.ILWrappers
{
	
	
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("00000001-0000-0000-C000-000000000046")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IClassFactory
	{
		/// <summary>
		/// Pass null for pUnkOuter unless aggregating; riid picks the interface returned, and a
		/// failure is thrown rather than returned as null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
		object CreateInstance([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)][System.Runtime.InteropServices.In]object pUnkOuter, [System.Runtime.InteropServices.In]ref System.Guid riid);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void LockServer([System.Runtime.InteropServices.In]bool fLock);
	}
}
