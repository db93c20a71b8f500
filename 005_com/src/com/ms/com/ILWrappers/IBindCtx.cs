/*
 * Declares the bind context that carries state through a moniker binding: objects kept alive until
 * the binding ends, bind options, the running object table, and string-keyed object parameters.
 * The interface derives directly from IUnknown, so calls go through vtable slots in declaration
 * order and reordering members would call the wrong native method. Except for RevokeObjectParam,
 * each failing HRESULT is thrown as an exception.
 */
using System;
namespace com.ms.com.ILWrappers
{
	
	
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("0000000E-0000-0000-C000-000000000046")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IBindCtx
	{
		/// <summary>
		/// Objects registered here stay referenced by the context until RevokeObjectBound removes
		/// one or ReleaseBoundObjects drops them all.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RegisterObjectBound([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)][System.Runtime.InteropServices.In]object pUnk);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RevokeObjectBound([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)][System.Runtime.InteropServices.In]object pUnk);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ReleaseBoundObjects();
		
		/// <summary>
		/// SetBindOptions only reads the struct, while GetBindOptions is In/Out because the
		/// caller's cbStruct must arrive set to the structure size before the rest is filled in.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetBindOptions([System.Runtime.InteropServices.In]ref BIND_OPTS pbindopts);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetBindOptions([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out]ref BIND_OPTS pbindopts);
		
		/// <summary>
		/// Gives the running object table reached through this context.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::com.ms.com.ILWrappers.IRunningObjectTable GetRunningObjectTable();
		
		/// <summary>
		/// Parameters are stored under string keys, each sent as a null-terminated UTF-16 string;
		/// GetObjectParam looks one up, and EnumObjectParam lists the keys through IEnumString.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RegisterObjectParam([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)][System.Runtime.InteropServices.In]string pszKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)][System.Runtime.InteropServices.In]object pUnk);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
		object GetObjectParam([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)][System.Runtime.InteropServices.In]string pszKey);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::com.ms.com.ILWrappers.IEnumString EnumObjectParam();
		
		/// <summary>
		/// The result is false only when the key was present and has now been removed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSig()]
		bool RevokeObjectParam([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)][System.Runtime.InteropServices.In]string pszKey);
	}
}
