/*
 * Wraps a COM-side IPersistStorage so Java-style code can call it as IPersistStorage. Each
 * instance method forwards to the COM object, converting IStorage arguments through
 * __IStorage_Helper.getCOMInterface and GUIDs through COMMarshaller. Any failure is rethrown
 * through COMMarshaller.getJavaException. The static members locate the COM object behind a Java
 * wrapper, test for the interface, create or reuse helpers cached in the class wrapper, and
 * convert arrays element by element.
 */
#pragma warning disable 1591

namespace com.ms.com.JCW {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using global::com.ms.com;
    using global::com.ms.win32;
    using global::com.ms.directX;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.util;
    using global::com.ms.vjsharp.com;
    using Guid = System.Guid;
    /// <summary>
    /// Constructed only through its static methods; each instance holds the COM interface it
    /// forwards to and, optionally, its owning class wrapper.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaInterfaces("2;com/ms/com/IPersistStorage;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")][System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]public class __IPersistStorage_Helper
        : IPersistStorage, IJavaCOMInterfaceWrapper {
        /// <summary>
        /// COM-side target of every instance method.
        /// </summary>
        private global::com.ms.com.ILWrappers.IPersistStorage __obj;
        /// <summary>
        /// Null for helpers made by getJavaCOMInterfaceWrapper until getJCCW creates a CUnknown.
        /// </summary>
        private IJavaCOMClassWrapper __jccw_obj;
        /// <summary>
        /// Used by AttemptQI, which then caches the helper in jccw.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(0x8002)]
        private
        __IPersistStorage_Helper(global::com.ms.com.ILWrappers.IPersistStorage obj,
                                 IJavaCOMClassWrapper
                                     jccw) {
            this.__obj = obj;
            this.__jccw_obj = jccw;
        }
    
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(0x8002)]
        private
        __IPersistStorage_Helper(global::com.ms.com.ILWrappers.IPersistStorage obj) {
            this.__obj = obj;
            this.__jccw_obj = null;
        }
    
        /// <summary>
        /// For a Java COM wrapper, casts the underlying COM object and returns the helper cached in
        /// the class wrapper under its full type name, creating and storing one on a miss. Other
        /// objects are cast directly to IPersistStorage, with null giving null.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(0x8009)]
        public static IPersistStorage AttemptQI(Object obj) {
            IJavaCOMClassWrapper jccw = null;
            if (obj is IJavaCOMInterfaceWrapper) {
                jccw = (((IJavaCOMInterfaceWrapper)(obj)).getJCCW());
            }
            else if (obj is IJavaCOMClassWrapper) {
                jccw = ((IJavaCOMClassWrapper)(obj));
            }
            else {
                return ((IPersistStorage)(obj));
            }
    
            Object comObj = jccw.getCOMObject();
            // Throws InvalidCastException here, before touching the cache, when the COM object
            // lacks IPersistStorage.
            global::com.ms.com.ILWrappers.IPersistStorage compobj = ((global::com.ms.com.ILWrappers.IPersistStorage)
                (comObj));
            __IPersistStorage_Helper newobj = ((__IPersistStorage_Helper)
                (jccw.getInterfaceWrapper("com.ms.com.JCW.__IPersistStorage_Helper")));
            if (newobj == null) {
                newobj = new global::com.ms.com.JCW.__IPersistStorage_Helper(compobj,
                                                                      jccw);
                jccw.setInterfaceWrapper("com.ms.com.JCW.__IPersistStorage_Helper",
                                         newobj);
            }
            return (IPersistStorage)newobj;
        }
    
