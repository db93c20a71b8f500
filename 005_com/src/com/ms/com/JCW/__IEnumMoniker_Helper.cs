/*
 * Wraps a COM IEnumMoniker interface from com.ms.com.ILWrappers in an object that implements
 * com.ms.com's IEnumMoniker and IJavaCOMInterfaceWrapper. Clone, Next, Reset and Skip are
 * forwarded to the wrapped interface, and any exception is converted by
 * COMMarshaller.getJavaException. AttemptQI hands out wrappers cached one per IJavaCOMClassWrapper
 * under this type's name. getJavaCOMInterfaceWrapper builds fresh wrappers with no class wrapper,
 * and getJCCW then creates one on demand. getCOMInterface and its array form work in the other
 * direction, recovering the COM interface from a wrapper or a COM-accessible object.
 */
namespace com.ms.com.JCW
{
	using System;
	
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.ComVisible(false)]
public class __IEnumMoniker_Helper : IEnumMoniker, global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper
{
	/// <summary>
	/// The COM interface that every instance method forwards to. A constructor sets it and nothing
	/// here reassigns it.
	/// </summary>
	private global::com.ms.com.ILWrappers.IEnumMoniker __obj;
	/// <summary>
	/// The class wrapper this instance belongs to. It stays null for instances built by
	/// getJavaCOMInterfaceWrapper until getJCCW creates one.
	/// </summary>
	private global::com.ms.vjsharp.com.IJavaCOMClassWrapper __jccw_obj;
	
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	private __IEnumMoniker_Helper(global::com.ms.com.ILWrappers.IEnumMoniker obj, global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw)
	{
		// Used by AttemptQI, so the new wrapper shares the class wrapper it is cached under.
		__obj = obj;
		__jccw_obj = jccw;
	}
	
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	private __IEnumMoniker_Helper(global::com.ms.com.ILWrappers.IEnumMoniker obj)
	{
		// Used by getJavaCOMInterfaceWrapper. The class wrapper is left for getJCCW to create
		// lazily.
		__obj = obj;
		__jccw_obj = null;
	}
	
