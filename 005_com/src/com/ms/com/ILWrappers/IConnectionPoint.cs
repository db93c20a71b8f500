/*
 * Declares one connection point for outgoing calls: sinks attach with Advise and detach with
 * Unadvise using the returned cookie, and EnumConnections lists the current sinks as CONNECTDATA.
 */
using System;
namespace com.ms.com.ILWrappers
{
	
	
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("B196B286-BAB4-101A-B69C-00AA00341D07")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IConnectionPoint
	{
		/// <summary>
		/// Returns the IID of the sink interface this point calls; HRESULT translation turns the
		/// native out parameter into the return value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		System.Guid GetConnectionInterface();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::com.ms.com.ILWrappers.IConnectionPointContainer GetConnectionPointContainer();
		
		/// <summary>
		/// The cookie comes back as int, while Unadvise and CONNECTDATA use uint, so keep the same
		/// 32 bits and convert with an unchecked cast; for example, -2 becomes 4294967294.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int Advise([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)][System.Runtime.InteropServices.In]object pUnkSink);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Unadvise([System.Runtime.InteropServices.In]uint dwCookie);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::com.ms.com.ILWrappers.IEnumConnections EnumConnections();
	}
}
