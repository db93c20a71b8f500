/*
 * Adapts the .NET IClassFactory interface in ILWrappers to the Java-side IClassFactory, and
 * converts objects in both directions. AttemptQI and IsInstanceOf look through an
 * IJavaCOMInterfaceWrapper or IJavaCOMClassWrapper to its COM object. getCOMInterface unwraps
 * toward .NET, and getJavaCOMInterfaceWrapper wraps a .NET interface for Java callers. Helpers
 * made by AttemptQI are cached on the class wrapper under this type's full name, so repeated calls
 * share one instance. Helpers from getJavaCOMInterfaceWrapper are not cached and get their class
 * wrapper lazily in getJCCW. Each instance method converts arguments with COMMarshaller, forwards
 * the call, and rethrows any exception as a Java one.
 */
using System;
using com.ms.com;
using com.ms.com.ILWrappers;
using com.ms.vjsharp.com;
using com.ms.vjsharp.cor;
using java.lang;
using Object = System.Object;

namespace com.ms.com.JCW
{
	/// <remarks>
	/// Helper class for IClassFactory.
	/// <p>
	/// <b>NOTE</b>:<br>
	/// This class is provided as a convenience but doesn't provide
	/// the full set of interface methods due to the methods having
	/// signatures that are incompatible with Java.
	/// </p>
	/// <p>
	/// To get access to the full set of interface methods, 
	/// qi to com.ms.com.ILWrappers.IClassFactory.
	/// </p>
	/// </remarks>
	[global::com.ms.vjsharp.cor.JavaInterfaces("2;com/ms/com/IClassFactory;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	public class __IClassFactory_Helper : IClassFactory, IJavaCOMInterfaceWrapper
	{
		/// <summary>
		/// The .NET interface that every call is forwarded to; only the constructors assign it.
		/// </summary>
		private global::com.ms.com.ILWrappers.IClassFactory __obj;
		/// <summary>
		/// The class wrapper that owns this helper; it is null after the single-argument
		/// constructor until getJCCW creates one.
		/// </summary>
		private IJavaCOMClassWrapper __jccw_obj ;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8002)]
		private __IClassFactory_Helper(global::com.ms.com.ILWrappers.IClassFactory obj, IJavaCOMClassWrapper jccw) 
		{ 
			__obj = obj; 
			__jccw_obj = jccw; 
		}
		/// <summary>
		/// Used by getJavaCOMInterfaceWrapper, which has no class wrapper to pass; getJCCW fills
		/// that in on first use.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8002)]
		private __IClassFactory_Helper(global::com.ms.com.ILWrappers.IClassFactory obj) 
		{ 
			__obj = obj; 
			__jccw_obj = null; 
		}


		/// <summary>
		/// Gets a helper object if the passed in object supports this interface.
		/// </summary>
		/// <param name="obj">Object</param>
		/// <returns>IClassFactory helper </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8009)]
		public static IClassFactory AttemptQI(Object obj) 
		{
			IJavaCOMClassWrapper jccw = null;
            // Null matches neither wrapper type, so it reaches the last branch and the cast
            // returns null; any other object that does not implement IClassFactory makes that cast
            // throw InvalidCastException.
            if (obj is IJavaCOMInterfaceWrapper) jccw = ((IJavaCOMInterfaceWrapper)obj).getJCCW();
            else if (obj is IJavaCOMClassWrapper) jccw = (IJavaCOMClassWrapper)obj;
            else return (IClassFactory)obj;

			Object comObj = jccw.getCOMObject();
            // This cast throws if the COM object does not support the .NET IClassFactory;
            // IsInstanceOf makes the same check without throwing.
            global::com.ms.com.ILWrappers.IClassFactory ncw = (global::com.ms.com.ILWrappers.IClassFactory)comObj;
            // The full type name is the cache key and must match the key given to
            // setInterfaceWrapper below, or each call would build a new helper.
            __IClassFactory_Helper helper = (__IClassFactory_Helper)jccw.getInterfaceWrapper("com.ms.com.JCW.__IClassFactory_Helper");
			if (helper == null)
			{
				helper = new __IClassFactory_Helper(ncw, jccw);
                jccw.setInterfaceWrapper("com.ms.com.JCW.__IClassFactory_Helper", helper);
			}
            return helper;
		}

		/// <summary>
		/// Creates an uninitialized object.
		/// </summary>
		/// <param name="pIID">Aggregating object, passed through to the COM object.</param>
		/// <param name="riid">Requested interface on the newly created COM object.</param>
		/// <returns>Interface pointer to the requested interface.</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8001)]
		public virtual IUnknown CreateInstance(IUnknown pIID, _Guid riid) 
		{
			try
			{	
				Object _tmp_pIID = COMMarshaller.toSystemObject(pIID);
				System.Guid _tmp_riid = COMMarshaller.toSystemGUID(riid);
				// riid goes by reference because the .NET signature takes it that way, but only
				// the local copy is passed, so nothing is written back to the caller's _Guid.
				Object ret = __obj.CreateInstance(_tmp_pIID, ref _tmp_riid);
				IUnknown __ret = COMMarshaller.toJavaIUnknown(ret);
				return __ret;
			}
			catch (System.Exception e)
			{
				// Every failure, including COM errors that reach here as .NET exceptions, leaves
				// as the Java exception COMMarshaller maps it to.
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
            // The unwrapping matches AttemptQI, but a plain object (null included) is tested with
            // is, so the answer is false instead of an exception.
            if (obj is IJavaCOMInterfaceWrapper) jccw = ((IJavaCOMInterfaceWrapper)obj).getJCCW();
            else if (obj is IJavaCOMClassWrapper) jccw = (IJavaCOMClassWrapper)obj;
            else return (obj is IClassFactory);
			
			Object comObj = jccw.getCOMObject();
			return (comObj is global::com.ms.com.ILWrappers.IClassFactory);
		}

		/// <summary>
		/// Keeps the server in memory.
		/// </summary>
		/// <param name="fLock">True to lock server.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8001)]
		public virtual void LockServer(bool fLock) 
		{
			try
			{	
				__obj.LockServer(fLock);
			}
			catch (System.Exception e)
			{
				throw COMMarshaller.getJavaException(e);
			}
		}

		
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8009)]
		public static global::com.ms.com.ILWrappers.IClassFactory getCOMInterface(Object obj)
		{
            // Unwraps toward .NET: an interface wrapper goes through its class wrapper, a class
            // wrapper gives its COM object, and an ICOMAccessable gives its .NET callable wrapper;
            // anything else raises ComError.
            if (obj == null) return null;
            Object tmp = null;
            if (obj is IJavaCOMInterfaceWrapper) tmp = ((IJavaCOMInterfaceWrapper) obj).getJCCW().getCOMObject();
            else if (obj is IJavaCOMClassWrapper) tmp = ((IJavaCOMClassWrapper) obj).getCOMObject();
            else if (obj is ICOMAccessable) tmp = ((ICOMAccessable) obj).getNETCallableWrapper();
            else throw new ComError("Invalid COM Object");
            // The cast throws if the unwrapped object does not implement the .NET IClassFactory.
            return (global::com.ms.com.ILWrappers.IClassFactory) tmp;
		}
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8009)]
		public static global::com.ms.com.ILWrappers.IClassFactory[] getCOMInterfaceArray(Object[] objArray)
		{
			// A null array gives null. A null element gives a null entry, because getCOMInterface
			// returns null for it, while an element of an unsupported type stops the whole
			// conversion with ComError.
			if (objArray == null) return null;
			int sz = objArray.Length;
			if (sz < 0) throw new NegativeArraySizeException();
			global::com.ms.com.ILWrappers.IClassFactory[] outArray = new global::com.ms.com.ILWrappers.IClassFactory[sz];
			for (int i = 0; i < outArray.Length; i++) 
				outArray[i] = getCOMInterface(objArray[i]);
			return outArray;
		}

		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8001)]
		public virtual IJavaCOMClassWrapper getJCCW()
		{
			// Created lazily for helpers built without a class wrapper; later calls return the
			// same CUnknown, which wraps __obj.
			if (__jccw_obj == null) 
			  __jccw_obj = new CUnknown(__obj);
			return __jccw_obj;
		}


		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8009)]
		public static IClassFactory getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IClassFactory obj)
		{
			if (obj == null) return null;
            // When the .NET interface is a callable wrapper around a Java object that already
            // implements the Java IClassFactory, that object is returned as is rather than wrapped
            // a second time.
            if ((Object)obj is INETCallableWrapper) {
                Object tmp = ((INETCallableWrapper)(Object)obj).getWrappedObject();
                if (tmp is IClassFactory) return (IClassFactory) tmp;
            } 
            // Otherwise each call makes a new helper, which is not cached.
            return new __IClassFactory_Helper(obj);
		}
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8009)]
        public static IClassFactory getJavaCOMInterfaceWrapper(Object obj) => getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.IClassFactory)obj);

		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(0x8009)]
		public static void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.IClassFactory[] sysObjArray, IClassFactory[] javaArray)
		{
			if (sysObjArray == null || javaArray == null) return;
			// Only the shorter length is converted. With 5 .NET entries and a 3-slot Java array,
			// indexes 0 to 2 are filled and the other entries are ignored. Java slots past the end
			// of the source keep their old values.
			int len = javaArray.Length<sysObjArray.Length?javaArray.Length:sysObjArray.Length;
			for (int i=0;i<len;i++)
				javaArray[i] = getJavaCOMInterfaceWrapper(sysObjArray[i]);
		}
	}
}
