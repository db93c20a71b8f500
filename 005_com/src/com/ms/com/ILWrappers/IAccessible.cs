/*
 * Declares the accessibility interface through which a client queries and drives a native
 * user-interface object: its parent, children, name, value, role, state, help, focus, selection,
 * location, navigation, hit testing and default action. Nearly every per-element member takes a
 * VARIANT varChild that picks either the object itself or one of its children. Calls bind through
 * vtable slots in declaration order, so members must not be reordered; the negative DispIds serve
 * late-bound callers going through IDispatch. No member uses PreserveSig, so each failing HRESULT
 * is thrown as an exception.
 */
using System;
namespace com.ms.com.ILWrappers
{
	
	
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.ComConversionLoss()]
	[System.Runtime.InteropServices.Guid("618736E0-3C3D-11CF-810C-00AA00389B71")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface IAccessible
	{
		/// <summary>
		/// The parent arrives marshaled from IDispatch; reaching its accessibility members means
		/// casting to IAccessible, which throws InvalidCastException if the object does not
		/// implement it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-5000)]
		object accParent
		{
			[System.Runtime.InteropServices.DispId(-5000)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
			get;
		}
		
		/// <summary>
		/// Read-only child count; the native long maps to a 32-bit int.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-5001)]
		int accChildCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(-5001)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
			get;
		}
		
		/// <summary>
		/// An indexer because C# allows parameterised properties only that way; IndexerName makes
		/// its accessor get_accChild, matching the COM name, and the result comes back as
		/// IDispatch.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("accChild")]
		[System.Runtime.InteropServices.DispId(-5002)]
		object this[[System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]object varChild]
		{
			[System.Runtime.InteropServices.DispId(-5002)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
			get;
		}
		
		/// <summary>
		/// varChild is marshaled as a VARIANT (UnmanagedType.Struct), so a boxed int or a COM
		/// object can be passed. The BSTR result is copied into a managed string and freed by the
		/// marshaler, and a null BSTR yields null. All indexers of one C# type share one name,
		/// already taken by accChild, so this and the other per-child getters are plain get_
		/// methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-5003)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string get_accName([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]object varChild);
		
		/// <summary>
		/// DispId -5004 is shared with set_accValue; under IDispatch one DISPID names both the get
		/// and the put of a property, told apart by the invoke flags.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-5004)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string get_accValue([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]object varChild);
		
		[System.Runtime.InteropServices.DispId(-5005)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string get_accDescription([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]object varChild);
		
		/// <summary>
		/// Role and state come back as VARIANTs converted to object, so test the runtime type, such
		/// as a boxed int, before casting.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-5006)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		object get_accRole([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]object varChild);
		
		[System.Runtime.InteropServices.DispId(-5007)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		object get_accState([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]object varChild);
		
		[System.Runtime.InteropServices.DispId(-5008)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string get_accHelp([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]object varChild);
		
		/// <summary>
		/// Two results: the help file through the out string, and as the int return the native
		/// method's final out parameter, which interop lifts to the return value because the method
		/// is not PreserveSig. The out string comes before varChild to keep the native parameter
		/// order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-5009)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int get_accHelpTopic([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]out string pszHelpFile, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]object varChild);
		
		[System.Runtime.InteropServices.DispId(-5010)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string get_accKeyboardShortcut([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]object varChild);
		
		/// <summary>
		/// Focus is a VARIANT rather than IDispatch, so the result may be a boxed int, a COM
		/// object, or null when the VARIANT is empty; callers branch on its runtime type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-5011)]
		object accFocus
		{
			[System.Runtime.InteropServices.DispId(-5011)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			get;
		}
		
		/// <summary>
		/// Converted from a VARIANT like accFocus, so it may likewise be null, a boxed int or a COM
		/// object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-5012)]
		object accSelection
		{
			[System.Runtime.InteropServices.DispId(-5012)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			get;
		}
		
		/// <summary>
		/// Text for the action that accDoDefaultAction performs on the same varChild.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-5013)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string get_accDefaultAction([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]object varChild);
		
		/// <summary>
		/// flagsSelect goes through as a native long; its bits are not checked here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-5014)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void accSelect([System.Runtime.InteropServices.In]int flagsSelect, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]object varChild);
		
		/// <summary>
		/// The four outs receive left, top, width and height, not right and bottom: a box from (10,
		/// 20) to (110, 70) comes back as 10, 20, 100, 50. varChild comes last, after the outs, as
		/// in the native signature.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-5015)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]object varChild);
		
		/// <summary>
		/// navDir picks the direction and varStart the starting element; the result VARIANT may
		/// hold a boxed int or a COM object, or be empty and convert to null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-5016)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		object accNavigate([System.Runtime.InteropServices.In]int navDir, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]object varStart);
		
		/// <summary>
		/// Unlike the other per-element members it has no varChild, because the point itself
		/// selects the target; the result is a VARIANT converted the same way as accNavigate's.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-5017)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		object accHitTest([System.Runtime.InteropServices.In]int xLeft, [System.Runtime.InteropServices.In]int yTop);
		
		[System.Runtime.InteropServices.DispId(-5018)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void accDoDefaultAction([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]object varChild);
		
		/// <summary>
		/// The setters sit at the end, apart from their getters, because vtable slots follow
		/// declaration order and moving them would shift every later slot. varChild comes before
		/// the new value, as in the native signature.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-5003)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void set_accName([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]object varChild, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string pszName);
		
		[System.Runtime.InteropServices.DispId(-5004)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void set_accValue([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]object varChild, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string pszValue);
	}
}
