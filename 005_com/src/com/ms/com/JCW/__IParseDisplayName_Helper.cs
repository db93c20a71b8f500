/*
 * Wraps an ILWrappers.IParseDisplayName so that Java-side code can call it as IParseDisplayName,
 * and provides static conversions between the two forms. An instance holds the wrapped __obj and
 * an optional __jccw_obj. AttemptQI reuses one wrapper per __jccw_obj by storing it under this
 * class's full name. getJavaCOMInterfaceWrapper instead makes a new wrapper on each call, unless
 * the object already wraps a Java-side IParseDisplayName. getCOMInterface goes the other way,
 * unwrapping any of the wrapper kinds it accepts to the ILWrappers interface. ParseDisplayName
 * converts its arguments the same way before calling __obj.
 */
namespace com.ms.com.JCW {

	using System;
	using System.ComponentModel;

	[global::com.ms.vjsharp.cor.JavaInterfaces("2;com/ms/com/IParseDisplayName;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
	[System.Runtime.InteropServices.ComVisible(false)]
[EditorBrowsable(EditorBrowsableState.Never)]
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]	
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	public class __IParseDisplayName_Helper : IParseDisplayName, global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper{
		private global::com.ms.com.ILWrappers.IParseDisplayName __obj;

		/// <summary>
		/// Stays null for wrappers built by getJavaCOMInterfaceWrapper, until getJCCW fills it on
		/// first use.
		/// </summary>
		private global::com.ms.vjsharp.com.IJavaCOMClassWrapper __jccw_obj;

		[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(0x8002)]
		private __IParseDisplayName_Helper(global::com.ms.com.ILWrappers.IParseDisplayName  obj, global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw)
		{
			__obj = obj;
			__jccw_obj = jccw;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(0x8002)]
		private __IParseDisplayName_Helper(global::com.ms.com.ILWrappers.IParseDisplayName  obj) {
			__obj = obj;
			__jccw_obj = null;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
[EditorBrowsable(EditorBrowsableState.Never)]
		public static  IParseDisplayName AttemptQI(Object obj) {
			global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw = null;
			if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper) {
				jccw = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)obj).getJCCW();
			} else if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper) {
				jccw = (global::com.ms.vjsharp.com.IJavaCOMClassWrapper)obj;
			} else {
				return (IParseDisplayName)obj;
			}