	/*
	 * Public static method to attempt to quert interface for type com/ms/com/IEnumMoniker
	 */
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static IEnumMoniker AttemptQI(object obj)
	{
		global::com.ms.vjsharp.com.IJavaCOMClassWrapper cw = null;
		// Null fails both type tests and falls through to the direct cast, which returns null.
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
			// Any other object is cast directly; one that does not implement IEnumMoniker throws
			// InvalidCastException.
			return (IEnumMoniker)obj;
		}
		object o = cw.getCOMObject();
		// This cast runs before the cache lookup, so a COM object that lacks the interface throws
		// InvalidCastException even if a wrapper is already cached.
		global::com.ms.com.ILWrappers.IEnumMoniker castObj = (global::com.ms.com.ILWrappers.IEnumMoniker)o;
		// The cache key is this type's full name, so each class wrapper holds at most one
		// IEnumMoniker helper, and repeated calls return that same instance.
		__IEnumMoniker_Helper w = (__IEnumMoniker_Helper)cw.getInterfaceWrapper("com.ms.com.JCW.__IEnumMoniker_Helper");
		if (w == null)
		{
			w = new __IEnumMoniker_Helper(castObj, cw);
			cw.setInterfaceWrapper("com.ms.com.JCW.__IEnumMoniker_Helper", w);
		}
		return w;
	}
	
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual IEnumMoniker Clone() 
	{
		try
		{
			global::com.ms.com.ILWrappers.IEnumMoniker _ret = (global::com.ms.com.ILWrappers.IEnumMoniker)__obj.Clone();
			// The clone is rewrapped so the caller gets the com.ms.com type; a null clone stays
			// null.
			IEnumMoniker __CMRetVal = getJavaCOMInterfaceWrapper(_ret);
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
	 * Public static method to check for isinstance type com/ms/com/IEnumMoniker
	 */
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static bool IsInstanceOf(object obj)
	{
		global::com.ms.vjsharp.com.IJavaCOMClassWrapper cw = null;
		// Wrappers are judged by their underlying COM object and other objects by their own type;
		// null gives false.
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
			return obj is IEnumMoniker;
		}
		object o = cw.getCOMObject();
		return o is global::com.ms.com.ILWrappers.IEnumMoniker;
	}
	
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void Next(int celt, IMoniker[] rgelt, int[] pceltFetched) 
	{
		try
		{
			// The int count is cast to uint, so a negative count wraps: -1 becomes 4294967295.
			uint _java_celt = (uint)celt;
			global::com.ms.com.ILWrappers.IMoniker _java_rgelt = null;
			// Because the argument is passed as out, Next overwrites the value read from
			// pceltFetched[0]. The read still throws IndexOutOfRangeException on an empty array,
			// and the catch converts that exception.
			uint _java_pceltFetched = (uint)((pceltFetched != null) ? pceltFetched[0] : 0);
			// Only one moniker comes back through the single out argument, whatever celt requests.
			__obj.Next(_java_celt, out _java_rgelt, out _java_pceltFetched);
			// A null array skips its write-back, so the caller may pass null for a result it does
			// not need.
			if (rgelt != null)
				rgelt[0] = __IMoniker_Helper.getJavaCOMInterfaceWrapper(_java_rgelt);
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
	public static global::com.ms.com.ILWrappers.IEnumMoniker getCOMInterface(object obj) 
	{
		// Null maps to null. After that the checks run in order: an interface wrapper goes through
		// its class wrapper, a class wrapper gives its COM object, and an ICOMAccessable gives its
		// .NET callable wrapper. Anything else raises ComError.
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
		// Throws InvalidCastException if the resolved object does not implement the COM interface.
		return (global::com.ms.com.ILWrappers.IEnumMoniker)iUnk;
	}
	
	/*
	 * Public static method to get an array of the underlying COM interfaces
	 */
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static global::com.ms.com.ILWrappers.IEnumMoniker[] getCOMInterfaceArray(object[] objArray) 
	{
		if (objArray == null)
			return null;
		global::com.ms.com.ILWrappers.IEnumMoniker[] RetVal;
		int __jarraylength = objArray.Length;
		if (__jarraylength < 0)
			throw new java.lang.NegativeArraySizeException();
		// Each element goes through getCOMInterface, so null entries stay null and one unsupported
		// entry stops the whole conversion with ComError.
		RetVal = new global::com.ms.com.ILWrappers.IEnumMoniker[__jarraylength];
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
		// Creates a CUnknown around __obj the first time and keeps it in the field, so later calls
		// return the same class wrapper.
		if (__jccw_obj == null)
			__jccw_obj = new CUnknown(__obj);
		return __jccw_obj;
	}
	
	/*
	 * Public static method to Wrap the underlying COM interface with a java object
	 */
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static IEnumMoniker getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IEnumMoniker obj) 
	{
		// If the COM interface is itself a .NET callable wrapper around a managed IEnumMoniker,
		// that managed object is returned as it is, without another wrapper layer. Otherwise a
		// new, uncached helper is made on every call.
		if (obj == null)
			return null;
		else if ((object)obj is global::com.ms.vjsharp.com.INETCallableWrapper)
		{
			object NETObj = ((global::com.ms.vjsharp.com.INETCallableWrapper)(object)obj).getWrappedObject();
			if (NETObj is IEnumMoniker)
				return (IEnumMoniker)NETObj;
			else
				return new __IEnumMoniker_Helper(obj);
		}
		else
			return new __IEnumMoniker_Helper(obj);
	}
	
	/*
	 * Public static method to Wrap the underlying COM interface with a java object
	 */
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static IEnumMoniker getJavaCOMInterfaceWrapper(object obj) 
	{
		// A non-null argument that does not implement the COM interface throws
		// InvalidCastException at this cast.
		return getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.IEnumMoniker)obj);
	}
	
	/*
	 * Public static method to Wrap the underlying COM interface Array with a Java array.
	 */
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.IEnumMoniker[] sysObjArray, IEnumMoniker[] javaArray) 
	{
		if (sysObjArray == null || javaArray == null)
			return;
		// Only the shorter length is processed. With 5 COM entries and 3 slots, entries 0 to 2 are
		// wrapped and the rest are ignored; with 3 entries and 5 slots, slots 3 and 4 are left
		// unchanged.
		int count = javaArray.Length >= sysObjArray.Length ? sysObjArray.Length : javaArray.Length;
		for (int i = 0; i < count; i++)
			javaArray[i] = getJavaCOMInterfaceWrapper(sysObjArray[i]);
	}
}
}
