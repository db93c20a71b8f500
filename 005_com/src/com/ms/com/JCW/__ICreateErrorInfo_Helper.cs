/*
 * Adapts a COM error-information builder, typed as the ILWrappers ICreateErrorInfo interface, to
 * the Java-side ICreateErrorInfo interface. Each of its five setters converts one Java-side value
 * (a string, a _Guid or an int) through COMMarshaller or a cast and passes it to the wrapped
 * __obj. None of the setters returns anything, and all rethrow failures through getJavaException.
 * The static methods convert in both directions: getJavaCOMInterfaceWrapper wraps a raw COM
 * interface or returns the Java object behind a NET-callable wrapper, and getCOMInterface unwraps
 * back. AttemptQI keeps one helper per class wrapper, cached under this type's full name.
 */
using System;
namespace com.ms.com.JCW {
    [global::com.ms.vjsharp.cor.JavaInterfaces("2;com/ms/com/ICreateErrorInfo;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class __ICreateErrorInfo_Helper : ICreateErrorInfo, global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper {
        /// <summary>
        /// The COM error-information interface that every setter forwards to; it is fixed at
        /// construction.
        /// </summary>
        private global::com.ms.com.ILWrappers.ICreateErrorInfo __obj = default;
        /// <summary>
        /// The owning class wrapper. It is null when the helper came from
        /// getJavaCOMInterfaceWrapper, until getJCCW fills it.
        /// </summary>
        private global::com.ms.vjsharp.com.IJavaCOMClassWrapper __jccw_obj = default;
        /// <summary>
        /// Used only by AttemptQI, which passes the class wrapper it is about to cache this helper
        /// on, keeping getJCCW and the cache pointing at the same wrapper.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32770)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private __ICreateErrorInfo_Helper(global::com.ms.com.ILWrappers.ICreateErrorInfo obj, global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw) : 
                base() {
            this.__obj = obj;
            this.__jccw_obj = jccw;
        }
        
        /// <summary>
        /// Used for a bare COM interface that has no class wrapper yet; getJCCW supplies one when
        /// it is first asked.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32770)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private __ICreateErrorInfo_Helper(global::com.ms.com.ILWrappers.ICreateErrorInfo obj) : 
                base() {
            this.__obj = obj;
            this.__jccw_obj = null;
        }
        
        /// <summary>
        /// Non-wrapper objects are cast directly, so null returns null and a non-matching object
        /// throws InvalidCastException. For either wrapper kind, the COM object is cast to the
        /// ILWrappers interface and the helper stored on the class wrapper is returned, created and
        /// stored on first use.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static ICreateErrorInfo AttemptQI(object obj) {
            global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw = null;
            if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper) {
                jccw = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)(obj)).getJCCW();
            }
            else {
                if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper) {
                    jccw = ((global::com.ms.vjsharp.com.IJavaCOMClassWrapper)(obj));
                }
                else {
                    return ((ICreateErrorInfo)(obj));
                }
            }
            object _obj = jccw.getCOMObject();
            global::com.ms.com.ILWrappers.ICreateErrorInfo client_obj = ((global::com.ms.com.ILWrappers.ICreateErrorInfo)(_obj));
            // The lookup key must be the same string setInterfaceWrapper stores under below; a
            // mismatch would defeat the per-wrapper cache.
            __ICreateErrorInfo_Helper tempVjppVar0 = ((__ICreateErrorInfo_Helper)(jccw.getInterfaceWrapper("com.ms.com.JCW.__ICreateErrorInfo_Helper")));
            if (tempVjppVar0 == null) {
                __ICreateErrorInfo_Helper tvfh = new __ICreateErrorInfo_Helper(client_obj, jccw);
                jccw.setInterfaceWrapper("com.ms.com.JCW.__ICreateErrorInfo_Helper", tvfh);
                return tvfh;
            }
            return tempVjppVar0;
        }
        
        /// <summary>
        /// For a wrapper, tests the underlying COM object rather than the wrapper itself; any other
        /// obj, null included, is tested directly, and null yields false.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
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
                    return (obj is ICreateErrorInfo);
                }
            }
            object _obj = jccw.getCOMObject();
            return (_obj is global::com.ms.com.ILWrappers.ICreateErrorInfo);
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void SetDescription(string szDescription) {
            try {
                string sys_szDescription = global::com.ms.vjsharp.com.COMMarshaller.toSystemString(szDescription);
                __obj.SetDescription(sys_szDescription);
            }
            catch (System.Exception __ex) {
                System.Exception __ex2 = __ex;
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__ex2);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void SetGUID(_Guid rguid) {
            try {
                // The converted Guid is held in a local because the COM method takes it by ref, so
                // any change the call makes to it never reaches rguid.
                System.Guid sys_rguid = global::com.ms.vjsharp.com.COMMarshaller.toSystemGUID(rguid);
                __obj.SetGUID(ref sys_rguid);
            }
            catch (System.Exception __ex) {
                System.Exception __ex2 = __ex;
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__ex2);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void SetHelpContext(int dwHelpContext) {
            try {
                // The help context is reinterpreted as unsigned; in the default unchecked context
                // -1 becomes 4294967295.
                uint sys_dwHelpContext = ((uint)(dwHelpContext));
                __obj.SetHelpContext(sys_dwHelpContext);
            }
            catch (System.Exception __ex) {
                System.Exception __ex2 = __ex;
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__ex2);
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual void SetHelpFile(string szHelpFile) {
            try {
                string sys_szHelpFile = global::com.ms.vjsharp.com.COMMarshaller.toSystemString(szHelpFile);
                __obj.SetHelpFile(sys_szHelpFile);
            }
            catch (System.Exception __ex) {
                System.Exception __ex2 = __ex;
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__ex2);
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual void SetSource(string szSource) {
            try {
                string sys_szSource = global::com.ms.vjsharp.com.COMMarshaller.toSystemString(szSource);
                __obj.SetSource(sys_szSource);
            }
            catch (System.Exception __ex) {
                System.Exception __ex2 = __ex;
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__ex2);
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static global::com.ms.com.ILWrappers.ICreateErrorInfo getCOMInterface(object obj) {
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
                return ((global::com.ms.com.ILWrappers.ICreateErrorInfo)(_obj));
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.ICreateErrorInfo[] getCOMInterfaceArray(object[] objArray) {
            if (objArray == null) {
                return null;
            }
            else {
                // Each element is unwrapped separately into an array of the same length, so null
                // elements stay null and the first element that fails to convert aborts the whole
                // call.
                int __tmpLen = objArray.Length;
                global::com.ms.com.ILWrappers.ICreateErrorInfo[] sysObjArray = new global::com.ms.com.ILWrappers.ICreateErrorInfo[__tmpLen];
                for (int index = 0; index < sysObjArray.Length; index++) {
                    sysObjArray[index] = getCOMInterface(objArray[index]);
                }
                return sysObjArray;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual global::com.ms.vjsharp.com.IJavaCOMClassWrapper getJCCW() {
            if (__jccw_obj == null) {
                __jccw_obj = new CUnknown(__obj);
            }
            return this.__jccw_obj;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ICreateErrorInfo getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.ICreateErrorInfo obj) {
            if (obj == null) {
                return null;
            }
            else {
                if (obj is global::com.ms.vjsharp.com.INETCallableWrapper) {
                    object __wrapped = ((global::com.ms.vjsharp.com.INETCallableWrapper)(obj)).getWrappedObject();
                    if (__wrapped is ICreateErrorInfo) {
                        return (ICreateErrorInfo)(__wrapped);
                    }
                    else {
                        return new __ICreateErrorInfo_Helper(obj);
                    }
                }
                else {
                    return new __ICreateErrorInfo_Helper(obj);
                }
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static ICreateErrorInfo getJavaCOMInterfaceWrapper(object obj) {
            return getJavaCOMInterfaceWrapper(((global::com.ms.com.ILWrappers.ICreateErrorInfo)(obj)));
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.ICreateErrorInfo[] sysObjArray, ICreateErrorInfo[] javaArray) {
            if ((sysObjArray == null) || (javaArray == null)) {
                return ;
            }
            // The copy count is the shorter length: with 2 COM entries and a 4-slot javaArray,
            // only slots 0 and 1 are written and slots 2 and 3 keep their values. A null array on
            // either side returns without writing anything.
            int len = ((javaArray.Length >= sysObjArray.Length) ? sysObjArray.Length : javaArray.Length);
            for (int index = 0; index < len; index++) {
                javaArray[index] = getJavaCOMInterfaceWrapper(sysObjArray[index]);
            }
        }
    }
}
