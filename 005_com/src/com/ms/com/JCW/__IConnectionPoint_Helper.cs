/*
 * Adapts a COM connection-point object, typed as the ILWrappers IConnectionPoint interface, to the
 * Java-side IConnectionPoint interface. Each instance method converts its arguments through
 * COMMarshaller and forwards them to the wrapped __obj. It then converts the result back and
 * rethrows any failure as the exception getJavaException builds. The static methods move objects
 * between the two sides: getJavaCOMInterfaceWrapper wraps a raw COM interface, and getCOMInterface
 * unwraps a Java-side object back to it. AttemptQI and IsInstanceOf obtain or test the interface
 * through an existing class wrapper, and AttemptQI caches one helper per class wrapper.
 */
using System;
namespace com.ms.com.JCW {
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaInterfaces("2;com/ms/com/IConnectionPoint;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class __IConnectionPoint_Helper : IConnectionPoint, global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper {
        /// <summary>
        /// The COM interface that every instance method forwards to; a constructor sets it and
        /// nothing here changes it afterwards.
        /// </summary>
        private global::com.ms.com.ILWrappers.IConnectionPoint __obj = default;
        /// <summary>
        /// The class wrapper this helper belongs to. AttemptQI supplies it at construction;
        /// otherwise it stays null until getJCCW builds one on first use.
        /// </summary>
        private global::com.ms.vjsharp.com.IJavaCOMClassWrapper __jccw_obj = default;
        /// <summary>
        /// Used by AttemptQI, which already holds the class wrapper and caches this helper on it,
        /// so getJCCW hands back that same wrapper instead of building another.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32770)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private __IConnectionPoint_Helper(global::com.ms.com.ILWrappers.IConnectionPoint obj, global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw) : 
                base() {
            this.__obj = obj;
            this.__jccw_obj = jccw;
        }
        
        /// <summary>
        /// Used by getJavaCOMInterfaceWrapper for a bare COM interface with no known class wrapper,
        /// so getJCCW must create one lazily.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32770)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private __IConnectionPoint_Helper(global::com.ms.com.ILWrappers.IConnectionPoint obj) : 
                base() {
            this.__obj = obj;
            this.__jccw_obj = null;
        }
        
        /// <summary>
        /// The Java IUnknown sink is converted to a runtime object before the COM call, and the int
        /// the COM side returns is passed straight back; under the COM connection-point contract
        /// that value is the cookie Unadvise later takes.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual int Advise(IUnknown pUnkSink) {
            try {
                object sys_pUnkSink = global::com.ms.vjsharp.com.COMMarshaller.toSystemObject(pUnkSink);
                int __retVal = __obj.Advise(sys_pUnkSink);
                return __retVal;
            }
            catch (System.Exception __ex) {
                // Whatever its type, the caught exception is replaced by the one getJavaException
                // builds from it.
                System.Exception __ex2 = __ex;
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__ex2);
            }
        }
        
        /// <summary>
        /// A plain object that is neither kind of wrapper is simply cast, so null yields null and a
        /// non-matching object throws InvalidCastException. For a wrapper, the underlying COM
        /// object is cast to the ILWrappers interface, which throws if it lacks that interface. The
        /// helper cached on the class wrapper is then reused, or created and cached on the first
        /// request.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IConnectionPoint AttemptQI(object obj) {
            global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw = null;
            if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper) {
                jccw = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)(obj)).getJCCW();
            }
            else {
                if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper) {
                    jccw = ((global::com.ms.vjsharp.com.IJavaCOMClassWrapper)(obj));
                }
                else {
                    return ((IConnectionPoint)(obj));
                }
            }
            object _obj = jccw.getCOMObject();
            global::com.ms.com.ILWrappers.IConnectionPoint client_obj = ((global::com.ms.com.ILWrappers.IConnectionPoint)(_obj));
            // The cache key is this type's full name and must match the string passed to
            // setInterfaceWrapper below; if the two differed, every call would build and store a
            // fresh helper.
            __IConnectionPoint_Helper tempVjppVar0 = ((__IConnectionPoint_Helper)(jccw.getInterfaceWrapper("com.ms.com.JCW.__IConnectionPoint_Helper")));
            if (tempVjppVar0 == null) {
                __IConnectionPoint_Helper tvfh = new __IConnectionPoint_Helper(client_obj, jccw);
                jccw.setInterfaceWrapper("com.ms.com.JCW.__IConnectionPoint_Helper", tvfh);
                return tvfh;
            }
            return tempVjppVar0;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual IEnumConnections EnumConnections() {
            try {
                global::com.ms.com.ILWrappers.IEnumConnections sys_retValue = __obj.EnumConnections();
                IEnumConnections __retVal = __IEnumConnections_Helper.getJavaCOMInterfaceWrapper(sys_retValue);
                return __retVal;
            }
            catch (System.Exception __ex) {
                System.Exception __ex2 = __ex;
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__ex2);
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual _Guid GetConnectionInterface() {
            try {
                System.Guid sys_pIID = __obj.GetConnectionInterface();
                _Guid __retVal = global::com.ms.vjsharp.com.COMMarshaller.toJavaGUID(sys_pIID);
                return __retVal;
            }
            catch (System.Exception __ex) {
                System.Exception __ex2 = __ex;
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__ex2);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IConnectionPointContainer GetConnectionPointContainer() {
            try {
                global::com.ms.com.ILWrappers.IConnectionPointContainer sys_ppCPC = __obj.GetConnectionPointContainer();
                IConnectionPointContainer __retVal = __IConnectionPointContainer_Helper.getJavaCOMInterfaceWrapper(sys_ppCPC);
                return __retVal;
            }
            catch (System.Exception __ex) {
                System.Exception __ex2 = __ex;
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__ex2);
            }
        }
        
        /// <summary>
        /// Follows the same dispatch as AttemptQI but only tests. For a wrapper it checks the
        /// underlying COM object; otherwise it checks obj itself. A null obj matches neither
        /// wrapper test and reaches the final is test, which yields false.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool IsInstanceOf(object obj) {
            global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw = null;
            if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper) {
                jccw = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)(obj)).getJCCW();
            }
            else {
                if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper) {
                    jccw = ((global::com.ms.vjsharp.com.IJavaCOMClassWrapper)(obj));
                }
                else {
                    return (obj is IConnectionPoint);
                }
            }
            object _obj = jccw.getCOMObject();
            return (_obj is global::com.ms.com.ILWrappers.IConnectionPoint);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual void Unadvise(int dwCookie) {
            try {
                // The signed cookie is reinterpreted as unsigned; in the default unchecked context
                // -1 becomes 4294967295.
                uint sys_dwCookie = ((uint)(dwCookie));
                __obj.Unadvise(sys_dwCookie);
            }
            catch (System.Exception __ex) {
                System.Exception __ex2 = __ex;
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__ex2);
            }
        }
        
        /// <summary>
        /// Unwraps obj to the raw COM interface in one of three ways: an interface wrapper through
        /// its class wrapper, a class wrapper directly, or an ICOMAccessable through its
        /// NET-callable wrapper. Null maps to null and any other object throws ComError. The final
        /// cast throws InvalidCastException if the unwrapped object lacks the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static global::com.ms.com.ILWrappers.IConnectionPoint getCOMInterface(object obj) {
            if (obj == null) {
                return null;
            }
            else {
                object _obj = null;
                if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper) {
                    _obj = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)(obj)).getJCCW().getCOMObject();
                }
                else {
                    if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper) {
                        _obj = ((global::com.ms.vjsharp.com.IJavaCOMClassWrapper)(obj)).getCOMObject();
                    }
                    else {
                        if (obj is global::com.ms.vjsharp.com.ICOMAccessable) {
                            _obj = ((global::com.ms.vjsharp.com.ICOMAccessable)(obj)).getNETCallableWrapper();
                        }
                        else {
                            throw new ComError("Invalid COM Object");
                        }
                    }
                }
                return ((global::com.ms.com.ILWrappers.IConnectionPoint)(_obj));
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IConnectionPoint[] getCOMInterfaceArray(object[] objArray) {
            if (objArray == null) {
                return null;
            }
            else {
                // The result has the input's length and each slot is converted on its own. Null
                // entries therefore stay null, and a single unconvertible entry aborts the whole
                // call.
                int __tmpLen = objArray.Length;
                global::com.ms.com.ILWrappers.IConnectionPoint[] sysObjArray = new global::com.ms.com.ILWrappers.IConnectionPoint[__tmpLen];
                for (int index = 0; index < sysObjArray.Length; index++) {
                    sysObjArray[index] = getCOMInterface(objArray[index]);
                }
                return sysObjArray;
            }
        }
        
        /// <summary>
        /// Builds a CUnknown around __obj the first time it is needed, then returns that same
        /// object on every later call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual global::com.ms.vjsharp.com.IJavaCOMClassWrapper getJCCW() {
            if (__jccw_obj == null) {
                __jccw_obj = new CUnknown(__obj);
            }
            return this.__jccw_obj;
        }
        
        /// <summary>
        /// When the COM object is a NET-callable wrapper whose wrapped object already implements
        /// the Java-side interface, that object is returned as is, avoiding a wrapper around a
        /// wrapper. Otherwise each call creates a new helper without a class wrapper, so two calls
        /// on one COM object give two distinct helpers.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IConnectionPoint getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IConnectionPoint obj) {
            if (obj == null) {
                return null;
            }
            else {
                if (obj is global::com.ms.vjsharp.com.INETCallableWrapper) {
                    object __wrapped = ((global::com.ms.vjsharp.com.INETCallableWrapper)(obj)).getWrappedObject();
                    if (__wrapped is IConnectionPoint) {
                        return (IConnectionPoint)(__wrapped);
                    }
                    else {
                        return new __IConnectionPoint_Helper(obj);
                    }
                }
                else {
                    return new __IConnectionPoint_Helper(obj);
                }
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static IConnectionPoint getJavaCOMInterfaceWrapper(object obj) {
            return getJavaCOMInterfaceWrapper(((global::com.ms.com.ILWrappers.IConnectionPoint)(obj)));
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.IConnectionPoint[] sysObjArray, IConnectionPoint[] javaArray) {
            if ((sysObjArray == null) || (javaArray == null)) {
                return ;
            }
            // Only as many entries as both arrays hold are copied. With 5 COM entries and a 3-slot
            // javaArray, slots 0 to 2 are filled and COM entries 3 and 4 are ignored. Any
            // javaArray slots past the COM length keep their old values, and a null array on
            // either side makes the call do nothing.
            int len = ((javaArray.Length >= sysObjArray.Length) ? sysObjArray.Length : javaArray.Length);
            for (int index = 0; index < len; index++) {
                javaArray[index] = getJavaCOMInterfaceWrapper(sysObjArray[index]);
            }
        }
    }
}