			object unk_obj = jccw.getCOMObject();
			// This cast runs before the cache lookup, so it fails with InvalidCastException
			// whenever the underlying COM object lacks the interface, even if a wrapper is already
			// cached.
			global::com.ms.com.ILWrappers.IParseDisplayName _java_obj = (global::com.ms.com.ILWrappers.IParseDisplayName)unk_obj;
			__IParseDisplayName_Helper cw = (__IParseDisplayName_Helper)jccw.getInterfaceWrapper("com.ms.com.JCW.__IParseDisplayName_Helper");
			// The new wrapper is stored in the class wrapper under this class's full name, so
			// later calls with the same class wrapper return the same instance.
			if (cw == null) {
				cw = new __IParseDisplayName_Helper(_java_obj, jccw);

				jccw.setInterfaceWrapper("com.ms.com.JCW.__IParseDisplayName_Helper", cw);
			}
			return (IParseDisplayName)cw;
		}


		/// <summary>
		///	Return true if the passed object is a Java COM Wrapper for 
		///	the IParseDisplayName interface.
		/// </summary>
		/// <param name="obj"> The object to test.
		/// </param>
		/// <returns>
		///	true if the passed object is a Java COM Wrapper for IParseDisplayName
		/// </returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
		public static  bool IsInstanceOf(Object obj) {
			global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw = null;
			if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper) 
			{
				jccw = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)obj).getJCCW();
			} 
			else if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper) 
			{
				jccw = (global::com.ms.vjsharp.com.IJavaCOMClassWrapper)obj;
			} 
			else 
			{
				return (obj is IParseDisplayName);
			}

			// For wrapper objects the answer depends on the underlying COM object, not on the
			// wrapper's own type; null fails every is test and yields false.
			object unk_obj = jccw.getCOMObject();
			return (unk_obj is 
				global::com.ms.com.ILWrappers.IParseDisplayName);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
		public virtual  IMoniker ParseDisplayName(IBindCtx  pbc, System.String  pszDisplayName, int[]  pchEaten) {
			try {
			global::com.ms.com.ILWrappers.IBindCtx local_pbc=__IBindCtx_Helper.getCOMInterface(pbc);
			System.String local_pszDisplayName=global::com.ms.vjsharp.com.COMMarshaller.toSystemString(pszDisplayName);
			// pchEaten may be null; otherwise only element 0 is used, and it is refilled from
			// __obj's count after the call.
			uint local_pchEaten=(uint) ((pchEaten!=null)?pchEaten[(0)]:(int)0);
			global::com.ms.com.ILWrappers.IMoniker local__int_parseDisplayNameHolder=__obj.ParseDisplayName(local_pbc, local_pszDisplayName, out local_pchEaten);
			// In an unchecked context the cast back to int wraps counts above int.MaxValue, so
			// 4294967295 would become -1.
			if(pchEaten!=null) pchEaten[0]=(int) local_pchEaten;
			return __IMoniker_Helper.getJavaCOMInterfaceWrapper(local__int_parseDisplayNameHolder);
		}
		catch (System.Exception e) {throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
		public static  global::com.ms.com.ILWrappers.IParseDisplayName getCOMInterface(Object obj) {
		// null returns null, and an object that is none of the three wrapper kinds raises
		// ComError. The final cast raises InvalidCastException when the unwrapped object does not
		// implement the interface.
		if(obj==null) return null;
		object internalPointer = null;
		if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper) internalPointer = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)obj).getJCCW().getCOMObject();
		else if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper) internalPointer = ((global::com.ms.vjsharp.com.IJavaCOMClassWrapper)obj).getCOMObject();
		else if (obj is global::com.ms.vjsharp.com.ICOMAccessable) internalPointer = ((global::com.ms.vjsharp.com.ICOMAccessable)obj).getNETCallableWrapper();
		else throw new ComError("Invalid COM Object");

		return (global::com.ms.com.ILWrappers.IParseDisplayName) internalPointer;
	}
	
	[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
[EditorBrowsable(EditorBrowsableState.Never)]
	public static  global::com.ms.com.ILWrappers.IParseDisplayName[] getCOMInterfaceArray(Object[] objArray) {	
		if(objArray==null) return null;
		int n1 = objArray.Length;
		if (n1 < 0) throw new java.lang.NegativeArraySizeException();

		global::com.ms.com.ILWrappers.IParseDisplayName[] objArrayRet = new global::com.ms.com.ILWrappers.IParseDisplayName[n1];
		// Each element goes through getCOMInterface, so null elements stay null, and an invalid
		// element throws ComError partway through with no array returned.
		for (int i = 0; i < objArrayRet.Length; i++) objArrayRet[i] = getCOMInterface(objArray[i]);
		return objArrayRet;
	}

		[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
		public virtual  global::com.ms.vjsharp.com.IJavaCOMClassWrapper getJCCW() {
			// Created lazily for wrappers built without a class wrapper, then kept, so repeated
			// calls return the same CUnknown.
			if (__jccw_obj == null) __jccw_obj = new CUnknown(__obj);
			return __jccw_obj;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
[EditorBrowsable(EditorBrowsableState.Never)]
		public static  IParseDisplayName getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IParseDisplayName  obj) {
			if (obj == null)
					return null;
			else if((object)obj is global::com.ms.vjsharp.com.INETCallableWrapper){
				Object wrappedObject = ((global::com.ms.vjsharp.com.INETCallableWrapper)(object)obj).getWrappedObject();
				if(wrappedObject is IParseDisplayName) return (IParseDisplayName) wrappedObject;
				else return new __IParseDisplayName_Helper(obj);
			}
			else
				return new __IParseDisplayName_Helper(obj);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
		public static  IParseDisplayName getJavaCOMInterfaceWrapper(Object obj) {
			// The cast throws InvalidCastException for a non-null object that is not the
			// ILWrappers interface; null passes through and yields null.
			return getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.IParseDisplayName)obj);
		}

		[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
[EditorBrowsable(EditorBrowsableState.Never)]
		public static  void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.IParseDisplayName[] sysObjArray, IParseDisplayName[] javaArray)
		{
			if (sysObjArray == null ||javaArray == null) return;
			// Only as many slots are filled as the shorter array holds; with 3 sources and 5
			// targets, slots 3 and 4 keep their old values.
			int n = (javaArray.Length >= sysObjArray.Length) ? sysObjArray.Length : javaArray.Length;
			for (int i = 0; i < n; i++) javaArray[i] = getJavaCOMInterfaceWrapper(sysObjArray[i]);
		}

	}
}