        /// <summary>
        /// Converts the COM System.Guid to the Java _Guid type.
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        virtual public _Guid GetClassID() {
            try {
    
                Guid retval =
                    __obj.GetClassID();
                _Guid retjval = global::com.ms.vjsharp.com.COMMarshaller.toJavaGUID(retval);
                return retjval;
            }
            catch (System.Exception e) {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
    
        }
    
        /// <summary>
        /// Tells the COM object to release its storage; there are no arguments to convert.
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        virtual public void HandsOffStorage() {
            try {
    
                __obj.HandsOffStorage();
                return;
            }
            catch (System.Exception e) {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
    
        }
    
        /// <summary>
        /// Converts the Java IStorage to its COM-side interface before InitNew, so the storage must
        /// be something __IStorage_Helper.getCOMInterface accepts.
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        virtual public void InitNew(
                          IStorage
                              pStg) {
            try {
                    global::com.ms.com.ILWrappers.IStorage syspStg = global::com.ms.com.JCW.__IStorage_Helper.getCOMInterface(pStg);
    
                __obj.InitNew(
                                      syspStg);
                return;
            }
            catch (System.Exception e) {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
    
        }
    
        /// <summary>
        /// The COM method returns an HRESULT-style code here, not a bool. A code of 0 (S_OK) means
        /// the object changed and maps to true, while any other value, such as 1 (S_FALSE), maps to
        /// false.
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        virtual public bool IsDirty() {
            try {
    
                bool retval =
                    __obj.IsDirty() == 0;
                return retval;
            }
            catch (System.Exception e) {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
    
        }
    
        /// <summary>
        /// Tests for IPersistStorage on the underlying COM object of a Java wrapper, or on obj
        /// itself otherwise, where null gives false.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(0x8009)]
        public static bool IsInstanceOf(Object obj) {
            IJavaCOMClassWrapper jccw = null;
            if (obj is IJavaCOMInterfaceWrapper) {
                jccw = (((IJavaCOMInterfaceWrapper)(obj)).getJCCW());
            }
            else if (obj is IJavaCOMClassWrapper) {
                jccw = ((IJavaCOMClassWrapper)(obj));
            }
            else {
                return obj is IPersistStorage;
            }
    
            Object comObj = jccw.getCOMObject();
            return comObj is global::com.ms.com.ILWrappers.IPersistStorage;
        }
    
        /// <summary>
        /// Loads from a storage after converting it the same way as InitNew.
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        virtual public void Load(
                          IStorage
                              pStg) {
            try {
                    global::com.ms.com.ILWrappers.IStorage syspStg = global::com.ms.com.JCW.__IStorage_Helper.getCOMInterface(pStg);
    
                __obj.Load(
                                      syspStg);
                return;
            }
            catch (System.Exception e) {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
    
        }
    
        /// <summary>
        /// Saves to the converted storage; fSameAsLoad is forwarded unchanged.
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        virtual public void Save(
                          IStorage
                              pStgSave,
                          bool fSameAsLoad) {
            try {
                    global::com.ms.com.ILWrappers.IStorage syspStgSave = global::com.ms.com.JCW.__IStorage_Helper.getCOMInterface(pStgSave);
    
                __obj.Save(
                                      syspStgSave,
                                      fSameAsLoad);
                return;
            }
            catch (System.Exception e) {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
    
        }
    
        /// <summary>
        /// Passes the converted new storage to SaveCompleted.
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        virtual public void SaveCompleted(
                          IStorage
                              pStgNew) {
            try {
                    global::com.ms.com.ILWrappers.IStorage syspStgNew = global::com.ms.com.JCW.__IStorage_Helper.getCOMInterface(pStgNew);
    
                __obj.SaveCompleted(
                                      syspStgNew);
                return;
            }
            catch (System.Exception e) {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
    
        }
    
        /// <summary>
        /// Checks wrapper kinds in order: interface wrapper, then class wrapper, then
        /// ICOMAccessable. Null gives null, any other type throws ComError, and a COM object
        /// without IPersistStorage fails the final cast.
        /// </summary>
        [JavaFlags(0x8009)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IPersistStorage getCOMInterface(Object obj) {
            if (obj == null) {
                return null;
            }
    
            Object comObj = null;
            if (obj is IJavaCOMInterfaceWrapper) {
                comObj = 
                    ((IJavaCOMInterfaceWrapper)obj).getJCCW().getCOMObject();
            }
            else if (obj is IJavaCOMClassWrapper) {
                comObj = ((IJavaCOMClassWrapper)obj).getCOMObject();
            }
            else if (obj is ICOMAccessable) {
                comObj = ((ICOMAccessable)obj).getNETCallableWrapper();
            }
            else {
                throw new ComError("Invalid COM Object");
            }
            return ((global::com.ms.com.ILWrappers.IPersistStorage)(comObj));
        }
    
        /// <summary>
        /// Builds a same-length array with getCOMInterface applied to each element. A null array
        /// gives null, and one bad element aborts the whole conversion.
        /// </summary>
        [JavaFlags(0x8009)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static public global::com.ms.com.ILWrappers.IPersistStorage[] getCOMInterfaceArray(Object[] objArray) {
            if (objArray == null) {
                return null;
            }
            int size = (int)objArray.Length;
            if (size < 0) throw new java.lang.NegativeArraySizeException();
            global::com.ms.com.ILWrappers.IPersistStorage[] retval =
                new global::com.ms.com.ILWrappers.IPersistStorage[(int) size];
            for(int count = 0; count < (int) retval.Length; count++)
                retval[count] = getCOMInterface(objArray[count]);
            return retval;
        }
    
        /// <summary>
        /// Creates and keeps a CUnknown around __obj on first use, so later calls share one class
        /// wrapper.
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        virtual public IJavaCOMClassWrapper getJCCW() {
            if (this.__jccw_obj == null) this.__jccw_obj = new global::com.ms.com.CUnknown(this.__obj);
            return __jccw_obj;
        }
    
        /// <summary>
        /// Returns the Java object behind a .NET callable wrapper when it already implements
        /// IPersistStorage, avoiding a wrapper around a wrapper. Otherwise it returns a new,
        /// uncached helper on each call.
        /// </summary>
        [JavaFlags(0x8009)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static IPersistStorage getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IPersistStorage obj) {
            if (obj == null) {
                return null;
            }
            if (obj is global::com.ms.vjsharp.com.INETCallableWrapper) {
                Object ncwObj = ((global::com.ms.vjsharp.com.INETCallableWrapper)(
                obj)).getWrappedObject();
                if (ncwObj is IPersistStorage) {
                    return (IPersistStorage)ncwObj;
                }
                else {
                    return new global::com.ms.com.JCW.__IPersistStorage_Helper(obj);
                }
            }
            else {
                return new global::com.ms.com.JCW.__IPersistStorage_Helper(obj);
            }
        }
    
        /// <summary>
        /// Casts before delegating, so an object of another type throws InvalidCastException while
        /// null returns null.
        /// </summary>
        [JavaFlags(0x8009)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static public IPersistStorage getJavaCOMInterfaceWrapper(Object obj) {
            return getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.IPersistStorage)(
            obj));
        }
    
        /// <summary>
        /// Converts min(sysObjArray.Length, javaArray.Length) entries, such as 2 when the lengths
        /// are 2 and 4, and leaves later target slots unchanged. If either array is null, nothing
        /// happens.
        /// </summary>
        [JavaFlags(0x8009)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static public void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.IPersistStorage[] sysObjArray, IPersistStorage[] javaArray) {
            if (sysObjArray == null || javaArray == null) {
                return;
            }
            int len = javaArray.Length >= 
            sysObjArray.Length ? sysObjArray.Length :
            javaArray.Length;
            for(int count = 0; count < len; count++)
            javaArray[count] = 
                getJavaCOMInterfaceWrapper(
                (global::com.ms.com.ILWrappers.IPersistStorage) 
                (sysObjArray[count]));
    
        }
    }
}
