/*
 * Declares a forward enumerator over IConnectionPoint objects, with Next, Skip, Reset and Clone.
 */
using System;
namespace com.ms.com.ILWrappers
{
	
	
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("B196B285-BAB4-101A-B69C-00AA00341D07")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumConnectionPoints
	{
		/// <summary>
		/// ppCP receives a single interface, so request one element per call. The end-of-sequence
		/// status is not a failure code and is not thrown, so a pcFetched of 0 is what signals the
		/// end.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Next([System.Runtime.InteropServices.In]uint cConnections, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]out global::com.ms.com.ILWrappers.IConnectionPoint ppCP, out uint pcFetched);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Skip([System.Runtime.InteropServices.In]uint cConnections);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Reset();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::com.ms.com.ILWrappers.IEnumConnectionPoints Clone();
	}
}
