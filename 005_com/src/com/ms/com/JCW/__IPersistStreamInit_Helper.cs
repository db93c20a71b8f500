/*
 * Presents an ILWrappers.IPersistStreamInit object as this namespace's IPersistStreamInit,
 * forwarding each instance call to the held object. Each call converts its arguments and results:
 * IStream through __IStream_Helper.getCOMInterface, and Guid through toJavaGUID. Every exception
 * is mapped with COMMarshaller.getJavaException. Static helpers go the other way and sideways.
 * AttemptQI and IsInstanceOf look through IJavaCOMInterfaceWrapper and IJavaCOMClassWrapper
 * objects to the COM object underneath. getCOMInterface extracts the ILWrappers interface from
 * several wrapper kinds. getJavaCOMInterfaceWrapper builds helpers around raw ILWrappers objects.
 * A helper either receives its class wrapper at construction, as in AttemptQI, or creates one
 * lazily in getJCCW.
 */
namespace com.ms.com.JCW {
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using global::com.ms.vjsharp.com;
    using global::com.ms.vjsharp.cor;
    
    
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    [ComVisibleAttribute(false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaInterfaces("2;com/ms/com/IPersistStreamInit;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
    public class __IPersistStreamInit_Helper : IPersistStreamInit, global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper {
        
        /// <summary>
        /// The object every instance call forwards to. It is set once, by a constructor.
        /// </summary>
        private global::com.ms.com.ILWrappers.IPersistStreamInit __obj;
        
        /// <summary>
        /// The class wrapper this helper belongs to. It is null after the one-argument constructor
        /// until getJCCW fills it.
        /// </summary>
        private global::com.ms.vjsharp.com.IJavaCOMClassWrapper __jccw_obj;
        
        /// <summary>
        /// Used by AttemptQI, which also caches the result on the class wrapper.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32770)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private __IPersistStreamInit_Helper(global::com.ms.com.ILWrappers.IPersistStreamInit obj, global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw) {
            this.__obj = obj;
            this.__jccw_obj = jccw;
        }
        
        /// <summary>
        /// Used by getJavaCOMInterfaceWrapper. The class wrapper is left for getJCCW to create on
        /// demand.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32770)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private __IPersistStreamInit_Helper(global::com.ms.com.ILWrappers.IPersistStreamInit obj) {
            this.__obj = obj;
            this.__jccw_obj = null;
        }
        
        /// <summary>
        /// Resolves obj to an IPersistStreamInit. Plain objects, including null, are cast directly.
        /// For wrapper objects, the helper is fetched from the class wrapper's per-interface cache,
        /// or created and stored there.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        public static IPersistStreamInit AttemptQI(object obj) {
            global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw = null;
            // An interface wrapper is resolved to its class wrapper, so every interface wrapper of
            // the same class wrapper shares one cached helper.
            if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper) {
                jccw = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)(obj)).getJCCW();
            }
            else {
                if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper) {
                    jccw = ((global::com.ms.vjsharp.com.IJavaCOMClassWrapper)(obj));
                }
                else {
                    // A direct C# cast: null gives null, and an object without the interface
                    // throws InvalidCastException.
                    return ((IPersistStreamInit)(obj));
                }
            }
            object unk_obj = jccw.getCOMObject();
            // This cast runs before the cache lookup, so a COM object lacking the interface throws
            // InvalidCastException even if a helper is already cached.
            global::com.ms.com.ILWrappers.IPersistStreamInit obj2 = ((global::com.ms.com.ILWrappers.IPersistStreamInit)(unk_obj));
            // The cache key is this class's full name. A new helper is created only on a cache
            // miss, so repeated calls for one class wrapper return the same instance.
            __IPersistStreamInit_Helper temp = ((__IPersistStreamInit_Helper)(jccw.getInterfaceWrapper("com.ms.com.JCW.__IPersistStreamInit_Helper")));
            if (temp == null) {
                temp = new __IPersistStreamInit_Helper(obj2, jccw);
                jccw.setInterfaceWrapper("com.ms.com.JCW.__IPersistStreamInit_Helper", temp);
            }
            return temp;
        }
        
        /// <summary>
        /// Forwards to the held object and converts the System.Guid result to _Guid. Any failure,
        /// including in the conversion, is rethrown through getJavaException.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        public virtual _Guid GetClassID() {
            try {
                System.Guid retValue = this.__obj.GetClassID();
                _Guid ret = global::com.ms.vjsharp.com.COMMarshaller.toJavaGUID(retValue);
                return ret;
            }
            catch (System.Exception __exObj) {
                System.Exception __ca = ((System.Exception)(__exObj));
                System.Exception __causeCpy = ((System.Exception)(__exObj));
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__causeCpy);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        public virtual long GetSizeMax() {
            try {
                // The size is returned as long, the type this interface uses for GetSizeMax.
                long retValue = ((long)(this.__obj.GetSizeMax()));
                return retValue;
            }
            catch (System.Exception __exObj) {
                System.Exception __ca = ((System.Exception)(__exObj));
                System.Exception __causeCpy = ((System.Exception)(__exObj));
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__causeCpy);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void InitNew() {
            try {
                this.__obj.InitNew();
            }
            catch (System.Exception __exObj) {
                System.Exception __ca = ((System.Exception)(__exObj));
                System.Exception __causeCpy = ((System.Exception)(__exObj));
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__causeCpy);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        public virtual bool IsDirty() {
            try {
                bool retValue = this.__obj.IsDirty();
                return retValue;
            }
            catch (System.Exception __exObj) {
                System.Exception __ca = ((System.Exception)(__exObj));
                System.Exception __causeCpy = ((System.Exception)(__exObj));
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__causeCpy);
            }
        }
        
        /// <summary>
        /// Mirrors AttemptQI's lookup but only tests the type. Null ends up on the plain is-test
        /// and yields false.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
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
                    return (obj is IPersistStreamInit);
                }
            }
            object unk_obj = jccw.getCOMObject();
            // For wrappers, the answer depends on the underlying COM object, not on the wrapper
            // itself.
            return (unk_obj is global::com.ms.com.ILWrappers.IPersistStreamInit);
        }
        
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void Load(IStream pstm) {
            try {
                // The stream argument is turned into its ILWrappers form first, inside the try, so
                // a conversion failure is mapped by getJavaException too.
                global::com.ms.com.ILWrappers.IStream __temp = __IStream_Helper.getCOMInterface(pstm);
                this.__obj.Load(__temp);
            }
            catch (System.Exception __exObj) {
                System.Exception __ca = ((System.Exception)(__exObj));
                System.Exception __causeCpy = ((System.Exception)(__exObj));
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__causeCpy);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        public virtual void Save(IStream pstm, bool fClearDirty) {
            try {
                // Same conversion as Load. fClearDirty is passed through unchanged.
                global::com.ms.com.ILWrappers.IStream __temp = __IStream_Helper.getCOMInterface(pstm);
                this.__obj.Save(__temp, fClearDirty);
            }
            catch (System.Exception __exObj) {
                System.Exception __ca = ((System.Exception)(__exObj));
                System.Exception __causeCpy = ((System.Exception)(__exObj));
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__causeCpy);
            }
        }
        
        /// <summary>
        /// Extracts the ILWrappers.IPersistStreamInit behind obj. Null gives null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        public static global::com.ms.com.ILWrappers.IPersistStreamInit getCOMInterface(object obj) {
            if (obj == null) {
                return null;
            }
            object unk_obj;
            if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper) {
                unk_obj = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)(obj)).getJCCW().getCOMObject();
            }
            else {
                if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper) {
                    unk_obj = ((global::com.ms.vjsharp.com.IJavaCOMClassWrapper)(obj)).getCOMObject();
                }
                else {
                    // Objects exposing a .NET callable wrapper supply it as the COM-side object.
                    if (obj is global::com.ms.vjsharp.com.ICOMAccessable) {
                        unk_obj = ((global::com.ms.vjsharp.com.ICOMAccessable)(obj)).getNETCallableWrapper();
                    }
                    else {
                        // Any other object is rejected with ComError, before any cast is tried.
                        throw new global::com.ms.com.ComError("Invalid COM Object");
                    }
                }
            }
            // The final cast throws InvalidCastException if the extracted object lacks the
            // interface.
            return ((global::com.ms.com.ILWrappers.IPersistStreamInit)(unk_obj));
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        public static global::com.ms.com.ILWrappers.IPersistStreamInit[] getCOMInterfaceArray(object[] objArray) {
            if (objArray == null) {
                return null;
            }
            int objArraylen = objArray.Length;
            if (objArraylen >= 0) {
            }
            else {
                throw new global::java.lang.NegativeArraySizeException();
            }
            global::com.ms.com.ILWrappers.IPersistStreamInit[] interfaceArray = new global::com.ms.com.ILWrappers.IPersistStreamInit[objArraylen];
            // Each element goes through getCOMInterface, so null elements stay null and one
            // unrecognised element aborts the whole conversion with ComError.
            for (int count = 0; (count < interfaceArray.Length); count++) {
                interfaceArray[count] = getCOMInterface(objArray[count]);
            }
            return interfaceArray;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        public virtual global::com.ms.vjsharp.com.IJavaCOMClassWrapper getJCCW() {
            // Created once on first request around the held object and kept for later calls.
            if (this.__jccw_obj == null) {
                this.__jccw_obj = new CUnknown(this.__obj);
            }
            return this.__jccw_obj;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        public static IPersistStreamInit getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IPersistStreamInit obj) {
            if (obj == null) {
                return null;
            }
            // A callable wrapper whose wrapped object already implements this namespace's
            // interface hands that object back rather than wrapping it again.
            if (((object)(obj)) is global::com.ms.vjsharp.com.INETCallableWrapper) {
                object inner = ((global::com.ms.vjsharp.com.INETCallableWrapper)((object)(obj))).getWrappedObject();
                if (inner is IPersistStreamInit) {
                    return ((IPersistStreamInit)(inner));
                }
                return new __IPersistStreamInit_Helper(obj);
            }
            // Unlike AttemptQI, this path builds a fresh helper on each call, with no caching.
            return new __IPersistStreamInit_Helper(obj);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        public static IPersistStreamInit getJavaCOMInterfaceWrapper(object obj) {
            // Casts first, so a non-null object without the ILWrappers interface throws
            // InvalidCastException, while null becomes null and then null again.
            return getJavaCOMInterfaceWrapper(((global::com.ms.com.ILWrappers.IPersistStreamInit)(obj)));
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        public static void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.IPersistStreamInit[] sysObjArray, IPersistStreamInit[] javaArray) {
            if (sysObjArray == null) {
                return;
            }
            if (javaArray == null) {
                return;
            }
            // Fills only the overlap. With 3 source and 5 target slots, indices 0 to 2 are written
            // and 3 and 4 are left as they were.
            int count = (((javaArray.Length >= sysObjArray.Length)) ? sysObjArray.Length : javaArray.Length);
            for (int index = 0; (index < count); index++) {
                javaArray[index] = getJavaCOMInterfaceWrapper(sysObjArray[index]);
            }
        }
    }
}
