/*
 * Wraps a COM IEnumSTATSTG interface from com.ms.com.ILWrappers as com.ms.com's IEnumSTATSTG and
 * IJavaCOMInterfaceWrapper. Enumeration calls are forwarded to the wrapped interface, and any
 * exception is converted through COMMarshaller.getJavaException. Next copies the returned COM
 * STATSTG struct into the caller's element through COMMarshaller.toJavaStruct. AttemptQI hands out
 * a wrapper cached on the class wrapper under this type's name. getJavaCOMInterfaceWrapper makes
 * uncached wrappers whose class wrapper getJCCW creates later. getCOMInterface and
 * getCOMInterfaceArray recover the COM interface from wrappers or COM-accessible objects.
 */
namespace com.ms.com.JCW
{
	using System;
	
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.ComVisible(false)]
public class __IEnumSTATSTG_Helper : IEnumSTATSTG, global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper
{
	/// <summary>
	/// The COM enumerator that all instance calls go to. A constructor sets it and nothing here
	/// reassigns it.
	/// </summary>
	private global::com.ms.com.ILWrappers.IEnumSTATSTG __obj;
	/// <summary>
	/// The owning class wrapper. It is null for instances made by getJavaCOMInterfaceWrapper until
	/// the first getJCCW call.
	/// </summary>
	private global::com.ms.vjsharp.com.IJavaCOMClassWrapper __jccw_obj;
	
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	private __IEnumSTATSTG_Helper(global::com.ms.com.ILWrappers.IEnumSTATSTG obj, global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw)
	{
		// AttemptQI uses this form so that the helper and the cache entry share one class wrapper.
		__obj = obj;
		__jccw_obj = jccw;
	}
	
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	private __IEnumSTATSTG_Helper(global::com.ms.com.ILWrappers.IEnumSTATSTG obj)
	{
		// getJavaCOMInterfaceWrapper uses this form; getJCCW fills in the class wrapper later.
		__obj = obj;
		__jccw_obj = null;
	}
	
