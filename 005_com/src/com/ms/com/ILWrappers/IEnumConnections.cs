/*
 * Declares a forward enumerator over CONNECTDATA entries, each pairing a sink with its advise
 * cookie.
 */
using System;
namespace com.ms.com.ILWrappers
{
	
	
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("B196B287-BAB4-101A-B69C-00AA00341D07")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumConnections
	{
		/// <summary>
		/// rgcd receives one struct, so request one entry per call and stop when pcFetched is 0,
		/// because the end-of-sequence status is not thrown.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Next([System.Runtime.InteropServices.In]uint cConnections, out CONNECTDATA rgcd, out uint pcFetched);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Skip([System.Runtime.InteropServices.In]uint cConnections);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Reset();
		
		/// <summary>
		/// Clone gives a separate enumerator at the same position.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::com.ms.com.ILWrappers.IEnumConnections Clone();
	}
}
