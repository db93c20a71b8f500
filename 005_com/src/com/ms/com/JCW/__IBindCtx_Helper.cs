/*
 * Adapts the runtime's ILWrappers IBindCtx interface to the Java-facing IBindCtx interface. Static
 * helpers unwrap Java-side wrappers to reach the underlying COM object (getCOMInterface,
 * IsInstanceOf), or wrap a runtime interface in a __IBindCtx_Helper instance (AttemptQI,
 * getJavaCOMInterfaceWrapper). Each instance holds one runtime interface in __obj and forwards
 * every IBindCtx call to it. Strings, IUnknown references, structs and returned interfaces are
 * converted through COMMarshaller or the other helpers, and any failure is rethrown as the Java
 * exception that COMMarshaller.getJavaException builds. AttemptQI caches one helper per class
 * wrapper, while getJavaCOMInterfaceWrapper creates a fresh uncached one.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System;
using com.ms.com;
using com.ms.com.ILWrappers;
using com.ms.vjsharp.com;
using com.ms.vjsharp.cor;

namespace com.ms.com.JCW
{
	[JavaInterfaces("2;com/ms/com/IBindCtx;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(false)]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	public class __IBindCtx_Helper : IBindCtx, IJavaCOMInterfaceWrapper
	{
		/// <summary>
		/// Runtime interface that every instance method forwards to; it is set once by a
		/// constructor and never replaced.
		/// </summary>
		private global::com.ms.com.ILWrappers.IBindCtx __obj = null;

		/// <summary>
		/// Class wrapper this helper belongs to; it is supplied by AttemptQI, or stays null until
		/// getJCCW creates one.
		/// </summary>
		private IJavaCOMClassWrapper __jccw_obj = null;

		/// <summary>
		/// Reaches the COM object behind a Java class or interface wrapper and returns the IBindCtx
		/// helper cached on that class wrapper, creating and caching it under the full type name on
		/// first use. Any other object, including null, is simply cast to IBindCtx, so null yields
		/// null and an unrelated type throws InvalidCastException.
		/// </summary>
		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IBindCtx AttemptQI(Object obj)
		{
			IJavaCOMClassWrapper ijccw = null;
			if (obj is IJavaCOMInterfaceWrapper)
				ijccw = ((IJavaCOMInterfaceWrapper)obj).getJCCW();
			else if (obj is IJavaCOMClassWrapper)
				ijccw = ((IJavaCOMClassWrapper)obj);
			else
				return (IBindCtx)obj;
			Object sys = ijccw.getCOMObject();
			// A COM object that does not implement the runtime IBindCtx throws
			// InvalidCastException here, before any helper is created or cached.
			global::com.ms.com.ILWrappers.IBindCtx sys_obj = (global::com.ms.com.ILWrappers.IBindCtx)sys;
			// The key string must match the one passed to setInterfaceWrapper below, so repeat
			// calls on the same class wrapper get the same helper instance.
			__IBindCtx_Helper jcw = (__IBindCtx_Helper)(ijccw.getInterfaceWrapper("com.ms.com.JCW.__IBindCtx_Helper"));
			if (jcw == null)
			{
				jcw = new __IBindCtx_Helper(sys_obj, ijccw);
				ijccw.setInterfaceWrapper("com.ms.com.JCW.__IBindCtx_Helper", jcw);
			}
			return jcw;
		}

		/// <summary>
		/// Returns the runtime IBindCtx behind a Java wrapper or a .NET-callable wrapper. Null
		/// gives null, any other type raises ComError, and a COM object of the wrong interface
		/// fails the final cast with InvalidCastException.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static global::com.ms.com.ILWrappers.IBindCtx getCOMInterface(Object obj)
		{
			if (obj == null)
				return null;
			Object svr = null;
			if (obj is IJavaCOMInterfaceWrapper)
				svr = ((IJavaCOMInterfaceWrapper)obj).getJCCW().getCOMObject();
			else if (obj is IJavaCOMClassWrapper)
				svr = ((IJavaCOMClassWrapper)obj).getCOMObject();
			else if (obj is ICOMAccessable)
				svr = ((ICOMAccessable)obj).getNETCallableWrapper();
			else throw new ComError("Invalid COM Object");

			return (global::com.ms.com.ILWrappers.IBindCtx)svr;
		}

		/// <summary>
		/// Converts each element with getCOMInterface, so null elements stay null and one
		/// unsupported element aborts the whole call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static global::com.ms.com.ILWrappers.IBindCtx[] getCOMInterfaceArray(Object[] objArray)
		{
			if (objArray == null)
				return null;
			int len = objArray.Length;
			if (len < 0)
				throw new java.lang.NegativeArraySizeException();
			global::com.ms.com.ILWrappers.IBindCtx[] sysObjArray = new global::com.ms.com.ILWrappers.IBindCtx[len];
			for (int j = 0; j < sysObjArray.Length; j++)
				sysObjArray[j] = getCOMInterface(objArray[j]);

			return sysObjArray;
		}

		/// <summary>
		/// Wraps a runtime IBindCtx for Java callers. When it is a .NET-callable wrapper around a
		/// Java object that already implements IBindCtx, that object is returned itself instead of
		/// a second layer of wrapping. Otherwise a new helper with no class wrapper is made on
		/// every call; it is not cached the way AttemptQI caches.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static IBindCtx getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IBindCtx obj)
		{
			if (obj == null)
				return null;
			if (obj is INETCallableWrapper)
			{
				Object _nativeObj = ((INETCallableWrapper)obj).getWrappedObject();
				if (_nativeObj is IBindCtx)
					return (IBindCtx)_nativeObj;
				return new __IBindCtx_Helper(obj);
			}
			else
				return new __IBindCtx_Helper(obj);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static IBindCtx getJavaCOMInterfaceWrapper(Object obj)
		{
			// The cast throws InvalidCastException for objects that are not the runtime IBindCtx;
			// null passes through and yields null.
			return getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.IBindCtx)obj);
		}

		/// <summary>
		/// Fills javaArray from sysObjArray up to the shorter length. For example, 3 runtime
		/// entries and a 5-slot javaArray set slots 0 to 2 and leave slots 3 and 4 untouched.
		/// Either array being null makes it a no-op.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.IBindCtx[] sysObjArray, IBindCtx[] javaArray)
		{
			if (sysObjArray == null || javaArray == null)
				return;
			int minLen = (javaArray.Length >= sysObjArray.Length) ? sysObjArray.Length : javaArray.Length;
			for (int i = 0; i < minLen; i++)
				javaArray[i] = getJavaCOMInterfaceWrapper(sysObjArray[i]);
		}

		/// <summary>
		/// Used by AttemptQI, which already knows the class wrapper.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32770)]
		private  __IBindCtx_Helper(global::com.ms.com.ILWrappers.IBindCtx obj, IJavaCOMClassWrapper jccw)
		{
			__obj = obj;
			__jccw_obj = jccw;
		}

		/// <summary>
		/// Leaves the class wrapper null so getJCCW builds one on demand.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32770)]
		private  __IBindCtx_Helper(global::com.ms.com.ILWrappers.IBindCtx obj)
		{
			__obj = obj;
			__jccw_obj = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IEnumString EnumObjectParam()
		{
			try
			{
				global::com.ms.com.ILWrappers.IEnumString _ret = this.__obj.EnumObjectParam();
				IEnumString _retValue = (IEnumString)global::com.ms.com.JCW.__IEnumString_Helper.getJavaCOMInterfaceWrapper(_ret);
				return _retValue;
			}
			catch (System.Exception _e)
			{
				// Every instance method follows this pattern: any exception from argument
				// conversion or from the COM call is rethrown as the Java exception COMMarshaller
				// builds.
				throw COMMarshaller.getJavaException(_e);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual void GetBindOptions(BIND_OPTS pbindopts)
		{
			try
			{
				// pbindopts is in/out. It is converted to the runtime struct and passed by ref,
				// and the values the COM object writes are copied back into the caller's object. A
				// null pbindopts fails here and surfaces through getJavaException.
				global::com.ms.com.ILWrappers.BIND_OPTS _temp__pbindopts = (global::com.ms.com.ILWrappers.BIND_OPTS)pbindopts.getUrtStruct();
				this.__obj.GetBindOptions(ref _temp__pbindopts);
				COMMarshaller.toJavaStruct(_temp__pbindopts, pbindopts);
			}
			catch (System.Exception _e)
			{
				throw COMMarshaller.getJavaException(_e);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IUnknown GetObjectParam(String pszKey)
		{
			try
			{
				String _temp_pszKey = COMMarshaller.toSystemString(pszKey);
				Object _ret = this.__obj.GetObjectParam(_temp_pszKey);
				IUnknown _retValue = (IUnknown)COMMarshaller.toJavaIUnknown(_ret);
				return _retValue;
			}
			catch (System.Exception _e)
			{
				throw COMMarshaller.getJavaException(_e);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IRunningObjectTable GetRunningObjectTable()
		{
			try
			{
				global::com.ms.com.ILWrappers.IRunningObjectTable _ret = this.__obj.GetRunningObjectTable();
				IRunningObjectTable _retValue = (IRunningObjectTable)global::com.ms.com.JCW.__IRunningObjectTable_Helper.getJavaCOMInterfaceWrapper(_ret);
				return _retValue;
			}
			catch (System.Exception _e)
			{
				throw COMMarshaller.getJavaException(_e);
			}
		}

		/// <summary>
		/// Uses the same unwrapping as AttemptQI but only tests the type of the underlying COM
		/// object, or else of the object itself, without creating or caching a helper; null gives
		/// false.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static bool IsInstanceOf(Object obj)
		{
			IJavaCOMClassWrapper ijccw = null;
			if (obj is IJavaCOMInterfaceWrapper)
				ijccw = ((IJavaCOMInterfaceWrapper)obj).getJCCW();
			else if (obj is IJavaCOMClassWrapper)
				ijccw = ((IJavaCOMClassWrapper)obj);
			else
				return obj is IBindCtx;
			Object sys = ijccw.getCOMObject();
			return sys is global::com.ms.com.ILWrappers.IBindCtx;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual void RegisterObjectBound(IUnknown punk)
		{
			try
			{
				Object _temp_punk = COMMarshaller.toSystemObject(punk);
				this.__obj.RegisterObjectBound(_temp_punk);
			}
			catch (System.Exception _e)
			{
				throw COMMarshaller.getJavaException(_e);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual void RegisterObjectParam(String pszKey, IUnknown punk)
		{
			try
			{
				String _temp_pszKey = COMMarshaller.toSystemString(pszKey);
				Object _temp_punk = COMMarshaller.toSystemObject(punk);
				this.__obj.RegisterObjectParam(_temp_pszKey, _temp_punk);
			}
			catch (System.Exception _e)
			{
				throw COMMarshaller.getJavaException(_e);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual void ReleaseBoundObjects()
		{
			try
			{
				this.__obj.ReleaseBoundObjects();
			}
			catch (System.Exception _e)
			{
				throw COMMarshaller.getJavaException(_e);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual void RevokeObjectBound(IUnknown punk)
		{
			try
			{
				Object _temp_punk = COMMarshaller.toSystemObject(punk);
				this.__obj.RevokeObjectBound(_temp_punk);
			}
			catch (System.Exception _e)
			{
				throw COMMarshaller.getJavaException(_e);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual bool RevokeObjectParam(String pszKey)
		{
			try
			{
				String _temp_pszKey = COMMarshaller.toSystemString(pszKey);
				bool _ret = this.__obj.RevokeObjectParam(_temp_pszKey);
				return _ret;
			}
			catch (System.Exception _e)
			{
				throw COMMarshaller.getJavaException(_e);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual void SetBindOptions(BIND_OPTS pbindopts)
		{
			try
			{
				// Unlike GetBindOptions, the struct is not copied back after the call, so changes
				// the COM object makes to it are not visible to the caller.
				global::com.ms.com.ILWrappers.BIND_OPTS _temp__pbindopts = (global::com.ms.com.ILWrappers.BIND_OPTS)pbindopts.getUrtStruct();
				this.__obj.SetBindOptions(ref _temp__pbindopts);
			}
			catch (System.Exception _e)
			{
				throw COMMarshaller.getJavaException(_e);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IJavaCOMClassWrapper getJCCW()
		{
			// Lazily wraps __obj in a CUnknown and keeps it, so later calls return the same class
			// wrapper.
			if (this.__jccw_obj == null)
				this.__jccw_obj = new CUnknown((Object)__obj);
			return this.__jccw_obj;
		}
	}
}
