/*
 * Adapts the .NET IConnectionPointContainer interface in ILWrappers to the Java-side
 * IConnectionPointContainer, and converts objects in both directions. AttemptQI and IsInstanceOf
 * look through an IJavaCOMInterfaceWrapper or IJavaCOMClassWrapper to its COM object.
 * getCOMInterface unwraps toward .NET, and getJavaCOMInterfaceWrapper wraps a .NET interface for
 * Java callers. Helpers from AttemptQI are cached on the class wrapper under this type's full
 * name, while others are made fresh and create their class wrapper lazily. The two instance
 * methods forward to the wrapped interface and hand the .NET results to the IEnumConnectionPoints
 * and IConnectionPoint helpers, so Java callers get Java-side interfaces back.
 */
using System;
using com.ms.com;
using com.ms.com.ILWrappers;
using com.ms.vjsharp.com;
using com.ms.vjsharp.cor;
using Object = System.Object;

namespace com.ms.com.JCW
{
	/// <remarks>
	/// Helper class for IConnectionPointContainer.
	/// <p>
	/// <b>NOTE</b>:<br>
	/// This class is provided as a convenience but doesn't provide
	/// the full set of interface methods due to the methods having
	/// signatures that are incompatible with Java.
	/// </p>
	/// <p>
	/// To get access to the full set of interface methods, 
	/// qi to com.ms.com.ILWrappers.IConnectionPointContainer.
	/// </p>
	/// </remarks>
	[global::com.ms.vjsharp.cor.JavaInterfaces("2;com/ms/com/IConnectionPointContainer;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	public class __IConnectionPointContainer_Helper : IConnectionPointContainer, IJavaCOMInterfaceWrapper
	{
		/// <summary>
		/// The .NET interface that every call is forwarded to; only the constructors assign it.
		/// </summary>
		private global::com.ms.com.ILWrappers.IConnectionPointContainer __obj;
		/// <summary>
		/// The class wrapper that owns this helper; it is null after the single-argument
		/// constructor until getJCCW creates one.
		/// </summary>
		private IJavaCOMClassWrapper __jccw_obj ;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8002)]
		private __IConnectionPointContainer_Helper(global::com.ms.com.ILWrappers.IConnectionPointContainer obj, IJavaCOMClassWrapper jccw) 
		{ 
			__obj = obj; 
			__jccw_obj = jccw; 
		}
		/// <summary>
		/// Used by getJavaCOMInterfaceWrapper, which has no class wrapper to pass; getJCCW supplies
		/// one later.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8002)]
		private __IConnectionPointContainer_Helper(global::com.ms.com.ILWrappers.IConnectionPointContainer obj) 
		{ 
			__obj = obj; 
			__jccw_obj = null; 
		}


		/// <summary>
		/// Gets a helper object if the passed in object supports this interface.
		/// </summary>
		/// <param name="obj">Object</param>
		/// <returns>IConnectionPointContainer helper </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8009)]
		public static IConnectionPointContainer AttemptQI(Object obj) 
		{
			IJavaCOMClassWrapper jccw = null;
			// Null matches neither wrapper type and falls to the last branch, where the cast
			// returns null; any other object that lacks IConnectionPointContainer makes that cast
			// throw InvalidCastException.
			if (obj is IJavaCOMInterfaceWrapper) jccw = ((IJavaCOMInterfaceWrapper)obj).getJCCW();
			else if (obj is IJavaCOMClassWrapper) jccw = (IJavaCOMClassWrapper)obj;
			else return (IConnectionPointContainer)obj;

			Object comObj = jccw.getCOMObject();
			// This cast throws when the COM object does not support the .NET interface;
			// IsInstanceOf tests the same thing and returns false instead.
			global::com.ms.com.ILWrappers.IConnectionPointContainer ncw = (global::com.ms.com.ILWrappers.IConnectionPointContainer)comObj;
			// Lookup and store below use the same full type name as the key; if they differed,
			// every call would build a new helper.
			__IConnectionPointContainer_Helper helper = (__IConnectionPointContainer_Helper)jccw.getInterfaceWrapper("com.ms.com.JCW.__IConnectionPointContainer_Helper");
			if (helper == null)
			{
				helper = new __IConnectionPointContainer_Helper(ncw, jccw);
				jccw.setInterfaceWrapper("com.ms.com.JCW.__IConnectionPointContainer_Helper", helper);
			}
            return helper;
		}

		/// <summary>
		/// Creates an enumerator of IConnectionPoint objects.
		/// </summary>
		/// <returns>IEnumConnectionPoints Interface to enumerator.</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8001)]
		public virtual IEnumConnectionPoints EnumConnectionPoints() 
		{
			try
			{	
				// The .NET result is passed to the IEnumConnectionPoints helper, so the Java
				// caller receives the Java-side enumerator type.
				global::com.ms.com.ILWrappers.IEnumConnectionPoints ret = __obj.EnumConnectionPoints();
				IEnumConnectionPoints __ret = __IEnumConnectionPoints_Helper.getJavaCOMInterfaceWrapper(ret);
				return __ret;
			}
			catch (System.Exception e)
			{
				throw COMMarshaller.getJavaException(e);
			}
		}

		/// <summary>
		/// Finds the connection point for a specified interface ID.
		/// </summary>
		/// <param name="riid">Connection point interface ID to be found.</param>
		/// <returns>Pointer to the requested connection point.</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8001)]
		public virtual IConnectionPoint FindConnectionPoint(_Guid riid) 
		{
			try
			{	
				System.Guid _tmp_riid = COMMarshaller.toSystemGUID(riid);
				// The GUID is copied into a local so it can go by reference as the .NET signature
				// needs; the caller's _Guid is not updated afterwards.
				global::com.ms.com.ILWrappers.IConnectionPoint ret = __obj.FindConnectionPoint(ref _tmp_riid);
				IConnectionPoint __ret = __IConnectionPoint_Helper.getJavaCOMInterfaceWrapper(ret);
				return __ret;
			}
			catch (System.Exception e)
			{
				// Any exception from the conversion or the call leaves as the Java exception
				// COMMarshaller maps it to.
				throw COMMarshaller.getJavaException(e);
			}
		}

		/// <summary>
		/// Returns true if the passed in object supports this interface.
		/// </summary>
		/// <param name="obj">Object</param>
		/// <returns>True if object supports interface </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8009)]
		public static bool IsInstanceOf(Object obj) 
		{
			IJavaCOMClassWrapper jccw = null;
			// This mirrors AttemptQI, but plain objects and null are tested with is, so an
			// unsupported object yields false rather than an exception.
			if (obj is IJavaCOMInterfaceWrapper) jccw = ((IJavaCOMInterfaceWrapper)obj).getJCCW();
			else if (obj is IJavaCOMClassWrapper) jccw = (IJavaCOMClassWrapper)obj;
			else return (obj is IConnectionPointContainer);
			
			Object comObj = jccw.getCOMObject();
			return (comObj is global::com.ms.com.ILWrappers.IConnectionPointContainer);
		}
		
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8009)]
		public static global::com.ms.com.ILWrappers.IConnectionPointContainer getCOMInterface(Object obj)
		{
			// Unwraps toward .NET in this order: interface wrapper through its class wrapper,
			// class wrapper to its COM object, ICOMAccessable to its .NET callable wrapper; any
			// other object raises ComError.
			if (obj == null) return null;
			Object tmp = null;
			if (obj is IJavaCOMInterfaceWrapper) tmp = ((IJavaCOMInterfaceWrapper) obj).getJCCW().getCOMObject();
			else if (obj is IJavaCOMClassWrapper) tmp = ((IJavaCOMClassWrapper) obj).getCOMObject();
			else if (obj is ICOMAccessable) tmp = ((ICOMAccessable) obj).getNETCallableWrapper();
			else throw new ComError("Invalid COM Object");
			// The cast throws if the unwrapped object does not implement the .NET
			// IConnectionPointContainer.
			return (global::com.ms.com.ILWrappers.IConnectionPointContainer) tmp;
		}
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8009)]
		public static global::com.ms.com.ILWrappers.IConnectionPointContainer[] getCOMInterfaceArray(Object[] objArray)
		{
			// A null array gives null. Null elements become null entries, and the first element of
			// an unsupported type stops the conversion with ComError.
			if (objArray == null) return null;
			int sz = objArray.Length;
			if (sz < 0) throw new java.lang.NegativeArraySizeException();
			global::com.ms.com.ILWrappers.IConnectionPointContainer[] outArray = new global::com.ms.com.ILWrappers.IConnectionPointContainer[sz];
			for (int i = 0; i < outArray.Length; i++) 
				outArray[i] = getCOMInterface(objArray[i]);
			return outArray;
		}

		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8001)]
		public virtual IJavaCOMClassWrapper getJCCW()
		{
			// Created on first request for helpers made without a class wrapper; the same CUnknown
			// is returned afterwards.
			if (__jccw_obj == null) 
				__jccw_obj = new CUnknown(__obj);
			return __jccw_obj;
		}


		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8009)]
		public static IConnectionPointContainer getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IConnectionPointContainer obj)
		{
			if (obj == null) return null;
			// A callable wrapper around a Java object that already implements the Java interface
			// is unwrapped and that object returned, so it is not wrapped twice.
			if ((Object)obj is INETCallableWrapper) {
				Object tmp = ((INETCallableWrapper)(Object)obj).getWrappedObject();
				if (tmp is IConnectionPointContainer) return (IConnectionPointContainer) tmp;
			} 
			// Otherwise a new helper is built on each call and is not cached anywhere.
			return new __IConnectionPointContainer_Helper(obj);
		}
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8009)]
		public static IConnectionPointContainer getJavaCOMInterfaceWrapper(Object obj) => getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.IConnectionPointContainer)obj);

		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8009)]
		public static void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.IConnectionPointContainer[] sysObjArray, IConnectionPointContainer[] javaArray)
		{
			if (sysObjArray == null || javaArray == null) return;
			// Converts only up to the shorter length. For 2 .NET entries and a 4-slot Java array,
			// slots 0 and 1 are set and slots 2 and 3 keep their old values.
			int len = javaArray.Length<sysObjArray.Length?javaArray.Length:sysObjArray.Length;
			for (int i=0;i<len;i++)
				javaArray[i] = getJavaCOMInterfaceWrapper(sysObjArray[i]);
		}
	}
}