	/*
	 * Public static method to attempt to quert interface for type com/ms/com/IEnumSTATSTG
	 */
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static IEnumSTATSTG AttemptQI(object obj)
	{
		global::com.ms.vjsharp.com.IJavaCOMClassWrapper cw = null;
		// Null matches neither wrapper test, so the direct cast below returns null for it.
		if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)
		{
			cw = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)obj).getJCCW();
		}
		else if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper)
		{
			cw = (global::com.ms.vjsharp.com.IJavaCOMClassWrapper)obj;
		}
		else
		{
			// An object outside the wrapper types must implement IEnumSTATSTG itself, or the cast
			// throws InvalidCastException.
			return (IEnumSTATSTG)obj;
		}
		object o = cw.getCOMObject();
		// Cast before the cache is consulted, so a COM object without IEnumSTATSTG fails here even
		// when a helper is already cached.
		global::com.ms.com.ILWrappers.IEnumSTATSTG castObj = (global::com.ms.com.ILWrappers.IEnumSTATSTG)o;
		// Keyed by this type's full name, so each class wrapper holds a single IEnumSTATSTG helper
		// that is reused on every later call.
		__IEnumSTATSTG_Helper w = (__IEnumSTATSTG_Helper)cw.getInterfaceWrapper("com.ms.com.JCW.__IEnumSTATSTG_Helper");
		if (w == null)
		{
			w = new __IEnumSTATSTG_Helper(castObj, cw);
			cw.setInterfaceWrapper("com.ms.com.JCW.__IEnumSTATSTG_Helper", w);
		}
		return w;
	}
	
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual IEnumSTATSTG Clone() 
	{
		try
		{
			global::com.ms.com.ILWrappers.IEnumSTATSTG _ret = (global::com.ms.com.ILWrappers.IEnumSTATSTG)__obj.Clone();
			// The result is rewrapped so the caller receives com.ms.com's type; null passes
			// through as null.
			IEnumSTATSTG __CMRetVal = getJavaCOMInterfaceWrapper(_ret);
			return __CMRetVal;
		}
		catch (System.Exception __jexception)
		{
			System.Exception _jimpl_jebase = __jexception;
			System.Exception _jimpl_je = _jimpl_jebase;
			throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException((System.Exception)_jimpl_je);
		}
	}
	
	/*
	 * Public static method to check for isinstance type com/ms/com/IEnumSTATSTG
	 */
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static bool IsInstanceOf(object obj)
	{
		global::com.ms.vjsharp.com.IJavaCOMClassWrapper cw = null;
		// A wrapper counts as an instance when its COM object implements the interface; a plain
		// object is tested directly. Null returns false.
		if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)
		{
			cw = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)obj).getJCCW();
		}
		else if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper)
		{
			cw = (global::com.ms.vjsharp.com.IJavaCOMClassWrapper)obj;
		}
		else
		{
			return obj is IEnumSTATSTG;
		}
		object o = cw.getCOMObject();
		return o is global::com.ms.com.ILWrappers.IEnumSTATSTG;
	}
	
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void Next(int celt, STATSTG[] rgelt, int[] pceltFetched) 
	{
		try
		{
			// Wraps negative counts: with celt -2 the COM call receives 4294967294.
			uint _java_celt = (uint)celt;
			global::com.ms.com.ILWrappers.STATSTG _java_rgelt;
			_java_rgelt = default(global::com.ms.com.ILWrappers.STATSTG);
			// Next writes this out argument, so the value read here is replaced. Reading index 0
			// still throws on an empty array, and the catch converts that exception.
			uint _java_pceltFetched = (uint)((pceltFetched != null) ? pceltFetched[0] : 0);
			__obj.Next(_java_celt, out _java_rgelt, out _java_pceltFetched);
			// Copies the single returned STATSTG into rgelt[0]. A null array passes null as the
			// target, and in every case at most one element is filled, whatever celt asks.
			global::com.ms.vjsharp.com.COMMarshaller.toJavaStruct((object)_java_rgelt, ((rgelt != null) ? rgelt[0] : null));
			// The fetched count is written back only when the caller supplied an array for it.
			if (pceltFetched != null)
				pceltFetched[0] = (int)_java_pceltFetched;
		}
		catch (System.Exception __jexception)
		{
			System.Exception _jimpl_jebase = __jexception;
			System.Exception _jimpl_je = _jimpl_jebase;
			throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException((System.Exception)_jimpl_je);
		}
	}
	
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void Reset() 
	{
		try
		{
			__obj.Reset();
		}
		catch (System.Exception __jexception)
		{
			System.Exception _jimpl_jebase = __jexception;
			System.Exception _jimpl_je = _jimpl_jebase;
			throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException((System.Exception)_jimpl_je);
		}
	}
	
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void Skip(int celt) 
	{
		try
		{
			uint _java_celt = (uint)celt;
			__obj.Skip(_java_celt);
		}
		catch (System.Exception __jexception)
		{
			System.Exception _jimpl_jebase = __jexception;
			System.Exception _jimpl_je = _jimpl_jebase;
			throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException((System.Exception)_jimpl_je);
		}
	}
	
	/*
	 * Public static method to get the underlying COM interface
	 */
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static global::com.ms.com.ILWrappers.IEnumSTATSTG getCOMInterface(object obj) 
	{
		// Null returns null. Otherwise the COM interface is found through an interface wrapper's
		// class wrapper, a class wrapper's COM object, or an ICOMAccessable's .NET callable
		// wrapper, in that order. Other objects raise ComError.
		if (obj == null)
			return null;
		object iUnk = null;
		if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)
		{
			iUnk = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)obj).getJCCW().getCOMObject();
		}
		else if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper)
		{
			iUnk = ((global::com.ms.vjsharp.com.IJavaCOMClassWrapper)obj).getCOMObject();
		}
		else if (obj is global::com.ms.vjsharp.com.ICOMAccessable)
		{
			iUnk = ((global::com.ms.vjsharp.com.ICOMAccessable)obj).getNETCallableWrapper();
		}
		else
		{
			throw new ComError("Invalid COM Object");
		}
		// Throws InvalidCastException when the resolved object does not implement IEnumSTATSTG.
		return (global::com.ms.com.ILWrappers.IEnumSTATSTG)iUnk;
	}
	
	/*
	 * Public static method to get an array of the underlying COM interfaces
	 */
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static global::com.ms.com.ILWrappers.IEnumSTATSTG[] getCOMInterfaceArray(object[] objArray) 
	{
		if (objArray == null)
			return null;
		global::com.ms.com.ILWrappers.IEnumSTATSTG[] RetVal;
		int __jarraylength = objArray.Length;
		if (__jarraylength < 0)
			throw new java.lang.NegativeArraySizeException();
		// One slot per input. Null inputs yield null slots, and the first input that cannot be
		// resolved stops the loop with ComError.
		RetVal = new global::com.ms.com.ILWrappers.IEnumSTATSTG[__jarraylength];
		for (int i = 0; i < RetVal.Length; i++)
		{
			RetVal[i] = getCOMInterface(objArray[i]);
		}
		return RetVal;
	}
	
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual global::com.ms.vjsharp.com.IJavaCOMClassWrapper getJCCW() 
	{
		// Creates a CUnknown over __obj once and then keeps returning that same instance.
		if (__jccw_obj == null)
			__jccw_obj = new CUnknown(__obj);
		return __jccw_obj;
	}
	
	/*
	 * Public static method to Wrap the underlying COM interface with a java object
	 */
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static IEnumSTATSTG getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IEnumSTATSTG obj) 
	{
		// A .NET callable wrapper whose wrapped object already implements IEnumSTATSTG gives back
		// that object unchanged, with no extra helper layer. Other inputs get a new helper on
		// every call, with no caching.
		if (obj == null)
			return null;
		else if ((object)obj is global::com.ms.vjsharp.com.INETCallableWrapper)
		{
			object NETObj = ((global::com.ms.vjsharp.com.INETCallableWrapper)(object)obj).getWrappedObject();
			if (NETObj is IEnumSTATSTG)
				return (IEnumSTATSTG)NETObj;
			else
				return new __IEnumSTATSTG_Helper(obj);
		}
		else
			return new __IEnumSTATSTG_Helper(obj);
	}
	
	/*
	 * Public static method to Wrap the underlying COM interface with a java object
	 */
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static IEnumSTATSTG getJavaCOMInterfaceWrapper(object obj) 
	{
		// Throws InvalidCastException for a non-null object that is not the COM interface type.
		return getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.IEnumSTATSTG)obj);
	}
	
	/*
	 * Public static method to Wrap the underlying COM interface Array with a Java array.
	 */
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.IEnumSTATSTG[] sysObjArray, IEnumSTATSTG[] javaArray) 
	{
		if (sysObjArray == null || javaArray == null)
			return;
		// Copies min(lengths) entries. For 2 COM entries and 4 slots, slots 0 and 1 are filled and
		// slots 2 and 3 are left as they were.
		int count = javaArray.Length >= sysObjArray.Length ? sysObjArray.Length : javaArray.Length;
		for (int i = 0; i < count; i++)
			javaArray[i] = getJavaCOMInterfaceWrapper(sysObjArray[i]);
	}
}
}
