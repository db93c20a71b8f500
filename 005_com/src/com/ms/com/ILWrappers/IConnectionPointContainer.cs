/*
 * Declares the object that hands out its connection points, either all of them through an
 * enumerator or one chosen by sink IID.
 */
using System;
namespace com.ms.com.ILWrappers
{
	
	
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("B196B284-BAB4-101A-B69C-00AA00341D07")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IConnectionPointContainer
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::com.ms.com.ILWrappers.IEnumConnectionPoints EnumConnectionPoints();
		
		/// <summary>
		/// riid goes by reference to match the native pointer; when no point supports that IID, the
		/// failing HRESULT is thrown as an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::com.ms.com.ILWrappers.IConnectionPoint FindConnectionPoint([System.Runtime.InteropServices.In]ref System.Guid riid);
	}
}
